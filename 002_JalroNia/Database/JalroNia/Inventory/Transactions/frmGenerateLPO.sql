-- Generate LPO (frmGenerateLPO): the items to order with a suggested quantity, each under its supplier (the batch's
-- supplier, else the party of its last purchase invoice); saving makes one purchase order a supplier.
-- Stock is the batch's stock in less out up to @SummaryAsOn; sales are the sales vouchers' quantities. The
-- quantity by @CalculationType: "Use Average Sales" what was sold from @FromDate to @ToDate less the stock,
-- "Use Suggestion From Last Purchase Invoices" the quantity of the item's last purchase invoice in that period,
-- "Use Max and Min Stock Alert" the items at or under their minimum stock (or reorder level), up to their maximum.
CREATE PROCEDURE spSalesInventoryGetLPO
    @BranchID BIGINT, @SupplierID BIGINT, @ProductID BIGINT, @ProductGroupID BIGINT, @ProductCategoryID BIGINT,
    @GroupCategoryID BIGINT, @SectionsID BIGINT, @CalculationType NVARCHAR(100), @FromDate DATETIME, @ToDate DATETIME,
    @MasterID BIGINT, @SummaryAsOn DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT X.*,
        CASE WHEN @CalculationType = 'Use Average Sales' THEN X.PeriodSales - X.Stock
             WHEN @CalculationType = 'Use Suggestion From Last Purchase Invoices' THEN X.LastPurchaseQty
             ELSE ISNULL(X.StockMax, 0) - X.Stock END AS Qty, X.SalesLast30Days / 30.0 AS AvgSales,
        ISNULL((SELECT SUM(D.Quantity - ISNULL(D.AdjQty, 0)) FROM tb_InvTransactionDetails D
            JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
            WHERE D.ProductBatchID = X.ProductBatchID AND M.VoucherType = 'Purchase Order' AND M.LedgerID = X.SupplierID
            AND M.BranchID = @BranchID), 0) AS PO_Pending_Qty
    FROM (
        SELECT B.ProductID, B.AutoBarcode AS BarCode, B.ProductBatchID, P.ProductName AS Product, P.ProductCode,
            B.MannualBarcode AS ManualBarcode, P.ItemNameinSecondLanguage AS ArabicName, P.StockMin, P.StockMax,
            P.ReOrderLevel, P.ProductGroupID, P.ProductCategoryID,
            ISNULL(L.LedgerName, '') AS Supplier, ISNULL(L.LedgerID, 0) AS SupplierID,
            ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
                JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
                WHERE D.ProductBatchID = B.ProductBatchID AND M.TransactionDate < DATEADD(day, 1, @SummaryAsOn)), 0) AS Stock,
            ISNULL((SELECT SUM(D.Quantity) FROM tb_InvTransactionDetails D
                JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
                WHERE D.ProductBatchID = B.ProductBatchID AND M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice')
                AND M.TransactionDate >= @FromDate AND M.TransactionDate < DATEADD(day, 1, @ToDate)), 0) AS PeriodSales,
            ISNULL((SELECT SUM(D.Quantity) FROM tb_InvTransactionDetails D
                JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
                WHERE D.ProductBatchID = B.ProductBatchID AND M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice')
                AND M.TransactionDate >= DATEADD(day, -30, @SummaryAsOn) AND M.TransactionDate < DATEADD(day, 1, @SummaryAsOn)), 0) AS SalesLast30Days,
            ISNULL((SELECT SUM(D.Quantity) FROM tb_InvTransactionDetails D
                JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
                WHERE D.ProductBatchID = B.ProductBatchID AND M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice')
                AND M.TransactionDate >= DATEADD(day, -90, @SummaryAsOn) AND M.TransactionDate < DATEADD(day, 1, @SummaryAsOn)), 0) AS SalesLast90Days,
            ISNULL((SELECT SUM(D.Quantity) FROM tb_InvTransactionDetails D
                JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
                WHERE D.ProductBatchID = B.ProductBatchID AND M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice')
                AND M.TransactionDate >= DATEADD(day, -180, @SummaryAsOn) AND M.TransactionDate < DATEADD(day, 1, @SummaryAsOn)), 0) AS SalesLast180Days,
            (SELECT MAX(M.TransactionDate) FROM tb_InvTransactionDetails D
                JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
                WHERE D.ProductBatchID = B.ProductBatchID AND M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice')) AS LastSoldDate,
            ISNULL((SELECT TOP 1 D.Quantity FROM tb_InvTransactionDetails D
                JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
                WHERE D.ProductBatchID = B.ProductBatchID AND M.VoucherType = 'PUR'
                AND M.TransactionDate >= @FromDate AND M.TransactionDate < DATEADD(day, 1, @ToDate)
                ORDER BY M.TransactionDate DESC, M.InvTransactionMasterID DESC), 0) AS LastPurchaseQty,
            ISNULL((SELECT TOP 1 D.SupplierProductReferenceCode FROM tb_InvTransactionDetails D
                JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
                WHERE D.ProductBatchID = B.ProductBatchID AND M.VoucherType = 'PUR'
                ORDER BY M.TransactionDate DESC, M.InvTransactionMasterID DESC), '') AS SupplierRefCode,
            ISNULL(U.UnitName, '') AS Units, ISNULL(B.UnitID, P.BasicUnitID) AS UnitID, ISNULL(B.MRP, 0) AS MRP,
            ISNULL(B.StdPurchasePrice, 0) AS Cost, ISNULL(T.PVatPerc, 0) AS VatPercentage,
            ISNULL(B.StdSalesPrice, 0) AS SalesPrice, ISNULL(B.MinSalePrice, 0) AS MinSalePrice
        FROM Master_ProductBatch B
        JOIN Master_Products P ON P.ProductID = B.ProductID
        LEFT JOIN Master_Units U ON U.UnitID = ISNULL(B.UnitID, P.BasicUnitID)
        LEFT JOIN InvTaxCategory T ON T.TaxCategoryID = P.TaxCategoryID
        LEFT JOIN Ledgers L ON L.LedgerID = ISNULL(NULLIF(B.SupplierLedgerID, 0),
            (SELECT TOP 1 M.LedgerID FROM tb_InvTransactionDetails D
                JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
                WHERE D.ProductBatchID = B.ProductBatchID AND M.VoucherType = 'PUR'
                ORDER BY M.TransactionDate DESC, M.InvTransactionMasterID DESC))
        WHERE B.IsActive = 1 AND ISNULL(P.IsActive, 1) = 1 AND ISNULL(P.ItemType, '') <> 'SERVICE'
            AND (@ProductID = -1 OR B.ProductID = @ProductID)
            AND (@ProductCategoryID = -1 OR P.ProductCategoryID = @ProductCategoryID)
            AND (@ProductGroupID = -1 OR P.ProductGroupID = @ProductGroupID)
            AND (@GroupCategoryID = -1 OR P.ProductGroupID IN (SELECT G.ProductGroupID FROM Master_ProductGroups G WHERE G.GroupCategoryID = @GroupCategoryID))
            AND (@SectionsID = -1 OR P.ProductGroupID IN (SELECT G.ProductGroupID FROM Master_ProductGroups G WHERE G.SectionID = @SectionsID))
    ) X
    WHERE (@SupplierID = -1 OR X.SupplierID = @SupplierID)
        AND ((@CalculationType = 'Use Average Sales' AND X.PeriodSales - X.Stock > 0)
          OR (@CalculationType = 'Use Suggestion From Last Purchase Invoices' AND X.LastPurchaseQty > 0)
          OR (@CalculationType NOT IN ('Use Average Sales', 'Use Suggestion From Last Purchase Invoices')
              AND (X.Stock <= ISNULL(X.StockMin, 0) OR X.Stock <= ISNULL(X.ReOrderLevel, 0))
              AND (ISNULL(X.StockMin, 0) > 0 OR ISNULL(X.ReOrderLevel, 0) > 0)))
    ORDER BY X.Supplier, X.Product
