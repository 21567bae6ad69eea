-- The transaction history (Accounts > Report > Transaction History: frmTransactionHistoryDlg -> frmTransHistoryReport,
-- its popup frmTransHistoryPopup and details frmTransactionHstDetailReport): the accounts vouchers' earlier versions that
-- AccTransactionMaster_Save and _Delete keep (tAccTransactionHst, tAccTransactionHstDetails), one row a posting of the
-- version: those changed between @dtp_From and @dtpTo (Entry Date, the change) whose voucher date is between @StartDate
-- and @EndDate, edited ones with @Edited and deleted ones with @Deleted. Type is what was done (Edited, Deleted), which the
-- popup shows in its title; TransactionID the voucher, TransHstID the version, which TransactionDetails opens. The
-- inventory vouchers' earlier versions are kept by nothing, so their list (@isAccTransactions 0) is empty.
CREATE PROCEDURE ACC_TransactionReportHst_V2
    @isAccTransactions BIT = 1,
    @isInvTransactions BIT = 0,
    @dtp_From DATETIME,
    @dtpTo DATETIME,
    @branchID INT,
    @Edited BIT = 1,
    @Deleted BIT = 1,
    @StartDate DATETIME,
    @EndDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@isAccTransactions, 0) = 0
    BEGIN
        SELECT '' AS [Trans Date], '' AS [Ref No], CAST(0 AS DECIMAL(18,2)) AS [Trans Amount], '' AS [Entry Date], '' AS [Item Name],
               '' AS Manufacture, CAST(0 AS DECIMAL(18,2)) AS Qty, CAST(0 AS DECIMAL(18,2)) AS [Free Qty], 0 AS InvTransactionID,
               0 AS InvTransHstID, '' AS TransactionDetails
        WHERE 1 = 0
        RETURN
    END
    SELECT CONVERT(NVARCHAR(10), H.TransactionDate, 103) AS [Trans Date], ISNULL(H.VoucherPrefix, '') + CAST(H.VoucherNumber AS NVARCHAR(20)) AS [Ref No],
           H.VoucherType AS [Voucher Type], H.Action AS [Type], ISNULL(L.LedgerName, '') AS [Ledger Name], CAST(D.Dr AS DECIMAL(18,2)) AS [Dr Amount],
           CAST(D.Cr AS DECIMAL(18,2)) AS [Cr Amount], CAST(H.TotalAmount AS DECIMAL(18,2)) AS [Trans Amount],
           ISNULL(NULLIF(D.Narration, ''), ISNULL(H.CommonNarration, '')) AS Narration,
           CONVERT(NVARCHAR(10), H.ChangedOn, 103) + ' ' + CONVERT(NVARCHAR(5), H.ChangedOn, 108) AS [Entry Date],
           'Details' AS TransactionDetails, H.AccTransactionMasterID AS TransactionID, H.TransHstID
    FROM tAccTransactionHst H JOIN tAccTransactionHstDetails D ON D.TransHstID = H.TransHstID LEFT JOIN Ledgers L ON L.LedgerID = D.LedgerID
    WHERE H.BranchID = @branchID AND H.ChangedOn >= CAST(@dtp_From AS DATE) AND H.ChangedOn < DATEADD(day, 1, CAST(@dtpTo AS DATE))
      AND H.TransactionDate >= CAST(@StartDate AS DATE) AND H.TransactionDate < DATEADD(day, 1, CAST(@EndDate AS DATE))
      AND ((@Edited = 1 AND H.Action = 'Edited') OR (@Deleted = 1 AND H.Action = 'Deleted'))
    ORDER BY H.ChangedOn, H.TransHstID, D.TransHstDetailID
END
GO
CREATE PROCEDURE ACC_TransactionReportHst_Global
    @isAccTransactions BIT = 1,
    @isInvTransactions BIT = 0,
    @dtp_From DATETIME,
    @dtpTo DATETIME,
    @branchID INT,
    @Edited BIT = 1,
    @Deleted BIT = 1,
    @StartDate DATETIME,
    @EndDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    EXEC ACC_TransactionReportHst_V2 @isAccTransactions, @isInvTransactions, @dtp_From, @dtpTo, @branchID, @Edited, @Deleted, @StartDate, @EndDate
