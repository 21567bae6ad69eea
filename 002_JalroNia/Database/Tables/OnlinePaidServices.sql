-- The online services asked for from this installation (frmOnlinePaidService); the main windows remind of those left
-- unpaid (GeneralClass.HasUnpaidPendingService).
CREATE TABLE OnlinePaidServices (
    ServiceID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL DEFAULT 1,
    AddedDate DATETIME NOT NULL DEFAULT (GETDATE()),
    IsPaidService BIT NOT NULL DEFAULT 0,
    Status NVARCHAR(20) NOT NULL DEFAULT 'Unpaid',
    Remarks NVARCHAR(1000) NULL,
    CompanyName NVARCHAR(200) NULL,
    Address NVARCHAR(500) NULL,
    Phone NVARCHAR(100) NULL,
    Email NVARCHAR(200) NULL,
    Application NVARCHAR(100) NULL,
    Version NVARCHAR(50) NULL,
    ProductSerial NVARCHAR(200) NULL,
    SystemCode NVARCHAR(200) NULL,
    GeneratedCode NVARCHAR(200) NULL,
    ServiceKey NVARCHAR(500) NULL,
    EmployeeName NVARCHAR(200) NULL
)
GO
