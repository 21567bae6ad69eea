-- The receivables as on a date in the standard format (Account Receivable Project Wise -> the pivot frmOutstandingReport,
-- "Outstanding Report"): one row a posting (AccPostings) of the branch up to the date to a customer's ledger (its group of
-- type Customer): the customer (AccountGroupName) and its group (AccountGroupNameString), the debit less the credit
-- (Amount, so the customer's rows add up to what it owes), the posting's date, its month's name (InvoiceMonth,
-- InvoiceMonthName, sorted by the calendar) and year, and its age in whole years on the date (OTYear).
CREATE PROCEDURE BRP_GET_POSTINGDETAILSSUMMARY_REPORT_OUTSTANDING
    @i_Branch INT,
    @i_Date DATETIME,
    @c_Type NVARCHAR(20) = 'OUTSTANDING',
    @b_forOnline BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @End DATETIME = DATEADD(day, 1, CAST(@i_Date AS DATE))
    SELECT ISNULL(B.BranchName, '') AS BranchName, G.AccountGroupName AS AccountGroupNameString, DATENAME(month, P.TransDate) AS InvoiceMonth,
           YEAR(P.TransDate) AS InvoiceYear, L.LedgerName AS AccountGroupName, DATENAME(month, P.TransDate) AS InvoiceMonthName,
           CAST(P.Dr - P.Cr AS DECIMAL(18,4)) AS Amount, DATEDIFF(day, P.TransDate, @i_Date) / 365 AS OTYear,
           CAST(P.TransDate AS DATE) AS InvoiceDate
    FROM AccPostings P JOIN Ledgers L ON L.LedgerID = P.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
         LEFT JOIN Branch B ON B.BranchID = P.BranchID
    WHERE P.BranchID = @i_Branch AND P.TransDate < @End AND G.GroupType = 'Customer'
    ORDER BY P.TransDate, L.LedgerName
END
GO
