-- A depreciation voucher (JalroNia.FAM.Transactions.FAMDepreciationTransactionMaster, frmDepreciationProcessing): the
-- month depreciated, the ledgers and the accounts voucher it was posted with.
CREATE TABLE FAMDepreciationTransactionMaster (
    DepreciationTransMasterID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    VoucherPrefix NVARCHAR(20) NULL,
    VoucherNumber NVARCHAR(20) NOT NULL,
    TransactionDate DATETIME NOT NULL,
    DepreciationMonth INT NOT NULL,
    DepreciationYear INT NOT NULL,
    DepreciationAssetLedgerID INT NULL,
    DepreciationExpenseLedgerID INT NULL,
    NoofAssets INT NOT NULL DEFAULT 0,
    TotalDepreciationAmount DECIMAL(18,4) NOT NULL DEFAULT 0,
    Remarks NVARCHAR(500) NULL,
    EmployeeID INT NULL,
    UserID INT NULL,
    AccTransactionMasterID BIGINT NOT NULL DEFAULT 0
)
GO
