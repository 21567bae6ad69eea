-- frmFastMovingProducts (Inventory > Reports > Advanced Reports > Fast Moving Products): the items the branch sold (SAL)
-- between two dates, the most sold first: the quantity, the number of bills, the value before tax and the profit
-- (the value less what the quantity cost: the line's cost a unit, else its batch's purchase price). -1 is any route
-- (the customers' sales route).
CREATE PROCEDURE spFast_Moving_Products
    @Branch_ID BIGINT, @From_Date DATETIME, @To_Date DATETIME, @Sales_route_id BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #L (ProductID BIGINT, MasterID BIGINT, Qty FLOAT, Amount FLOAT, Cost FLOAT)
    INSERT INTO #L (ProductID, MasterID, Qty, Amount, Cost)
    SELECT D.ProductID, M.InvTransactionMasterID, ISNULL(D.Quantity, 0) + ISNULL(D.Free, 0), ISNULL(D.NetValue, 0),
        (ISNULL(D.Quantity, 0) + ISNULL(D.Free, 0)) * ISNULL(NULLIF(D.CostPerItem, 0), ISNULL(B.StdPurchasePrice, 0))
    FROM tb_InvTransactionDetails D
        INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
        LEFT JOIN Parties PT ON PT.LedgerID = M.LedgerID AND M.LedgerID > 0
    WHERE M.BranchID = @Branch_ID AND M.VoucherType = 'SAL' AND M.TransactionDate >= @From_Date AND M.TransactionDate <= @To_Date
        AND (ISNULL(@Sales_route_id, -1) <= 0 OR PT.SalesRouteID = @Sales_route_id)
    SELECT P.ProductCode, P.ProductName, SUM(L.Qty) AS QuantityDesc, COUNT(DISTINCT L.MasterID) AS Bills,
        SUM(L.Amount) AS NetAmount, SUM(L.Amount) - SUM(L.Cost) AS AverageProfit
    FROM #L L INNER JOIN Master_Products P ON P.ProductID = L.ProductID
    GROUP BY P.ProductID, P.ProductCode, P.ProductName
    ORDER BY SUM(L.Qty) DESC, P.ProductName
END
GO
