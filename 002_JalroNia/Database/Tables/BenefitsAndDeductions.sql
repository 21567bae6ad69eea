-- The benefit and deduction heads of a branch (ValraTo.Masters.BenefitsAndDeductions, frmBenefitsAndDeductions):
-- BenefitDeductType is what the form offers, "Earnings" or "Deductions".
CREATE TABLE BenefitsAndDeductions (
    BenefitDeductionID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    BenefitDeductionName NVARCHAR(100) NOT NULL,
    BenefitDeductType NVARCHAR(50) NOT NULL,
    IsBasic BIT NOT NULL DEFAULT 0,
    CreatedUserID INT NULL,
    ModifiedUserID INT NULL
)
GO
