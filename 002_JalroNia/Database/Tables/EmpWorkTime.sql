-- An employee's working time (ValraTo.Transactions.EmpTimeMangement): in and out time as entered.
CREATE TABLE EmpWorkTime (
    Wrk_Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchId INT NOT NULL,
    WrkEmpId INT NOT NULL,
    InTime NVARCHAR(50) NULL,
    OutTime NVARCHAR(50) NULL,
    UserId INT NULL,
    CreatedBy INT NULL,
    CreatedDate DATETIME NULL
)
GO
