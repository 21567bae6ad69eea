-- A time management voucher (frmTimeManagement, ValraTo.Masters.EmployeeInOutMasters): the day entered; its
-- employees' in and out times are in EmpInOutTransaction.
CREATE TABLE EmpInOutMasters (
    EmpInOutId INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchId INT NOT NULL,
    VoucherNumber INT NOT NULL,
    VoucherPrefix NVARCHAR(20) NULL,
    VoucherForm NVARCHAR(50) NULL,
    VoucherType NVARCHAR(50) NULL,
    TransationDate DATETIME NOT NULL,
    Remarks NVARCHAR(500) NULL,
    CreatedBy BIGINT NULL,
    CreatedUserId INT NULL,
    IsActive BIT NOT NULL DEFAULT 1,
    ActionStatus NVARCHAR(5) NULL,
    FinancialYearID INT NULL
)
GO
