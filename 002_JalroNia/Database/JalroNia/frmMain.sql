CREATE PROCEDURE EAZ_SP_GET_USER_BY_USERNAME
    @username NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    SELECT UserID AS userid, UserName AS username FROM UserMaster WHERE UserName = @username
END
GO
CREATE PROCEDURE EAZ_SP_SEL_USER_LOGIN_DEF_BRANCH
    @userid BIGINT,
    @branchid BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT BranchID AS branchid, UserTypeCode AS usertypecode FROM UserBranches
    WHERE UserID = @userid ORDER BY CASE WHEN BranchID = @branchid THEN 0 WHEN IsDefault = 1 THEN 1 ELSE 2 END
END
GO
-- The branch's current financial year, which the main windows show for a user who has not chosen one.
CREATE PROCEDURE EAZ_SP_SEL_FIN_YEAR_SETTINGS
    @branchid BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 FinancialYearID AS FINANCIALYEARID, DateFrom AS periodfrom, DateTo AS periodto
    FROM FinancialYear WHERE BranchID = @branchid
    ORDER BY CASE WHEN GETDATE() >= DateFrom AND GETDATE() < DATEADD(day, 1, DateTo) THEN 0 ELSE 1 END, DateFrom DESC
END
GO
-- The users of a branch for the main windows' user combos (frmMain: USER_ID/USERNAME, @USER_ID -1 for all;
-- frmMainGlobal: UserID/LoginName, @pActiveUser 1 for the active ones only).
CREATE PROCEDURE PRC_USER_LIST
    @BRANCH_ID BIGINT,
    @USER_ID BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    SELECT U.UserID AS USER_ID, U.UserName AS USERNAME FROM UserMaster U INNER JOIN UserBranches UB ON UB.UserID = U.UserID
    WHERE UB.BranchID = @BRANCH_ID AND (@USER_ID = -1 OR U.UserID = @USER_ID) ORDER BY U.UserName
END
GO
CREATE PROCEDURE spGetUserDetails
    @pBranchID BIGINT,
    @pActiveUser BIT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT U.UserID, U.UserName AS LoginName, UB.UserTypeCode, U.Active FROM UserMaster U INNER JOIN UserBranches UB ON UB.UserID = U.UserID
    WHERE UB.BranchID = @pBranchID AND (@pActiveUser = 0 OR U.Active = 1) ORDER BY U.UserName
END
GO
-- The user messages of the main window: one sent (returns its ID), and those to or from the user of the branch, newest
-- first (USERID1 the sender, whom the window marks when it is the user).
CREATE PROCEDURE INSERT_USERMESAGE_SP
    @BRANCHID BIGINT,
    @FromUser BIGINT,
    @ToUser BIGINT,
    @UserMessage NVARCHAR(1000)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO UserMessages (BranchID, FromUser, ToUser, UserMessage) VALUES (@BRANCHID, @FromUser, @ToUser, @UserMessage)
    SELECT SCOPE_IDENTITY()
END
GO
CREATE PROCEDURE sp_disp_user_messages_GLOBAL
    @USERID BIGINT,
    @BranchId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.ToUser AS USERID, F.UserName AS [From], M.UserMessage AS Message, M.SentTime AS [Time], M.FromUser AS USERID1
    FROM UserMessages M LEFT JOIN UserMaster F ON F.UserID = M.FromUser
    WHERE M.BranchID = @BranchId AND (M.ToUser = @USERID OR M.FromUser = @USERID)
    ORDER BY M.SentTime DESC, M.MessageID DESC
END
GO

