-- The lines of the accounts vouchers (CydaVo.Transactions.AccTransactionDetails). A line moves Amount from
-- CreditLedgerID to DebitLedgerID: the caller's LedgerID is debited and RelatedLedgerID credited, except a journal
-- line sent with a Credit, where LedgerID is the credited one. A line sent with a Debit or Credit (Save_SingleEntry) is a
-- single entry: it posts to LedgerID alone (AccPostings).
CREATE TABLE tAccTransactionDetails (
    AccTransactionDetailsID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AccTransactionMasterID INT NOT NULL,
    BranchID INT NOT NULL,
    LedgerID INT NOT NULL,
    RelatedLedgerID INT NOT NULL,
    ParticularsLedgerID INT NOT NULL DEFAULT 0,
    DebitLedgerID INT NOT NULL,
    CreditLedgerID INT NOT NULL,
    Amount DECIMAL(18,4) NOT NULL DEFAULT 0,
    Discount DECIMAL(18,4) NOT NULL DEFAULT 0,
    Debit DECIMAL(18,4) NOT NULL DEFAULT 0,
    Credit DECIMAL(18,4) NOT NULL DEFAULT 0,
    Incentives DECIMAL(18,4) NOT NULL DEFAULT 0,
    Narration NVARCHAR(1000) NULL,
    AdjAmount DECIMAL(18,4) NOT NULL DEFAULT 0,
    BankDate DATETIME NULL,
    ChequeNumber NVARCHAR(50) NULL,
    isDr BIT NOT NULL DEFAULT 1,
    isDisplay BIT NOT NULL DEFAULT 1,
    CheckStatus NVARCHAR(20) NULL,
    CheckBouncedDate DATETIME NULL,
    BillwiseDetails NVARCHAR(4000) NULL,
    CostCentreID INT NOT NULL DEFAULT 0,
    BankName NVARCHAR(200) NULL,
    NameOnCheque NVARCHAR(200) NULL,
    ProjectID INT NOT NULL DEFAULT 0,
    RandomKey INT NOT NULL DEFAULT 0,
    BankCharge DECIMAL(18,4) NOT NULL DEFAULT 0,
    PaymentType NVARCHAR(50) NULL
)
GO
