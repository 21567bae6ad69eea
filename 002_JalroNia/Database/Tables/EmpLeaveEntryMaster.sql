-- The leave entries of frmLeaveEntry (ValraTo.Transactions.LeaveEntry): one master a voucher number for a leave
-- period, whose ID is the branch ID and the number written one after the other (frmLeaveEntry looks a number up that
-- way: branch 2, number 15 is 215), and one detail row for each employee on leave in it (EmpLeaveEntryDetails).
CREATE TABLE EmpLeaveEntryMaster (
    EmpLeaveEntryMasterID BIGINT NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    VPrefix NVARCHAR(20) NULL,
    VNo BIGINT NOT NULL,
    TranceDate DATETIME NULL,
    FromDate DATETIME NOT NULL,
    ToDate DATETIME NOT NULL,
    Narration NVARCHAR(500) NULL,
    NoOfDays DECIMAL(18,2) NOT NULL DEFAULT 0,
    FinancialYearID INT NULL
)
GO
