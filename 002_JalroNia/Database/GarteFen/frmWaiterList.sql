-- The waiters the KOT app offers (GarteFen.Transactions.frmWaiterList and the touch screens' waiter combos): the
-- branch's employees in service, by name.
CREATE PROCEDURE ERPTouchSalesLoadWaiters
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT EmployeeID AS WaiterID, EmployeeName AS WaiterName FROM Employees
    WHERE BranchID = @BranchID AND IsActive = 1 AND IsResign = 0 ORDER BY EmployeeName
END
GO
CREATE PROCEDURE pos_GetWaiter
    @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT EmployeeID AS employeeid, EmployeeName AS waitername FROM Employees
    WHERE BranchID = @BRANCHID AND IsActive = 1 AND IsResign = 0 ORDER BY EmployeeName
END
GO
CREATE PROCEDURE sp_Load_Waiter
    @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT EmployeeID AS EMPLOYEEID, EmployeeName AS EMPLOYEENAME FROM Employees
    WHERE BranchID = @BRANCHID AND IsActive = 1 AND IsResign = 0 ORDER BY EmployeeName
END
GO
