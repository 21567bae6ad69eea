-- frmProductInfo: the product information window the transaction grids open for a line's batch. The batch row of the
-- branch with its item's group, category, basic unit, stock limits, dates, warehouse, brand, prices, the stock of the
-- batch (its inventory lines' stock in less out) and its average cost (the incoming lines' cost weighted by quantity,
-- else the standard purchase price).
CREATE PROCEDURE SPProductInfo @BatchID BIGINT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.ProductName, P.ProductCode, ISNULL(G.GroupName, '') AS GroupName, ISNULL(C.ProductCategoryName, '') AS CategoryName,
        ISNULL(U.UnitName, '') AS BasicUnit, ISNULL(P.StockMin, 0) AS StockMin, ISNULL(P.StockMax, 0) AS StockMk,
        ISNULL(P.ItemType, '') AS ItemType, B.MfgDate AS ManufactureDate, B.ExpiryDate AS ExpDate, ISNULL(B.BatchNo, '') AS BatchNo,
        ISNULL(W.WarehouseName, '') AS Warehouse, ISNULL(BR.BrandName, '') AS Brand,
        ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS BarcodeNumber,
        ISNULL(B.StdSalesPrice, 0) AS SalesPrice, ISNULL(B.StdPurchasePrice, 0) AS PurchasePrice,
        ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID AND D.BranchID = B.BranchID), 0) AS Stock,
        ISNULL(B.MRP, 0) AS MarketPrice,
        ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) * ISNULL(D.CostPerItem, 0)) / SUM(D.StockIn) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID AND D.BranchID = B.BranchID AND D.StockIn > 0), ISNULL(B.StdPurchasePrice, 0))
            AS AvgPrice
    FROM Master_ProductBatch B
        JOIN Master_Products P ON P.ProductID = B.ProductID
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN Master_ProductCategories C ON C.ProductCategoryID = P.ProductCategoryID
        LEFT JOIN Master_Units U ON U.UnitID = P.BasicUnitID
        LEFT JOIN WareHouses W ON W.WarehouseID = B.WarehouseID
        LEFT JOIN tblBrands BR ON BR.BrandID = B.BrandID
    WHERE B.ProductBatchID = @BatchID AND B.BranchID = @BranchID
END
GO
-- The prices of one of the batch's other units: its own sales price where the unit has one, else the batch's price
-- times the unit's factor; the purchase price likewise from the batch's standard purchase price.
CREATE PROCEDURE SPOtherUnitInfoFromBatchID @BranchID BIGINT, @BatchID BIGINT, @OUnitID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(NULLIF(PU.SPrice, 0), ISNULL(B.StdSalesPrice, 0) * PU.MultiFactor) AS OSalesPrice,
        ISNULL(B.StdPurchasePrice, 0) * PU.MultiFactor AS OPurchasePrice, PU.MultiFactor
    FROM Master_ProductUnits PU
        JOIN Master_ProductBatch B ON B.ProductBatchID = PU.ProductBatchID
    WHERE PU.ProductBatchID = @BatchID AND PU.UnitID = @OUnitID AND B.BranchID = @BranchID
END
GO
