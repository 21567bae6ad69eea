-- The employee loans of frmLoanMaster: the amount, repaid in NOOFMONTH equal monthly instalments from the loan's date
-- (CREATEDDATE), which the salary processing deducts (Advance).
CREATE TABLE HrEmployeeLoanDetails (
    LOANID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BRANCHID INT NOT NULL,
    EMPID INT NOT NULL,
    LOAN_AMOUNT DECIMAL(18,4) NOT NULL,
    NOOFMONTH INT NOT NULL,
    USERID INT NULL,
    CREATEDBY INT NULL,
    CREATEDDATE DATETIME NOT NULL,
    ALTEREDBY NVARCHAR(50) NULL,
    ALTEREDDATE DATETIME NULL
)
GO
