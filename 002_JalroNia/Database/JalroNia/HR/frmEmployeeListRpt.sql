-- The employee list report (frmEmployeeListRpt): the branch's employees with their designation, cost centre (Dept),
-- wage type (Unit) and monthly gross (wage and earnings heads); the employee form keeps no shift.
CREATE PROCEDURE HRSP_REPR_EMPLOYEELIST
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT e.EmployeeID, e.EmployeeCode, e.EmployeeName, ISNULL(c.CostCentreName, '') AS Dept,
        ISNULL(e.WageType, '') AS Unit, ISNULL(d.DesignationName, '') AS Designation,
        e.WageAmt + ISNULL((SELECT SUM(x.Amount) FROM EmpBenefitsDeducts x JOIN BenefitsAndDeductions b
            ON b.BenefitDeductionID = x.BenefitDeductionID
            WHERE x.EmployeeID = e.EmployeeID AND b.BenefitDeductType = 'Earnings'), 0) AS Gross,
        e.DOJ AS JoinDate, '' AS ShiftName
    FROM Employees e
    LEFT JOIN EmpDesignations d ON d.DesignationID = e.DesignationID
    LEFT JOIN CostCentres c ON c.CostCentreID = e.CostCentreID
    WHERE e.BranchID = @BranchID
    ORDER BY e.EmployeeName
END
GO
