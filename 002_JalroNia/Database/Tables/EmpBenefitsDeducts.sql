-- The benefits and deductions given to each employee, with their monthly amount (ValraTo.Masters.EmpBenefitsDeducts,
-- frmEmpBenefitsDeducts); the salary processing adds them to the employee's month.
CREATE TABLE EmpBenefitsDeducts (
    EmpBenefitDeductID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    EmployeeID INT NOT NULL,
    BenefitDeductionID INT NOT NULL,
    AffectOnLeave BIT NOT NULL DEFAULT 0,
    Amount DECIMAL(18,4) NOT NULL DEFAULT 0,
    UserID INT NULL
)
GO
