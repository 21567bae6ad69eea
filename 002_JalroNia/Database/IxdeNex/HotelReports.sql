-- The KOT app's day reports (IxdeNex.Reports.HotelReports, opened from the KOT screens' other menus).

-- The daily cash balance (GarteFen.Report.frmDailyCashBalanceReport): one row a day of the period on which the branch's
-- cash-in-hand ledgers moved: the balance before the day, the day's receipts (debits to cash) and their sum, the day's
-- payments (credits) and the balance after it. An accounts line sent as a single entry (Debit or Credit, the POS and KOT
-- bills' postings, one line a side) counts for its own ledger only; a voucher line (Amount) for both its ledgers.
CREATE PROCEDURE SP_HT_GetDailyCashBalanceReport
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #Ledger (LedgerID BIGINT)
    INSERT INTO #Ledger (LedgerID) SELECT L.LedgerID FROM Ledgers L INNER JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE G.GroupType = 'Cash In Hand'
    CREATE TABLE #Cash (Day DATETIME, Dr DECIMAL(18,4), Cr DECIMAL(18,4))
    INSERT INTO #Cash (Day, Dr, Cr)
    SELECT CAST(M.TransactionDate AS DATE), D.Debit, D.Credit
    FROM tAccTransactionDetails D INNER JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
    WHERE M.BranchID = @BranchID AND M.IsDeleted = 0 AND (D.Debit <> 0 OR D.Credit <> 0) AND D.LedgerID IN (SELECT LedgerID FROM #Ledger)
    INSERT INTO #Cash (Day, Dr, Cr)
    SELECT CAST(M.TransactionDate AS DATE), CASE WHEN D.DebitLedgerID IN (SELECT LedgerID FROM #Ledger) THEN D.Amount ELSE 0 END,
        CASE WHEN D.CreditLedgerID IN (SELECT LedgerID FROM #Ledger) THEN D.Amount ELSE 0 END
    FROM tAccTransactionDetails D INNER JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
    WHERE M.BranchID = @BranchID AND M.IsDeleted = 0 AND D.Debit = 0 AND D.Credit = 0
      AND (D.DebitLedgerID IN (SELECT LedgerID FROM #Ledger) OR D.CreditLedgerID IN (SELECT LedgerID FROM #Ledger))
    INSERT INTO #Cash (Day, Dr, Cr)
    SELECT CAST(I.TransactionDate AS DATE), ISNULL(P.Debit, 0), ISNULL(P.Credit, 0)
    FROM InvTransactionsAccounts P INNER JOIN tb_InvTransactionMaster I ON I.InvTransactionMasterID = P.InvTransactionMasterID
    WHERE P.BranchID = @BranchID AND P.LedgerID IN (SELECT LedgerID FROM #Ledger)
    DELETE FROM #Cash WHERE Day >= DATEADD(day, 1, CAST(@ToDate AS DATE))
    SELECT D.Day AS [Date],
        ISNULL((SELECT SUM(C.Dr - C.Cr) FROM #Cash C WHERE C.Day < D.Day), 0) AS [Opening Balance],
        SUM(D.Dr) AS Collection,
        ISNULL((SELECT SUM(C.Dr - C.Cr) FROM #Cash C WHERE C.Day < D.Day), 0) + SUM(D.Dr) AS Total,
        SUM(D.Cr) AS Payment,
        ISNULL((SELECT SUM(C.Dr - C.Cr) FROM #Cash C WHERE C.Day <= D.Day), 0) AS [Closing Balance]
    FROM #Cash D
    WHERE D.Day >= CAST(@FromDate AS DATE)
    GROUP BY D.Day
    ORDER BY D.Day
END
GO

-- The DSR's payment reports read the branch's sales bills (the POS and KOT bills and sales invoices, not cancelled ones)
-- and reservations (PRS, whose cash is an advance received) one row a voucher: net sales and how they were paid: CASH,
-- CARD (the bank part less its UPI settlements), UPI (settlements under a payment type that is not a card), CREDIT;
-- ADVANCE the advance a bill took off, ADV_CASH the advance received on a reservation; the tips taken in cash and by card; BILL_HOUR its date and the hour it was made;
-- SERVICE_TYPE the way the KOT screen served it (its InOut: dine-in, take-away, delivery, parcel), TableID its table.
CREATE VIEW vw_HotelBillPayments AS
    SELECT M.BranchID, ISNULL(M.CounterID, 0) AS CounterID, ISNULL(C.CounterName, '') AS COUNTER_NAME, M.InvTransactionMasterID,
        M.TransactionDate, ISNULL(M.CreatedDate, M.TransactionDate) AS CreatedDate,
        CONVERT(NVARCHAR(10), M.TransactionDate, 120) + ' '
            + SUBSTRING(CONVERT(NVARCHAR(19), ISNULL(M.CreatedDate, M.TransactionDate), 120), 12, 2) + ':00' AS BILL_HOUR,
        ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, '') AS BILL_NO, M.VoucherType AS VOUCHER_TYPE,
        ISNULL(M.PartyName, '') AS PARTY, CASE WHEN M.VoucherType = 'PRS' THEN 0 ELSE 1 END AS IsBill,
        CAST(CASE WHEN M.VoucherType = 'PRS' THEN 0 ELSE ISNULL(M.GrandTotal, 0) END AS FLOAT) AS NET_SALES,
        CAST(CASE WHEN M.VoucherType = 'PRS' THEN 0 ELSE ISNULL(M.CashAmt, 0) END AS FLOAT) AS CASH,
        CAST(CASE WHEN M.VoucherType = 'PRS' THEN 0 ELSE ISNULL(M.BankAmt, 0) - ISNULL(U.Upi, 0) END AS FLOAT) AS CARD,
        CAST(CASE WHEN M.VoucherType = 'PRS' THEN 0 ELSE ISNULL(U.Upi, 0) END AS FLOAT) AS UPI,
        CAST(CASE WHEN M.VoucherType = 'PRS' THEN 0 ELSE ISNULL(M.CreditAmt, 0) END AS FLOAT) AS CREDIT,
        CAST(CASE WHEN M.VoucherType = 'PRS' THEN 0 ELSE ISNULL(M.AdvanceAmt, 0) END AS FLOAT) AS ADVANCE,
        CAST(CASE WHEN M.VoucherType = 'PRS' THEN ISNULL(M.CashAmt, 0) ELSE 0 END AS FLOAT) AS ADV_CASH,
        CAST(ISNULL(M.Cash_Tip, 0) AS FLOAT) AS CASH_TIP, CAST(ISNULL(M.Card_Tip, 0) AS FLOAT) AS CARD_TIP,
        ISNULL(M.InOut, '') AS SERVICE_TYPE, ISNULL(M.TableID, 0) AS TableID
    FROM tb_InvTransactionMaster M
        LEFT JOIN Counters C ON C.CounterID = M.CounterID
        LEFT JOIN (SELECT S.InvTransactionMasterID, SUM(S.Amount) AS Upi FROM tblSettlementDetails S
            INNER JOIN PaymentTypes T ON T.PaymentTypeID = S.PaymentTypeID WHERE T.CommunicationMode <> 'Card'
            GROUP BY S.InvTransactionMasterID) U ON U.InvTransactionMasterID = M.InvTransactionMasterID
    WHERE M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice', 'PRS') AND ISNULL(M.Status, '') <> 'D'
GO

-- The branch's bills and reservations of the period (vw_HotelBillPayments' rows dated in it): the rows that the DSR's
-- payment, hour-wise, type-wise, tip and foreign-currency reports below group each their own way.
CREATE FUNCTION HotelBillsOfPeriod (@BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME)
RETURNS TABLE
AS
RETURN SELECT B.* FROM vw_HotelBillPayments B
    WHERE B.BranchID = @BranchID AND B.TransactionDate >= CAST(@FromDate AS DATE) AND B.TransactionDate < DATEADD(DAY, 1, CAST(@ToDate AS DATE))
GO

-- The items sold on those bills (not the reservations), one row a line: the bill's service type and hour, the item, its
-- group, quantity, value before and after tax, and what it cost (the line's cost, else the batch's purchase price): what
-- the DSR's product-wise summaries and the food menu classification group.
CREATE FUNCTION HotelItemsSold (@BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME)
RETURNS TABLE
AS
RETURN SELECT B.InvTransactionMasterID, B.SERVICE_TYPE, B.BILL_HOUR, D.ProductID, ISNULL(P.ProductCode, '') AS ITEM_CODE,
        ISNULL(P.ProductName, '') AS ITEM_NAME, ISNULL(G.GroupName, '') AS GROUP_NAME, CAST(ISNULL(D.Quantity, 0) AS FLOAT) AS Qty,
        CAST(ISNULL(D.NetValue, 0) AS FLOAT) AS NetValue, CAST(ISNULL(D.NetAmount, 0) AS FLOAT) AS NetAmount,
        CAST(ISNULL(D.Quantity, 0) * CASE WHEN ISNULL(D.CostPerItem, 0) > 0 THEN D.CostPerItem ELSE ISNULL(PB.StdPurchasePrice, 0) END AS FLOAT) AS Cost
    FROM HotelBillsOfPeriod(@BranchID, @FromDate, @ToDate) B
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = B.InvTransactionMasterID
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN Master_ProductBatch PB ON PB.ProductBatchID = D.ProductBatchID
    WHERE B.IsBill = 1
GO

-- The bills among them taken in another currency than the branch's (an exchange rate other than 1): the currency, the rate
-- and the amount in that currency (AMOUNT_FC, the bill's total at its rate); the DSR's "CounterWise AmountFC" reports.
CREATE FUNCTION HotelForeignCurrencyBills (@BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME)
RETURNS TABLE
AS
RETURN SELECT B.CounterID, B.COUNTER_NAME, B.BILL_NO, B.TransactionDate, B.InvTransactionMasterID, ISNULL(C.CurrencyName, '') AS CURRENCY,
        CAST(M.ExchangeRate AS FLOAT) AS EXCHANGE_RATE, CAST(ISNULL(M.GrandTotal, 0) / M.ExchangeRate AS FLOAT) AS AMOUNT_FC,
        B.NET_SALES AS AMOUNT
    FROM HotelBillsOfPeriod(@BranchID, @FromDate, @ToDate) B
        INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = B.InvTransactionMasterID
        LEFT JOIN Currencies C ON C.CurrencyID = M.CurrencyID
    WHERE B.IsBill = 1 AND ISNULL(M.ExchangeRate, 0) NOT IN (0, 1)
GO

-- The DSR's "ProductWise Sales Summary" (frmRestaurantDailySummaryReport): each item sold on the branch's sales bills of
-- the period (the POS and KOT bills and sales invoices, not cancelled ones): its quantity, mean rate and net value. The
-- report writes its totals row by position: the label in the third column, quantity and value in the fourth and sixth.
CREATE PROCEDURE SP_Hotel_GetProductWiseSalesSummary
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT ITEM_CODE, GROUP_NAME, ITEM_NAME, SUM(Qty) AS QTY,
        CASE WHEN SUM(Qty) = 0 THEN 0 ELSE SUM(NetAmount) / SUM(Qty) END AS RATE, SUM(NetAmount) AS NET_VALUE
    FROM HotelItemsSold(@BranchID, @FromDate, @ToDate)
    GROUP BY ITEM_CODE, GROUP_NAME, ITEM_NAME
    ORDER BY ITEM_NAME
END
GO

-- "Mode Of Payment Summary Vs ADV": one row a counter (with @CreatedTimeWise, only the bills made between @FromTime and
-- @ToTime). The report totals by position: the label in the second column, CASH to UPI in the fifth to seventh,
-- ADV_CASH in the tenth.
CREATE PROCEDURE SP_Hotel_GetCounterWiseCollectionSummary
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME, @CreatedTimeWise BIT = 0, @FromTime DATETIME = NULL, @ToTime DATETIME = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.CounterID AS COUNTER_ID, B.COUNTER_NAME, SUM(B.IsBill) AS BILLS, SUM(B.NET_SALES) AS NET_SALES, SUM(B.CASH) AS CASH,
        SUM(B.CARD) AS CARD, SUM(B.UPI) AS UPI, SUM(B.CREDIT) AS CREDIT, SUM(B.ADVANCE) AS ADVANCE, SUM(B.ADV_CASH) AS ADV_CASH
    FROM HotelBillsOfPeriod(@BranchID, @FromDate, @ToDate) B
    WHERE (ISNULL(@CreatedTimeWise, 0) = 0 OR (B.CreatedDate >= @FromTime AND B.CreatedDate <= @ToTime))
    GROUP BY B.CounterID, B.COUNTER_NAME
    ORDER BY B.CounterID
END
GO

-- "Mode Of Payment Details Vs ADV": one row a bill or reservation, as above. Totals: the label in the ninth column (the
-- payment mode), CASH to UPI in the tenth to twelfth, ADV_CASH in the sixteenth.
CREATE PROCEDURE SP_Hotel_GetCounterWiseCollectionDetails
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME, @CreatedTimeWise BIT = 0, @FromTime DATETIME = NULL, @ToTime DATETIME = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.COUNTER_NAME, CONVERT(NVARCHAR(10), B.TransactionDate, 103) AS BILL_DATE, B.BILL_HOUR, B.BILL_NO, B.VOUCHER_TYPE,
        B.PARTY, B.IsBill AS BILLS, B.NET_SALES,
        CASE WHEN B.IsBill = 0 THEN 'Advance' WHEN B.CREDIT > 0 THEN 'Credit' WHEN B.CARD + B.UPI > 0 AND B.CASH > 0 THEN 'Mixed'
            WHEN B.UPI > 0 THEN 'UPI' WHEN B.CARD > 0 THEN 'Card' ELSE 'Cash' END AS PAY_MODE,
        B.CASH, B.CARD, B.UPI, B.CREDIT, B.ADVANCE, B.InvTransactionMasterID AS VOUCHER_ID, B.ADV_CASH
    FROM HotelBillsOfPeriod(@BranchID, @FromDate, @ToDate) B
    WHERE (ISNULL(@CreatedTimeWise, 0) = 0 OR (B.CreatedDate >= @FromTime AND B.CreatedDate <= @ToTime))
    ORDER BY B.CreatedDate, B.InvTransactionMasterID
END
GO

-- "Mode of Payment Summary Hourwise": one row an hour of the period. Totals: the label in BILL_MONTH_HOUR, CASH, CARD,
-- UPI and ADV_CASH in the fifth to eighth columns.
CREATE PROCEDURE SP_Hotel_GetCounterWiseCollectionSummaryHourWise
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.BILL_HOUR AS BILL_MONTH_HOUR, SUM(B.IsBill) AS BILLS, SUM(B.NET_SALES) AS NET_SALES, SUM(B.CREDIT) AS CREDIT,
        SUM(B.CASH) AS CASH, SUM(B.CARD) AS CARD, SUM(B.UPI) AS UPI, SUM(B.ADV_CASH) AS ADV_CASH
    FROM HotelBillsOfPeriod(@BranchID, @FromDate, @ToDate) B
    GROUP BY B.BILL_HOUR
    ORDER BY B.BILL_HOUR
END
GO

-- "Mode of Payment Details Hourwise": one row a counter in each hour. Totals: the label in BILL_MONTH_HOUR, CASH, CARD and
-- UPI in the eighth to tenth columns, ADV_CASH in the fourteenth.
CREATE PROCEDURE SP_Hotel_GetCounterWiseCollectionDetailsHourwise
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.BILL_HOUR AS BILL_MONTH_HOUR, B.CounterID AS COUNTER_ID, B.COUNTER_NAME, SUM(B.IsBill) AS BILLS,
        SUM(B.NET_SALES) AS NET_SALES, SUM(B.CREDIT) AS CREDIT, SUM(B.ADVANCE) AS ADVANCE, SUM(B.CASH) AS CASH,
        SUM(B.CARD) AS CARD, SUM(B.UPI) AS UPI, MIN(B.BILL_NO) AS FIRST_BILL, MAX(B.BILL_NO) AS LAST_BILL,
        COUNT(*) - SUM(B.IsBill) AS RESERVATIONS, SUM(B.ADV_CASH) AS ADV_CASH
    FROM HotelBillsOfPeriod(@BranchID, @FromDate, @ToDate) B
    GROUP BY B.BILL_HOUR, B.CounterID, B.COUNTER_NAME
    ORDER BY B.BILL_HOUR, B.CounterID
END
GO

-- The branch's KOT and POS orders of the period (Sales Order, INVOICE-ORDER; not cancelled ones), which the DSR's
-- product-wise order summary and order history below read.
CREATE FUNCTION HotelOrdersOfPeriod (@BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME)
RETURNS TABLE
AS
RETURN SELECT M.* FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @BranchID AND M.VoucherType IN ('Sales Order', 'INVOICE-ORDER') AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate >= CAST(@FromDate AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@ToDate AS DATE))
GO

-- The DSR's "ProductWise Order Summary": each item ordered on the branch's KOT and POS orders of the period (Sales
-- Order, INVOICE-ORDER; not cancelled ones): the orders it is on, its quantity and value. The label of the report's
-- totals row goes in the first column.
CREATE PROCEDURE SP_Hotel_GetProductwiseOrderSummary
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(P.ProductName, '') AS ITEM_NAME, ISNULL(P.ProductCode, '') AS ITEM_CODE,
        COUNT(DISTINCT M.InvTransactionMasterID) AS ORDERS, SUM(ISNULL(D.Quantity, 0)) AS QTY, SUM(ISNULL(D.NetAmount, 0)) AS NET_VALUE
    FROM HotelOrdersOfPeriod(@BranchID, @FromDate, @ToDate) M
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
    GROUP BY P.ProductName, P.ProductCode
    ORDER BY P.ProductName
END
GO

-- The DSR's "PayType Summary": the period's bills by how they were paid (cash, card, UPI, credit) with the tips taken
-- that way. The report totals the amounts in the second and third columns.
CREATE PROCEDURE SP_Hotel_GetPaytypeSummaryReport
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT T.PAY_TYPE, T.BILL_AMOUNT, T.TIP_AMOUNT
    FROM (SELECT 1 AS N, 'Cash' AS PAY_TYPE, CAST(ISNULL(SUM(CASH), 0) AS FLOAT) AS BILL_AMOUNT, CAST(ISNULL(SUM(CASH_TIP), 0) AS FLOAT) AS TIP_AMOUNT
            FROM HotelBillsOfPeriod(@BranchID, @FromDate, @ToDate) WHERE IsBill = 1
        UNION ALL SELECT 2, 'Card', CAST(ISNULL(SUM(CARD), 0) AS FLOAT), CAST(ISNULL(SUM(CARD_TIP), 0) AS FLOAT)
            FROM HotelBillsOfPeriod(@BranchID, @FromDate, @ToDate) WHERE IsBill = 1
        UNION ALL SELECT 3, 'UPI', CAST(ISNULL(SUM(UPI), 0) AS FLOAT), CAST(0 AS FLOAT)
            FROM HotelBillsOfPeriod(@BranchID, @FromDate, @ToDate) WHERE IsBill = 1
        UNION ALL SELECT 4, 'Credit', CAST(ISNULL(SUM(CREDIT), 0) AS FLOAT), CAST(0 AS FLOAT)
            FROM HotelBillsOfPeriod(@BranchID, @FromDate, @ToDate) WHERE IsBill = 1) T
    ORDER BY T.N
END
GO

-- The DSR's "ProductWise Sales Summary Hourwise": each item sold on the period's bills (as the product-wise summary) in
-- each hour. The report totals by position: the label in the second column, quantity and value in the third and fourth.
CREATE PROCEDURE SP_Hotel_GetProductWiseSalesSummaryHourwise
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT BILL_HOUR, ITEM_NAME, SUM(Qty) AS QTY, SUM(NetAmount) AS NET_VALUE
    FROM HotelItemsSold(@BranchID, @FromDate, @ToDate)
    GROUP BY BILL_HOUR, ITEM_NAME
    ORDER BY BILL_HOUR, ITEM_NAME
END
GO

-- The DSR's "Order History": one row an order of the period (Sales Order, INVOICE-ORDER; not cancelled ones): its date,
-- number, table, guests (pax), items ordered (QTY), value and whether a bill took it over.
CREATE PROCEDURE SP_Hotel_GetOrderHistory
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT CONVERT(NVARCHAR(10), M.TransactionDate, 103) AS ORDER_DATE, ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, '') AS ORDER_NO,
        ISNULL(T.TableNo, '') AS TABLE_NO, ISNULL(M.NoofGuest, 0) AS pax,
        ISNULL((SELECT SUM(D.Quantity) FROM tb_InvTransactionDetails D WHERE D.InvTransactionMasterID = M.InvTransactionMasterID), 0) AS QTY,
        CAST(ISNULL(M.GrandTotal, 0) AS FLOAT) AS NET_VALUE,
        CASE WHEN ISNULL(M.KOTInvoiced, 0) = 1 OR ISNULL(M.IsInvoiced, 0) = 1 THEN 'Billed' ELSE 'Open' END AS ORDER_STATUS
    FROM HotelOrdersOfPeriod(@BranchID, @FromDate, @ToDate) M
        LEFT JOIN SittingTables T ON T.TableID = M.TableID
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO

-- The DSR's "Reprint Details": one row a reprint of a bill or order of the period (RePrintLog): when, the voucher, who
-- reprinted it on which machine and why.
CREATE PROCEDURE SP_Hotel_GetReprintDetails
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT CONVERT(NVARCHAR(16), R.PrintedOn, 120) AS PRINTED_ON, ISNULL(M.VoucherType, '') AS VOUCHER_TYPE,
        ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, '') AS BILL_NO, CAST(ISNULL(M.GrandTotal, 0) AS FLOAT) AS BILL_AMOUNT,
        ISNULL(U.UserName, '') AS USER_NAME, ISNULL(R.HostName, '') AS MACHINE, ISNULL(R.Remarks, '') AS REMARKS
    FROM RePrintLog R
        LEFT JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = R.InvTransactionMasterID
        LEFT JOIN UserMaster U ON U.UserID = R.UserID
    WHERE R.BranchID = @BranchID AND R.PrintedOn >= CAST(@FromDate AS DATE) AND R.PrintedOn < DATEADD(DAY, 1, CAST(@ToDate AS DATE))
    ORDER BY R.PrintedOn, R.RePrintLogID
END
GO

-- The DSR's "CounterWise AmountFC Summary" / "Detail": the period's bills taken in another currency than the branch's
-- (an exchange rate other than 1), by counter and currency / one row a bill: the amount in that currency (AMOUNT_FC,
-- the bill's total at its rate) and in the branch's.
CREATE PROCEDURE SP_Hotel_GetCounterWiseFCAmountSummary
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNTER_NAME, CURRENCY, COUNT(*) AS BILLS, SUM(AMOUNT_FC) AS AMOUNT_FC, SUM(AMOUNT) AS AMOUNT
    FROM HotelForeignCurrencyBills(@BranchID, @FromDate, @ToDate)
    GROUP BY CounterID, COUNTER_NAME, CURRENCY
    ORDER BY CounterID, CURRENCY
END
GO
CREATE PROCEDURE SP_Hotel_GetCounterWiseFCAmountDetails
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNTER_NAME, BILL_NO, CONVERT(NVARCHAR(10), TransactionDate, 103) AS BILL_DATE, CURRENCY, EXCHANGE_RATE, AMOUNT_FC, AMOUNT
    FROM HotelForeignCurrencyBills(@BranchID, @FromDate, @ToDate)
    ORDER BY CounterID, TransactionDate, InvTransactionMasterID
END
GO

-- The DSR's "Food Menu Classification" (menu engineering): each item sold on the period's bills (as the product-wise
-- summary) with its quantity, sales, food cost (the line's cost, else the batch's purchase price), gross profit, profit a
-- unit, its share of the items sold (RPRECENTAGE) and its class: popular when its share reaches 70% of an even share,
-- profitable when its profit a unit reaches the mean of all items sold (Star both, Plowhorse popular only, Puzzle
-- profitable only, Dog neither). The report totals by position: quantity in the fifth column, food cost, gross profit in
-- the seventh and eighth, the share in the tenth.
CREATE PROCEDURE SP_HTL_GetMenuEngineeringReport
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT ProductID AS PID, SUM(Qty) AS Qty, SUM(NetValue) AS Sales, SUM(Cost) AS Cost
    INTO #I
    FROM HotelItemsSold(@BranchID, @FromDate, @ToDate)
    GROUP BY ProductID
    DECLARE @Items FLOAT, @AllQty FLOAT, @MeanProfit FLOAT
    SELECT @Items = COUNT(*), @AllQty = SUM(Qty) FROM #I WHERE Qty > 0
    SELECT @MeanProfit = CASE WHEN ISNULL(@AllQty, 0) = 0 THEN 0 ELSE SUM(Sales - Cost) / @AllQty END FROM #I WHERE Qty > 0
    SELECT ISNULL(P.ProductCode, '') AS ITEM_CODE, ISNULL(P.ProductName, '') AS ITEM_NAME, ISNULL(G.GroupName, '') AS GROUP_NAME,
        CASE WHEN I.Qty = 0 THEN 0 ELSE I.Sales / I.Qty END AS RATE, I.Qty AS QTY, I.Sales AS SALES, I.Cost AS FOOD_COST,
        I.Sales - I.Cost AS GROSS_PROFIT, CASE WHEN I.Qty = 0 THEN 0 ELSE (I.Sales - I.Cost) / I.Qty END AS UNIT_PROFIT,
        CASE WHEN ISNULL(@AllQty, 0) = 0 THEN 0 ELSE I.Qty * 100 / @AllQty END AS RPRECENTAGE,
        CASE WHEN I.Qty * @Items >= 0.7 * @AllQty
            THEN CASE WHEN (I.Sales - I.Cost) / I.Qty >= @MeanProfit THEN 'Star' ELSE 'Plowhorse' END
            ELSE CASE WHEN (I.Sales - I.Cost) / I.Qty >= @MeanProfit THEN 'Puzzle' ELSE 'Dog' END END AS CLASS
    FROM #I I
        LEFT JOIN Master_Products P ON P.ProductID = I.PID
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
    WHERE I.Qty > 0
    ORDER BY P.ProductName
END
GO

-- The DSR's "TypeWise Sales Summary": the period's bills and reservations by service type (as the payment reports, one
-- row a type): bills, first and last bill, net sales, credit, advances taken off, then CASH, the tips, CARD, UPI and the
-- advances received (ADV_CASH), where the report writes its totals (the eighth, tenth to twelfth columns).
CREATE PROCEDURE SP_Hotel_GetTypeWiseCollectionSummary
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.SERVICE_TYPE, SUM(B.IsBill) AS BILLS, MIN(B.BILL_NO) AS FIRST_BILL, MAX(B.BILL_NO) AS LAST_BILL,
        SUM(B.NET_SALES) AS NET_SALES, SUM(B.CREDIT) AS CREDIT, SUM(B.ADVANCE) AS ADVANCE, SUM(B.CASH) AS CASH,
        SUM(B.CASH_TIP + B.CARD_TIP) AS TIPS, SUM(B.CARD) AS CARD, SUM(B.UPI) AS UPI, SUM(B.ADV_CASH) AS ADV_CASH
    FROM HotelBillsOfPeriod(@BranchID, @FromDate, @ToDate) B
    GROUP BY B.SERVICE_TYPE
    ORDER BY B.SERVICE_TYPE
END
GO

-- The DSR's "TypeWise And ProductWise Sales Summary Hourwise": each item sold on the period's bills (as the product-wise
-- summary) by service type and hour: the bills it is on, its quantity, mean rate and net value. Totals: the label in the
-- first column, quantity and value in the sixth and eighth.
CREATE PROCEDURE SP_Hotel_GetTypeAndProductWiseSalesSummaryHourwise
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT SERVICE_TYPE, BILL_HOUR, ITEM_CODE, ITEM_NAME, COUNT(DISTINCT InvTransactionMasterID) AS BILLS, SUM(Qty) AS QTY,
        CASE WHEN SUM(Qty) = 0 THEN 0 ELSE SUM(NetAmount) / SUM(Qty) END AS RATE, SUM(NetAmount) AS NET_VALUE
    FROM HotelItemsSold(@BranchID, @FromDate, @ToDate)
    GROUP BY SERVICE_TYPE, BILL_HOUR, ITEM_CODE, ITEM_NAME
    ORDER BY SERVICE_TYPE, BILL_HOUR, ITEM_NAME
END
GO

-- The DSR's "Order And Tip": one row a bill of the period (as the payment reports): its table, the items' quantity,
-- counter and party, the bill's amount and the tips taken on it in cash and by card. No bill keeps a service charge, so
-- Service_charge is 0. The report totals quantity, amount, tip and charge in the fourth and seventh to ninth columns.
CREATE PROCEDURE SP_Hotel_GetTipReport
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT CONVERT(NVARCHAR(10), B.TransactionDate, 103) AS BILL_DATE, B.BILL_NO, ISNULL(T.TableNo, '') AS TABLE_NO,
        ISNULL((SELECT SUM(D.Quantity) FROM tb_InvTransactionDetails D WHERE D.InvTransactionMasterID = B.InvTransactionMasterID), 0) AS QTY,
        B.COUNTER_NAME, B.PARTY, B.NET_SALES AS bill_amount, B.CASH_TIP + B.CARD_TIP AS tip_amount, CAST(0 AS FLOAT) AS Service_charge
    FROM HotelBillsOfPeriod(@BranchID, @FromDate, @ToDate) B
        LEFT JOIN SittingTables T ON T.TableID = B.TableID
    WHERE B.IsBill = 1
    ORDER BY B.CreatedDate, B.InvTransactionMasterID
END
GO
