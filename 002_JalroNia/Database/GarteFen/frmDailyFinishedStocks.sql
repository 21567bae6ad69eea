-- The KOT app's finished items of the day (GarteFen.Transactions.frmDailyFinishedStocks, through
-- IxdeNex.Masters.Products): the branch's active items not finished on the date (first result) and those finished
-- (second), with their bill name, group and category; an item marked finished once a day, and taken back.
CREATE PROCEDURE Pos_SelectAvailableAndFinishedProductList
    @BranchID BIGINT, @TDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #Items (PRODUCTID BIGINT, BILLNAME NVARCHAR(250), PRODUCTNAME NVARCHAR(250), PURCHASERATE FLOAT,
        CATEGORYID BIGINT, HSNCODE NVARCHAR(50), GROUPID BIGINT, FINISHED INT)
    INSERT INTO #Items (PRODUCTID, BILLNAME, PRODUCTNAME, PURCHASERATE, CATEGORYID, HSNCODE, GROUPID, FINISHED)
    SELECT P.ProductID, ISNULL(P.ItemAlias, ISNULL(P.ProductCode, '')), P.ProductName,
        ISNULL((SELECT MIN(B.StdPurchasePrice) FROM Master_ProductBatch B WHERE B.ProductID = P.ProductID), 0),
        ISNULL(P.ProductCategoryID, 0), ISNULL(P.HSNCode, ''), ISNULL(P.ProductGroupID, 0),
        (SELECT COUNT(*) FROM DailyFinishedStock F WHERE F.BranchID = @BranchID AND F.ProductBatchID = P.ProductID
            AND CONVERT(VARCHAR(10), F.TDate, 120) = CONVERT(VARCHAR(10), @TDate, 120))
    FROM Master_Products P WHERE P.BranchID = @BranchID AND P.IsActive = 1
    SELECT PRODUCTID, BILLNAME, PRODUCTNAME, PURCHASERATE, CATEGORYID, HSNCODE, GROUPID FROM #Items WHERE FINISHED = 0 ORDER BY PRODUCTNAME
    SELECT PRODUCTID, BILLNAME, PRODUCTNAME, PURCHASERATE, CATEGORYID, HSNCODE, GROUPID FROM #Items WHERE FINISHED > 0 ORDER BY PRODUCTNAME
END
GO
CREATE PROCEDURE Pos_SaveDailyFinishedStock
    @ProductBatchID BIGINT, @BranchID BIGINT, @TDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    IF NOT EXISTS (SELECT 1 FROM DailyFinishedStock WHERE BranchID = @BranchID AND ProductBatchID = @ProductBatchID
                   AND CONVERT(VARCHAR(10), TDate, 120) = CONVERT(VARCHAR(10), @TDate, 120))
        INSERT INTO DailyFinishedStock (BranchID, ProductBatchID, TDate) VALUES (@BranchID, @ProductBatchID, CAST(@TDate AS DATE))
    SELECT COUNT(*) FROM DailyFinishedStock WHERE BranchID = @BranchID AND ProductBatchID = @ProductBatchID
        AND CONVERT(VARCHAR(10), TDate, 120) = CONVERT(VARCHAR(10), @TDate, 120)
END
GO
CREATE PROCEDURE Pos_RemoveFromDailyFinishedStock
    @ProductBatchID BIGINT, @BranchID BIGINT, @TDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM DailyFinishedStock WHERE BranchID = @BranchID AND ProductBatchID = @ProductBatchID
        AND CONVERT(VARCHAR(10), TDate, 120) = CONVERT(VARCHAR(10), @TDate, 120)
    SELECT @@ROWCOUNT
END
GO
