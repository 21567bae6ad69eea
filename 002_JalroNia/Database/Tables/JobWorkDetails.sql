-- The lines of an employee project log voucher (JobWorkMaster).
CREATE TABLE JobWorkDetails (
    JobWorkDetailID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JobWarkMasterID INT NOT NULL,
    SlNo INT NULL,
    EmployeeID INT NOT NULL,
    EmployeeName NVARCHAR(200) NULL,
    JobID INT NULL,
    JobCode NVARCHAR(50) NULL,
    JobName NVARCHAR(100) NULL,
    Qty DECIMAL(18,4) NOT NULL DEFAULT 0,
    Rate DECIMAL(18,4) NOT NULL DEFAULT 0,
    Amount DECIMAL(18,4) NOT NULL DEFAULT 0,
    Remarks NVARCHAR(500) NULL
)
GO