END
GO
-- A purchaser's stock alert lists (StockAlertMaster with IsPurchase, verified, their lines not taken off): table 0 the
-- items of the lists asking to fill up to the maximum stock, table 1 those at or under their minimum stock.
CREATE PROCEDURE spInventoryGetMaxStockAlertAndMinStockAlert @BranchID BIGINT, @PurchaserID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.ProductID, B.ProductBatchID, B.AutoBarcode AS BarCode, P.ProductName AS Product, P.ProductCode,
        B.MannualBarcode AS ManualBarcode, ISNULL(U.UnitName, '') AS Units, ISNULL(B.UnitID, P.BasicUnitID) AS UnitID,
        ISNULL(B.MRP, 0) AS MRP, ISNULL(B.StdPurchasePrice, 0) AS Cost, ISNULL(B.StdSalesPrice, 0) AS SalesPrice,
        SD.Qty, ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID), 0) AS Stock
    FROM StockAlertDetails SD
    JOIN StockAlertMaster SM ON SM.AlertMasterID = SD.MasterID
    JOIN Master_ProductBatch B ON B.ProductBatchID = SD.ProductBatchID
    JOIN Master_Products P ON P.ProductID = B.ProductID
    LEFT JOIN Master_Units U ON U.UnitID = ISNULL(B.UnitID, P.BasicUnitID)
    WHERE SM.BranchID = @BranchID AND SM.IsPurchase = 1 AND SD.Deleted = 0 AND SD.Qty > 0
        AND (@PurchaserID = -1 OR SM.CreatedBy = @PurchaserID)
        AND ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID), 0) > ISNULL(P.StockMin, 0)
    SELECT B.ProductID, B.ProductBatchID, B.AutoBarcode AS BarCode, P.ProductName AS Product, P.ProductCode,
        B.MannualBarcode AS ManualBarcode, ISNULL(U.UnitName, '') AS Units, ISNULL(B.UnitID, P.BasicUnitID) AS UnitID,
        ISNULL(B.MRP, 0) AS MRP, ISNULL(B.StdPurchasePrice, 0) AS Cost, ISNULL(B.StdSalesPrice, 0) AS SalesPrice,
        SD.Qty, ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID), 0) AS Stock
    FROM StockAlertDetails SD
    JOIN StockAlertMaster SM ON SM.AlertMasterID = SD.MasterID
    JOIN Master_ProductBatch B ON B.ProductBatchID = SD.ProductBatchID
    JOIN Master_Products P ON P.ProductID = B.ProductID
    LEFT JOIN Master_Units U ON U.UnitID = ISNULL(B.UnitID, P.BasicUnitID)
    WHERE SM.BranchID = @BranchID AND SM.IsPurchase = 1 AND SD.Deleted = 0 AND SD.Qty > 0
        AND (@PurchaserID = -1 OR SM.CreatedBy = @PurchaserID)
        AND ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID), 0) <= ISNULL(P.StockMin, 0)
