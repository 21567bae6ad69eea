-- The loan report (frmLoanProcessedReportDialog): the employees' loans (frmLoanMaster), one employee's or all, with
-- the monthly instalment, the instalments fallen due by today and what is left.
CREATE PROCEDURE EmpLoanTransactionView
    @BranchID INT, @EmployeeID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT l.LOANID AS LoanID, e.EmployeeCode, e.EmployeeName, l.CREATEDDATE AS LoanDate, l.LOAN_AMOUNT AS LoanAmount,
        l.NOOFMONTH AS Months, l.LOAN_AMOUNT / l.NOOFMONTH AS Instalment,
        CASE WHEN DATEDIFF(month, l.CREATEDDATE, GETDATE()) + 1 > l.NOOFMONTH THEN l.NOOFMONTH
             WHEN l.CREATEDDATE > GETDATE() THEN 0 ELSE DATEDIFF(month, l.CREATEDDATE, GETDATE()) + 1 END AS InstalmentsDue,
        l.LOAN_AMOUNT - l.LOAN_AMOUNT / l.NOOFMONTH *
            CASE WHEN DATEDIFF(month, l.CREATEDDATE, GETDATE()) + 1 > l.NOOFMONTH THEN l.NOOFMONTH
                 WHEN l.CREATEDDATE > GETDATE() THEN 0 ELSE DATEDIFF(month, l.CREATEDDATE, GETDATE()) + 1 END AS Balance
    FROM HrEmployeeLoanDetails l JOIN Employees e ON e.EmployeeID = l.EMPID
    WHERE l.BRANCHID = @BranchID AND (ISNULL(@EmployeeID, 0) = 0 OR l.EMPID = @EmployeeID)
    ORDER BY e.EmployeeName, l.CREATEDDATE
END
GO
