-- Stock Flow (frmStockFlowDialoge -> frmStockFlowReport): each item that moved up to the period's end, by group: the
-- opening stock (what moved before the period), what came in by purchase and sales return, went out by sale and
-- purchase return, moved in and out by the other vouchers (transfers, journals; in the global window the excess and
-- shortage adjustments apart, net) in the period, and the closing stock. Purchases, sales and their returns are valued
-- at their lines' values, the rest at the item's mean cost of what came in to the period's end (the batch's purchase
-- price before anything came in). -1 (or an empty code, or the dialog's '') is no filter.
CREATE PROCEDURE uspg_ProductInOutNoGlo
    @pnBranchID BIGINT, @pdtDateFrom DATETIME, @pdtDateTo DATETIME, @pnProductID BIGINT = -1, @pnProductGroupID BIGINT = -1,
    @pnWarehouseID BIGINT = -1, @pnBrandID BIGINT = -1, @pnsProductCode NVARCHAR(100) = NULL, @pnSectionID BIGINT = -1,
    @SplitAdjustments BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT D.ProductID AS PID, M.TransactionDate AS TDate, ISNULL(D.StockIn, 0) AS SIn, ISNULL(D.StockOut, 0) AS SOut,
        ISNULL(D.NetValue, 0) AS Val, CASE WHEN ISNULL(D.CostPerItem, 0) > 0 THEN D.CostPerItem ELSE ISNULL(D.UnitPrice, 0) END AS Cost,
        CASE WHEN M.VoucherType IN ('PUR', 'Purchase Invoice') THEN 'PI'
            WHEN M.VoucherType IN ('SLR', 'Sales Return') THEN 'SR'
            WHEN M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice') THEN 'SI'
            WHEN M.VoucherType IN ('PRN', 'Purchase Return') THEN 'PR'
            WHEN @SplitAdjustments = 1 AND M.VoucherType IN ('StSE', 'EXCESS', '2016', 'ExsStockJournal', 'StSS', 'SHORTAGE', '312',
                'ShtStockJournal') THEN 'ADJ'
            ELSE 'ST' END AS K
    INTO #L
    FROM tb_InvTransactionDetails D INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
    WHERE M.BranchID = @pnBranchID AND M.TransactionDate < DATEADD(DAY, 1, @pdtDateTo) AND ISNULL(M.Status, '') <> 'D'
        AND (ISNULL(D.StockIn, 0) <> 0 OR ISNULL(D.StockOut, 0) <> 0)
        AND (ISNULL(@pnWarehouseID, -1) <= 0 OR D.WareHouseID = @pnWarehouseID)
    SELECT PID,
        SUM(CASE WHEN TDate < @pdtDateFrom THEN SIn - SOut ELSE 0 END) AS OPStk,
        SUM(CASE WHEN TDate >= @pdtDateFrom AND K = 'PI' THEN SIn - SOut ELSE 0 END) AS PIStk,
        SUM(CASE WHEN TDate >= @pdtDateFrom AND K = 'PI' THEN Val ELSE 0 END) AS PIAmt,
        SUM(CASE WHEN TDate >= @pdtDateFrom AND K = 'SR' THEN SIn - SOut ELSE 0 END) AS SRStk,
        SUM(CASE WHEN TDate >= @pdtDateFrom AND K = 'SR' THEN Val ELSE 0 END) AS SRAmt,
        SUM(CASE WHEN TDate >= @pdtDateFrom AND K = 'SI' THEN SOut - SIn ELSE 0 END) AS SIStk,
        SUM(CASE WHEN TDate >= @pdtDateFrom AND K = 'SI' THEN Val ELSE 0 END) AS SIAmt,
        SUM(CASE WHEN TDate >= @pdtDateFrom AND K = 'PR' THEN SOut - SIn ELSE 0 END) AS PRStk,
        SUM(CASE WHEN TDate >= @pdtDateFrom AND K = 'PR' THEN Val ELSE 0 END) AS PRAmt,
        SUM(CASE WHEN TDate >= @pdtDateFrom AND K = 'ST' THEN SIn ELSE 0 END) AS STInStk,
        SUM(CASE WHEN TDate >= @pdtDateFrom AND K = 'ST' THEN SOut ELSE 0 END) AS STOutStk,
        SUM(CASE WHEN TDate >= @pdtDateFrom AND K = 'ADJ' THEN SIn - SOut ELSE 0 END) AS ADJStk,
        SUM(SIn - SOut) AS CLStk,
        SUM(CASE WHEN SIn > 0 AND K <> 'SR' AND Cost > 0 THEN SIn * Cost ELSE 0 END) AS InVal,
        SUM(CASE WHEN SIn > 0 AND K <> 'SR' AND Cost > 0 THEN SIn ELSE 0 END) AS InQty
    INTO #S FROM #L GROUP BY PID
    SELECT S.*, CASE WHEN S.InQty > 0 THEN S.InVal / S.InQty ELSE ISNULL((SELECT TOP 1 B.StdPurchasePrice FROM Master_ProductBatch B
        WHERE B.ProductID = S.PID ORDER BY B.ProductBatchID), 0) END AS MeanCost
    INTO #C FROM #S S
    SELECT P.ProductID, ISNULL(P.ProductCode, '') AS PRODUCTCODE, P.ProductName AS PRODUCTNAME, ISNULL(P.HSNCode, '') AS HSNCode,
        ISNULL(G.GroupName, '') AS GroupName, ISNULL(U.UnitName, '') AS UMName, '' AS SerialNo,
        ISNULL(C.ProductCategoryName, '') AS CategoryName,
        S.OPStk, S.OPStk * S.MeanCost AS OPAmt, S.PIStk, S.PIAmt, S.SRStk, S.SRAmt, S.SIStk, S.SIAmt, S.PRStk, S.PRAmt,
        S.STInStk, S.STInStk * S.MeanCost AS STInAmt, S.STOutStk, S.STOutStk * S.MeanCost AS STOutAmt,
        S.ADJStk, S.ADJStk * S.MeanCost AS ADJAmt, S.CLStk, S.CLStk * S.MeanCost AS CLAmt
    FROM #C S INNER JOIN Master_Products P ON P.ProductID = S.PID
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN Master_ProductCategories C ON C.ProductCategoryID = P.ProductCategoryID
        LEFT JOIN Master_Units U ON U.UnitID = P.BasicUnitID
    WHERE P.BranchID = @pnBranchID
        AND (ISNULL(@pnProductID, -1) <= 0 OR P.ProductID = @pnProductID)
        AND (ISNULL(@pnProductGroupID, -1) <= 0 OR P.ProductGroupID = @pnProductGroupID)
        AND (ISNULL(@pnBrandID, -1) <= 0 OR EXISTS (SELECT 1 FROM Master_ProductBatch B WHERE B.ProductID = P.ProductID AND B.BrandID = @pnBrandID))
        AND (ISNULL(@pnsProductCode, '') IN ('', '''''') OR P.ProductCode = @pnsProductCode)
        AND (ISNULL(@pnSectionID, -1) <= 0 OR G.SectionID = @pnSectionID)
    ORDER BY ISNULL(G.GroupName, ''), P.ProductName
END
GO
-- The same report in the global main window, the excess and shortage adjustments in their own columns.
CREATE PROCEDURE uspg_ProductInOut
    @pnBranchID BIGINT, @pdtDateFrom DATETIME, @pdtDateTo DATETIME, @pnProductID BIGINT = -1, @pnProductGroupID BIGINT = -1,
    @pnWarehouseID BIGINT = -1, @pnBrandID BIGINT = -1, @pnsProductCode NVARCHAR(100) = NULL, @pnSectionID BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    EXEC uspg_ProductInOutNoGlo @pnBranchID, @pdtDateFrom, @pdtDateTo, @pnProductID, @pnProductGroupID, @pnWarehouseID, @pnBrandID,
        @pnsProductCode, @pnSectionID, 1
END
GO
-- The report window's own query (run as it loads and on Refresh; its rows are not read back): the same figures, the
-- period's end given as the day after it.
CREATE PROCEDURE PROC_CREATE_REPORT_STOCKFLOW
    @BranchID BIGINT, @IS_FROM_DATE DATETIME, @IS_TO_DATE DATETIME, @IS_PRODUCTID BIGINT = -1, @IS_PRODUCTGROUPID BIGINT = -1,
    @WAREHOUSEID BIGINT = -1, @BRANDID BIGINT = -1, @SECTIONID BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @To DATETIME
    SET @To = DATEADD(DAY, -1, @IS_TO_DATE)
    EXEC uspg_ProductInOutNoGlo @BranchID, @IS_FROM_DATE, @To, @IS_PRODUCTID, @IS_PRODUCTGROUPID, @WAREHOUSEID, @BRANDID, NULL, @SECTIONID, 0
END
GO
CREATE PROCEDURE PROC_CREATE_REPORT_STOCKFLOW_GLOBAL
    @BranchID BIGINT, @IS_FROM_DATE DATETIME, @IS_TO_DATE DATETIME, @IS_PRODUCTID BIGINT = -1, @IS_PRODUCTGROUPID BIGINT = -1,
    @WAREHOUSEID BIGINT = -1, @BRANDID BIGINT = -1, @SECTIONID BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @To DATETIME
    SET @To = DATEADD(DAY, -1, @IS_TO_DATE)
    EXEC uspg_ProductInOutNoGlo @BranchID, @IS_FROM_DATE, @To, @IS_PRODUCTID, @IS_PRODUCTGROUPID, @WAREHOUSEID, @BRANDID, NULL, @SECTIONID, 1
END
GO