END
GO
-- An ordered line takes its quantity off the branch's open purchase stock alert lines of the batch.
CREATE PROCEDURE spInventoryUpdateStockQtyDueToLPO @BranchID BIGINT, @ProductBatchID BIGINT, @Quantity FLOAT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE StockAlertDetails SET Qty = CASE WHEN ISNULL(Qty, 0) > @Quantity THEN Qty - @Quantity ELSE 0 END
    WHERE BranchID = @BranchID AND ProductBatchID = @ProductBatchID AND Deleted = 0
        AND MasterID IN (SELECT AlertMasterID FROM StockAlertMaster WHERE IsPurchase = 1)
END
GO
-- The order's totals from its saved lines; an order saved under the placeholder number INITIAL (frmGenerateLPO) takes
-- the next number of its type, prefix, branch and year here, after its lines.
CREATE PROCEDURE spInventoryUpdateInvTransactionMasterAmountColumns @BranchID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Type NVARCHAR(50), @Form NVARCHAR(100), @Prefix NVARCHAR(20), @Year INT, @Next BIGINT
    SELECT @Type = VoucherType, @Form = ISNULL(VoucherForm, ''), @Prefix = ISNULL(VoucherPrefix, ''), @Year = FinancialYearID
    FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = @InvTransactionMasterID AND VoucherNumber = 'INITIAL'
    IF @Type IS NOT NULL
    BEGIN
        SELECT @Next = ISNULL(MAX(CAST(VoucherNumber AS BIGINT)), 0) + 1 FROM tb_InvTransactionMaster
        WHERE BranchID = @BranchID AND FinancialYearID = @Year AND VoucherType = @Type AND ISNULL(VoucherForm, '') = @Form
            AND ISNULL(VoucherPrefix, '') = @Prefix AND VoucherNumber <> 'INITIAL'
        UPDATE tb_InvTransactionMaster SET VoucherNumber = CAST(@Next AS NVARCHAR(50)) WHERE InvTransactionMasterID = @InvTransactionMasterID
    END
    UPDATE tb_InvTransactionMaster SET
        TotalGross = ISNULL((SELECT SUM(GrossValue) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = @InvTransactionMasterID), 0),
        TotalDiscount = ISNULL((SELECT SUM(ISNULL(DiscountAmt1, 0) + ISNULL(TotalDiscount, 0)) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = @InvTransactionMasterID), 0),
        VatAmount = ISNULL((SELECT SUM(TotalVatAmount) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = @InvTransactionMasterID), 0),
        GrandTotal = ISNULL((SELECT SUM(NetAmount) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = @InvTransactionMasterID), 0)
    WHERE InvTransactionMasterID = @InvTransactionMasterID AND BranchID = @BranchID
END
GO
-- The item's purchases (table 0; only the party's when @PriceCategoryID, which the form fills with the party's
-- ledger, is not 0) and sales (table 1), latest first.
CREATE PROCEDURE spSalesInventoryGetLastPurchaseDetailsForProducts @BranchID BIGINT, @ProductID BIGINT,
    @PartyLedgerID BIGINT, @PriceCategoryID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.TransactionDate AS [Date], M.VoucherPrefix + M.VoucherNumber AS VoucherNo, M.PartyName AS Supplier,
        D.Quantity AS Qty, D.UnitPrice AS Rate, D.NetAmount AS Amount
    FROM tb_InvTransactionDetails D JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
    WHERE D.ProductID = @ProductID AND M.BranchID = @BranchID AND M.VoucherType = 'PUR'
        AND (@PriceCategoryID = 0 OR M.LedgerID = @PriceCategoryID)
    ORDER BY M.TransactionDate DESC, M.InvTransactionMasterID DESC
    SELECT M.TransactionDate AS [Date], M.VoucherPrefix + M.VoucherNumber AS VoucherNo, M.PartyName AS Customer,
        D.Quantity AS Qty, D.UnitPrice AS Rate, D.NetAmount AS Amount
    FROM tb_InvTransactionDetails D JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
    WHERE D.ProductID = @ProductID AND M.BranchID = @BranchID AND M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice')
    ORDER BY M.TransactionDate DESC, M.InvTransactionMasterID DESC
END
GO
