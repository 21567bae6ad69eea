-- The KOT app's pending delivery and take-away orders (GarteFen.Transactions.frmPendingOrder, through
-- InventoryTransactionMaster.LoadPendingOrderDeliveryAndOUt): the orders of those services not yet billed up to the date
-- (earlier days' orders stay until the window's reset bills them), with the employee who took each, its order card number
-- and token; and a customer's orders not yet billed, by the mobile number kept in Address4 (frmPreviousOrders, from the
-- customer search).
CREATE PROCEDURE g_SelectPendingOrderDeliveryAndOUt
    @Branch_ID BIGINT, @TransactionDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID AS MasterId, M.VoucherNumber AS [Order No], ISNULL(E.EmployeeName, '') AS [Emp. Name],
        ISNULL(M.CardOrderNo, 0) AS [Outlet Order], ISNULL(M.InOut, '') AS EatType, ISNULL(M.TokenNumber, '') AS TokenNo,
        ISNULL(M.EmployeeID, 0) AS EmployeeId, ISNULL(M.PartyName, '') AS PartyName, M.GrandTotal AS Total, M.TransactionDate
    FROM tb_InvTransactionMaster M LEFT JOIN Employees E ON E.EmployeeID = M.EmployeeID
    WHERE M.BranchID = @Branch_ID AND M.VoucherType = 'SO' AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.KOTInvoiced, 0) <> 1 AND ISNULL(M.Status, '') <> 'D'
      AND (UPPER(ISNULL(M.InOut, '')) LIKE '%DELIVERY%' OR UPPER(ISNULL(M.InOut, '')) IN ('OUT', 'PARCEL', 'TAKEAWAY', 'TAKE-AWAY'))
      AND M.TransactionDate < DATEADD(day, 1, CAST(@TransactionDate AS DATE))
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
CREATE PROCEDURE Sp_SelectUnInvoicedOrdersByMobileNumberAndBranchID
    @PBranchID BIGINT, @PMobileNumber NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherNumber AS [Order No], M.TransactionDate AS [Date], ISNULL(M.InOut, '') AS Service,
        ISNULL(M.PartyName, '') AS Name, M.GrandTotal AS Total
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @PBranchID AND ISNULL(M.Address4, '') = @PMobileNumber AND M.VoucherType = 'SO'
      AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.Status, '') <> 'D'
    ORDER BY M.InvTransactionMasterID
END
GO
-- The window's reset of earlier days' orders: the branch's orders dated before the date and not yet billed are closed
-- (marked invoiced), so they leave the pending and table lists.
CREATE PROCEDURE z_z_UpdateTableToAutoInvoiceOfPreviousDateOrder
    @Branch_ID BIGINT, @TransactionDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET IsInvoiced = 1
    WHERE BranchID = @Branch_ID AND VoucherType = 'SO' AND ISNULL(IsInvoiced, 0) = 0 AND TransactionDate < CAST(@TransactionDate AS DATE)
    SELECT @@ROWCOUNT
END
GO
