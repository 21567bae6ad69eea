-- The bill-to-bill receipts (frmBillToBillReceipt): the party's balance before the day, the cash given, the employee
-- who took it (Action) and the kind of receipt (SAHYOGI, CASHRECEIPT); its bills in prtBankReceiptsDetails.
CREATE TABLE prtBankReceipts (
    ReceiptID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TransactionDate DATETIME NOT NULL,
    BranchID BIGINT NOT NULL,
    BalanceAmount FLOAT NOT NULL DEFAULT 0,
    CostCentreID BIGINT NOT NULL DEFAULT 0,
    DepartmentID BIGINT NOT NULL DEFAULT 0,
    Rate FLOAT NOT NULL DEFAULT 0,
    Amount FLOAT NOT NULL DEFAULT 0,
    CashGiven FLOAT NOT NULL DEFAULT 0,
    Changed FLOAT NOT NULL DEFAULT 0,
    Action BIGINT NOT NULL DEFAULT 0,
    SAHYOGI NVARCHAR(50) NULL
)
GO
