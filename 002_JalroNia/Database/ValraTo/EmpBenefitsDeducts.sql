-- The procedures that ValraTo.Masters.EmpBenefitsDeducts calls: an employee's benefits and deductions. Insert returns
-- the new EmpBenefitDeductID, or 0 when the employee already has that head; update and delete return the rows changed.
CREATE PROCEDURE sp_inserEmpBenefitsDeducts
    @branchid INT, @empid INT, @benfitdeductid INT, @affectleave BIT = 0, @amt DECIMAL(18,4) = 0, @userid INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM EmpBenefitsDeducts WHERE BranchID = @branchid AND EmployeeID = @empid
               AND BenefitDeductionID = @benfitdeductid)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO EmpBenefitsDeducts (BranchID, EmployeeID, BenefitDeductionID, AffectOnLeave, Amount, UserID)
    VALUES (@branchid, @empid, @benfitdeductid, @affectleave, @amt, @userid)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE sp_updateEmpBenefitsDeducts
    @empbenefitdeductid INT, @branchid INT, @empid INT, @benfitdeductid INT, @affectleave BIT = 0,
    @amt DECIMAL(18,4) = 0, @userid INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM EmpBenefitsDeducts WHERE BranchID = @branchid AND EmployeeID = @empid
               AND BenefitDeductionID = @benfitdeductid AND EmpBenefitDeductID <> @empbenefitdeductid)
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE EmpBenefitsDeducts SET EmployeeID = @empid, BenefitDeductionID = @benfitdeductid,
        AffectOnLeave = @affectleave, Amount = @amt, UserID = @userid
    WHERE EmpBenefitDeductID = @empbenefitdeductid AND BranchID = @branchid
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE sp_Deletebenefitsdeducts
    @empbenefitdeductid INT, @branchid INT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM EmpBenefitsDeducts WHERE EmpBenefitDeductID = @empbenefitdeductid AND BranchID = @branchid
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE sp_loadbenefitsdeducts
    @branchid INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT x.EmpBenefitDeductID, x.EmployeeID, e.EmployeeName, x.BenefitDeductionID, b.BenefitDeductionName,
        b.BenefitDeductType, x.AffectOnLeave, x.Amount
    FROM EmpBenefitsDeducts x
    JOIN Employees e ON e.EmployeeID = x.EmployeeID
    JOIN BenefitsAndDeductions b ON b.BenefitDeductionID = x.BenefitDeductionID
    WHERE x.BranchID = @branchid
    ORDER BY e.EmployeeName, b.BenefitDeductionName
END
GO
-- The heads given to one employee (@empid) or to any, of one type ("Earnings"/"Deductions") or, with '', of both.
CREATE PROCEDURE sp_loadEmpBenfitsDeducts
    @branchid INT, @empid INT = 0, @type NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT x.EmpBenefitDeductID AS executionid, b.BenefitDeductionName AS empbenfitdeductname, x.Amount
    FROM EmpBenefitsDeducts x
    JOIN BenefitsAndDeductions b ON b.BenefitDeductionID = x.BenefitDeductionID
    WHERE x.BranchID = @branchid AND (ISNULL(@empid, 0) = 0 OR x.EmployeeID = @empid)
      AND (ISNULL(@type, '') = '' OR b.BenefitDeductType = @type)
    ORDER BY b.BenefitDeductionName
END
GO
CREATE PROCEDURE sp_loadbenefitsdeductscombo
    @branchid INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT BenefitDeductionID AS benefitdeductid, BenefitDeductionName AS benefitdeductname
    FROM BenefitsAndDeductions WHERE BranchID = @branchid ORDER BY BenefitDeductionName
END
GO
