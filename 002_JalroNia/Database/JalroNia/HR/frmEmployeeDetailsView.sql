-- The employee details report (frmEmployeeDetailsView): one employee (@EMP_ID) or, with 0 or less, all of the branch,
-- with what the employee form keeps; the details the form has no field for (marital status, skills, emergency
-- contact, ...) come empty.
CREATE PROCEDURE HR_GET_EMPLOYEEDETAILS_REPORT
    @BRANCH_ID INT, @EMP_ID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT e.EmployeeID AS EMP_ID, e.EmployeeCode AS EMP_CODE, e.EmployeeName AS EMP_NAME, e.WindowsEmpImage AS EMP_IMAGE,
        ISNULL(d.DesignationName, '') AS DESIGNATION, ISNULL(c.CostCentreName, '') AS DEPARTMENT,
        CAST(e.BranchID AS NVARCHAR(20)) AS BRANCH, e.DOJ AS INDATE,
        CASE WHEN e.DOB IS NULL THEN NULL ELSE DATEDIFF(year, e.DOB, GETDATE()) END AS AGE,
        ISNULL(e.BloodGroup, '') AS BLOODGROUP, ISNULL(e.Email, '') AS EMAIL,
        ISNULL(e.Address1, '') + ' ' + ISNULL(e.Address2, '') + ' ' + ISNULL(e.Address3, '') AS PERMANENT_ADDRESS,
        ISNULL(e.StateName, '') + ' ' + ISNULL(e.PIN, '') + ' ' + ISNULL(e.Mobile, '') AS COMMUNICATION_ADDRESS,
        ISNULL(e.Qualification, '') AS QUALIFICATION_DESC, '' AS MARITAL_STATUS, '' AS EMERGENCY_ADDRESS,
        '' AS EMERGENCY_NO, '' AS SKILLS, '' AS STRENGTH, '' AS WEAKNESS, '' AS ACHIEVEMENT, '' AS ALTERNATEEMPLOYEE,
        'EMPLOYEE DETAILS' AS REPORTNAME
    FROM Employees e
    LEFT JOIN EmpDesignations d ON d.DesignationID = e.DesignationID
    LEFT JOIN CostCentres c ON c.CostCentreID = e.CostCentreID
    WHERE e.BranchID = @BRANCH_ID AND (ISNULL(@EMP_ID, 0) <= 0 OR e.EmployeeID = @EMP_ID)
    ORDER BY e.EmployeeName
END
GO
