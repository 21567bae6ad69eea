-- The month-wise cash flow and bank flow (frmCashFlowMonthWiseViewRpt): one row a month up to @AllToDate with the
-- branch's postings (AccPostings) to its cash-in-hand ledgers, or its bank ledgers when the report passes the bank
-- flow's condition '4' (the cash flow passes '411'): the money in (FDEBIT, debits) and out (FCREDIT, credits).
CREATE PROCEDURE SP_CASHFLOW_MONTHWISE
    @AccCondition1 NVARCHAR(20),
    @BRANCHID INT,
    @AllToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@AllToDate AS DATE))
    DECLARE @Type NVARCHAR(50) = CASE WHEN @AccCondition1 = '4' THEN 'Bank Account' ELSE 'Cash In Hand' END
    SELECT MONTH(P.TransDate) AS FMonth, YEAR(P.TransDate) AS FYear, SUM(P.Dr) AS FDEBIT, SUM(P.Cr) AS FCREDIT
    FROM AccPostings P JOIN Ledgers L ON L.LedgerID = P.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE P.BranchID = @BRANCHID AND P.TransDate < @To AND G.GroupType = @Type
    GROUP BY YEAR(P.TransDate), MONTH(P.TransDate)
    ORDER BY YEAR(P.TransDate), MONTH(P.TransDate)
END
GO
