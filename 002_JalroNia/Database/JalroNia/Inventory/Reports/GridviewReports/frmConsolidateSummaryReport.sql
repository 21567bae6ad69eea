-- Consolidate Summary Report (toolbar Report > Consolidate Summary Report, frmConsolidateSummaryReport; a counter shift's
-- closing report mails it): the branch's sales returns of the period (or of one counter shift), nine result sets read
-- by position. Each return's payment: cash (CashAmt), card (BankAmt less its UPI settlements), UPI (its settlements of
-- a payment type that is not a card) and credit (CreditAmt). POS returns are those the POS saved (DeviceCode POS),
-- manual the others; edited ones carry their edit remarks.
--  0 the summary: all returns, POS, manual, by cash, by card, edited, by UPI (InvoiceCountN, GrandTotalN);
--  1 the returns by voucher type, 2 by the way each was paid (RORefType, TypeCount, Amount);
--  3 and 4 the amounts by payment (TransType / RefType; no return is kept against a pending reference, so both agree);
--  5 the amounts by payment type (cash, each settlement's payment type, credit);
--  6 the tax by rate, 7 the ten items returned for the most value, 8 the items returned with their quantity and value.
CREATE PROCEDURE Sp_Rpt_POS_SalesReturnSummary
    @BranchId BIGINT, @DateFrom DATETIME = NULL, @DateTo DATETIME = NULL, @CounterShiftId BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID AS MID, M.VoucherType AS VT, CAST(ISNULL(M.GrandTotal, 0) AS FLOAT) AS Total,
        CASE WHEN ISNULL(M.DeviceCode, '') = 'POS' THEN 1 ELSE 0 END AS IsPOS,
        CASE WHEN ISNULL(M.EditRemarks, '') <> '' THEN 1 ELSE 0 END AS IsEdited,
        CAST(ISNULL(M.CashAmt, 0) AS FLOAT) AS Cash,
        CAST(ISNULL(M.BankAmt, 0) - ISNULL((SELECT SUM(S.Amount) FROM tblSettlementDetails S INNER JOIN PaymentTypes T
            ON T.PaymentTypeID = S.PaymentTypeID WHERE S.InvTransactionMasterID = M.InvTransactionMasterID AND T.CommunicationMode <> 'Card'), 0) AS FLOAT) AS Card,
        CAST(ISNULL((SELECT SUM(S.Amount) FROM tblSettlementDetails S INNER JOIN PaymentTypes T ON T.PaymentTypeID = S.PaymentTypeID
            WHERE S.InvTransactionMasterID = M.InvTransactionMasterID AND T.CommunicationMode <> 'Card'), 0) AS FLOAT) AS Upi,
        CAST(ISNULL(M.CreditAmt, 0) AS FLOAT) AS Credit
    INTO #R
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @BranchId AND M.VoucherType IN ('SLR', 'Sales Return') AND ISNULL(M.Status, '') <> 'D'
        AND ((ISNULL(@CounterShiftId, 0) = 0 AND M.TransactionDate >= CAST(@DateFrom AS DATE)
            AND M.TransactionDate < DATEADD(DAY, 1, CAST(@DateTo AS DATE)))
            OR (ISNULL(@CounterShiftId, 0) <> 0 AND M.CounterShiftID = @CounterShiftId))

    SELECT COUNT(*) AS InvoiceCount, ISNULL(SUM(Total), 0) AS GrandTotal,
        ISNULL(SUM(IsPOS), 0) AS InvoiceCount1, ISNULL(SUM(CASE WHEN IsPOS = 1 THEN Total ELSE 0 END), 0) AS GrandTotal1,
        ISNULL(SUM(1 - IsPOS), 0) AS InvoiceCount2, ISNULL(SUM(CASE WHEN IsPOS = 0 THEN Total ELSE 0 END), 0) AS GrandTotal2,
        ISNULL(SUM(CASE WHEN Cash <> 0 THEN 1 ELSE 0 END), 0) AS InvoiceCount3, ISNULL(SUM(Cash), 0) AS GrandTotal3,
        ISNULL(SUM(CASE WHEN Card <> 0 THEN 1 ELSE 0 END), 0) AS InvoiceCount4, ISNULL(SUM(Card), 0) AS GrandTotal4,
        ISNULL(SUM(IsEdited), 0) AS InvoiceCount5, ISNULL(SUM(CASE WHEN IsEdited = 1 THEN Total ELSE 0 END), 0) AS GrandTotal5,
        ISNULL(SUM(CASE WHEN Upi <> 0 THEN 1 ELSE 0 END), 0) AS InvoiceCount6, ISNULL(SUM(Upi), 0) AS GrandTotal6
    FROM #R

    SELECT VT AS RORefType, COUNT(*) AS TypeCount, SUM(Total) AS Amount FROM #R GROUP BY VT ORDER BY VT

    SELECT CASE WHEN (CASE WHEN Cash <> 0 THEN 1 ELSE 0 END) + (CASE WHEN Card <> 0 THEN 1 ELSE 0 END)
            + (CASE WHEN Upi <> 0 THEN 1 ELSE 0 END) + (CASE WHEN Credit <> 0 THEN 1 ELSE 0 END) > 1 THEN 'Multiple'
        WHEN Card <> 0 THEN 'Card' WHEN Upi <> 0 THEN 'UPI' WHEN Credit <> 0 THEN 'Credit' ELSE 'Cash' END AS Mode, Total
    INTO #B FROM #R
    SELECT Mode AS RORefType, COUNT(*) AS TypeCount, SUM(Total) AS Amount FROM #B GROUP BY Mode ORDER BY Mode

    CREATE TABLE #P (N INT, TransType NVARCHAR(20), TypeCount INT, Amount FLOAT)
    INSERT INTO #P SELECT 1, 'Cash', SUM(CASE WHEN Cash <> 0 THEN 1 ELSE 0 END), ISNULL(SUM(Cash), 0) FROM #R
    INSERT INTO #P SELECT 2, 'Card', SUM(CASE WHEN Card <> 0 THEN 1 ELSE 0 END), ISNULL(SUM(Card), 0) FROM #R
    INSERT INTO #P SELECT 3, 'UPI', SUM(CASE WHEN Upi <> 0 THEN 1 ELSE 0 END), ISNULL(SUM(Upi), 0) FROM #R
    INSERT INTO #P SELECT 4, 'Credit', SUM(CASE WHEN Credit <> 0 THEN 1 ELSE 0 END), ISNULL(SUM(Credit), 0) FROM #R
    SELECT TransType, TypeCount, Amount FROM #P WHERE TypeCount > 0 ORDER BY N
    SELECT TransType AS RefType, TypeCount, Amount FROM #P WHERE TypeCount > 0 ORDER BY N

    CREATE TABLE #T (N INT, PaymentType NVARCHAR(100), TypeCount INT, Amount FLOAT)
    INSERT INTO #T SELECT 1, 'Cash', SUM(CASE WHEN Cash <> 0 THEN 1 ELSE 0 END), ISNULL(SUM(Cash), 0) FROM #R
    INSERT INTO #T SELECT 2, T.Name, COUNT(DISTINCT S.InvTransactionMasterID), SUM(CAST(S.Amount AS FLOAT))
    FROM tblSettlementDetails S INNER JOIN #R R ON R.MID = S.InvTransactionMasterID
        INNER JOIN PaymentTypes T ON T.PaymentTypeID = S.PaymentTypeID
    GROUP BY T.Name
    INSERT INTO #T SELECT 3, 'Credit', SUM(CASE WHEN Credit <> 0 THEN 1 ELSE 0 END), ISNULL(SUM(Credit), 0) FROM #R
    SELECT PaymentType, TypeCount, Amount FROM #T WHERE TypeCount > 0 ORDER BY N, PaymentType

    SELECT D.InvTransactionMasterID AS MID, D.ProductID AS PID, CAST(ISNULL(D.VatPercentage, 0) AS FLOAT) AS Rate,
        CAST(ISNULL(D.TotalVatAmount, 0) AS FLOAT) AS Tax, CAST(ISNULL(D.NetAmount, 0) AS FLOAT) AS Amount,
        CAST(ISNULL(D.Quantity, 0) AS FLOAT) AS Qty
    INTO #L
    FROM tb_InvTransactionDetails D INNER JOIN #R R ON R.MID = D.InvTransactionMasterID
    SELECT Rate AS TaxPer, COUNT(DISTINCT MID) AS TypeCount, SUM(Tax) AS Amount FROM #L GROUP BY Rate ORDER BY Rate

    SELECT TOP 10 ISNULL(P.ProductCode, '') AS Code, P.ProductName AS ItemName, SUM(L.Amount) AS Amount
    FROM #L L INNER JOIN Master_Products P ON P.ProductID = L.PID
    GROUP BY P.ProductID, P.ProductCode, P.ProductName ORDER BY SUM(L.Amount) DESC, P.ProductName

    SELECT P.ProductName AS ItemName, SUM(L.Qty) AS TypeCount, SUM(L.Amount) AS Amount
    FROM #L L INNER JOIN Master_Products P ON P.ProductID = L.PID
    GROUP BY P.ProductID, P.ProductName ORDER BY P.ProductName
END
GO
-- The same report for one counter shift (the shift's closing report mails it).
CREATE PROCEDURE Sp_Rpt_POS_SalesReturnSummary_ByCounterShiftId
    @BranchId BIGINT, @CounterShiftId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC Sp_Rpt_POS_SalesReturnSummary @BranchId, NULL, NULL, @CounterShiftId
END
GO
