-- The KOT app's kitchen production list (GarteFen.Transactions.frmCookingList, through IxdeNex.Masters.ProductionStatus):
-- the dishes put on to cook on the working date with the minutes still to go, a dish added, changed and taken off, and
-- the dish search (the branch's batches by item name or code, with their stock: the inventory lines' in less out).
CREATE PROCEDURE vwCookingStatusMaster
    @vBranchID BIGINT, @vTDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT C.CookingStatusId, ISNULL(P.ProductCode, '') AS ProductCode, ISNULL(P.ProductName, '') AS Product, C.ProductBatchID,
        C.Qty, C.CookingTime, C.TimeRequired AS Minutes,
        CASE WHEN C.TimeRequired - DATEDIFF(minute, C.CookingTime, GETDATE()) > 0
             THEN C.TimeRequired - DATEDIFF(minute, C.CookingTime, GETDATE()) ELSE 0 END AS TimeRemaining,
        ISNULL(C.Remarks, '') AS Remarks
    FROM CookingStatus C
    LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = C.ProductBatchID
    LEFT JOIN Master_Products P ON P.ProductID = B.ProductID
    WHERE C.BranchID = @vBranchID AND CONVERT(VARCHAR(10), C.TDate, 120) = CONVERT(VARCHAR(10), @vTDate, 120)
    ORDER BY C.CookingTime, C.CookingStatusId
END
GO
CREATE PROCEDURE _omCookingStatusSave
    @vCookingStatusId BIGINT = 0, @vBranchID BIGINT, @vProdId BIGINT, @vQty FLOAT, @vTDate DATETIME, @vCookingTime DATETIME,
    @vTimeRequired INT, @vRemarks NVARCHAR(500) = ''
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO CookingStatus (BranchID, ProductBatchID, Qty, TDate, CookingTime, TimeRequired, Remarks)
    VALUES (@vBranchID, @vProdId, @vQty, @vTDate, @vCookingTime, @vTimeRequired, @vRemarks)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE _omCookingStatusEdit
    @vCookingStatusId BIGINT, @vBranchID BIGINT, @vProdId BIGINT, @vQty FLOAT, @vTDate DATETIME, @vCookingTime DATETIME,
    @vTimeRequired INT, @vRemarks NVARCHAR(500) = ''
AS
BEGIN
    SET NOCOUNT ON
    UPDATE CookingStatus SET ProductBatchID = @vProdId, Qty = @vQty, TDate = @vTDate, CookingTime = @vCookingTime,
        TimeRequired = @vTimeRequired, Remarks = @vRemarks
    WHERE CookingStatusId = @vCookingStatusId AND BranchID = @vBranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @vCookingStatusId ELSE 0 END
END
GO
CREATE PROCEDURE _omCookingStatusDelete
    @vBranchID BIGINT, @vCookingStatusId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM CookingStatus WHERE CookingStatusId = @vCookingStatusId AND BranchID = @vBranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE _omProductionbatchProduct
    @vBranchID BIGINT, @vSeachString NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.ProductName AS Product_Name, ISNULL(B.BatchNo, ISNULL(B.BarCode, '')) AS Batch, B.ProductBatchID AS ProductBatchId_pk,
        0 AS Mark, ISNULL(P.ProductCode, '') AS Product_Code,
        ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
                WHERE D.ProductBatchID = B.ProductBatchID), 0) AS Stock_Qty
    FROM Master_ProductBatch B INNER JOIN Master_Products P ON P.ProductID = B.ProductID
    WHERE P.BranchID = @vBranchID AND (P.ProductName LIKE '%' + @vSeachString + '%' OR P.ProductCode LIKE @vSeachString + '%')
    ORDER BY P.ProductName, B.ProductBatchID
END
GO
