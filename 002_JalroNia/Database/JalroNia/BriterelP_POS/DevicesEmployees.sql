-- The procedure that BriterelP_POS.PPOSMaster.Class.DevicesEmployees calls: the branch's employees, for van sales to
-- choose a device's salesmen from (EmployeeNameID is the employee's id).
CREATE PROCEDURE spPOSMAS_GetClientDevicesEmployeesForCombo @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT EmployeeID AS EmployeeNameID, EmployeeName FROM Employees WHERE BranchID = @BranchID AND ISNULL(IsActive, 1) = 1
    ORDER BY EmployeeName
END
GO
