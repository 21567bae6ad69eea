-- The job works of a branch with their unit rate (ValraTo.Masters.JobWorks, frmJobWorks).
CREATE TABLE JobWorks (
    JobID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    JobCode NVARCHAR(50) NOT NULL,
    JobName NVARCHAR(100) NOT NULL,
    UnitRate DECIMAL(18,4) NOT NULL DEFAULT 0,
    Remarks NVARCHAR(500) NULL,
    CreatedUserID INT NULL
)
GO
