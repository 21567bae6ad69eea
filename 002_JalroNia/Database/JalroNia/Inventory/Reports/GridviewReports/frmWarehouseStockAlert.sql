-- frmWarehouseStockAlert (Godown Stock Alert / Product Stocks): the branch's item batches (of the product category its
-- settings name; 0 is every category) with their stock (in less out), their minimum level (the one kept by the
-- screen's save, else the item's StockMin) and reorder level. Select is 'TRUE' (the screen highlights and saves such
-- rows) for a batch at or under its minimum when @PAlert is 1, else ''.
CREATE PROCEDURE SP_REP_GetWarehouseStockDetails
    @PBranchID BIGINT, @PProductCategoryID INT = 0, @PAlert INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT CASE WHEN @PAlert = 1 AND S.MinStockLevel > 0 AND S.Stock <= S.MinStockLevel THEN 'TRUE' ELSE '' END AS [Select],
        S.ProductCategoryID, S.ProductityID, S.BatchID, S.ProductUnitID, S.Expirable, S.ProductPriceID, S.ProductCode,
        S.ProductName, S.BatchNo, S.Stock, S.MinStockLevel, S.ReOrderLevel
    FROM (SELECT ISNULL(P.ProductCategoryID, 0) AS ProductCategoryID, P.ProductID AS ProductityID, B.ProductBatchID AS BatchID,
            ISNULL(P.BasicUnitID, 0) AS ProductUnitID, CASE WHEN B.ExpiryDate IS NULL THEN 0 ELSE 1 END AS Expirable,
            0 AS ProductPriceID, ISNULL(P.ProductCode, '') AS ProductCode, P.ProductName, ISNULL(B.BatchNo, '') AS BatchNo,
            (SELECT ISNULL(SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)), 0) FROM tb_InvTransactionDetails D
                INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
                WHERE D.ProductBatchID = B.ProductBatchID AND M.BranchID = @PBranchID) AS Stock,
            ISNULL((SELECT MAX(A.MinStockLevel) FROM StockAlert A WHERE A.BranchID = @PBranchID
                AND A.ProductBatchID = B.ProductBatchID), ISNULL(P.StockMin, 0)) AS MinStockLevel,
            ISNULL(P.ReOrderLevel, 0) AS ReOrderLevel
        FROM Master_Products P
            INNER JOIN Master_ProductBatch B ON B.ProductID = P.ProductID
        WHERE P.BranchID = @PBranchID AND (ISNULL(@PProductCategoryID, 0) <= 0 OR P.ProductCategoryID = @PProductCategoryID)) S
    ORDER BY S.ProductName, S.BatchID
END
GO

-- The screen's save: without a batch it clears the branch's kept levels of the category; with one it keeps the batch's
-- minimum level and returns the row's id.
CREATE PROCEDURE SP_REP_IUD_StockAlert
    @PBranchID BIGINT, @PProductCategoryID INT = 0, @PBatchID BIGINT = 0, @PMinStockLevel FLOAT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@PBatchID, 0) <= 0
        DELETE FROM StockAlert WHERE BranchID = @PBranchID AND ProductCategoryID = ISNULL(@PProductCategoryID, 0)
    ELSE
    BEGIN
        INSERT INTO StockAlert (BranchID, ProductCategoryID, ProductBatchID, MinStockLevel)
        VALUES (@PBranchID, ISNULL(@PProductCategoryID, 0), @PBatchID, ISNULL(@PMinStockLevel, 0))
        SELECT SCOPE_IDENTITY()
    END
END
GO
