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
-- A group of that month's flow (frmCashBankFlowSummaryReport_DetailsView, opened from a group's row): the postings in
-- YEAR/MONTH to the branch's cash-in-hand ledgers (CASH_BANK 'BankFlow': its bank ledgers) whose other side is a ledger
-- of ACC_GROUP_ID, one row a ledger of the group and cash or bank ledger: table 0 the money in (PAYAMT, the debits),
-- table 1 the money out (RECIEVABLEAMT, the credits); GRPDisplay the group's ledger, which the view totals, the mode
-- (PAYMENTMODE, RECIEVABLEMODE) the cash or bank ledger; PAYLEDGERID the group's ledger, RECLEDGERID the cash or bank's.
CREATE PROCEDURE RP_CASH_FLOW_SUMMARY_PHASEIV
    @BRANCH_ID INT,
    @YEAR INT,
    @MONTH INT,
    @CASH_BANK NVARCHAR(50) = 'CashFlow',
    @ACC_GROUP_ID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @GroupType NVARCHAR(50) = CASE WHEN @CASH_BANK = 'BankFlow' THEN 'Bank Account' ELSE 'Cash In Hand' END
    SELECT O.LedgerID AS PAYLEDGERID, L.LedgerID AS RECLEDGERID, O.LedgerName AS GRPDisplay, L.LedgerName AS Mode, P.Dr, P.Cr
    INTO #F
    FROM AccPostings P JOIN Ledgers L ON L.LedgerID = P.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
         JOIN Ledgers O ON O.LedgerID = P.OtherLedgerID
    WHERE P.BranchID = @BRANCH_ID AND YEAR(P.TransDate) = @YEAR AND MONTH(P.TransDate) = @MONTH AND G.GroupType = @GroupType
      AND O.AccGroupID = @ACC_GROUP_ID
    SELECT PAYLEDGERID, RECLEDGERID, GRPDisplay, Mode AS PAYMENTMODE, SUM(Dr) AS PAYAMT FROM #F WHERE Dr <> 0
    GROUP BY PAYLEDGERID, RECLEDGERID, GRPDisplay, Mode ORDER BY GRPDisplay, Mode
    SELECT PAYLEDGERID, RECLEDGERID, GRPDisplay, Mode AS RECIEVABLEMODE, SUM(Cr) AS RECIEVABLEAMT FROM #F WHERE Cr <> 0
    GROUP BY PAYLEDGERID, RECLEDGERID, GRPDisplay, Mode ORDER BY GRPDisplay, Mode
END
GO
