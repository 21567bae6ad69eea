-- The KOT order lookup's bill (GarteFen.Transactions.frmOrderLookupGlobal, btnPrintBill / SaveBill): the bill's head
-- and lines, each row with how often the bill was printed again (the reprint log), which the window tests before it
-- prints once more.
CREATE PROCEDURE RPT_KOT_GENERIC_DATA_BILL
    @InvTransactionMasterID BIGINT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID, M.VoucherType, M.VoucherNumber, M.TransactionDate, ISNULL(T.TableNo, '') AS TableNo,
        ISNULL(M.SeatNumber, '') AS SeatNumber, ISNULL(M.TokenNumber, '') AS TokenNumber, ISNULL(M.InOut, '') AS InOut,
        ISNULL(M.PartyName, '') AS PartyName, ISNULL(P.ProductName, '') AS ProductName, ISNULL(D.Quantity, 0) AS Quantity,
        ISNULL(D.UnitPrice, 0) AS UnitPrice, ISNULL(D.NetAmount, 0) AS NetAmount, M.GrandTotal,
        (SELECT COUNT(*) FROM RePrintLog R WHERE R.InvTransactionMasterID = M.InvTransactionMasterID AND R.BranchID = M.BranchID) AS BillCount
    FROM tb_InvTransactionMaster M
    LEFT JOIN SittingTables T ON T.TableID = M.TableID
    LEFT JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
    LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
    WHERE M.InvTransactionMasterID = @InvTransactionMasterID AND M.BranchID = @BranchID
    ORDER BY D.InvTransDetailID
END
GO
-- Its kitchen prints: an order or bill queued for the print service (SP_KitchenPrint_Main_SD_KOT, as InsertKitchenPrint
-- queues one), and the kitchens of an order's items, one print each (SP_GetPrinterAssigning: PrintCounter is the kitchen
-- the print goes to).
CREATE PROCEDURE SP_KitchenPrint_Main_SD_KOT
    @BranchID BIGINT, @InvTransactionMasterID BIGINT, @VoucherType NVARCHAR(50) = '', @Login NVARCHAR(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    EXEC InsertKitchenPrint @BranchId = @BranchID, @InvTransMasterID = @InvTransactionMasterID, @VoucherType = @VoucherType, @FormType = ''
END
GO
CREATE PROCEDURE SP_GetPrinterAssigning
    @BranchID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DISTINCT K.KitchenID AS PrintCounter, K.KitchenName, ISNULL(K.PrinterName, '') AS PrinterName
    FROM tb_InvTransactionDetails D
    INNER JOIN Master_Products P ON P.ProductID = D.ProductID
    INNER JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
    INNER JOIN INVKitchens K ON K.KitchenID = G.KitchenID
    WHERE D.InvTransactionMasterID = @InvTransactionMasterID AND D.BranchID = @BranchID
    ORDER BY K.KitchenID
END
GO
