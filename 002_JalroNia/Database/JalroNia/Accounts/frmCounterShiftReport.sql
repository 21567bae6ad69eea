-- The counter shift report (frmCounterShiftDialog -> frmCounterShiftReport): one row a shift of the branch whose business
-- date (CounterShift.DateBs) is in the period, of the counter and opening user asked for (-1 all), ordered by counter as
-- the report groups them. From the shift's vouchers (their CounterShiftID): CASH the cash taken on its sales
-- (tb_InvTransactionMaster.CashAmt), CARD the rest of those bills that is not credit, CLOSE_CREDIT the credit,
-- SALRET_PAYABLE its sales returns and RETBAL the cash they refunded, PAYABLEBAL the advances taken; CASHIN and CASHOUT
-- the debits and credits to the counter's cash ledger by its accounts vouchers (not those of a bill). OPENBALANCE is the
-- cash the shift opened with, CLOSEBALANCE the cash it should hold (opening + cash sales + cash in - cash out - refunds),
-- CLOSE_CASH the cash counted at its close and CASH_VARIANCE that count less the system's cash at the close.
CREATE PROCEDURE PR_RP_GET_COUNTERSHIFT_REPORT
    @BRANCH_ID INT,
    @FROM_DATE DATETIME,
    @TO_DATE DATETIME,
    @COUNTER_ID BIGINT = -1,
    @USER_ID BIGINT = -1,
    @SRETURNAC BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.CounterShiftID, S.CounterID, S.ShiftID, S.DateBs, S.UserID, S.OpeningCash, S.ClosingCash, S.ClosingCashBySystem, S.IsClosed,
           ISNULL(C.CounterName, '') AS CounterName, ISNULL(C.CashLedgerID, 0) AS CashLedgerID,
           ISNULL((SELECT SUM(ISNULL(I.CashAmt, 0)) FROM tb_InvTransactionMaster I WHERE I.CounterShiftID = S.CounterShiftID
                   AND I.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice')), 0) AS Cash,
           ISNULL((SELECT SUM(ISNULL(I.GrandTotal, 0) - ISNULL(I.CashAmt, 0) - ISNULL(I.CreditAmt, 0)) FROM tb_InvTransactionMaster I
                   WHERE I.CounterShiftID = S.CounterShiftID AND I.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice')), 0) AS Card,
           ISNULL((SELECT SUM(ISNULL(I.CreditAmt, 0)) FROM tb_InvTransactionMaster I WHERE I.CounterShiftID = S.CounterShiftID
                   AND I.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice')), 0) AS Credit,
           ISNULL((SELECT SUM(ISNULL(I.AdvanceAmt, 0)) FROM tb_InvTransactionMaster I WHERE I.CounterShiftID = S.CounterShiftID), 0) AS Advance,
           ISNULL((SELECT SUM(ISNULL(I.GrandTotal, 0)) FROM tb_InvTransactionMaster I WHERE I.CounterShiftID = S.CounterShiftID
                   AND I.VoucherType IN ('SLR', 'Sales Return')), 0) AS Returns,
           ISNULL((SELECT SUM(ISNULL(I.CashAmt, 0)) FROM tb_InvTransactionMaster I WHERE I.CounterShiftID = S.CounterShiftID
                   AND I.VoucherType IN ('SLR', 'Sales Return')), 0) AS Refunds
    INTO #Shifts
    FROM CounterShift S LEFT JOIN Counters C ON C.CounterID = S.CounterID
    WHERE S.BranchID = @BRANCH_ID AND S.DateBs >= CAST(@FROM_DATE AS DATE) AND S.DateBs < DATEADD(day, 1, CAST(@TO_DATE AS DATE))
      AND (@COUNTER_ID <= 0 OR S.CounterID = @COUNTER_ID) AND (@USER_ID <= 0 OR S.UserID = @USER_ID)
    SELECT H.CounterShiftID, ISNULL(SUM(P.Dr), 0) AS CashIn, ISNULL(SUM(P.Cr), 0) AS CashOut
    INTO #Moves
    FROM #Shifts H JOIN tAccTransactionMaster M ON M.CounterShiftID = H.CounterShiftID AND M.InvTransactionID = 0
         JOIN AccPostings P ON P.Source = 'A' AND P.MasterID = M.AccTransactionMasterID AND P.LedgerID = H.CashLedgerID
    GROUP BY H.CounterShiftID
    SELECT H.CounterName AS COUNTNAME, H.ShiftID AS SHIFT_NO, ISNULL(U.UserName, '') AS OPENUID, ISNULL(U.UserName, '') AS CLOSUID,
           H.CounterName AS OPNCOUNTNAME, H.DateBs AS SHIFT_ACDATE, H.Returns AS SALRET_PAYABLE, H.Refunds AS RETBAL,
           H.ClosingCash AS CLOSE_CASH, H.OpeningCash AS OPENBALANCE, ISNULL(V.CashIn, 0) AS CASHIN, H.Cash AS CASH, H.Card AS CARD,
           H.OpeningCash + H.Cash + ISNULL(V.CashIn, 0) - ISNULL(V.CashOut, 0) - H.Refunds AS CLOSEBALANCE, H.CounterID AS COUNTER_ID,
           ISNULL(V.CashOut, 0) AS CASHOUT, H.Credit AS CLOSE_CREDIT, H.CounterShiftID AS SHIFT_ID,
           CASE WHEN H.IsClosed = 1 THEN H.ClosingCash - H.ClosingCashBySystem ELSE 0 END AS CASH_VARIANCE, H.Advance AS PAYABLEBAL
    FROM #Shifts H LEFT JOIN #Moves V ON V.CounterShiftID = H.CounterShiftID LEFT JOIN UserMaster U ON U.UserID = H.UserID
    ORDER BY H.CounterName, H.CounterID, H.DateBs, H.ShiftID
END
GO
-- The same report in the global main window (General.IS_APP_GLOBAL).
CREATE PROCEDURE PR_RP_GET_ACCOUNTING_SHIFT_REPORT
    @BRANCH_ID INT,
    @FROM_DATE DATETIME,
    @TO_DATE DATETIME,
    @COUNTER_ID BIGINT = -1,
    @USER_ID BIGINT = -1,
    @SRETURNAC BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC PR_RP_GET_COUNTERSHIFT_REPORT @BRANCH_ID, @FROM_DATE, @TO_DATE, @COUNTER_ID, @USER_ID, @SRETURNAC
END
GO
