-- The cash excess or shortage of a counter or employee (frmExcessOrShortageTransactions): one row an entry, with the
-- accounts voucher (VCH_AccMasterID) that posts it between the cash ledger (FAC_LedgerID) and the default excess or
-- shortage ledger. STR_EXCESSORSHORTAGE is the kind (VchType.ExcessOrShortage_Excess or _Shortage); VCH_VrNo numbers the
-- entries of a branch.
CREATE TABLE ExcessOrShortages (
    VCH_ExcessOrShortageID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    COM_EmpID INT NOT NULL DEFAULT 0,
    FAC_LedgerID BIGINT NOT NULL DEFAULT 0,
    VCH_VrDate DATETIME NOT NULL,
    VCH_VrNo BIGINT NOT NULL DEFAULT 0,
    VCH_Naration NVARCHAR(1000) NULL,
    CounterID BIGINT NOT NULL DEFAULT 0,
    VCH_Shift BIGINT NOT NULL DEFAULT 0,
    UserID BIGINT NOT NULL DEFAULT 0,
    VCH_AccMasterID BIGINT NOT NULL DEFAULT 0,
    VCH_Amount DECIMAL(18,4) NOT NULL DEFAULT 0,
    STR_EXCESSORSHORTAGE NVARCHAR(50) NOT NULL
)
GO