-- frmMain's automatic backup (DoAutoMaticBackup, setting BackupMethods 'Auto'): the hours since the company database's
-- last full backup (SQL Server's backup history), which it compares with the BackupNumberOfDays setting; -1 when it
-- was never backed up, which the window takes as a backup due.
CREATE PROCEDURE PRC_CLOUDSHAREBACKUPELAPSEDTIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(DATEDIFF(hour, MAX(backup_finish_date), GETDATE()), -1)
    FROM msdb.dbo.backupset WHERE database_name = DB_NAME() AND type = 'D'
END
GO

-- frmMain's transfer poll (SelectBTOBTINotification, frmMain.MasterListMenus.cs; nothing starts it): the branch transfers that wait
-- for the branch, out of another branch to it (BTO) and its own transfers in (BTI).
CREATE PROCEDURE PrcBTIBTOSelect @pnBranchId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherType, ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS VoucherNo, M.TransactionDate AS [Date],
        M.BranchID, M.RefBranchID, M.GrandTotal AS Amount
    FROM tb_InvTransactionMaster M
    WHERE ISNULL(M.ApprovalStatus, '') = '' AND ((M.VoucherType = 'BTO' AND M.RefBranchID = @pnBranchId)
        OR (M.VoucherType = 'BTI' AND M.BranchID = @pnBranchId))
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO

-- frmMain's approval panel (ShowPendingBTOAndOtherTrans, frmMain.PendingTransfers.cs): the branch transfers and stock transactions
-- that wait for this branch. A branch transfer out (BTO) is a tb_InvTransactionMaster row of the sending branch with
-- the receiving branch in RefBranchID; a transfer in (BTI) is the receiving branch's row. A voucher waits until
-- p_AcceptOrRejectTransactions sets its ApprovalStatus (Accept or Reject).
CREATE PROCEDURE _spsPendingBTINBTOView
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherNumber AS [BTO No], M.BranchID AS [Ho Branch ID], B.BranchName AS [Ho Branch Name],
        M.RefBranchID AS [To Branch ID], CONVERT(VARCHAR(10), M.TransactionDate, 103) AS [Date],
        M.GrandTotal AS Amount, M.CounterID AS TermID, M.RefBranchID AS BranchID
    FROM tb_InvTransactionMaster M LEFT JOIN Branch B ON B.BranchID = M.BranchID
    WHERE M.VoucherType = 'BTO' AND ISNULL(M.ApprovalStatus, '') = ''
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
-- Its double-click (dgvPendingBTI_CellDoubleClick) opens the transfer in with colDocNo as the voucher prefix and colBTid
-- as the number.
CREATE PROCEDURE _sps_PendingBTIView @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(M.VoucherPrefix, '') AS colDocNo, M.VoucherNumber AS colBTid,
        B.BranchName AS [From Branch], M.TransactionDate AS [Date], M.GrandTotal AS Amount,
        M.CounterID AS TermID, M.BranchID AS BranchID
    FROM tb_InvTransactionMaster M LEFT JOIN Branch B ON B.BranchID = M.RefBranchID
    WHERE M.VoucherType = 'BTI' AND M.BranchID = @BranchID AND ISNULL(M.ApprovalStatus, '') = ''
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
CREATE PROCEDURE _sps_RejectedBTIForNotification @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherType AS colBTType, ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS colBTRejectRefNo,
        ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS colDocNo, M.VoucherNumber AS colBTid,
        M.RejectionReason AS Reason, M.TransactionDate AS [Date], M.CounterID AS TermID, M.BranchID AS BranchID
    FROM tb_InvTransactionMaster M
    WHERE M.VoucherType IN ('BTO', 'BTI') AND M.BranchID = @BranchID AND M.ApprovalStatus = 'Reject'
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
-- Stock transactions (the stock journal types frmMain's menus open frmStockTransaction with) that wait for approval
-- in the head office (@HOID), and this branch's rejected ones.
CREATE PROCEDURE _sps_PendingSTForNotification @HOID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherType AS STK_TRANS_TYPE, ISNULL(M.VoucherPrefix, '') AS STK_TRANS_NO, M.VoucherNumber AS STK_LOCATION_CODE,
        M.TransactionDate AS [Date], M.GrandTotal AS Amount, M.CounterID AS TermID, M.BranchID AS BranchID
    FROM tb_InvTransactionMaster M
    WHERE M.VoucherType IN ('STJ', '205', '2016', '312') AND ISNULL(M.ApprovalStatus, '') = ''
        AND (M.BranchID = @HOID OR M.RefBranchID = @HOID)
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
CREATE PROCEDURE _sps_RejectedSTForNotification @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherType AS STK_TRANS_TYPE, ISNULL(M.VoucherPrefix, '') AS STK_TRANS_NO, M.VoucherNumber AS STK_LOCATION_CODE,
        M.RejectionReason AS Reason, M.TransactionDate AS [Date], M.CounterID AS TermID, M.BranchID AS BranchID
    FROM tb_InvTransactionMaster M
    WHERE M.VoucherType IN ('STJ', '205', '2016', '312') AND M.ApprovalStatus = 'Reject' AND M.BranchID = @BranchID
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
-- (core) A central retail head office's list (HO_CENTRAL.BAT): the branches' sales orders to it (SOR, the head office
-- in RefBranchID) that wait for its acceptance; SORD_INVOICE_NO is the prefix and SORD_LOCATION_CODE the number that
-- its double-click opens frmSalesOrder with.
CREATE PROCEDURE _sps_PendingSOForNotification @HOID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(M.VoucherPrefix, '') AS SORD_INVOICE_NO, M.VoucherNumber AS SORD_LOCATION_CODE,
        B.BranchName AS [From Branch], M.PartyName AS Party, M.GrandTotal AS Amount,
        M.TransactionDate AS [Date], M.CounterID AS TermID, M.BranchID AS BranchID
    FROM tb_InvTransactionMaster M LEFT JOIN Branch B ON B.BranchID = M.BranchID
    WHERE M.VoucherType = 'SOR' AND M.RefBranchID = @HOID AND M.BranchID <> @HOID
        AND ISNULL(M.ApprovalStatus, '') = '' AND ISNULL(M.Status, '') <> 'D'
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO

-- frmMain's in-transit panel (tmrInitiatedStockTransfer_Tick, frmMain.GoodsAndCounterMenus.cs): the branch's temporary stock transfers
-- (frmTempStockTransfer, saved as TempStockTransfer or 700) not yet accepted at the receiving end.
CREATE PROCEDURE spr_GetStockTransferTransitlist @BRANCHID BIGINT, @EMPLOYEEID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID AS INVOICEID, ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS [INVOICE NUMBER],
        CONVERT(VARCHAR(10), M.TransactionDate, 103) AS [DATE], M.VoucherNumber AS [Temp Number],
        M.InvTransactionMasterID AS ItemId, M.VoucherNumber AS RaisedAt, M.GrandTotal AS Amount
    FROM tb_InvTransactionMaster M
    WHERE M.VoucherType IN ('TempStockTransfer', '700') AND M.BranchID = @BRANCHID AND ISNULL(M.ApprovalStatus, '') = ''
        AND ISNULL(M.Status, '') <> 'D'
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
