-- The KOT touch screen of the older layout (GarteFen.Transactions.frmTouchSales): its order or bill queued for the
-- print service, and its kitchens' tickets (the kitchens of the items' groups, the kitchen's printer).
CREATE PROCEDURE spKOT_Insert
    @BranchID BIGINT, @InvTransactionMasterID BIGINT, @VoucherType NVARCHAR(50) = '', @FormType NVARCHAR(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    EXEC InsertKitchenPrint @BranchId = @BranchID, @InvTransMasterID = @InvTransactionMasterID, @VoucherType = @VoucherType, @FormType = @FormType
END
GO
CREATE PROCEDURE spKOT_SalesOrderKitchenWise
    @BranchID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT K.KitchenID, K.KitchenName, ISNULL(K.PrinterName, '') AS PrinterName, 1 AS PrintCopies, K.KitchenName AS DesignUsed
    FROM INVKitchens K
    WHERE K.BranchID = @BranchID AND K.KitchenID IN (SELECT G.KitchenID FROM tb_InvTransactionDetails D
        INNER JOIN Master_Products P ON P.ProductID = D.ProductID
        INNER JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        WHERE D.InvTransactionMasterID = @InvTransactionMasterID)
    ORDER BY K.KitchenID
END
GO
CREATE PROCEDURE spKOT_SalesInvoiceKitchenWise
    @BranchID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC spKOT_SalesOrderKitchenWise @BranchID = @BranchID, @InvTransactionMasterID = @InvTransactionMasterID
END
GO
-- The split panel (btnShowItemToSplit): the open orders of the table and seat being split (KOT_SelMasterTables, the orders
-- the split closes) and their items, one row a line with its order time and seat (ITE_SelInventoryTransMaster).
CREATE PROCEDURE KOT_SelMasterTables
    @BranchID BIGINT, @MargedTableNo BIGINT, @SeatNo NVARCHAR(50) = '', @Dummy NVARCHAR(50) = '', @Dummay1 NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID, M.VoucherType, M.VoucherNumber
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @BranchID AND M.TableID = @MargedTableNo AND (ISNULL(@SeatNo, '') = '' OR M.SeatNumber = @SeatNo)
      AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.KOTInvoiced, 0) <> 1 AND ISNULL(M.Status, '') <> 'D' AND M.VoucherType <> 'CANCELLED'
    ORDER BY M.InvTransactionMasterID
END
GO
CREATE PROCEDURE ITE_SelInventoryTransMaster
    @BranchID BIGINT, @MargedTableNo BIGINT, @SeatNo NVARCHAR(50) = '', @Dummy NVARCHAR(50) = '', @Dummay1 NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(P.ProductName, '') AS ProductName, ISNULL(B.BarCode, P.ProductCode) AS BarcodeNo, D.ProductID AS ProductId,
        D.UnitPrice AS Rate, D.Quantity AS Qty, D.Quantity AS CompQty, M.TransactionTime AS OrderTime, M.SeatNumber AS SeatNo,
        M.InvTransactionMasterID
    FROM tb_InvTransactionMaster M
    INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
    LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
    LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
    WHERE M.BranchID = @BranchID AND M.TableID = @MargedTableNo AND (ISNULL(@SeatNo, '') = '' OR M.SeatNumber = @SeatNo)
      AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.KOTInvoiced, 0) <> 1 AND ISNULL(M.Status, '') <> 'D' AND M.VoucherType <> 'CANCELLED'
    ORDER BY M.InvTransactionMasterID, D.InvTransDetailID
