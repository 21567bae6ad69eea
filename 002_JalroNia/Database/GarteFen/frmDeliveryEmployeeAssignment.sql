-- The KOT app's delivery and take-away lists (GarteFen.Transactions.frmDeliveryEmployeeAssignment,
-- frmTakeAwaySettlement, through InventoryTransactionMaster): the day's orders and bills of the service, not yet billed
-- or settled, first those with no delivery man, then those with one (the windows narrow them to the chosen man); and a
-- bill marked settled (the delivery man is set by SP_UpdateDeliveryManForOrder, IxdeNex/InventoryTransactionMaster.sql).
CREATE PROCEDURE Sp_SelectDeliveryOrdersList
    @PBranchID BIGINT, @PTransactionDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #Open (InvTransactionMasterID BIGINT)
    INSERT INTO #Open (InvTransactionMasterID)
    SELECT M.InvTransactionMasterID FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @PBranchID AND UPPER(ISNULL(M.InOut, '')) LIKE '%DELIVERY%' AND ISNULL(M.Status, '') <> 'D'
      AND (M.VoucherType = 'SI' OR ISNULL(M.IsInvoiced, 0) = 0)
      AND CONVERT(VARCHAR(10), M.TransactionDate, 120) = CONVERT(VARCHAR(10), @PTransactionDate, 120)
    SELECT M.InvTransactionMasterID, M.VoucherNumber AS [Bill No.], ISNULL(M.PartyName, '') AS Name, M.GrandTotal AS TotalAmount,
        M.VoucherType AS VType
    FROM tb_InvTransactionMaster M INNER JOIN #Open O ON O.InvTransactionMasterID = M.InvTransactionMasterID
    WHERE ISNULL(M.DeliveryManID, 0) = 0 AND ISNULL(M.KOTInvoiced, 0) <> 1
    ORDER BY M.InvTransactionMasterID
    SELECT M.InvTransactionMasterID, M.DeliveryManID, CAST(0 AS BIT) AS [Select], M.VoucherNumber AS [Bill No],
        ISNULL(M.PartyName, '') AS Name, M.GrandTotal AS Total, M.VoucherType AS VType, M.KOTInvoiced
    FROM tb_InvTransactionMaster M INNER JOIN #Open O ON O.InvTransactionMasterID = M.InvTransactionMasterID
    WHERE ISNULL(M.DeliveryManID, 0) <> 0
    ORDER BY M.InvTransactionMasterID
END
GO
CREATE PROCEDURE f_SelectTakeAwayOrderList
    @Branch_ID BIGINT, @TransactionDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #Open (InvTransactionMasterID BIGINT)
    INSERT INTO #Open (InvTransactionMasterID)
    SELECT M.InvTransactionMasterID FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @Branch_ID AND UPPER(ISNULL(M.InOut, '')) IN ('OUT', 'PARCEL', 'TAKEAWAY', 'TAKE-AWAY')
      AND ISNULL(M.Status, '') <> 'D' AND (M.VoucherType = 'SI' OR ISNULL(M.IsInvoiced, 0) = 0) AND ISNULL(M.KOTInvoiced, 0) <> 1
      AND CONVERT(VARCHAR(10), M.TransactionDate, 120) = CONVERT(VARCHAR(10), @TransactionDate, 120)
    SELECT M.InvTransactionMasterID AS invtransactionmasterid, M.VoucherNumber, ISNULL(M.BillDiscount, 0) AS BillDiscount,
        ISNULL(M.PartyName, '') AS PartyName, M.GrandTotal, M.VoucherType
    FROM tb_InvTransactionMaster M INNER JOIN #Open O ON O.InvTransactionMasterID = M.InvTransactionMasterID
    WHERE ISNULL(M.DeliveryManID, 0) = 0
    ORDER BY M.InvTransactionMasterID
    SELECT M.InvTransactionMasterID AS invtransactionmasterid, M.DeliveryManID, M.VoucherNumber, ISNULL(M.BillDiscount, 0) AS BillDiscount,
        ISNULL(M.PartyName, '') AS PartyName, M.GrandTotal, M.VoucherType
    FROM tb_InvTransactionMaster M INNER JOIN #Open O ON O.InvTransactionMasterID = M.InvTransactionMasterID
    WHERE ISNULL(M.DeliveryManID, 0) <> 0
    ORDER BY M.InvTransactionMasterID
END
GO
CREATE PROCEDURE SP_UPD_KOTINVOICED_BY_INVTRANMASTERID
    @INVTRANSACTIONMASTERID BIGINT, @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET KOTInvoiced = 1 WHERE InvTransactionMasterID = @INVTRANSACTIONMASTERID AND BranchID = @BRANCHID
    SELECT @INVTRANSACTIONMASTERID
END
GO
