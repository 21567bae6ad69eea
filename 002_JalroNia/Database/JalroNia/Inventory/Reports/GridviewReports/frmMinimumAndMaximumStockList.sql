-- The stock alert list (frmMinimumAndMaximumStockList, opened from the main windows' alert panel): the branch's active
-- items whose stock (their lines' stock in less out) is below their minimum (first result, "Products" the item) and
-- those above their maximum (second result); an item with no minimum or maximum (0) is not listed there. The
-- purchaser's product groups (@PurchaserID) are kept by the employee product issue window, whose procedures the code
-- calls by hidden names: no table holds them, so every item of the branch is listed.
CREATE PROCEDURE uspStockPosition @BranchID BIGINT, @PurchaserID INT = -1
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.ProductCode AS [Code], S.ProductName AS [Products], S.UnitName AS [Unit], S.Stock AS [Stock],
        S.StockMin AS [Minimum Stock], S.StockMin - S.Stock AS [Shortage]
    FROM (SELECT P.ProductCode, P.ProductName, U.UnitName, ISNULL(P.StockMin, 0) AS StockMin,
            ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
                WHERE D.ProductID = P.ProductID AND D.BranchID = @BranchID), 0) AS Stock
        FROM Master_Products P LEFT JOIN Master_Units U ON U.UnitID = P.BasicUnitID
        WHERE P.BranchID = @BranchID AND P.IsActive = 1 AND ISNULL(P.StockMin, 0) > 0) S
    WHERE S.Stock < S.StockMin
    ORDER BY S.ProductName
    SELECT S.ProductCode AS [Code], S.ProductName AS [Products], S.UnitName AS [Unit], S.Stock AS [Stock],
        S.StockMax AS [Maximum Stock], S.Stock - S.StockMax AS [Excess]
    FROM (SELECT P.ProductCode, P.ProductName, U.UnitName, ISNULL(P.StockMax, 0) AS StockMax,
            ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
                WHERE D.ProductID = P.ProductID AND D.BranchID = @BranchID), 0) AS Stock
        FROM Master_Products P LEFT JOIN Master_Units U ON U.UnitID = P.BasicUnitID
        WHERE P.BranchID = @BranchID AND P.IsActive = 1 AND ISNULL(P.StockMax, 0) > 0) S
    WHERE S.Stock > S.StockMax
    ORDER BY S.ProductName
END
GO
