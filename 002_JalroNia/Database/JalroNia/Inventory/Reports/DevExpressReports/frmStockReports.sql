-- frmStockReports (DevExpress; the Stock Report dialog's Standard Format): each item's (batch-wise: each batch's)
-- stock from the lines the vouchers saved (StockIn - StockOut) to the date (01-Jan-1900: no limit, as the report sends
-- it for today), at the mean cost of what came in (the batch's purchase price before anything came in) and at the
-- sales price; the flags the report's stock-level filters test. -1 (or an empty text) is no filter.
CREATE PROCEDURE Report_StockDetailsWithCostwise
    @BRANCHID BIGINT, @PRODUCTGROUPID BIGINT = -1, @PRODUCTID BIGINT = -1, @BRANDID BIGINT = -1,
    @PRODUCTCATEGORYID BIGINT = -1, @WAREHOUSEID BIGINT = -1, @ToDate DATETIME = NULL, @SupplierID BIGINT = -1,
    @VALUATIONMETHOD NVARCHAR(50) = 'Average', @SHOWBATCHWISE BIT = 0, @BARCODE NVARCHAR(100) = NULL,
    @PCODE NVARCHAR(100) = NULL, @GROUPCATEGORYID BIGINT = -1, @SECTIONID BIGINT = -1, @LOCATIONID NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF @ToDate IS NULL OR YEAR(@ToDate) <= 1900 SET @ToDate = '9000-01-01'
    SELECT D.ProductID AS PID, CASE WHEN @SHOWBATCHWISE = 1 THEN ISNULL(D.ProductBatchID, 0) ELSE 0 END AS BID,
        ISNULL(D.StockIn, 0) AS SIn, ISNULL(D.StockOut, 0) AS SOut,
        CASE WHEN ISNULL(D.CostPerItem, 0) > 0 THEN D.CostPerItem ELSE ISNULL(D.UnitPrice, 0) END AS Cost, M.VoucherType AS VT
    INTO #L
    FROM tb_InvTransactionDetails D INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
    WHERE M.BranchID = @BRANCHID AND M.TransactionDate < DATEADD(DAY, 1, @ToDate)
        AND (ISNULL(@WAREHOUSEID, -1) <= 0 OR D.WareHouseID = @WAREHOUSEID)
    SELECT PID, BID, SUM(SIn - SOut) AS Qty,
        SUM(CASE WHEN SIn > 0 AND VT <> 'SLR' AND Cost > 0 THEN SIn * Cost ELSE 0 END) AS InVal,
        SUM(CASE WHEN SIn > 0 AND VT <> 'SLR' AND Cost > 0 THEN SIn ELSE 0 END) AS InQty
    INTO #S FROM #L GROUP BY PID, BID
    SELECT P.ProductID AS PRODUCTID, ISNULL(B.ProductBatchID, 0) AS BATCHID, ISNULL(P.ProductCode, '') AS PCODE,
        ISNULL(B.AutoBarcode, 0) AS AUTOBARCODE, ISNULL(B.BarCode, ISNULL(B.MannualBarcode, '')) AS BARCODE,
        P.ProductName AS PRODUCTNAME, ISNULL(B.BatchNo, '') AS BATCHNO, ISNULL(G.GroupName, '') AS PRODUCTGROUP,
        ISNULL(BD.BrandName, '') AS BRAND, ISNULL(T.TaxCategoryName, '') AS TAXCATEGORY, ISNULL(B.Location, '') AS LOCATION,
        ISNULL(S.Qty, 0) AS STOCK,
        CASE WHEN ISNULL(S.InQty, 0) > 0 THEN S.InVal / S.InQty ELSE ISNULL(B.StdPurchasePrice, 0) END AS CURRENTCOST,
        ISNULL(B.StdSalesPrice, 0) AS SRPEXCLUSIVE,
        ISNULL(B.StdSalesPrice, 0) * (1 + ISNULL(T.SVatPerc, 0) / 100) AS TAXINCLUSIVE, ISNULL(B.MRP, 0) AS MRP,
        ISNULL(S.Qty, 0) * CASE WHEN ISNULL(S.InQty, 0) > 0 THEN S.InVal / S.InQty ELSE ISNULL(B.StdPurchasePrice, 0) END AS StockValueCost,
        ISNULL(S.Qty, 0) * ISNULL(B.StdSalesPrice, 0) AS StockValueRetail,
        ISNULL(P.StockMax, 0) AS MAXSTOCK, ISNULL(P.StockMin, 0) AS MINSTOCK, ISNULL(P.ReOrderLevel, 0) AS REORDERLEVEL,
        CASE WHEN ISNULL(S.Qty, 0) < 0 THEN 1 ELSE 0 END AS NegativeStock,
        CASE WHEN ISNULL(S.Qty, 0) < ISNULL(P.ReOrderLevel, 0) THEN 1 ELSE 0 END AS BelowReorder,
        CASE WHEN ISNULL(S.Qty, 0) < ISNULL(P.StockMin, 0) THEN 1 ELSE 0 END AS MinimumStock,
        CASE WHEN ISNULL(P.StockMax, 0) > 0 AND ISNULL(S.Qty, 0) > P.StockMax THEN 1 ELSE 0 END AS AboveMaxStock,
        ISNULL(S.Qty, 0) AS SUMQTY, CAST(0 AS BIT) AS CHECKBOX,
        P.BranchID AS BRANCHID, ISNULL(B.WarehouseID, 0) AS WAREHOUSEID, ISNULL(B.BrandID, 0) AS BRANDID,
        ISNULL(G.GroupCategoryID, 0) AS GROUP_CATEGORYID, ISNULL(G.SectionID, 0) AS SECTIONID,
        ISNULL(P.SupplierID, 0) AS SUPPLIERID, ISNULL(P.ProductCategoryID, 0) AS PRODUCTCATEGORYID,
        ISNULL(P.ProductGroupID, 0) AS PRODUCTGROUPID, ISNULL(P.TaxCategoryID, 0) AS VATTYPEID
    FROM Master_Products P
        LEFT JOIN #S S ON S.PID = P.ProductID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = CASE WHEN ISNULL(S.BID, 0) > 0 THEN S.BID
            ELSE (SELECT MIN(X.ProductBatchID) FROM Master_ProductBatch X WHERE X.ProductID = P.ProductID) END
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN tblBrands BD ON BD.BrandID = B.BrandID
        LEFT JOIN InvTaxCategory T ON T.TaxCategoryID = P.TaxCategoryID
    WHERE P.BranchID = @BRANCHID
        AND (ISNULL(@PRODUCTGROUPID, -1) <= 0 OR P.ProductGroupID = @PRODUCTGROUPID)
        AND (ISNULL(@PRODUCTID, -1) <= 0 OR P.ProductID = @PRODUCTID)
        AND (ISNULL(@BRANDID, -1) <= 0 OR B.BrandID = @BRANDID)
        AND (ISNULL(@PRODUCTCATEGORYID, -1) <= 0 OR P.ProductCategoryID = @PRODUCTCATEGORYID)
        AND (ISNULL(@SupplierID, -1) <= 0 OR P.SupplierID = @SupplierID)
        AND (ISNULL(@GROUPCATEGORYID, -1) <= 0 OR G.GroupCategoryID = @GROUPCATEGORYID)
        AND (ISNULL(@SECTIONID, -1) <= 0 OR G.SectionID = @SECTIONID)
        AND (ISNULL(@BARCODE, '') = '' OR B.BarCode = @BARCODE OR B.MannualBarcode = @BARCODE)
        AND (ISNULL(@PCODE, '') = '' OR P.ProductCode = @PCODE)
        AND (ISNULL(@LOCATIONID, '') = '' OR B.Location = @LOCATIONID)
    ORDER BY CASE WHEN ISNULL(S.InQty, 0) > 0 THEN S.InVal / S.InQty ELSE ISNULL(B.StdPurchasePrice, 0) END, P.ProductName
END
GO
-- The same report as the global main window asks for it.
CREATE PROCEDURE Report_StockDetailsWithCostwise_New
    @BRANCHID BIGINT, @PRODUCTGROUPID BIGINT = -1, @PRODUCTID BIGINT = -1, @BRANDID BIGINT = -1,
    @PRODUCTCATEGORYID BIGINT = -1, @WAREHOUSEID BIGINT = -1, @ToDate DATETIME = NULL, @SupplierID BIGINT = -1,
    @VALUATIONMETHOD NVARCHAR(50) = 'Average', @SHOWBATCHWISE BIT = 0, @BARCODE NVARCHAR(100) = NULL,
    @PCODE NVARCHAR(100) = NULL, @GROUPCATEGORYID BIGINT = -1, @SECTIONID BIGINT = -1, @LOCATIONID NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    EXEC Report_StockDetailsWithCostwise @BRANCHID, @PRODUCTGROUPID, @PRODUCTID, @BRANDID, @PRODUCTCATEGORYID, @WAREHOUSEID,
        @ToDate, @SupplierID, @VALUATIONMETHOD, @SHOWBATCHWISE, @BARCODE, @PCODE, @GROUPCATEGORYID, @SECTIONID, @LOCATIONID
END
GO
