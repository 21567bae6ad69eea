-- The shift closing report (JalroNia.General.frmCounterShiftClosingReport, shown when frmCounterShift closes a shift and
-- from the counter shift report) and its date-wise form: the bills saved in the shift (or on the date), as the POS and
-- KOT saves keep them in tb_InvTransactionMaster. Result sets in the order the report reads them: 0 the shift (date,
-- shift, counter, employee, user, times) with its cash and card sales; 1 the sales' gross, tax, discounts and round off;
-- 2 the cash denominations handed over (the program keeps none); 3 the net sales; 4 the net cash (sales' cash less the
-- returns'); 5 the returns; 6-11 and 13-14 the pharmacy layout's breakdowns (by payment ledger, group, supplier, store,
-- group, customer, shelf, salesman); 12 the settlement modes (card, UPI, ...) with the card and UPI totals. A sale is an
-- invoiced bill that is not a return; a return is a 'Sales Return'.
CREATE PROCEDURE RP_COUNTER_SHIFT_REPORT_V1
    @BranchID BIGINT, @CounterShiftID BIGINT, @SearchDate DATETIME = NULL
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #Bill (InvTransactionMasterID BIGINT, IsReturn INT)
    INSERT INTO #Bill (InvTransactionMasterID, IsReturn)
    SELECT M.InvTransactionMasterID, CASE WHEN M.VoucherType = 'Sales Return' THEN 1 ELSE 0 END
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @BranchID AND ISNULL(M.Status, '') <> 'D' AND M.VoucherType <> 'CANCELLED'
      AND (M.VoucherType = 'Sales Return' OR ISNULL(M.IsInvoiced, 1) = 1)
      AND ((@SearchDate IS NULL AND M.CounterShiftID = @CounterShiftID)
        OR (@SearchDate IS NOT NULL AND CONVERT(VARCHAR(10), M.TransactionDate, 120) = CONVERT(VARCHAR(10), @SearchDate, 120)))
    DECLARE @Cash FLOAT = (SELECT ISNULL(SUM(M.CashAmt), 0) FROM tb_InvTransactionMaster M INNER JOIN #Bill B ON B.InvTransactionMasterID = M.InvTransactionMasterID WHERE B.IsReturn = 0)
    DECLARE @Bank FLOAT = (SELECT ISNULL(SUM(M.BankAmt), 0) FROM tb_InvTransactionMaster M INNER JOIN #Bill B ON B.InvTransactionMasterID = M.InvTransactionMasterID WHERE B.IsReturn = 0)
    DECLARE @ReturnCash FLOAT = (SELECT ISNULL(SUM(M.GrandTotal), 0) FROM tb_InvTransactionMaster M INNER JOIN #Bill B ON B.InvTransactionMasterID = M.InvTransactionMasterID WHERE B.IsReturn = 1)
    IF @SearchDate IS NULL
        SELECT S.DateBs AS Shift_Date, S.ShiftID AS CounterShift, ISNULL(C.CounterName, '') AS CounterName,
            ISNULL(E.EmployeeName, '') AS ReceiveBy, ISNULL(U.UserName, '') AS LoginName, S.OpenedOn AS ShiftTimeFrom,
            S.ClosedOn AS ShiftTimeTo, @Cash AS SaleCashAmt, @Bank AS BankAmt
        FROM CounterShift S LEFT JOIN Counters C ON C.CounterID = S.CounterID
        LEFT JOIN Employees E ON E.EmployeeID = S.EmployeeID LEFT JOIN UserMaster U ON U.UserID = S.UserID
        WHERE S.CounterShiftID = @CounterShiftID AND S.BranchID = @BranchID
    ELSE
        SELECT @SearchDate AS Shift_Date, COUNT(*) AS CounterShift, '' AS CounterName, '' AS ReceiveBy, '' AS LoginName,
            MIN(S.OpenedOn) AS ShiftTimeFrom, MAX(S.ClosedOn) AS ShiftTimeTo, @Cash AS SaleCashAmt, @Bank AS BankAmt
        FROM CounterShift S
        WHERE S.BranchID = @BranchID AND CONVERT(VARCHAR(10), S.DateBs, 120) = CONVERT(VARCHAR(10), @SearchDate, 120)
    SELECT ISNULL(SUM(M.TotalGross), 0) AS SaleAmt, ISNULL(SUM(M.TotalGross), 0) AS GrossAmt,
        ISNULL(SUM(ISNULL(M.VatAmount, 0) + ISNULL(M.Tot_SGST, 0) + ISNULL(M.Tot_CGST, 0) + ISNULL(M.Tot_IGST, 0) + ISNULL(M.Tot_Cess, 0)), 0) AS TaxAmt,
        ISNULL(SUM(M.GrandTotal), 0) AS TotalAmt, ISNULL(SUM(M.TotalDiscount), 0) AS DiscAmt,
        ISNULL(SUM(M.BillDiscount), 0) AS BillDiscAmt, ISNULL(SUM(M.RoundAmount), 0) AS RoundOff
    FROM tb_InvTransactionMaster M INNER JOIN #Bill B ON B.InvTransactionMasterID = M.InvTransactionMasterID WHERE B.IsReturn = 0
    SELECT CAST('' AS NVARCHAR(20)) AS Denomination, 0 AS NotesCount, CAST(0 AS FLOAT) AS Amount FROM #Bill WHERE 1 = 0
    SELECT ISNULL(SUM(M.GrandTotal), 0) AS NetAmt
    FROM tb_InvTransactionMaster M INNER JOIN #Bill B ON B.InvTransactionMasterID = M.InvTransactionMasterID WHERE B.IsReturn = 0
    SELECT @Cash - @ReturnCash AS NetCashAmt
    SELECT @ReturnCash AS SaleRetCashAmt
    SELECT L.LedgerName, SUM(S.Amount) AS Amount
    FROM tblSettlementDetails S INNER JOIN #Bill B ON B.InvTransactionMasterID = S.InvTransactionMasterID
    INNER JOIN Ledgers L ON L.LedgerID = S.LedgerID
    GROUP BY L.LedgerName ORDER BY L.LedgerName
    SELECT G.GroupName, SUM(D.NetAmount) AS Amount
    FROM tb_InvTransactionDetails D INNER JOIN #Bill B ON B.InvTransactionMasterID = D.InvTransactionMasterID AND B.IsReturn = 0
    INNER JOIN Master_Products P ON P.ProductID = D.ProductID INNER JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
    GROUP BY G.GroupName ORDER BY G.GroupName
    SELECT ISNULL(L.LedgerName, '') AS ConsignerName, SUM(D.NetAmount) AS Amount
    FROM tb_InvTransactionDetails D INNER JOIN #Bill B ON B.InvTransactionMasterID = D.InvTransactionMasterID AND B.IsReturn = 0
    LEFT JOIN Ledgers L ON L.LedgerID = D.SupplierLedgerID
    GROUP BY L.LedgerName ORDER BY L.LedgerName
    SELECT ISNULL(W.WarehouseName, '') AS StoreName, SUM(D.NetAmount) AS Amount
    FROM tb_InvTransactionDetails D INNER JOIN #Bill B ON B.InvTransactionMasterID = D.InvTransactionMasterID AND B.IsReturn = 0
    LEFT JOIN WareHouses W ON W.WarehouseID = D.WareHouseID
    GROUP BY W.WarehouseName ORDER BY W.WarehouseName
    SELECT G.GroupName, SUM(D.NetAmount) AS Amount
    FROM tb_InvTransactionDetails D INNER JOIN #Bill B ON B.InvTransactionMasterID = D.InvTransactionMasterID AND B.IsReturn = 0
    INNER JOIN Master_Products P ON P.ProductID = D.ProductID INNER JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
    GROUP BY G.GroupName ORDER BY G.GroupName
    SELECT ISNULL(M.PartyName, '') AS CustomerName, COUNT(*) AS InvCount
    FROM tb_InvTransactionMaster M INNER JOIN #Bill B ON B.InvTransactionMasterID = M.InvTransactionMasterID AND B.IsReturn = 0
    GROUP BY M.PartyName ORDER BY M.PartyName
    SELECT UPPER(ISNULL(S.Description, '')) AS PaymentType, SUM(S.Amount) AS TotalAmount, @Bank AS BankAmt,
        ISNULL((SELECT SUM(X.Amount) FROM tblSettlementDetails X INNER JOIN #Bill Y ON Y.InvTransactionMasterID = X.InvTransactionMasterID
                WHERE UPPER(ISNULL(X.Description, '')) = 'UPI'), 0) AS UPIAmt
    FROM tblSettlementDetails S INNER JOIN #Bill B ON B.InvTransactionMasterID = S.InvTransactionMasterID
    GROUP BY UPPER(ISNULL(S.Description, '')) ORDER BY UPPER(ISNULL(S.Description, ''))
    SELECT ISNULL(R.ShelfName, '') AS RackName, COUNT(*) AS RackNameCount
    FROM tb_InvTransactionDetails D INNER JOIN #Bill B ON B.InvTransactionMasterID = D.InvTransactionMasterID AND B.IsReturn = 0
    LEFT JOIN Master_ProductBatch PB ON PB.ProductBatchID = D.ProductBatchID LEFT JOIN Shelf R ON R.ShelfID = PB.ShelfID
    GROUP BY R.ShelfName ORDER BY R.ShelfName
    SELECT ISNULL(E.EmployeeName, '') AS SManName, SUM(M.GrandTotal) AS SManNameCount
    FROM tb_InvTransactionMaster M INNER JOIN #Bill B ON B.InvTransactionMasterID = M.InvTransactionMasterID AND B.IsReturn = 0
    LEFT JOIN Employees E ON E.EmployeeID = M.SalesManID
    GROUP BY E.EmployeeName ORDER BY E.EmployeeName
END
GO
-- The counter shift window's "TD based" closing report: the same figures.
CREATE PROCEDURE RP_COUNTER_SHIFT_TD_REPORT
    @BranchID BIGINT, @CounterShiftID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC RP_COUNTER_SHIFT_REPORT_V1 @BranchID = @BranchID, @CounterShiftID = @CounterShiftID
END
GO
-- The date-wise shift closing report (frmCounterShiftReport): all the shifts of the date together.
CREATE PROCEDURE RP_COUNTER_SHIFT_REPORT_DATEWISE
    @BranchID BIGINT, @SearchDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    EXEC RP_COUNTER_SHIFT_REPORT_V1 @BranchID = @BranchID, @CounterShiftID = 0, @SearchDate = @SearchDate
END
GO
