-- frmStockReports (Inventory > Reports > Stock Report): each item's stock as on a date, from the lines the vouchers
-- saved (StockIn/StockOut) and the batches' opening stock: the opening is what moved before the financial year of the
-- date began, the receipts and issues what moved from then to the date; valued at the mean cost of what came in (the
-- purchase price before anything came in). -1 (or an empty text) is no filter. Batch-wise, one row a batch.
CREATE PROCEDURE PRO_GETPRODUCT_STOCK_REPORT
    @BRANCHID BIGINT, @PRODUCTGROUPID BIGINT = -1, @PRODUCTID BIGINT = -1, @BRANDID BIGINT = -1,
    @PRODUCTCATEGORYID BIGINT = -1, @WAREHOUSEID BIGINT = -1, @ASON DATETIME, @SUPPLIERID BIGINT = -1,
    @VALUATION_METHOD NVARCHAR(50) = 'Average', @ISBATCH BIT = 0, @BARCODE NVARCHAR(100) = NULL,
    @AUTOBARCODE NVARCHAR(100) = NULL, @GROUPCATEGORYID BIGINT = -1, @SECTIONID BIGINT = -1, @LOCATION NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME
    SELECT TOP 1 @From = DateFrom FROM FinancialYear WHERE BranchID = @BRANCHID AND DateFrom <= @ASON ORDER BY DateFrom DESC
    IF @From IS NULL SET @From = '1900-01-01'
    SELECT D.ProductID AS PID, CASE WHEN @ISBATCH = 1 THEN ISNULL(D.ProductBatchID, 0) ELSE 0 END AS BID,
        M.TransactionDate AS TDate, ISNULL(D.StockIn, 0) AS SIn, ISNULL(D.StockOut, 0) AS SOut,
        CASE WHEN ISNULL(D.StockIn, 0) > 0 THEN ISNULL(D.QtyInNumbers, 0) WHEN ISNULL(D.StockOut, 0) > 0
            THEN -ISNULL(D.QtyInNumbers, 0) ELSE 0 END AS NOs,
        CASE WHEN ISNULL(D.CostPerItem, 0) > 0 THEN D.CostPerItem ELSE ISNULL(D.UnitPrice, 0) END AS Cost, M.VoucherType AS VT
    INTO #L
    FROM tb_InvTransactionDetails D INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
    WHERE M.BranchID = @BRANCHID AND M.TransactionDate <= @ASON AND (ISNULL(@WAREHOUSEID, -1) <= 0 OR D.WareHouseID = @WAREHOUSEID)
    -- The opening stock that the item master keeps on the batch (frmItems' opening stock box) comes in before the year.
    INSERT INTO #L SELECT ProductID, CASE WHEN @ISBATCH = 1 THEN ProductBatchID ELSE 0 END, '1900-01-01', OpeningStock, 0,
        ISNULL(OpeningStockNOs, 0), ISNULL(StdPurchasePrice, 0), 'OpSt' FROM Master_ProductBatch
    WHERE BranchID = @BRANCHID AND ISNULL(OpeningStock, 0) <> 0 AND (ISNULL(@WAREHOUSEID, -1) <= 0 OR WarehouseID = @WAREHOUSEID)
    SELECT PID, BID,
        SUM(CASE WHEN TDate < @From THEN SIn - SOut ELSE 0 END) AS OpenQ,
        SUM(CASE WHEN TDate >= @From THEN SIn ELSE 0 END) AS RecQ,
        SUM(CASE WHEN TDate >= @From THEN SOut ELSE 0 END) AS IssQ,
        SUM(CASE WHEN TDate < @From THEN NOs ELSE 0 END) AS OpenN,
        SUM(CASE WHEN TDate >= @From AND NOs > 0 THEN NOs ELSE 0 END) AS RecN,
        SUM(CASE WHEN TDate >= @From AND NOs < 0 THEN -NOs ELSE 0 END) AS IssN,
        SUM(CASE WHEN SIn > 0 AND VT <> 'SLR' AND Cost > 0 THEN SIn * Cost ELSE 0 END) AS InVal,
        SUM(CASE WHEN SIn > 0 AND VT <> 'SLR' AND Cost > 0 THEN SIn ELSE 0 END) AS InQty
    INTO #S FROM #L GROUP BY PID, BID
    SELECT CONVERT(NVARCHAR(10), @ASON, 103) AS ASONDATE, ISNULL(BR.BranchName, '') AS BRANCH, P.ProductName AS PRODUCT,
        ISNULL(G.GroupName, '') AS PRODUCTGROUP, ISNULL(S.OpenQ, 0) AS OPENINGQTY, ISNULL(S.RecQ, 0) AS RECEIPTQTY,
        ISNULL(S.IssQ, 0) AS ISSUEQTY, ISNULL(S.OpenQ, 0) + ISNULL(S.RecQ, 0) - ISNULL(S.IssQ, 0) AS CLOSEQTY,
        ISNULL(S.OpenN, 0) AS OPENINGQTYNO, ISNULL(S.RecN, 0) AS RECEIPTQTYNO, ISNULL(S.IssN, 0) AS ISSUEQTYNO,
        ISNULL(S.OpenN, 0) + ISNULL(S.RecN, 0) - ISNULL(S.IssN, 0) AS CLOSEQTYNO,
        ISNULL(B.BarCode, ISNULL(B.MannualBarcode, '')) AS BARCODE, ISNULL(P.ProductCode, '') AS AUTOBARCODE,
        ISNULL(P.ReOrderLevel, 0) AS REORDERQTY, ISNULL(P.StockMax, 0) AS MAXQYT, ISNULL(P.StockMin, 0) AS MINQYT,
        P.ProductID AS PRODID, ISNULL(P.ProductGroupID, 0) AS PRODGRPID, ISNULL(B.BrandID, 0) AS BRANDID,
        ISNULL(P.ProductCategoryID, 0) AS CATID,
        ISNULL(S.OpenQ, 0) * CASE WHEN ISNULL(S.InQty, 0) > 0 THEN S.InVal / S.InQty ELSE ISNULL(B.StdPurchasePrice, 0) END AS OPENINGVAL,
        ISNULL(S.RecQ, 0) * CASE WHEN ISNULL(S.InQty, 0) > 0 THEN S.InVal / S.InQty ELSE ISNULL(B.StdPurchasePrice, 0) END AS RECEIPTVAL,
        ISNULL(S.IssQ, 0) * CASE WHEN ISNULL(S.InQty, 0) > 0 THEN S.InVal / S.InQty ELSE ISNULL(B.StdPurchasePrice, 0) END AS ISSUEVAL,
        (ISNULL(S.OpenQ, 0) + ISNULL(S.RecQ, 0) - ISNULL(S.IssQ, 0))
            * CASE WHEN ISNULL(S.InQty, 0) > 0 THEN S.InVal / S.InQty ELSE ISNULL(B.StdPurchasePrice, 0) END AS CLOSEVAL,
        (ISNULL(S.OpenQ, 0) + ISNULL(S.RecQ, 0) - ISNULL(S.IssQ, 0)) * ISNULL(B.StdSalesPrice, 0) AS AMOUNT,
        CASE WHEN ISNULL(S.InQty, 0) > 0 THEN S.InVal / S.InQty ELSE ISNULL(B.StdPurchasePrice, 0) END AS PURCHASEPRICE
    FROM Master_Products P
        LEFT JOIN #S S ON S.PID = P.ProductID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = CASE WHEN ISNULL(S.BID, 0) > 0 THEN S.BID
            ELSE (SELECT MIN(X.ProductBatchID) FROM Master_ProductBatch X WHERE X.ProductID = P.ProductID) END
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN Branch BR ON BR.BranchID = @BRANCHID
    WHERE P.BranchID = @BRANCHID
        AND (ISNULL(@PRODUCTGROUPID, -1) <= 0 OR P.ProductGroupID = @PRODUCTGROUPID)
        AND (ISNULL(@PRODUCTID, -1) <= 0 OR P.ProductID = @PRODUCTID)
        AND (ISNULL(@BRANDID, -1) <= 0 OR B.BrandID = @BRANDID)
        AND (ISNULL(@PRODUCTCATEGORYID, -1) <= 0 OR P.ProductCategoryID = @PRODUCTCATEGORYID)
        AND (ISNULL(@SUPPLIERID, -1) <= 0 OR P.SupplierID = @SUPPLIERID)
        AND (ISNULL(@GROUPCATEGORYID, -1) <= 0 OR G.GroupCategoryID = @GROUPCATEGORYID)
        AND (ISNULL(@SECTIONID, -1) <= 0 OR G.SectionID = @SECTIONID)
        AND (ISNULL(@BARCODE, '') = '' OR B.BarCode = @BARCODE OR B.MannualBarcode = @BARCODE)
        AND (ISNULL(@AUTOBARCODE, '') = '' OR P.ProductCode = @AUTOBARCODE)
        AND (ISNULL(@LOCATION, '') = '' OR B.Location = @LOCATION)
    ORDER BY ISNULL(G.GroupName, ''), P.ProductName
END
GO
-- The same report as the global main window asks for it.
CREATE PROCEDURE PRO_GETPRODUCT_STOCK_REPORT_APP
    @BRANCHID BIGINT, @PRODUCTGROUPID BIGINT = -1, @PRODUCTID BIGINT = -1, @BRANDID BIGINT = -1,
    @PRODUCTCATEGORYID BIGINT = -1, @WAREHOUSEID BIGINT = -1, @ASON DATETIME, @SUPPLIERID BIGINT = -1,
    @VALUATION_METHOD NVARCHAR(50) = 'Average', @ISBATCH BIT = 0, @BARCODE NVARCHAR(100) = NULL,
    @AUTOBARCODE NVARCHAR(100) = NULL, @GROUPCATEGORYID BIGINT = -1, @SECTIONID BIGINT = -1, @LOCATION NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    EXEC PRO_GETPRODUCT_STOCK_REPORT @BRANCHID, @PRODUCTGROUPID, @PRODUCTID, @BRANDID, @PRODUCTCATEGORYID, @WAREHOUSEID,
        @ASON, @SUPPLIERID, @VALUATION_METHOD, @ISBATCH, @BARCODE, @AUTOBARCODE, @GROUPCATEGORYID, @SECTIONID, @LOCATION
END
GO

-- The global window's report with pictures (the dialog's "with image" tick): the same rows, each with the item's picture
-- kept in the database for the branch (ProductImages) in PRODIMG, which the report shows when the image folder has no
-- file for the item.
CREATE PROCEDURE PRO_GETPRODUCT_STOCK_REPORT_APP_WITH_IMAGE
    @BRANCHID BIGINT, @PRODUCTGROUPID BIGINT = -1, @PRODUCTID BIGINT = -1, @BRANDID BIGINT = -1,
    @PRODUCTCATEGORYID BIGINT = -1, @WAREHOUSEID BIGINT = -1, @ASON DATETIME, @SUPPLIERID BIGINT = -1,
    @VALUATION_METHOD NVARCHAR(50) = 'Average', @ISBATCH BIT = 0, @BARCODE NVARCHAR(100) = NULL,
    @AUTOBARCODE NVARCHAR(100) = NULL, @GROUPCATEGORYID BIGINT = -1, @SECTIONID BIGINT = -1, @LOCATION NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #R (ASONDATE NVARCHAR(10), BRANCH NVARCHAR(200), PRODUCT NVARCHAR(250), PRODUCTGROUP NVARCHAR(150),
        OPENINGQTY FLOAT, RECEIPTQTY FLOAT, ISSUEQTY FLOAT, CLOSEQTY FLOAT, OPENINGQTYNO FLOAT, RECEIPTQTYNO FLOAT,
        ISSUEQTYNO FLOAT, CLOSEQTYNO FLOAT, BARCODE NVARCHAR(100), AUTOBARCODE NVARCHAR(50), REORDERQTY FLOAT, MAXQYT FLOAT,
        MINQYT FLOAT, PRODID BIGINT, PRODGRPID BIGINT, BRANDID BIGINT, CATID BIGINT, OPENINGVAL FLOAT, RECEIPTVAL FLOAT,
        ISSUEVAL FLOAT, CLOSEVAL FLOAT, AMOUNT FLOAT, PURCHASEPRICE FLOAT)
    INSERT INTO #R EXEC PRO_GETPRODUCT_STOCK_REPORT @BRANCHID, @PRODUCTGROUPID, @PRODUCTID, @BRANDID, @PRODUCTCATEGORYID,
        @WAREHOUSEID, @ASON, @SUPPLIERID, @VALUATION_METHOD, @ISBATCH, @BARCODE, @AUTOBARCODE, @GROUPCATEGORYID, @SECTIONID, @LOCATION
    SELECT R.*, (SELECT TOP 1 I.ProductImage FROM ProductImages I WHERE I.BranchID = @BRANCHID AND I.ProductID = R.PRODID
            ORDER BY I.ProductImageID DESC) AS PRODIMG
    FROM #R R
END
GO

-- An item's picture kept in the database for the branch (frmStockReports.SelectProductImage), as the first column.
CREATE PROCEDURE PRO_GETPRODUCT_IMAGE
    @BRANCHID BIGINT, @PRODID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 ProductImage FROM ProductImages WHERE BranchID = @BRANCHID AND ProductID = @PRODID ORDER BY ProductImageID DESC
END
GO
