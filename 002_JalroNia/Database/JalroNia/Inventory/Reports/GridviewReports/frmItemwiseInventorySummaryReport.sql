-- frmItemwiseInventorySummaryReport (Inventory > Reports > Itemwise Summary): each item's lines of the voucher type
-- between two dates, added up by item under its group: ORDERQTY the quantity, CASHSALESQTY the free quantity,
-- NETAMOUNT the value, RATE the mean rate. The global menus' SALESINV, SALES and SI stand for SAL, PI for PUR, SR for
-- SLR, PR for PRN. -1 (or an empty text) is no filter.
CREATE PROCEDURE PRODUCT_INVENTORY_SUMMARY_GRID
    @intBranchID BIGINT, @dtmFromDate DATETIME, @dtmToDate DATETIME, @strVoucherType NVARCHAR(50),
    @intProductGroupID BIGINT = -1, @intBrandID BIGINT = -1, @intProductID BIGINT = -1, @intSalesRouteID BIGINT = -1,
    @intSalesmanID BIGINT = -1, @intWarehouseID BIGINT = -1, @intPartyID BIGINT = -1, @intSupplierID BIGINT = -1,
    @intGroupCategoryID BIGINT = -1, @intSectionID BIGINT = -1, @strProductCode NVARCHAR(50) = '', @intToBranchID BIGINT = -1,
    @intToWarehouseID BIGINT = -1, @strLocation NVARCHAR(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Type NVARCHAR(50)
    SET @Type = CASE WHEN @strVoucherType IN ('SALESINV', 'SALES', 'SI') THEN 'SAL' WHEN @strVoucherType = 'PI' THEN 'PUR'
        WHEN @strVoucherType = 'SR' THEN 'SLR' WHEN @strVoucherType = 'PR' THEN 'PRN' ELSE @strVoucherType END
    SELECT ISNULL(G.GroupName, '') AS GROUPNAME, ISNULL(P.ProductCode, '') AS PRODUCTCODE, P.ProductName AS PRODUCTNAME,
        ISNULL(MAX(U.UnitName), '') AS UNIT, SUM(ISNULL(D.Quantity, 0)) AS ORDERQTY, SUM(ISNULL(D.Free, 0)) AS CASHSALESQTY,
        SUM(ISNULL(D.NetAmount, 0)) AS NETAMOUNT,
        CASE WHEN SUM(ISNULL(D.Quantity, 0)) <> 0 THEN SUM(ISNULL(D.GrossValue, 0)) / SUM(ISNULL(D.Quantity, 0)) ELSE 0 END AS RATE,
        ISNULL(P.HSNCode, '') AS HSNCODE, MAX(ISNULL(D.VatPercentage, 0)) AS TAXRATE, MAX(ISNULL(D.MRP, 0)) AS MRP,
        SUM(ISNULL(D.TotalVatAmount, 0)) AS ITEMLEVELDISPLAY, ISNULL(G.GroupName, '') AS PGROUP, '' AS SALESROUTE,
        ISNULL(MAX(BR.BrandName), '') AS BRANDDISPLAYNAME, ISNULL(MAX(B.Location), '') AS LOCATION,
        ISNULL(MAX(S.SectionName), '') AS SECTIONNAME, ISNULL(MAX(B.ShelfID), 0) AS RACKNO
    FROM tb_InvTransactionDetails D
        INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        INNER JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN Master_Units U ON U.UnitID = D.UnitID
        LEFT JOIN tblBrands BR ON BR.BrandID = B.BrandID
        LEFT JOIN tblSections S ON S.SectionID = G.SectionID
    WHERE M.BranchID = @intBranchID AND M.VoucherType = @Type AND M.TransactionDate >= @dtmFromDate AND M.TransactionDate <= @dtmToDate
        AND (ISNULL(@intProductGroupID, -1) <= 0 OR P.ProductGroupID = @intProductGroupID)
        AND (ISNULL(@intBrandID, -1) <= 0 OR B.BrandID = @intBrandID)
        AND (ISNULL(@intProductID, -1) <= 0 OR P.ProductID = @intProductID)
        AND (ISNULL(@intSalesmanID, -1) <= 0 OR M.SalesManID = @intSalesmanID OR D.SalesManID = @intSalesmanID)
        AND (ISNULL(@intWarehouseID, -1) <= 0 OR D.WareHouseID = @intWarehouseID)
        AND (ISNULL(@intPartyID, -1) <= 0 OR M.LedgerID = @intPartyID)
        AND (ISNULL(@intSupplierID, -1) <= 0 OR P.SupplierID = @intSupplierID)
        AND (ISNULL(@intGroupCategoryID, -1) <= 0 OR G.GroupCategoryID = @intGroupCategoryID)
        AND (ISNULL(@intSectionID, -1) <= 0 OR G.SectionID = @intSectionID)
        AND (ISNULL(@strProductCode, '') = '' OR P.ProductCode = @strProductCode)
        AND (ISNULL(@intToWarehouseID, -1) <= 0 OR M.ToWarehouseID = @intToWarehouseID)
        AND (ISNULL(@strLocation, '') = '' OR B.Location = @strLocation)
    GROUP BY G.GroupName, P.ProductID, P.ProductCode, P.ProductName, P.HSNCode
    ORDER BY ISNULL(G.GroupName, ''), P.ProductName
END
GO
