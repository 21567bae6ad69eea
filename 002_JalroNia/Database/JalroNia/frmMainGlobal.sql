-- frmMainGlobal's approval panel (ShowPendingBTOAndOtherTrans in frmMainGlobal.Designer.cs): the branch transfers
-- out (BTO, the sending branch's row, the receiving branch in RefBranchID) and in (BTI, the receiving branch's row)
-- that no one has accepted or rejected yet (p_AcceptOrRejectTransactions sets ApprovalStatus).
CREATE PROCEDURE SP_ERP_SEL_GET_PEND_TRANSFERID_1
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherPrefix AS VchCode, M.VoucherNumber AS VchNo, M.TransactionDate AS [Date],
        M.BranchID AS TransCode, F.BranchName AS From_Branch, T.BranchName AS Branch, M.GrandTotal AS Amount,
        0 AS Sync_Status, M.RefBranchID AS DBID
    FROM tb_InvTransactionMaster M
        LEFT JOIN Branch F ON F.BranchID = M.BranchID LEFT JOIN Branch T ON T.BranchID = M.RefBranchID
    WHERE M.VoucherType = 'BTO' AND ISNULL(M.ApprovalStatus, '') = ''
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
CREATE PROCEDURE SP_ERP_SEL_GET_PEND_BTI_TRANSFERID_STAGE_1 @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherNumber AS VchNo, M.TransactionDate AS [date],
        F.BranchName AS From_Branch, M.GrandTotal AS Amount, 0 AS Sync_Status, M.BranchID AS BranchID, 0 AS IsDeleted
    FROM tb_InvTransactionMaster M LEFT JOIN Branch F ON F.BranchID = M.RefBranchID
    WHERE M.VoucherType = 'BTI' AND M.BranchID = @BranchID AND ISNULL(M.ApprovalStatus, '') = ''
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
-- (core) The panel's other tabs. A branch's sales orders to another branch (SOR, the receiving branch in RefBranchID)
-- wait there until accepted (the Para site's ISO list: Code the prefix, VchNo the number its double-click opens).
CREATE PROCEDURE SP_ERP_SEL_GETPENDINGBTO_PARA @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(M.VoucherPrefix, '') AS Code, M.VoucherNumber AS VchNo, M.TransactionDate AS [Date],
        F.BranchName AS From_Branch, M.PartyName AS Party, M.GrandTotal AS Amount,
        0 AS Sync_Status, M.BranchID AS DBID, 'tb_InvTransactionMaster' AS DBTable
    FROM tb_InvTransactionMaster M LEFT JOIN Branch F ON F.BranchID = M.BranchID
    WHERE M.VoucherType = 'SOR' AND M.RefBranchID = @BranchID AND M.BranchID <> @BranchID
        AND ISNULL(M.ApprovalStatus, '') = '' AND ISNULL(M.Status, '') <> 'D'
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
-- Stock transactions (the stock journal types) of or for the branch that wait for approval, and the branch's rejected
-- ones: Code the voucher type and Type its prefix, as the double-click passes them to frmStockTransaction.
CREATE PROCEDURE SP_ERP_SEL_GETPENDINGBTO_LANSALIN @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherType AS Code, ISNULL(M.VoucherPrefix, '') AS [Type], M.VoucherNumber AS VchNo,
        M.TransactionDate AS [Date], F.BranchName AS From_Branch, M.GrandTotal AS Amount,
        0 AS Sync_Status, M.BranchID AS PlantID, M.RefBranchID AS DBID
    FROM tb_InvTransactionMaster M LEFT JOIN Branch F ON F.BranchID = M.BranchID
    WHERE M.VoucherType IN ('STJ', '205', '2016', '312') AND ISNULL(M.ApprovalStatus, '') = ''
        AND (M.BranchID = @BranchID OR M.RefBranchID = @BranchID)
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
CREATE PROCEDURE SP_ERP_SEL_GETREJECTEDBTO_LANSALIN @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherType AS Code, ISNULL(M.VoucherPrefix, '') AS [Type], M.VoucherNumber AS VchNo,
        M.TransactionDate AS [Date], M.RejectionReason AS Reason, M.GrandTotal AS Amount,
        0 AS Sync_Status, M.BranchID AS PlantID, M.RefBranchID AS DBID
    FROM tb_InvTransactionMaster M
    WHERE M.VoucherType IN ('STJ', '205', '2016', '312') AND M.ApprovalStatus = 'Reject' AND M.BranchID = @BranchID
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
-- The branch's rejected branch transfers: ReplyExtended2 tells in from out, date is the yymmdd its double-click reads.
CREATE PROCEDURE SP_ERP_SEL_GETREJECTEDBTI_LANSALIN @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherNumber AS VchNo, RIGHT(CONVERT(VARCHAR(8), M.TransactionDate, 112), 6) AS [date],
        CASE WHEN M.VoucherType = 'BTI' THEN 'BranchTransIn' ELSE 'BranchTransOut' END AS ReplyExtended2,
        T.BranchName AS Branch, M.RejectionReason AS Reason, M.GrandTotal AS Amount,
        0 AS Sync_Status, M.BranchID AS PlantID, M.RefBranchID AS DBID
    FROM tb_InvTransactionMaster M LEFT JOIN Branch T ON T.BranchID = M.RefBranchID
    WHERE M.VoucherType IN ('BTO', 'BTI') AND M.ApprovalStatus = 'Reject' AND M.BranchID = @BranchID
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
-- The pending purchases of the PI transfer tab (setting autoSyncSIandPI_BT): another branch's sales invoice to this
-- branch, to be taken in as a cash purchase, and its branch transfer out, as a purchase estimate. UKeycode is the
-- sending voucher's id, vNo its prefix, RefNo its form, Pi_RefNo its number and YearMonth its branch, as the
-- double-click hands them to the purchase screens.
CREATE PROCEDURE SP_PI_SEL_GET_PEND_BT_TRANSFERID_1 @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID AS UKeycode, 'CashPurchase' AS vType, ISNULL(M.VoucherPrefix, '') AS vNo,
        ISNULL(M.VoucherForm, '') AS RefNo, M.VoucherNumber AS Pi_RefNo, M.BranchID AS YearMonth,
        M.TransactionDate AS [Date], F.BranchName AS From_Branch, M.GrandTotal AS Amount,
        0 AS Sync_Status, M.RefBranchID AS BranchID, 0 AS IsDeleted
    FROM tb_InvTransactionMaster M LEFT JOIN Branch F ON F.BranchID = M.BranchID
    WHERE M.VoucherType = 'SAL' AND M.RefBranchID = @BranchID AND M.BranchID <> @BranchID
        AND ISNULL(M.ApprovalStatus, '') = '' AND ISNULL(M.Status, '') <> 'D'
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
CREATE PROCEDURE SP_PI_SEL_GET_PEND_BTI_TRANSFERID_STAGE_1 @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID AS UKeycode, 'PURCHASE ESTIMATE' AS vType, ISNULL(M.VoucherPrefix, '') AS vNo,
        ISNULL(M.VoucherForm, '') AS RefNo, M.VoucherNumber AS Pi_RefNo, M.BranchID AS YearMonth,
        M.TransactionDate AS [Date], F.BranchName AS From_Branch, M.GrandTotal AS Amount,
        0 AS Sync_Status, M.RefBranchID AS BranchID, 0 AS IsDeleted
    FROM tb_InvTransactionMaster M LEFT JOIN Branch F ON F.BranchID = M.BranchID
    WHERE M.VoucherType = 'BTO' AND M.RefBranchID = @BranchID AND M.BranchID <> @BranchID
        AND ISNULL(M.ApprovalStatus, '') = ''
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO

-- frmMainGlobal's automatic backup (DoAutoMaticBackup, setting BackupMethods 'Local Backup'): as
-- PRC_CLOUDSHAREBACKUPELAPSEDTIME (frmMain.sql), the hours since the last full backup, -1 when there is none.
CREATE PROCEDURE Admin_CalcLastBackupTime
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(DATEDIFF(hour, MAX(backup_finish_date), GETDATE()), -1)
    FROM msdb.dbo.backupset WHERE database_name = DB_NAME() AND type = 'D'
END
GO

-- frmMainGlobal's transfer poll (SelectBTOBTINotification, frmMainGlobal.MastersAndTransferPoll.cs; nothing starts it): every branch
-- transfer out that waits (no synchronisation), or those that wait for the branch.
CREATE PROCEDURE SP_BTI_OTIPENDINGNOTIFICATIONS_S
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherType, ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS VoucherNo, M.TransactionDate AS [Date],
        M.BranchID, M.RefBranchID, M.GrandTotal AS Amount
    FROM tb_InvTransactionMaster M
    WHERE M.VoucherType = 'BTO' AND ISNULL(M.ApprovalStatus, '') = ''
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
CREATE PROCEDURE SP_BTI_BTO_NOTIFICATIONS_Select @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherType, ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS VoucherNo, M.TransactionDate AS [Date],
        M.BranchID, M.RefBranchID, M.GrandTotal AS Amount
    FROM tb_InvTransactionMaster M
    WHERE ISNULL(M.ApprovalStatus, '') = '' AND ((M.VoucherType = 'BTO' AND M.RefBranchID = @BRANCHID)
        OR (M.VoucherType = 'BTI' AND M.BranchID = @BRANCHID))
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO

-- frmMainGlobal's in-transit panel (frmMainGlobal.TransitAndStockAlerts.cs): as spr_GetStockTransferTransitlist (frmMain.sql), under
-- the names its double-click reads.
CREATE PROCEDURE Sales_BookingsFetchForTransitModeStockTransfer @BRANCHID BIGINT, @EMPLOYEEID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherNumber AS [Voucher#], M.InvTransactionMasterID AS voucherID,
        CONVERT(VARCHAR(10), M.TransactionDate, 103) AS [Date], M.GrandTotal AS Amount
    FROM tb_InvTransactionMaster M
    WHERE M.VoucherType IN ('TempStockTransfer', '700') AND M.BranchID = @BRANCHID AND ISNULL(M.ApprovalStatus, '') = ''
        AND ISNULL(M.Status, '') <> 'D'
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
