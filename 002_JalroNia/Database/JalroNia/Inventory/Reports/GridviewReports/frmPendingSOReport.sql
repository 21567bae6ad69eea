-- frmPendingSOReport (Inventory > Reports > Sales > pending sales order report): the branch's sales orders of the period
-- (of a party; -1 is every party) with lines not yet fully invoiced (AdjQty, what invoices took over), one row a line:
-- the quantity and value still on order and how much of it the item's stock in the branch holds. The dialog's order
-- types (SO1..SO6) are kept in the order's VoucherForm; an order saved without one (the menus' SOR) is listed under
-- every type.
CREATE PROCEDURE ss_s_PendingSORpt
    @BranchId BIGINT, @CustomerId BIGINT = -1, @voucherType NVARCHAR(50) = '', @dateFrom DATETIME, @dateTo DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.SONo, S.SODate, S.Party, S.ItemCode, S.ItemName, S.OrderQty, S.InvoicedQty, S.Rate,
        S.Pending AS ThisSOInOrderWT, S.Pending * S.Rate AS ThisSOInOrderINR, S.ClosingStock,
        CASE WHEN S.ClosingStock <= 0 THEN 0 WHEN S.ClosingStock < S.Pending THEN S.ClosingStock ELSE S.Pending END AS ThisSOInClosingStockWT,
        CASE WHEN S.ClosingStock <= 0 THEN 0 WHEN S.ClosingStock < S.Pending THEN S.ClosingStock ELSE S.Pending END * S.Rate AS ThisSOInClosingStockINR
    FROM (SELECT ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, '') AS SONo, CONVERT(NVARCHAR(10), M.TransactionDate, 103) AS SODate,
            ISNULL(M.PartyName, '') AS Party, ISNULL(P.ProductCode, '') AS ItemCode, ISNULL(P.ProductName, '') AS ItemName,
            ISNULL(D.Quantity, 0) AS OrderQty, ISNULL(D.AdjQty, 0) AS InvoicedQty, ISNULL(D.UnitPrice, 0) AS Rate,
            ISNULL(D.Quantity, 0) - ISNULL(D.AdjQty, 0) AS Pending,
            (SELECT ISNULL(SUM(ISNULL(G.StockIn, 0) - ISNULL(G.StockOut, 0)), 0) FROM tb_InvTransactionDetails G
                INNER JOIN tb_InvTransactionMaster GM ON GM.InvTransactionMasterID = G.InvTransactionMasterID
                WHERE G.ProductID = D.ProductID AND GM.BranchID = @BranchId) AS ClosingStock,
            M.TransactionDate, M.InvTransactionMasterID, D.InvTransDetailID
        FROM tb_InvTransactionMaster M
            INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
            LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        WHERE M.BranchID = @BranchId AND M.TransactionDate >= @dateFrom AND M.TransactionDate < DATEADD(DAY, 1, @dateTo)
            AND (M.VoucherType = @voucherType OR (M.VoucherType = 'SOR' AND (ISNULL(M.VoucherForm, '') = '' OR M.VoucherForm = @voucherType)))
            AND (ISNULL(@CustomerId, -1) <= 0 OR M.LedgerID = @CustomerId)
            AND ISNULL(D.Quantity, 0) - ISNULL(D.AdjQty, 0) > 0) S
    ORDER BY S.TransactionDate, S.InvTransactionMasterID, S.InvTransDetailID
END
GO
