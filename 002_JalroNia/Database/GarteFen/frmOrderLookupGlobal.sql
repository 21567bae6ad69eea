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
-- The order lookups' list of open orders (InventoryTransactionMaster.LoadNonInvoicedOrders; the take-away and delivery
-- buttons of frmOrderLookupGlobal, frmOrderLookup2 and frmOrderLookup): the orders not yet billed of the date (and of
-- earlier dates with the previous-list box), under each window's names; the service as the windows filter it
-- (TAKEAWAY for a take-away or parcel, DELIVERY for a delivery, else as saved); not printed ('N') while its kitchen
-- ticket waits for the print service.
CREATE PROCEDURE Sp_SelectInvTransactionMasterOrderList
    @PBranchID BIGINT, @PTransactionDate DATETIME, @PShowPrevList BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #Order (InvTransactionMasterID BIGINT, Service NVARCHAR(50))
    INSERT INTO #Order (InvTransactionMasterID, Service)
    SELECT M.InvTransactionMasterID,
        CASE WHEN UPPER(ISNULL(M.InOut, '')) IN ('OUT', 'PARCEL', 'TAKEAWAY', 'TAKE-AWAY') THEN 'TAKEAWAY'
             WHEN UPPER(ISNULL(M.InOut, '')) LIKE '%DELIVERY%' THEN 'DELIVERY' ELSE ISNULL(M.InOut, '') END
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @PBranchID AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.Status, '') <> 'D' AND ISNULL(M.KOTInvoiced, 0) <> 1
      AND M.VoucherType NOT IN ('CANCELLED', 'KOT')
      AND (CONVERT(VARCHAR(10), M.TransactionDate, 120) = CONVERT(VARCHAR(10), @PTransactionDate, 120)
        OR (ISNULL(@PShowPrevList, 0) = 1 AND M.TransactionDate < CAST(@PTransactionDate AS DATE)))
    SELECT M.InvTransactionMasterID, ISNULL(E.EmployeeName, '') AS WAITER, M.VoucherNumber AS ORDERNUMBER, M.VoucherType AS VOUCHERTYPE,
        ISNULL(M.PartyName, '') AS PARTYNAME, ISNULL(M.Address4, '') AS MOBILE, ISNULL(M.TokenNumber, '') AS TOKENNUMBER,
        ISNULL(M.TableID, 0) AS TABLEID,
        CASE WHEN UPPER(ISNULL(M.InOut, '')) = 'PARCEL' THEN 'Parcel' WHEN O.Service = 'DELIVERY' THEN 'Delivery' ELSE ISNULL(T.Location, '') END AS TABLELOCATION,
        O.Service AS EAT_TYPE, CASE WHEN M.PrintServiceStatus = 1 THEN 'N' ELSE 'Y' END AS IS_PRINTED, ISNULL(M.CounterID, 0) AS ARV_COUNTER,
        O.Service AS In_Out, ISNULL(M.Address4, '') AS Mobile_Number, ISNULL(M.PartyName, '') AS Party_Name,
        ISNULL(M.TokenNumber, '') AS Token_Number, M.VoucherNumber AS Bill_Number, M.GrandTotal AS Grand_Total,
        M.VoucherType AS Voucher_Type, ISNULL(E.EmployeeName, '') AS Waiter_Name, ISNULL(E.EmployeeName, '') AS WaiterName,
        M.VoucherNumber, O.Service AS eattype, ISNULL(M.CounterID, 0) AS counterid, ISNULL(M.CounterID, 0) AS COUNTER_ID
    FROM tb_InvTransactionMaster M INNER JOIN #Order O ON O.InvTransactionMasterID = M.InvTransactionMasterID
    LEFT JOIN SittingTables T ON T.TableID = M.TableID
    LEFT JOIN Employees E ON E.EmployeeID = M.EmployeeID
    ORDER BY M.InvTransactionMasterID
END
GO