END
GO
-- The older touch screen's lists (frmTouchSales: LoadAllProductList, LoadProductList, LoadProductListByCode,
-- LoadSittingTableList, LoadProductDescriptions, the price category's price and discount) under the names it reads: one
-- row a saleable batch (vw_POSProductList) whose Code is the batch (the screen finds an item's details by its Code as
-- the batch id), pCode its barcode or item code, its closing stock, tax rates and unit; an item marked finished for the
-- day (DailyFinishedStock, by product) is disabled for sale.
CREATE VIEW vw_TouchProductList AS
SELECT V.BranchID, V.ProductBatchID, V.ProductID, V.ProductBatchID AS Code, V.Product AS Name, V.Product AS ProductName,
    V.Product AS PRODUCT_CM_DESC, V.PkCode AS pCode, V.Code AS PRODUCTCODE, V.BarCode, V.UOMUnitID AS UnitID,
    V.UOMUnitID AS VATCode, ISNULL(U.UnitName, '') AS Unit, V.SalePrice AS Rate, V.SalePrice AS ratea, V.SalePrice AS SalesPrice,
    V.ProductGroupID, V.ProductGroupID AS ProdGroupID, V.ProductGroupID AS xGroup, V.ProductBatchID AS ProductsMasterID,
    V.[Closing Balance] AS Stock, V.[Batch Count] AS BatchCount, 0 AS NotTradable, 0 AS Hidden, V.BestBefore AS EXPIRYDATE,
    ISNULL(T.SVatPerc, 0) AS TaxPercent, ISNULL(T.SSGSTPercentage, 0) AS SGSTPercent, ISNULL(T.SCGSTPercentage, 0) AS CGSTPercent,
    CASE WHEN EXISTS (SELECT 1 FROM DailyFinishedStock F WHERE F.BranchID = V.BranchID AND F.ProductBatchID = V.ProductID
        AND CONVERT(VARCHAR(10), F.TDate, 120) = CONVERT(VARCHAR(10), GETDATE(), 120)) THEN 1 ELSE 0 END AS DisableAvailableForSale
FROM vw_POSProductList V
INNER JOIN Master_Products P ON P.ProductID = V.ProductID
LEFT JOIN Master_Units U ON U.UnitID = V.UOMUnitID
LEFT JOIN InvTaxCategory T ON T.TaxCategoryID = P.TaxCategoryID
GO
CREATE PROCEDURE sp_Load_Product_List_Touch1
    @BRANCHID BIGINT, @SearchValue NVARCHAR(200) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM vw_TouchProductList WHERE BranchID = @BRANCHID ORDER BY Name
END
GO
-- The items whose name holds the search text (all of them for an empty text).
CREATE PROCEDURE sp_Load_Product_List_Touch
    @BRANCHID BIGINT, @SearchValue NVARCHAR(200) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM vw_TouchProductList WHERE BranchID = @BRANCHID AND (ISNULL(@SearchValue, '') = '' OR Name LIKE '%' + @SearchValue + '%')
    ORDER BY Name
END
GO
-- The items whose code or barcode starts with the code typed.
CREATE PROCEDURE poss_SearchProductListByCode
    @BRANCHID BIGINT, @SearchValue NVARCHAR(200) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM vw_TouchProductList WHERE BranchID = @BRANCHID
      AND (ISNULL(@SearchValue, '') = '' OR PRODUCTCODE LIKE @SearchValue + '%' OR pCode LIKE @SearchValue + '%')
    ORDER BY Name
END
GO
-- A group button's items (and the search text within them).
CREATE PROCEDURE sp_Load_ProductList_By_GroupId
    @BRANCHID BIGINT, @PRODUCTGROUPID BIGINT, @SearchValue NVARCHAR(200) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM vw_TouchProductList WHERE BranchID = @BRANCHID AND ProductGroupID = @PRODUCTGROUPID
      AND (ISNULL(@SearchValue, '') = '' OR Name LIKE '%' + @SearchValue + '%')
    ORDER BY Name
