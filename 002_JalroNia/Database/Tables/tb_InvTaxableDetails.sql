CREATE TABLE tb_InvTaxableDetails (
    InvTaxableDetailID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InvTransactionMasterID BIGINT NOT NULL,
    BranchID BIGINT NOT NULL DEFAULT 1,
    isTaxableAddedLess NVARCHAR(20) NULL,
    TaxPerc FLOAT NULL DEFAULT 0,
    TaxableAmount FLOAT NULL DEFAULT 0,
    TaxAmount FLOAT NULL DEFAULT 0
)
GO
