-- The KOT touch screen of the older layout (GarteFen.Transactions.frmTouchSales): its order or bill queued for the
-- print service, and its kitchens' tickets (the kitchens of the items' groups, the kitchen's printer).
CREATE PROCEDURE spKOT_Insert
    @BranchID BIGINT, @InvTransactionMasterID BIGINT, @VoucherType NVARCHAR(50) = '', @FormType NVARCHAR(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    EXEC InsertKitchenPrint @BranchId = @BranchID, @InvTransMasterID = @InvTransactionMasterID, @VoucherType = @VoucherType, @FormType = @FormType
END
GO
CREATE PROCEDURE spKOT_SalesOrderKitchenWise
    @BranchID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT K.KitchenID, K.KitchenName, ISNULL(K.PrinterName, '') AS PrinterName, 1 AS PrintCopies, K.KitchenName AS DesignUsed
    FROM INVKitchens K
    WHERE K.BranchID = @BranchID AND K.KitchenID IN (SELECT G.KitchenID FROM tb_InvTransactionDetails D
        INNER JOIN Master_Products P ON P.ProductID = D.ProductID
        INNER JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        WHERE D.InvTransactionMasterID = @InvTransactionMasterID)
    ORDER BY K.KitchenID
END
GO
CREATE PROCEDURE spKOT_SalesInvoiceKitchenWise
    @BranchID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC spKOT_SalesOrderKitchenWise @BranchID = @BranchID, @InvTransactionMasterID = @InvTransactionMasterID
END
GO
-- The split panel (btnShowItemToSplit): the open orders of the table and seat being split (KOT_SelMasterTables, the orders
-- the split closes) and their items, one row a line with its order time and seat (ITE_SelInventoryTransMaster).
CREATE PROCEDURE KOT_SelMasterTables
    @BranchID BIGINT, @MargedTableNo BIGINT, @SeatNo NVARCHAR(50) = '', @Dummy NVARCHAR(50) = '', @Dummay1 NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID, M.VoucherType, M.VoucherNumber
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @BranchID AND M.TableID = @MargedTableNo AND (ISNULL(@SeatNo, '') = '' OR M.SeatNumber = @SeatNo)
      AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.KOTInvoiced, 0) <> 1 AND ISNULL(M.Status, '') <> 'D' AND M.VoucherType <> 'CANCELLED'
    ORDER BY M.InvTransactionMasterID
END
GO
CREATE PROCEDURE ITE_SelInventoryTransMaster
    @BranchID BIGINT, @MargedTableNo BIGINT, @SeatNo NVARCHAR(50) = '', @Dummy NVARCHAR(50) = '', @Dummay1 NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(P.ProductName, '') AS ProductName, ISNULL(B.BarCode, P.ProductCode) AS BarcodeNo, D.ProductID AS ProductId,
        D.UnitPrice AS Rate, D.Quantity AS Qty, D.Quantity AS CompQty, M.TransactionTime AS OrderTime, M.SeatNumber AS SeatNo,
        M.InvTransactionMasterID
    FROM tb_InvTransactionMaster M
    INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
    LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
    LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
    WHERE M.BranchID = @BranchID AND M.TableID = @MargedTableNo AND (ISNULL(@SeatNo, '') = '' OR M.SeatNumber = @SeatNo)
      AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.KOTInvoiced, 0) <> 1 AND ISNULL(M.Status, '') <> 'D' AND M.VoucherType <> 'CANCELLED'
    ORDER BY M.InvTransactionMasterID, D.InvTransDetailID
END
GO
