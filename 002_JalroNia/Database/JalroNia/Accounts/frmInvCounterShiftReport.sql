-- The counter shift detail (frmInvCounterShiftReport: from its options dialog, or a shift of the counter shift report and
-- of the DailySummary Master): one row a voucher of the counter's shifts (-1 all) whose business date is in the period.
-- Its sales and returns (tb_InvTransactionMaster.CounterShiftID): AmountReceived a sale's total, AmountPaid a return's,
-- Amount the cash part, CashCheque the card part, Others the credit part and TransactionMode how it was paid; its cash
-- vouchers (not those of a bill): the debits (received) and credits (paid) to the counter's cash ledger. RealValue is
-- what came in less what went out. VoucherType is the type and the voucher's form, VoucherNo its prefix and number.
CREATE PROCEDURE PREPORT_GET_INV_COUNTERSHIFT
    @BranchId INT,
    @tmLEDFromDate DATETIME,
    @tmLEDAsOnDate DATETIME,
    @tmlCounterId BIGINT = -1,
    @tmlShiftId BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.CounterShiftID, ISNULL(C.CashLedgerID, 0) AS CashLedgerID INTO #S
    FROM CounterShift S LEFT JOIN Counters C ON C.CounterID = S.CounterID
    WHERE S.BranchID = @BranchId AND S.DateBs >= CAST(@tmLEDFromDate AS DATE) AND S.DateBs < DATEADD(day, 1, CAST(@tmLEDAsOnDate AS DATE))
      AND (@tmlCounterId <= 0 OR S.CounterID = @tmlCounterId) AND (@tmlShiftId <= 0 OR S.CounterShiftID = @tmlShiftId)
    SELECT M.TransactionDate AS TransDate, M.InvTransactionMasterID AS MasterID, M.VoucherType + ' ' + ISNULL(M.VoucherForm, '') AS VoucherType,
           ISNULL(M.VoucherPrefix, '') + ' ' + ISNULL(M.VoucherNumber, '') AS VoucherNo, ISNULL(M.PartyName, '') AS PartyName,
           CASE WHEN M.VoucherType IN ('SLR', 'Sales Return') THEN -1 ELSE 1 END AS Sign, ISNULL(M.GrandTotal, 0) AS Total,
           ISNULL(M.CashAmt, 0) AS CashPart, ISNULL(M.GrandTotal, 0) - ISNULL(M.CashAmt, 0) - ISNULL(M.CreditAmt, 0) AS CardPart,
           ISNULL(M.CreditAmt, 0) AS CreditPart, ISNULL(M.CreditCardDetails, '') AS ModeDetails
    INTO #R
    FROM tb_InvTransactionMaster M JOIN #S ON #S.CounterShiftID = M.CounterShiftID
    WHERE M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice', 'SLR', 'Sales Return') AND ISNULL(M.Status, '') <> 'D'
    INSERT INTO #R (TransDate, MasterID, VoucherType, VoucherNo, PartyName, Sign, Total, CashPart, CardPart, CreditPart, ModeDetails)
    SELECT M.TransactionDate, M.AccTransactionMasterID, M.VoucherType + ' ' + ISNULL(M.FormType, ''),
           ISNULL(M.VoucherPrefix, '') + ' ' + CAST(M.VoucherNumber AS NVARCHAR(20)), ISNULL(O.LedgerName, ''),
           CASE WHEN P.Dr > 0 THEN 1 ELSE -1 END, P.Dr + P.Cr, P.Dr + P.Cr, 0, 0, ISNULL(P.Narration, '')
    FROM tAccTransactionMaster M JOIN #S ON #S.CounterShiftID = M.CounterShiftID
         JOIN AccPostings P ON P.Source = 'A' AND P.MasterID = M.AccTransactionMasterID AND P.LedgerID = #S.CashLedgerID
         LEFT JOIN Ledgers O ON O.LedgerID = P.OtherLedgerID
    WHERE M.InvTransactionID = 0 AND M.IsDeleted = 0
    SELECT CONVERT(NVARCHAR(10), TransDate, 103) AS TransactionDate, VoucherType, VoucherNo, PartyName,
           CAST(CASE WHEN Sign < 0 THEN Total ELSE 0 END AS DECIMAL(18,4)) AS AmountPaid,
           CAST(CASE WHEN Sign > 0 THEN Total ELSE 0 END AS DECIMAL(18,4)) AS AmountReceived,
           CASE WHEN CardPart > 0 AND CashPart > 0 THEN 'Cash/Card' WHEN CardPart > 0 THEN 'Card' WHEN CreditPart > 0 AND CashPart = 0 THEN 'Credit'
                ELSE 'Cash' END AS TransactionMode, ModeDetails, CAST(Sign * Total AS DECIMAL(18,4)) AS RealValue,
           CAST(CashPart AS DECIMAL(18,4)) AS Amount, CAST(CardPart AS DECIMAL(18,4)) AS CashCheque, '' AS ChequeNo, CAST(CreditPart AS DECIMAL(18,4)) AS Others
    FROM #R
    ORDER BY TransDate, MasterID
END
GO
