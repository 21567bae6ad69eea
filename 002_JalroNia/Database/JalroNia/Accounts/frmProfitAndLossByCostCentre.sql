-- The profit and loss by cost centre (frmProfitAndLossByCostCentre): the postings (AccPostings) in the branch between the
-- dates to the income and expense ledgers, of the cost centre when above 0, one row a ledger under its primary group
-- (Particulars, its id ID; the ledger Ledger, its id AccountId): table 0 the income ledgers, credits less debits (NetAmt),
-- table 1 the expense ledgers, debits less credits, in order of group as the view heads them.
CREATE PROCEDURE rpt_ProfitAndLossByCostCenter
    @BranchID INT,
    @FromDate DATETIME,
    @ToDate DATETIME,
    @CostCentreID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@FromDate AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@ToDate AS DATE))
    SELECT ISNULL(PP.AccountGroupID, ISNULL(P.AccountGroupID, G.AccountGroupID)) AS ID,
           ISNULL(PP.AccountGroupName, ISNULL(P.AccountGroupName, G.AccountGroupName)) AS Particulars,
           ISNULL(PP.DisplayOrder, ISNULL(P.DisplayOrder, G.DisplayOrder)) AS Ord, G.Nature, L.LedgerID AS AccountId, L.LedgerName AS Ledger,
           SUM(A.Cr - A.Dr) AS Net
    INTO #PL
    FROM AccPostings A JOIN Ledgers L ON L.LedgerID = A.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
         LEFT JOIN acc_groups P ON P.AccountGroupID = G.ParentGroupID
         LEFT JOIN acc_groups PP ON PP.AccountGroupID = P.ParentGroupID
    WHERE A.BranchID = @BranchID AND A.TransDate >= @From AND A.TransDate < @To AND G.Nature IN ('Income', 'Expenses')
      AND (ISNULL(@CostCentreID, 0) <= 0 OR A.CostCentreID = @CostCentreID)
    GROUP BY ISNULL(PP.AccountGroupID, ISNULL(P.AccountGroupID, G.AccountGroupID)), ISNULL(PP.AccountGroupName, ISNULL(P.AccountGroupName, G.AccountGroupName)),
             ISNULL(PP.DisplayOrder, ISNULL(P.DisplayOrder, G.DisplayOrder)), G.Nature, L.LedgerID, L.LedgerName
    SELECT ID, Particulars, AccountId, Ledger, Net AS NetAmt FROM #PL WHERE Nature = 'Income' AND Net <> 0 ORDER BY Ord, Particulars, Ledger
    SELECT ID, Particulars, AccountId, Ledger, -Net AS NetAmt FROM #PL WHERE Nature = 'Expenses' AND Net <> 0 ORDER BY Ord, Particulars, Ledger
END
GO
