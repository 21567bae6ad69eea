-- The sales returns whose amount an invoice took (frmSalesInvoices' SR box, InsertSRAmountDetails).
CREATE TABLE tb_InvSRAmountDetails (
    SRAmountDetailID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL DEFAULT 1,
    InvTransactionMasterID BIGINT NOT NULL,
    SRInvTransactionMasterID BIGINT NOT NULL,
    Amount FLOAT NOT NULL DEFAULT 0
)
GO
