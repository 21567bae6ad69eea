-- The procedures that ValraTo.Masters.BenefitsAndDeductions calls. Save, edit and delete all go to
-- USP_BENEFITSANDDEDUCTIONSSETTINGS_S, told apart by what the model sends: no @BENEFITDEDUCTIONID is a new head; with
-- it, @NAME (sent by Edit, not by Delete) is an edit, and without it a delete. Each returns the head's ID, or 0 when
-- nothing changed: a name the branch already has, or a head that employees are given (frmMasterView: "cannot be
-- deleted due to reference").
CREATE PROCEDURE USP_BENEFITSANDDEDUCTIONSSETTINGS_S
    @BENEFITDEDUCTIONID INT = 0, @BRANCHID INT, @NAME NVARCHAR(100) = NULL, @TYPE NVARCHAR(50) = NULL,
    @ISBASIC BIT = 0, @USERID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF @NAME IS NOT NULL AND EXISTS (SELECT 1 FROM BenefitsAndDeductions WHERE BranchID = @BRANCHID
        AND BenefitDeductionName = @NAME AND BenefitDeductionID <> ISNULL(@BENEFITDEDUCTIONID, 0))
    BEGIN
        SELECT 0
        RETURN
    END
    IF ISNULL(@BENEFITDEDUCTIONID, 0) = 0
    BEGIN
        INSERT INTO BenefitsAndDeductions (BranchID, BenefitDeductionName, BenefitDeductType, IsBasic, CreatedUserID)
        VALUES (@BRANCHID, @NAME, @TYPE, @ISBASIC, @USERID)
        SELECT CAST(SCOPE_IDENTITY() AS INT)
    END
    ELSE IF @NAME IS NULL
    BEGIN
        DELETE FROM BenefitsAndDeductions WHERE BenefitDeductionID = @BENEFITDEDUCTIONID AND BranchID = @BRANCHID
            AND NOT EXISTS (SELECT 1 FROM EmpBenefitsDeducts WHERE BenefitDeductionID = @BENEFITDEDUCTIONID)
        SELECT CASE WHEN @@ROWCOUNT > 0 THEN @BENEFITDEDUCTIONID ELSE 0 END
    END
    ELSE
    BEGIN
        UPDATE BenefitsAndDeductions SET BenefitDeductionName = @NAME, BenefitDeductType = @TYPE, IsBasic = @ISBASIC,
            ModifiedUserID = @USERID
        WHERE BenefitDeductionID = @BENEFITDEDUCTIONID AND BranchID = @BRANCHID
        SELECT CASE WHEN @@ROWCOUNT > 0 THEN @BENEFITDEDUCTIONID ELSE 0 END
    END
END
GO
CREATE PROCEDURE USP_BENEFITSANDDEDUCTIONSSETTINGS_D
    @BENEFITDEDUCTIONID INT, @BRANCHID INT
AS
BEGIN
    SET NOCOUNT ON
    EXEC USP_BENEFITSANDDEDUCTIONSSETTINGS_S @BENEFITDEDUCTIONID = @BENEFITDEDUCTIONID, @BRANCHID = @BRANCHID
END
GO
CREATE PROCEDURE USP_BENEFITSANDDEDUCTIONSSETTINGS_DISPLAY
    @BRANCHID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT BenefitDeductionID, BenefitDeductionName, BenefitDeductType, IsBasic
    FROM BenefitsAndDeductions WHERE BranchID = @BRANCHID ORDER BY BenefitDeductionName
END
GO
CREATE PROCEDURE USP_BENEFITSANDDEDUCTIONSSETTINGS_COMBO
    @BRANCHID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT BenefitDeductionID AS BENEFITDEDUCTIONID, BenefitDeductionName AS BENEFITDEDUCTIONNAME
    FROM BenefitsAndDeductions WHERE BranchID = @BRANCHID ORDER BY BenefitDeductionName
END
GO
-- The two types the form offers.
CREATE PROCEDURE USP_RULES_BENEFITS_DEDUCTION_TYPE_DISPLAY_N
    @BRANCHID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT 'Earnings' AS TYPE UNION ALL SELECT 'Deductions'
END
GO
