-- A month of the cash flow or bank flow (frmCashBankFlowSummaryReport, opened from a month of the month-wise flow): the
-- branch's postings (AccPostings) in @YEAR/@MONTH to its cash-in-hand ledgers (@TYPE 'BankFlow': its bank ledgers), by
-- the ledger on the other side of each: table 0 the money in (debits), table 1 the money out (credits), one row a
-- ledger (@SHOWLEDGERS 1; else a group) under its group's name (TYPE, GROUPID the group's id, GROUPID_2 the ledger's),
-- ordered by TYPE as the view heads them; an inventory voucher's posting, with no ledger on its other side, under its
-- voucher type. The amount is "Value Main" in table 0 and "VALUE 2" in table 1.
CREATE PROCEDURE uspRepCashBankFlow
    @BRANCHID INT,
    @YEAR INT,
    @MONTH INT,
    @TYPE NVARCHAR(50) = 'CashFlow',
    @LEDGERID BIGINT = 0,
    @SHOWLEDGERS BIT = 1
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @GroupType NVARCHAR(50) = CASE WHEN @TYPE = 'BankFlow' THEN 'Bank Account' ELSE 'Cash In Hand' END
    SELECT ISNULL(OG.AccountGroupName, P.VoucherType) AS [TYPE], ISNULL(OG.AccountGroupID, 0) AS GROUPID,
           CASE WHEN @SHOWLEDGERS = 1 THEN ISNULL(O.LedgerID, 0) ELSE 0 END AS GROUPID_2,
           CASE WHEN @SHOWLEDGERS = 1 THEN ISNULL(O.LedgerName, P.VoucherType) ELSE ISNULL(OG.AccountGroupName, P.VoucherType) END AS ACCGROUPNAME,
           P.Dr, P.Cr
    INTO #F
    FROM AccPostings P JOIN Ledgers L ON L.LedgerID = P.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
         LEFT JOIN Ledgers O ON O.LedgerID = P.OtherLedgerID LEFT JOIN acc_groups OG ON OG.AccountGroupID = O.AccGroupID
    WHERE P.BranchID = @BRANCHID AND YEAR(P.TransDate) = @YEAR AND MONTH(P.TransDate) = @MONTH AND G.GroupType = @GroupType
      AND (ISNULL(@LEDGERID, 0) <= 0 OR P.LedgerID = @LEDGERID)
    SELECT [TYPE], GROUPID, GROUPID_2, ACCGROUPNAME, SUM(Dr) AS [Value Main] FROM #F WHERE Dr <> 0
    GROUP BY [TYPE], GROUPID, GROUPID_2, ACCGROUPNAME ORDER BY [TYPE], ACCGROUPNAME
    SELECT [TYPE], GROUPID, GROUPID_2, ACCGROUPNAME, SUM(Cr) AS [VALUE 2] FROM #F WHERE Cr <> 0
    GROUP BY [TYPE], GROUPID, GROUPID_2, ACCGROUPNAME ORDER BY [TYPE], ACCGROUPNAME
END
GO