END
GO
-- The whole list again after another screen changed the products (frmTouchSales_Activated).
CREATE PROCEDURE BASE_PRODUCTS_SELECT_BRANCHWISE_SALES
    @BRANCHID BIGINT, @STYLEGROUP NVARCHAR(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM vw_TouchProductList WHERE BranchID = @BRANCHID ORDER BY Name
END
GO
-- The branch's tables; the screen draws those of the chosen price category.
CREATE PROCEDURE sp_Load_SittingTable
    @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT TableID AS TableID, TableNo AS TableName, ISNULL(PriceCategoryID, 0) AS PriceCategoryID, ISNULL(NoofSeats, 0) AS NoofSeats, Location
    FROM SittingTables WHERE BranchID = @BRANCHID ORDER BY TableID
END
GO
-- The item notes of the branch's groups, by group.
CREATE PROCEDURE sp_Load_Product_Description
    @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DescriptionID, ProductGroupID, ProductGroupID AS GroupCode, Description, Description AS DescriptionName
    FROM POSProductDescriptions WHERE BranchID = @BRANCHID ORDER BY Description
END
GO
-- A batch's price in a price category (its unit's, or any unit's when none is given).
CREATE PROCEDURE sp_GetProductPriceCategory_PriceByBatchID
    @BRANCHID BIGINT, @PARAMODE BIGINT, @PARACATEGORYID BIGINT, @UNITID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 ISNULL(SalesPrice, 0) AS SaleRate FROM Master_ProductPrices
    WHERE BranchID = @BRANCHID AND ProductBatchID = @PARAMODE AND PriceCategoryID = @PARACATEGORYID
      AND (ISNULL(@UNITID, 0) = 0 OR ISNULL(UnitID, 0) IN (0, @UNITID))
    ORDER BY CASE WHEN UnitID = @UNITID THEN 0 ELSE 1 END
END
GO
-- A price category's discount, which the payment panel proposes.
CREATE PROCEDURE spDIM_PriceCategory_SelectOne
    @BranchID BIGINT, @PriceCategoryID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT PriceCategoryID, PriceCategoryName, ISNULL(DiscountPerc, 0) AS DiscPerc FROM Master_PriceCategories
    WHERE PriceCategoryID = @PriceCategoryID
END
GO
-- The older touch screen's group buttons (LoadProductGroups) and group category buttons (LoadGroupCategories): the
-- branch's groups with their alias and category (the screen filters them by category and by the category name of its
-- restaurant), then the categories.
CREATE PROCEDURE SP_RPRT_GENERATE_GROUP_CATEGORY
    @POS_CHRBRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT G.ProductGroupID AS out_intGroupID, G.GroupName AS out_vchGroupName, ISNULL(G.ShortName, '') AS out_vchGroupAlias,
        ISNULL(G.GroupCategoryID, 0) AS calgCatgID, ISNULL(C.GroupCategoryName, '') AS PrintGrpCategoryName
    FROM Master_ProductGroups G LEFT JOIN tblProductGroupCategory C ON C.GroupCategoryID = G.GroupCategoryID
    WHERE G.BranchID = @POS_CHRBRANCHID ORDER BY G.GroupName
    SELECT GroupCategoryID AS ReferenceID, GroupCategoryName AS GroupCategogyName FROM tblProductGroupCategory
    WHERE BranchID = @POS_CHRBRANCHID OR isCommon = 1 ORDER BY GroupCategoryName
END
GO
CREATE PROCEDURE SP_REPORT_GROUPCATEGORY_PRODUCT
    @POS_CHRBRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC SP_RPRT_GENERATE_GROUP_CATEGORY @POS_CHRBRANCHID = @POS_CHRBRANCHID
END
GO
-- The merge panel (btnShowItemToMerge): the open orders of the table being merged (@_InvTransactionMasterID carries the
-- table's id) on the seats from @_TableFrom to @_TableTo (any seat where a bound is empty), which the merge closes, and
-- their items.
CREATE PROCEDURE SelectTableFromSeatTransDetailsForMergeTableFrom
    @_BranchID BIGINT, @_InvTransactionMasterID BIGINT, @_TableFrom NVARCHAR(50) = '', @_TableTo NVARCHAR(50) = '', @_empty NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID, M.VoucherType, M.VoucherNumber, M.SeatNumber
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @_BranchID AND M.TableID = @_InvTransactionMasterID
      AND (ISNULL(@_TableFrom, '') = '' OR ISNULL(M.SeatNumber, '') >= @_TableFrom)
      AND (ISNULL(@_TableTo, '') = '' OR ISNULL(M.SeatNumber, '') <= @_TableTo)
      AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.KOTInvoiced, 0) <> 1 AND ISNULL(M.Status, '') <> 'D' AND M.VoucherType <> 'CANCELLED'
    ORDER BY M.InvTransactionMasterID
END
GO
CREATE PROCEDURE SelectTableFromSeatTransDetailsForMergeTableTo
    @_BranchID BIGINT, @_InvTransactionMasterID BIGINT, @_TableFrom NVARCHAR(50) = '', @_TableTo NVARCHAR(50) = '', @_empty NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(P.ProductName, '') AS StockName, ISNULL(G.GroupName, '') AS StockGroupName, ISNULL(U.UnitName, '') AS UnitDescription,
        D.Quantity, D.Quantity * D.UnitPrice AS Amount, ISNULL(B.BarCode, P.ProductCode) AS Stockcode, M.InvTransactionMasterID,
        D.InvTransDetailID AS InvTransactiondetailID, ISNULL(U.UnitName, '') AS ItemUnitDescription, D.Quantity AS ItemQuantity
    FROM tb_InvTransactionMaster M
    INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
    LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
    LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
    LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
    LEFT JOIN Master_Units U ON U.UnitID = D.UnitID
    WHERE M.InvTransactionMasterID IN (SELECT InvTransactionMasterID FROM tb_InvTransactionMaster X
        WHERE X.BranchID = @_BranchID AND X.TableID = @_InvTransactionMasterID
          AND (ISNULL(@_TableFrom, '') = '' OR ISNULL(X.SeatNumber, '') >= @_TableFrom)
          AND (ISNULL(@_TableTo, '') = '' OR ISNULL(X.SeatNumber, '') <= @_TableTo)
          AND ISNULL(X.IsInvoiced, 0) = 0 AND ISNULL(X.KOTInvoiced, 0) <> 1 AND ISNULL(X.Status, '') <> 'D' AND X.VoucherType <> 'CANCELLED')
    ORDER BY M.InvTransactionMasterID, D.InvTransDetailID
