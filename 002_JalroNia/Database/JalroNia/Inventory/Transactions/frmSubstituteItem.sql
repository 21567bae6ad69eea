-- The substitute items popup of the sales screens (frmSubstituteItem, S on a line's quantity): the batches the
-- substitute master (SubstituteItems) offers in place of the line item's batches in the branch, with their stock in the
-- chosen warehouse; the item and batch ids last (the popup hides the fifth and sixth columns).
CREATE PROCEDURE USP_INV_GetSubstituteProducts @BRANCH_ID BIGINT, @PRODUCT_ID BIGINT, @WAREHOUSE_ID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS BARCODE, P.ProductName AS PRODUCT_NAME,
        ISNULL(U.UnitName, '') AS UNIT_NAME,
        ISNULL((SELECT SUM(D.StockIn - D.StockOut) FROM tb_InvTransactionDetails D WHERE D.ProductBatchID = B.ProductBatchID
                AND D.BranchID = @BRANCH_ID AND D.WareHouseID = @WAREHOUSE_ID), 0) AS STOCK,
        P.ProductID AS PRODUCT_ID, B.ProductBatchID AS PRODUCT_BATCH_ID
    FROM SubstituteItems S
        INNER JOIN Master_ProductBatch M ON M.ProductBatchID = S.MainProductBatchID
        INNER JOIN Master_ProductBatch B ON B.ProductBatchID = S.SubProductBatchID
        INNER JOIN Master_Products P ON P.ProductID = B.ProductID
        LEFT JOIN Master_Units U ON U.UnitID = ISNULL(B.UnitID, P.BasicUnitID)
    WHERE S.BranchID = @BRANCH_ID AND M.ProductID = @PRODUCT_ID
    ORDER BY S.SubstituteID
END
GO
