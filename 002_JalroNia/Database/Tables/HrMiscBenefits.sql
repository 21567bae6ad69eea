-- The benefits and deductions given to employees by amount in frmEmpBenefitsDeductionsMaster ("Benefits And Deducts",
-- "Employee Deducts"): Type "Benefit" or "Deduction"; the salary processing adds the active ones to the month.
CREATE TABLE HrMiscBenefits (
    MISC_Benefits_ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Branch_ID INT NOT NULL,
    Employee_ID INT NOT NULL,
    Amount DECIMAL(18,4) NOT NULL DEFAULT 0,
    Type NVARCHAR(20) NOT NULL,
    Benefits_Status BIT NOT NULL DEFAULT 1,
    OffCycle INT NULL,
    UserID INT NULL
)
GO
