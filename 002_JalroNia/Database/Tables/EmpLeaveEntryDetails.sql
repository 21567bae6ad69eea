-- The employees on leave in a leave entry (EmpLeaveEntryMaster): half days (Morning, AfterNoon) and the days counted.
CREATE TABLE EmpLeaveEntryDetails (
    EmpLeaveEntryDetailID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    EmployeeLeaveEntryMasterID BIGINT NOT NULL,
    BranchID INT NOT NULL,
    SlNo INT NULL,
    EmployeeID INT NOT NULL,
    EmployeeName NVARCHAR(200) NULL,
    Morning BIT NOT NULL DEFAULT 0,
    AfterNoon BIT NOT NULL DEFAULT 0,
    NoDays DECIMAL(18,2) NOT NULL DEFAULT 0,
    Remarks NVARCHAR(500) NULL
)
GO
