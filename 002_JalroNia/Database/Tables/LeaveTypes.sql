-- The leave types of a branch (ValraTo.Masters.LeaveType, frmLeaveType).
CREATE TABLE LeaveTypes (
    LeaveTypeID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    LeaveTypeName NVARCHAR(100) NOT NULL,
    LeaveDescription NVARCHAR(500) NULL,
    AffectOnBasic BIT NOT NULL DEFAULT 0,
    CreatedUserID INT NULL
)
GO
