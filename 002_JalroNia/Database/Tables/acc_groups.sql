-- The account groups of the chart of accounts (CydaVo.Masters.AccountGroups, frmAccGroups, the account group combo).
-- GroupType is the kind of ledger the group holds, as the ledger combos name it ('Customer', 'Supplier', 'Cash In Hand',
-- 'Bank Account', ...); a sub-group takes its parent's type and nature. Nature ('Assets', 'Liabilities', 'Income',
-- 'Expenses') places the group in the trial balance and the profit and loss account.
-- AccountGroupID is BIGINT, as the models and combos hold it, given by the saving procedure (highest + 1).
CREATE TABLE acc_groups (
    AccountGroupID BIGINT NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL DEFAULT 1,
    AccountGroupCode NVARCHAR(20) NULL,
    AccountGroupName NVARCHAR(100) NOT NULL,
    ShortName NVARCHAR(50) NULL,
    ArabicName NVARCHAR(100) NULL,
    ParentGroupID BIGINT NOT NULL DEFAULT 0,
    GroupType NVARCHAR(50) NULL,
    Nature NVARCHAR(20) NULL,
    Remarks NVARCHAR(500) NULL,
    Editable BIT NOT NULL DEFAULT 1,
    Deletable BIT NOT NULL DEFAULT 1,
    IsProtected BIT NOT NULL DEFAULT 0,
    IsCommon BIT NOT NULL DEFAULT 1,
    ShowSummaryInTB BIT NOT NULL DEFAULT 0,
    DisplayOrder INT NOT NULL DEFAULT 0,
    ReasonForModification NVARCHAR(500) NULL,
    UserID INT NULL
)
GO
