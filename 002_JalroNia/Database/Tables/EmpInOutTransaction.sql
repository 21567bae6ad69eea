-- An employee's in and out time in a time management voucher (ValraTo.Transactions.EmpInOutTransaction).
CREATE TABLE EmpInOutTransaction (
    EmpTransId INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    EmpMasterId INT NOT NULL,
    BranchID INT NOT NULL,
    EmpID INT NOT NULL,
    InTime DATETIME NULL,
    OutTime DATETIME NULL,
    IntimeNo DECIMAL(18,4) NOT NULL DEFAULT 0,
    OuttimeNo DECIMAL(18,4) NOT NULL DEFAULT 0,
    Date DATETIME NULL
)
GO
