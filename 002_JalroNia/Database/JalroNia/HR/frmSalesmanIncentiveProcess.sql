-- The salesman incentive (frmSalesmanIncentiveProcess, menu "Overtime, Incentive", and the salesman incentive report
-- frmSalesmanIncentiveReport, which right-aligns its columns 1 to 3 as figures and writes the text "Total" and the
-- incentives' sum as text into TotalQuantity and IncentiveAmount of its last row, so those two are text): each
-- salesman's sales invoices (voucher type SAL) in the period, one salesman or all with @EMPLOYEEID -1, the quantity
-- and value sold, and the incentive at the percentage the employee master gives, against the target.
CREATE PROCEDURE BSP_GET_SALESMAN_INCENTIVE
    @BRANCHID INT, @EMPLOYEEID INT = -1, @FROM DATETIME, @TO DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT e.EmployeeName AS Salesman, CAST(SUM(ISNULL(q.Quantity, 0)) AS NVARCHAR(30)) AS TotalQuantity, SUM(ISNULL(m.GrandTotal, 0)) AS SalesAmount,
        CAST(CAST(SUM(ISNULL(m.GrandTotal, 0)) * e.IncentivePerc / 100 AS DECIMAL(18,2)) AS NVARCHAR(30))
        AS IncentiveAmount, e.EmployeeCode, e.SalesTarget, e.IncentivePerc,
        e.EmployeeID
    FROM Employees e
    JOIN tb_InvTransactionMaster m ON m.SalesManID = e.EmployeeID AND m.BranchID = e.BranchID AND m.VoucherType = 'SAL'
        AND m.TransactionDate >= @FROM AND m.TransactionDate < DATEADD(day, 1, @TO)
    LEFT JOIN (SELECT InvTransactionMasterID, SUM(Quantity) AS Quantity FROM tb_InvTransactionDetails GROUP BY InvTransactionMasterID) q
        ON q.InvTransactionMasterID = m.InvTransactionMasterID
    WHERE e.BranchID = @BRANCHID AND (ISNULL(@EMPLOYEEID, -1) <= 0 OR e.EmployeeID = @EMPLOYEEID)
    GROUP BY e.EmployeeID, e.EmployeeCode, e.EmployeeName, e.SalesTarget, e.IncentivePerc
    ORDER BY e.EmployeeName
END
GO
