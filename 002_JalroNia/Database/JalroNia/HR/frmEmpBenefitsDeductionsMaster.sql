-- The procedures of frmEmpBenefitsDeductionsMaster. Save returns the new ID, 0 when the employee already has a
-- benefit (or deduction) of that type; update, remove and remove-all report success to ExecuteNonQuery.
CREATE PROCEDURE HRspSaveMiscBenefitsEmp
    @Branch_ID INT, @Employee_ID INT, @Amount DECIMAL(18,4), @Type NVARCHAR(20), @UserID INT = NULL,
    @Benefits_Status BIT = 1, @OffCycle INT = -1
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM HrMiscBenefits WHERE Branch_ID = @Branch_ID AND Employee_ID = @Employee_ID AND Type = @Type)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO HrMiscBenefits (Branch_ID, Employee_ID, Amount, Type, Benefits_Status, OffCycle, UserID)
    VALUES (@Branch_ID, @Employee_ID, @Amount, @Type, @Benefits_Status, @OffCycle, @UserID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE HRspUpdateMiscBenefitsEmployee
    @Branch_ID INT, @Employee_ID INT, @Amount DECIMAL(18,4), @MISC_Benefits_ID INT, @UserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    UPDATE HrMiscBenefits SET Employee_ID = @Employee_ID, Amount = @Amount, UserID = @UserID
    WHERE MISC_Benefits_ID = @MISC_Benefits_ID AND Branch_ID = @Branch_ID
END
GO
CREATE PROCEDURE HRspGetMiscBenefitDeductionList
    @Branch_ID INT, @Type NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON
    SELECT m.MISC_Benefits_ID AS ID, m.MISC_Benefits_ID, m.Employee_ID, e.EmployeeName AS Employee_Name, m.Amount
    FROM HrMiscBenefits m JOIN Employees e ON e.EmployeeID = m.Employee_ID
    WHERE m.Branch_ID = @Branch_ID AND m.Type = @Type
    ORDER BY e.EmployeeName
END
GO
CREATE PROCEDURE HRspRemoveMiscBenefit
    @Branch_ID INT, @MISC_Benefits_ID INT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM HrMiscBenefits WHERE MISC_Benefits_ID = @MISC_Benefits_ID AND Branch_ID = @Branch_ID
END
GO
CREATE PROCEDURE HRspRemoveAllMiscBenifits
    @Branch_ID INT, @Type NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM HrMiscBenefits WHERE Branch_ID = @Branch_ID AND Type = @Type
END
GO
