-- The salesman incentive (frmSalesmanIncentiveProcess, menu "Overtime, Incentive"): each salesman's sales invoices
-- (voucher type SAL) in the period, one salesman or all with @EMPLOYEEID -1, against the target and at the incentive
-- percentage the employee master gives.
CREATE PROCEDURE BSP_GET_SALESMAN_INCENTIVE
    @BRANCHID INT, @EMPLOYEEID INT = -1, @FROM DATETIME, @TO DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT e.EmployeeID, e.EmployeeCode, e.EmployeeName, SUM(ISNULL(m.GrandTotal, 0)) AS SalesAmount,
        e.SalesTarget, e.IncentivePerc, SUM(ISNULL(m.GrandTotal, 0)) * e.IncentivePerc / 100 AS Incentive
    FROM Employees e
    JOIN tb_InvTransactionMaster m ON m.SalesManID = e.EmployeeID AND m.BranchID = e.BranchID AND m.VoucherType = 'SAL'
        AND m.TransactionDate >= @FROM AND m.TransactionDate < DATEADD(day, 1, @TO)
    WHERE e.BranchID = @BRANCHID AND (ISNULL(@EMPLOYEEID, -1) <= 0 OR e.EmployeeID = @EMPLOYEEID)
    GROUP BY e.EmployeeID, e.EmployeeCode, e.EmployeeName, e.SalesTarget, e.IncentivePerc
    ORDER BY e.EmployeeName
END
GO
