-- The trial balance (frmTrailBalanceDlg -> frmTrialBalance): one row a ledger with postings (AccPostings) up to the
-- date, under its group ("AccGroup Name"; the ledger's name is "AccGroupName", as the grid shows it). "Op Dr"/"Op Cr" is
-- the ledger's balance at AsOnDate, or at ToDate period-wise; period-wise also the balance before AsOnDate ("Opening
-- ValueDr"/"Opening ValueCr", net in "Op DiffDrCr"), the period's debits and credits ("CB ValueCr", "Cb DiffDrCr") and
-- the closing net ("P Sales"). A group or a cost centre above 0 narrows it.
CREATE PROCEDURE SP_TrialBalance
    @BranchID INT,
    @AsOnDate DATETIME,
    @AccGroupID BIGINT = 0,
    @IsPeriodWise BIT = 0,
    @ToDate DATETIME = NULL,
    @CostCentreID INT = 0,
    @ExcludeOpeningInc_Exp BIT = 0,
    @IsDetailedView BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Start DATETIME = CAST(@AsOnDate AS DATE)
    DECLARE @End DATETIME = DATEADD(day, 1, CAST(CASE WHEN @IsPeriodWise = 1 THEN ISNULL(@ToDate, @AsOnDate) ELSE @AsOnDate END AS DATE))
    SELECT G.AccountGroupID AS AccGroupID, G.AccountGroupName AS [AccGroup Name], L.LedgerName AS AccGroupName, G.GroupType AS AccGroupType,
           L.LedgerID, G.AccountGroupName AS LGroupName, B.Bal, B.OpBal, B.PDr, B.PCr
    INTO #TB
    FROM Ledgers L JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    JOIN (SELECT P.LedgerID,
                 SUM(P.Dr - P.Cr) AS Bal,
                 SUM(CASE WHEN P.TransDate < @Start THEN P.Dr - P.Cr ELSE 0 END) AS OpBal,
                 SUM(CASE WHEN P.TransDate >= @Start THEN P.Dr ELSE 0 END) AS PDr,
                 SUM(CASE WHEN P.TransDate >= @Start THEN P.Cr ELSE 0 END) AS PCr
          FROM AccPostings P
          WHERE P.BranchID = @BranchID AND P.TransDate < @End AND (@CostCentreID <= 0 OR P.CostCentreID = @CostCentreID)
          GROUP BY P.LedgerID) B ON B.LedgerID = L.LedgerID
    WHERE (@AccGroupID <= 0 OR L.AccGroupID = @AccGroupID)
    SELECT AccGroupID, [AccGroup Name], AccGroupName, AccGroupType, LedgerID, LGroupName,
           CASE WHEN Bal > 0 THEN Bal ELSE 0 END AS [Op Dr], CASE WHEN Bal < 0 THEN -Bal ELSE 0 END AS [Op Cr],
           CASE WHEN OpBal > 0 THEN OpBal ELSE 0 END AS [Opening ValueDr], CASE WHEN OpBal < 0 THEN -OpBal ELSE 0 END AS [Opening ValueCr],
           OpBal AS [Op DiffDrCr], PDr AS [CB ValueCr], PCr AS [Cb DiffDrCr], Bal AS [P Sales]
    FROM #TB
    ORDER BY [AccGroup Name], AccGroupName
END
GO