END
GO
-- The older screen's pending-order panel (LoadPendingOrderItemsByTableAndSeat): the open orders of a table and seat (any
-- seat when none is chosen), which billing marks invoiced, and their lines.
CREATE PROCEDURE SP_ITMNM_SelectMasterIDByTableSeat
    @BranchID BIGINT, @TableID BIGINT, @seat NVARCHAR(50) = '', @Date NVARCHAR(50) = '', @BillNumber NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID, M.VoucherNumber, M.SeatNumber
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @BranchID AND M.TableID = @TableID AND (ISNULL(@seat, '') = '' OR M.SeatNumber = @seat)
      AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.KOTInvoiced, 0) <> 1 AND ISNULL(M.Status, '') <> 'D' AND M.VoucherType <> 'CANCELLED'
    ORDER BY M.InvTransactionMasterID
END
GO
CREATE PROCEDURE SP_ITMNM_SelectItemsForKOT
    @BranchID BIGINT, @TableID BIGINT, @seat NVARCHAR(50) = '', @Date NVARCHAR(50) = '', @BillNumber NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(P.ProductName, '') AS ItemShortDescription, D.Quantity AS ITMNM_SalesQty, D.ProductBatchID AS ITMNM_ItemID,
        ISNULL(B.BarCode, P.ProductCode) AS ITM_ItemCode, D.UnitPrice AS ITMNM_SalesRate, D.Quantity * D.UnitPrice AS ITMNM_SalesTotal,
        D.UnitID AS ITMNM_UnitID, M.InvTransactionMasterID AS ITMNM_MasterID
    FROM tb_InvTransactionMaster M
    INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
    LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
    LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
    WHERE M.BranchID = @BranchID AND M.TableID = @TableID AND (ISNULL(@seat, '') = '' OR M.SeatNumber = @seat)
      AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.KOTInvoiced, 0) <> 1 AND ISNULL(M.Status, '') <> 'D' AND M.VoucherType <> 'CANCELLED'
    ORDER BY M.InvTransactionMasterID, D.InvTransDetailID
END
GO
-- The older screen's reprint (btnPrint_Click): how often the order was printed again (RePrintLog).
CREATE PROCEDURE SP_GetInvItemsTransactionNumberMaxMinNoFromMasterID
    @M_ID BIGINT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) AS MaxPrintNo FROM RePrintLog WHERE InvTransactionMasterID = @M_ID AND BranchID = @BranchID
END
GO
-- The schemes the older screen applies to an item it adds (LoadSchemeDiscount, given the item's group, and
-- LoadSpecialSchemePrice) and the item note it adds to a group (AddNewDescriptions), as the global screen's do: the
-- discount of the running scheme the group's items are put under (frmSchemeSettings), a batch's special price in a
-- running price scheme, a new note of the group (0 for an empty or repeated one).
CREATE PROCEDURE pspOSAKNdOKSG
    @BranchID BIGINT, @PID BIGINT, @Date DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 dbo.GetSaleSchemeDiscount(@BranchID, P.SchemeID, @Date) AS DiscPer FROM Master_Products P
    WHERE P.ProductGroupID = @PID AND ISNULL(P.SchemeID, 0) > 0 AND dbo.GetSaleSchemeDiscount(@BranchID, P.SchemeID, @Date) > 0
    ORDER BY P.ProductID
END
GO
CREATE PROCEDURE pspDxpfqJpxKlwJrfJojnEWRhBb
    @BranchID BIGINT, @ProductBatchID BIGINT, @UnitID INT, @Date DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT dbo.GetSpecialSchemePrice(@BranchID, @ProductBatchID, @UnitID, @Date) AS SchemePrice
END
GO
CREATE PROCEDURE pspBLEtYjPPONY
    @BranchID BIGINT, @ProductGroupID BIGINT, @Description NVARCHAR(300)
AS
BEGIN
    SET NOCOUNT ON
    EXEC sp_PosAddNewDescription @BRANCH = @BranchID, @GROUP = @ProductGroupID, @DESCRIPTION = @Description
END
GO
