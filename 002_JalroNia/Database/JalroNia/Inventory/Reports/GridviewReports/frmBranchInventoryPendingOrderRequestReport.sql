-- Advanced Reports > Branch Inventory Request Pending (frmBranchInventoryPendingOrderRequest ->
-- frmBranchInventoryPendingOrderRequestReport): the sales orders other branches sent to this branch (their RefBranchID)
-- in the period, one row a line: the ordering branch, the order, the item, the quantity ordered, the part invoiced
-- (AdjQty) and the BALANCE still to send (the report keeps the rows above 0 when asked). A group or item of 0 is no filter.
CREATE PROCEDURE rptINVInventoryPendingOrders
    @BranchID BIGINT, @ProductGpID BIGINT = 0, @ProductID BIGINT = 0, @DateFrom DATETIME, @DateTo DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(BR.BranchName, '') AS [Branch], ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, '') AS [Order No],
        CONVERT(NVARCHAR(10), M.TransactionDate, 103) AS [Order Date], ISNULL(P.ProductCode, '') AS [Item Code],
        ISNULL(P.ProductName, '') AS [Item Name], ISNULL(U.UnitName, '') AS [Unit], CAST(ISNULL(D.Quantity, 0) AS FLOAT) AS [Ordered],
        CAST(ISNULL(D.AdjQty, 0) AS FLOAT) AS [Issued], CAST(ISNULL(D.Quantity, 0) - ISNULL(D.AdjQty, 0) AS FLOAT) AS BALANCE,
        'D' AS rowType
    FROM tb_InvTransactionMaster M
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_Units U ON U.UnitID = D.UnitID
        LEFT JOIN Branch BR ON BR.BranchID = M.BranchID
    WHERE M.VoucherType = 'SOR' AND M.RefBranchID = @BranchID AND M.BranchID <> @BranchID AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate >= CAST(@DateFrom AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@DateTo AS DATE))
        AND (ISNULL(@ProductID, 0) <= 0 OR D.ProductID = @ProductID)
        AND (ISNULL(@ProductGpID, 0) <= 0 OR P.ProductGroupID = @ProductGpID)
    ORDER BY M.TransactionDate, M.InvTransactionMasterID, D.RowNumber
END
GO
