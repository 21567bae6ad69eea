-- The departments (CydaVo.Masters.Departments, frmDepartments, the department combos).
CREATE TABLE Departments (
    DepartmentID BIGINT NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL DEFAULT 1,
    DepartmentName NVARCHAR(100) NOT NULL,
    ShortName NVARCHAR(50) NULL,
    Remarks NVARCHAR(500) NULL,
    UserID BIGINT NOT NULL DEFAULT 0
)
GO
