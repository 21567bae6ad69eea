-- The daily summary by shift (DailySummary Master: frmDailyReports_CylaTec -> frmDailyReports): one row a shift of the
-- branch whose business date is in the period (of the counter asked for; 0 or below all), ordered by counter. From the
-- shift's sales (tb_InvTransactionMaster.CounterShiftID): TOTALAMOUNT their bills' total, GROSSAMOUNT before discounts,
-- NETAMOUNT less the shift's returns, CASH the cash taken, CREDIT the credit, UPI what was settled by a payment type that
-- is not a bank card (tblSettlementDetails), WALLETAMOUNT what privilege cards redeemed, CARD the rest; RETURNCASH the
-- cash its returns refunded.
CREATE PROCEDURE GetCounterShifttReport
    @BRANCHID INT,
    @FROMDATE DATETIME,
    @ASONDATE DATETIME,
    @COUNTERID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT I.CounterShiftID, I.VoucherType, ISNULL(I.GrandTotal, 0) AS GrandTotal, ISNULL(I.TotalGross, 0) AS TotalGross,
           ISNULL(I.CashAmt, 0) AS CashAmt, ISNULL(I.CreditAmt, 0) AS CreditAmt, ISNULL(I.PrivilageRedeem, 0) AS Wallet,
           ISNULL((SELECT SUM(T.Amount) FROM tblSettlementDetails T JOIN PaymentTypes Y ON Y.PaymentTypeID = T.PaymentTypeID
                   WHERE T.InvTransactionMasterID = I.InvTransactionMasterID AND Y.CommunicationMode <> 'Card'), 0) AS Upi,
           CASE WHEN I.VoucherType IN ('SLR', 'Sales Return') THEN 1 ELSE 0 END AS IsReturn
    INTO #Bills
    FROM tb_InvTransactionMaster I JOIN CounterShift S ON S.CounterShiftID = I.CounterShiftID
    WHERE S.BranchID = @BRANCHID AND I.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice', 'SLR', 'Sales Return')
    SELECT ISNULL(C.CounterName, '') AS COUNTERNAME, S.CounterID AS COUNTERID, S.CounterShiftID AS SHIFTID, S.ShiftID AS SHIFTNO,
           ISNULL(U.UserName, '') AS LOGINNAME, ISNULL(CONVERT(NVARCHAR(5), S.OpenedOn, 108), '') AS STARTTIME,
           ISNULL(CONVERT(NVARCHAR(5), S.ClosedOn, 108), '') AS ENDTIME, S.DateBs AS OPENINGDATE,
           ISNULL((SELECT SUM(GrandTotal) FROM #Bills B WHERE B.CounterShiftID = S.CounterShiftID AND B.IsReturn = 0), 0) AS TOTALAMOUNT,
           ISNULL((SELECT SUM(TotalGross) FROM #Bills B WHERE B.CounterShiftID = S.CounterShiftID AND B.IsReturn = 0), 0) AS GROSSAMOUNT,
           ISNULL((SELECT SUM(CASE WHEN B.IsReturn = 1 THEN -GrandTotal ELSE GrandTotal END) FROM #Bills B WHERE B.CounterShiftID = S.CounterShiftID), 0) AS NETAMOUNT,
           ISNULL((SELECT SUM(CashAmt) FROM #Bills B WHERE B.CounterShiftID = S.CounterShiftID AND B.IsReturn = 0), 0) AS CASH,
           ISNULL((SELECT SUM(GrandTotal - CashAmt - CreditAmt - Upi - Wallet) FROM #Bills B WHERE B.CounterShiftID = S.CounterShiftID AND B.IsReturn = 0), 0) AS CARD,
           ISNULL((SELECT SUM(Upi) FROM #Bills B WHERE B.CounterShiftID = S.CounterShiftID AND B.IsReturn = 0), 0) AS UPI,
           ISNULL((SELECT SUM(Wallet) FROM #Bills B WHERE B.CounterShiftID = S.CounterShiftID AND B.IsReturn = 0), 0) AS WALLETAMOUNT,
           ISNULL((SELECT SUM(CreditAmt) FROM #Bills B WHERE B.CounterShiftID = S.CounterShiftID AND B.IsReturn = 0), 0) AS CREDIT,
           ISNULL((SELECT SUM(CashAmt) FROM #Bills B WHERE B.CounterShiftID = S.CounterShiftID AND B.IsReturn = 1), 0) AS RETURNCASH
    FROM CounterShift S LEFT JOIN Counters C ON C.CounterID = S.CounterID LEFT JOIN UserMaster U ON U.UserID = S.UserID
    WHERE S.BranchID = @BRANCHID AND S.DateBs >= CAST(@FROMDATE AS DATE) AND S.DateBs < DATEADD(day, 1, CAST(@ASONDATE AS DATE))
      AND (@COUNTERID <= 0 OR S.CounterID = @COUNTERID)
    ORDER BY C.CounterName, S.CounterID, S.DateBs, S.ShiftID
END
GO
