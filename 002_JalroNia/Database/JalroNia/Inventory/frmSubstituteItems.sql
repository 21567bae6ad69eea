-- The substitute items master (frmSubstituteItems): the branch's item batches to choose a master item from, the
-- substitutes of a master batch, a substitute added (its id; 0 when the batch is the master itself or already one of
-- its substitutes) and one removed.
CREATE PROCEDURE Product_SELECT_FOR_SUBSTITUTE
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(P.ProductCode, '') AS PRODUCT, ISNULL(NULLIF(B.BatchNo, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS Code,
        P.ProductName AS PRODUCTNAME, ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS BARCODE,
        P.ProductID, B.ProductBatchID AS BATCH
    FROM Master_ProductBatch B JOIN Master_Products P ON P.ProductID = B.ProductID
    WHERE B.BranchID = @BranchID AND B.IsActive = 1
    ORDER BY P.ProductName, B.ProductBatchID
END
GO
CREATE PROCEDURE SUB_PRODUCT_SELECT_BY_MAINID
    @BranchID INT = 1, @MAINPRODUCTBATCHID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.SubstituteID, P.ProductName, ISNULL(NULLIF(B.MannualBarcode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS BARCODE
    FROM SubstituteItems S JOIN Master_ProductBatch B ON B.ProductBatchID = S.SubProductBatchID
        JOIN Master_Products P ON P.ProductID = B.ProductID
    WHERE S.BranchID = @BranchID AND S.MainProductBatchID = @MAINPRODUCTBATCHID
    ORDER BY S.SubstituteID
END
GO
CREATE PROCEDURE SUB_PRODUCT_SAVE
    @BranchID INT = 1, @MAINPRODUCTBATCHID INT = 0, @SUBPRODUCTBATCHID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF @MAINPRODUCTBATCHID = @SUBPRODUCTBATCHID OR EXISTS (SELECT 1 FROM SubstituteItems WHERE BranchID = @BranchID
        AND MainProductBatchID = @MAINPRODUCTBATCHID AND SubProductBatchID = @SUBPRODUCTBATCHID)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO SubstituteItems (BranchID, MainProductBatchID, SubProductBatchID) VALUES (@BranchID, @MAINPRODUCTBATCHID, @SUBPRODUCTBATCHID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE SP_DELETE_SUBSTITUTE
    @BranchID INT = 1, @ID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM SubstituteItems WHERE SubstituteID = @ID AND BranchID = @BranchID
END
GO
