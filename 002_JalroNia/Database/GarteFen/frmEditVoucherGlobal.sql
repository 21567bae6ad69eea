-- The KOT app's edit-voucher window (GarteFen.Transactions.frmEditVoucherGlobal, opened from the order lookup on a table
-- or token): the day's orders of that table, seat, token and service not yet billed (through
-- InventoryTransactionMaster.SelectNonInvoiceTransactionForEdit), narrowed to those with an item of the searched name,
-- and the kitchens an order's items go to (its kitchen-wise KOT print).
CREATE PROCEDURE Sp_SelectNonInvoicedInvTransactionForEdit
    @PBranchID BIGINT, @PTableID BIGINT = 0, @PSeatNumber NVARCHAR(50) = '', @PTokenNumber NVARCHAR(50) = '',
    @PInOut NVARCHAR(50) = '', @PTransactionDate DATETIME, @PProductName NVARCHAR(200) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID, ISNULL(M.OrderNumber, 0) AS [Order Number], M.VoucherType AS [Voucher Type],
        M.VoucherNumber AS [Voucher Number], ISNULL(E.EmployeeName, '') AS Waiter, M.GrandTotal AS Total,
        ISNULL(T.TableNo, '') AS [Table No], ISNULL(M.SeatNumber, '') AS Seat, ISNULL(M.TokenNumber, '') AS Token,
        ISNULL(M.PartyName, '') AS [Party/Name], ISNULL(M.InOut, '') AS [Voucher Classification],
        ISNULL(M.Address1, '') AS [Address 1], ISNULL(M.Address2, '') AS [Address 2], ISNULL(M.Address3, '') AS [Address 3],
        ISNULL(M.Address4, '') AS [Address 4], ISNULL(M.TableID, 0) AS TableID, ISNULL(M.SeatNumber, '') AS SeatNumber,
        ISNULL(M.InOut, '') AS InOut, ISNULL(M.TokenNumber, '') AS TokenNumber, ISNULL(M.Address1, '') AS Address1,
        ISNULL(M.Address2, '') AS Address2, ISNULL(M.Address3, '') AS Address3, ISNULL(M.Address4, '') AS Address4,
        ISNULL(M.PartyName, '') AS PartyName, ISNULL(M.EmployeeID, 0) AS EmployeeID, ISNULL(M.LedgerID, 0) AS LedgerID,
        ISNULL(M.Remarks, '') AS Remarks, M.VoucherNumber, ISNULL(M.NoofGuest, 0) AS NoOfGuests,
        ISNULL(M.DeliveryManID, 0) AS DeliveryManID
    FROM tb_InvTransactionMaster M
    LEFT JOIN SittingTables T ON T.TableID = M.TableID
    LEFT JOIN Employees E ON E.EmployeeID = M.EmployeeID
    WHERE M.BranchID = @PBranchID AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.KOTInvoiced, 0) <> 1 AND ISNULL(M.Status, '') <> 'D'
      AND M.VoucherType <> 'CANCELLED'
      AND CONVERT(VARCHAR(10), M.TransactionDate, 120) = CONVERT(VARCHAR(10), @PTransactionDate, 120)
      AND (ISNULL(@PTableID, 0) = 0 OR M.TableID = @PTableID)
      AND (ISNULL(@PSeatNumber, '') = '' OR M.SeatNumber = @PSeatNumber)
      AND (ISNULL(@PTokenNumber, '') = '' OR M.TokenNumber = @PTokenNumber)
      AND (ISNULL(@PInOut, '') = '' OR M.InOut = @PInOut)
      AND (ISNULL(@PProductName, '') = '' OR EXISTS (SELECT 1 FROM tb_InvTransactionDetails D
            INNER JOIN Master_Products P ON P.ProductID = D.ProductID
            WHERE D.InvTransactionMasterID = M.InvTransactionMasterID AND P.ProductName LIKE '%' + @PProductName + '%'))
    ORDER BY M.InvTransactionMasterID
END
GO
-- One row a kitchen of the order's items (by their groups' kitchens): its id, then its name.
CREATE PROCEDURE PROC_KOT_ORDER_DISTINCT_GET
    @BRANCHID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DISTINCT K.KitchenID, K.KitchenName
    FROM tb_InvTransactionDetails D
    INNER JOIN Master_Products P ON P.ProductID = D.ProductID
    INNER JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
    INNER JOIN INVKitchens K ON K.KitchenID = G.KitchenID
    WHERE D.InvTransactionMasterID = @InvTransactionMasterID AND D.BranchID = @BRANCHID
    ORDER BY K.KitchenID
END
GO
