-- The account ledgers (CydaVo.Masters.AccountLedgers, frmAccLedgers, the ledger combos); AccTransactionID is the
-- opening-balance voucher that frmAccLedgers posts for a new ledger.
-- LedgerID is BIGINT, as the models and combos hold it, given by the saving procedure (highest + 1).
CREATE TABLE Ledgers (
    LedgerID BIGINT NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL DEFAULT 1,
    LedgerCode NVARCHAR(50) NULL,
    LedgerName NVARCHAR(200) NOT NULL,
    AccGroupID BIGINT NOT NULL,
    AliasName NVARCHAR(200) NULL,
    ArabicName NVARCHAR(200) NULL,
    Remarks NVARCHAR(500) NULL,
    Editable BIT NOT NULL DEFAULT 1,
    Deletable BIT NOT NULL DEFAULT 1,
    IsBillwiseApplicable BIT NOT NULL DEFAULT 0,
    IsIncomeLedger BIT NOT NULL DEFAULT 0,
    IsActive BIT NOT NULL DEFAULT 1,
    IsProtected BIT NOT NULL DEFAULT 0,
    IsCommon BIT NOT NULL DEFAULT 1,
    IsCostCentreApplicable BIT NOT NULL DEFAULT 0,
    CostCentreID INT NOT NULL DEFAULT 0,
    AccTransactionID INT NOT NULL DEFAULT 0,
    PriceCategoryID INT NOT NULL DEFAULT 0,
    CreditDays INT NOT NULL DEFAULT 0,
    UserID INT NULL
)
GO