END
GO
-- One voucher's history (the popup): each kept version's postings in the order they were changed, then the voucher as it
-- stands now (Type 'Current', unless it was deleted).
CREATE PROCEDURE ACC_TransactionReportHstById_V2
    @isAccTransactions BIT = 1,
    @isInvTransactions BIT = 0,
    @TransactionID INT,
    @branchID INT
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@isAccTransactions, 0) = 0
    BEGIN
        EXEC ACC_TransactionReportHst_V2 0, 1, NULL, NULL, @branchID, 1, 1, NULL, NULL
        RETURN
    END
    SELECT [Trans Date], [Ref No], [Voucher Type], [Type], [Entry Date], [Ledger Name], Narration, [Cr Amount], [Dr Amount], [Trans Amount],
           TransactionDetails, TransactionID, TransHstID
    FROM (
        SELECT 0 AS Part, H.TransHstID AS Ord, D.TransHstDetailID AS Line, CONVERT(NVARCHAR(10), H.TransactionDate, 103) AS [Trans Date],
               ISNULL(H.VoucherPrefix, '') + CAST(H.VoucherNumber AS NVARCHAR(20)) AS [Ref No], H.VoucherType AS [Voucher Type], H.Action AS [Type],
               CONVERT(NVARCHAR(10), H.ChangedOn, 103) + ' ' + CONVERT(NVARCHAR(5), H.ChangedOn, 108) AS [Entry Date],
               ISNULL(L.LedgerName, '') AS [Ledger Name], ISNULL(NULLIF(D.Narration, ''), ISNULL(H.CommonNarration, '')) AS Narration,
               CAST(D.Cr AS DECIMAL(18,2)) AS [Cr Amount], CAST(D.Dr AS DECIMAL(18,2)) AS [Dr Amount], CAST(H.TotalAmount AS DECIMAL(18,2)) AS [Trans Amount],
               'Details' AS TransactionDetails, H.AccTransactionMasterID AS TransactionID, H.TransHstID
        FROM tAccTransactionHst H JOIN tAccTransactionHstDetails D ON D.TransHstID = H.TransHstID LEFT JOIN Ledgers L ON L.LedgerID = D.LedgerID
        WHERE H.AccTransactionMasterID = @TransactionID AND H.BranchID = @branchID
        UNION ALL
        SELECT 1, 0, P.DetailID, CONVERT(NVARCHAR(10), P.TransDate, 103), ISNULL(P.VoucherPrefix, '') + P.VoucherNumber, P.VoucherType, 'Current', '',
               ISNULL(L.LedgerName, ''), ISNULL(NULLIF(P.Narration, ''), ISNULL(M.CommonNarration, '')), CAST(P.Cr AS DECIMAL(18,2)),
               CAST(P.Dr AS DECIMAL(18,2)),
               CAST(ISNULL((SELECT SUM(X.Dr) FROM AccPostings X WHERE X.Source = 'A' AND X.MasterID = @TransactionID), 0) AS DECIMAL(18,2)),
               '', P.MasterID, 0
        FROM AccPostings P JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = P.MasterID LEFT JOIN Ledgers L ON L.LedgerID = P.LedgerID
        WHERE P.Source = 'A' AND P.MasterID = @TransactionID AND P.BranchID = @branchID
    ) R
    ORDER BY Part, Ord, Line, [Cr Amount]
END
GO
CREATE PROCEDURE ACC_TransactionReportHstById_Global
    @isAccTransactions BIT = 1,
    @isInvTransactions BIT = 0,
    @TransactionID INT,
    @branchID INT
AS
BEGIN
    SET NOCOUNT ON
    EXEC ACC_TransactionReportHstById_V2 @isAccTransactions, @isInvTransactions, @TransactionID, @branchID
END
GO
-- One kept version (the details window): who changed it (User Name) and when (Edited or Deleted), what was done (Status),
-- the voucher (Ref No, its type, its date) and who entered it (Transaction By).
CREATE PROCEDURE ACC_TransactionReportHstDetails
    @isInvtransaction BIT = 0,
    @TransactionID INT,
    @branchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(C.UserName, '') AS [User Name], ISNULL(H.VoucherPrefix, '') + CAST(H.VoucherNumber AS NVARCHAR(20)) AS [Ref No],
           H.VoucherType AS [Type], CONVERT(NVARCHAR(10), H.TransactionDate, 103) AS [Invoice Date], H.Action AS Status,
           CASE WHEN H.Action = 'Edited' THEN CONVERT(NVARCHAR(10), H.ChangedOn, 103) + ' ' + CONVERT(NVARCHAR(5), H.ChangedOn, 108) ELSE '' END AS Edited,
           CASE WHEN H.Action = 'Deleted' THEN CONVERT(NVARCHAR(10), H.ChangedOn, 103) + ' ' + CONVERT(NVARCHAR(5), H.ChangedOn, 108) ELSE '' END AS Deleted,
           ISNULL(E.UserName, '') AS [Transaction By], CAST(H.TotalAmount AS DECIMAL(18,2)) AS [Trans Amount]
    FROM tAccTransactionHst H LEFT JOIN UserMaster C ON C.UserID = H.ChangedUserID LEFT JOIN UserMaster E ON E.UserID = H.UserID
    WHERE H.TransHstID = @TransactionID AND H.BranchID = @branchID AND ISNULL(@isInvtransaction, 0) = 0
END
GO
