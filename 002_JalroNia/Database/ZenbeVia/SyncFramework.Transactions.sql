-- The branch sync's local procedures (ZenbeVia.SyncFramework) for the vouchers outside the round trip's cash sale: the
-- accounts vouchers and their lines, the sales' e-invoice, taxable, coupon and serial rows, the service jobs, the
-- deleted vouchers, the reconciliation and status check (frmBranchreconciliation, frmSyncAnalysis), and the sync's own
-- bookkeeping (its times, the voucher numbers, the converted and updated vouchers). An upload reads the rows that this
-- branch saved (BranchID) past the id that the server holds from it, in id order, with the column by which the
-- calling loop pages (MaxID, FromID, MasterID, ID, ...) and the one by which the other branches page beside the table's.

-- Accounts vouchers (payments, receipts, journals, ...) and their lines.
CREATE PROCEDURE SYNC_GETACCTRANSACTIONMASTER
    @DSBRANCHID BIGINT,
    @DSMAXID BIGINT
AS
BEGIN
    SELECT m.*, m.AccTransactionMasterID AS MaxID FROM tAccTransactionMaster m
    WHERE m.BranchID = @DSBRANCHID AND m.AccTransactionMasterID > @DSMAXID ORDER BY m.AccTransactionMasterID
END
GO

-- The same, only the vouchers of one day (frmSyncAnalysis's resync of a day).
CREATE PROCEDURE SYNC_GETACCTRANSACTIONMASTERWITHDATE
    @DSBRANCHID BIGINT,
    @DSMAXID BIGINT,
    @DSTRANSDATE DATETIME
AS
BEGIN
    SELECT m.*, m.AccTransactionMasterID AS MaxID FROM tAccTransactionMaster m
    WHERE m.BranchID = @DSBRANCHID AND m.AccTransactionMasterID > @DSMAXID
        AND m.TransactionDate >= CAST(@DSTRANSDATE AS DATE) AND m.TransactionDate < DATEADD(DAY, 1, CAST(@DSTRANSDATE AS DATE))
    ORDER BY m.AccTransactionMasterID
END
GO

-- Every accounts voucher of the branch (the branch reconciliation sends them all again).
CREATE PROCEDURE SYNC_GETACCTRANSFORRECONCILE
    @DSBRANCHID BIGINT
AS
BEGIN
    SELECT m.*, m.AccTransactionMasterID AS MaxID FROM tAccTransactionMaster m WHERE m.BranchID = @DSBRANCHID
    ORDER BY m.AccTransactionMasterID
END
GO

-- The branch's deleted accounts vouchers past the id passed.
CREATE PROCEDURE SYNC_GETNonACTACCTRANSACTIONMASTER
    @DSBRANCHID BIGINT,
    @DSMAXID BIGINT
AS
BEGIN
    SELECT m.*, m.AccTransactionMasterID AS MaxID FROM tAccTransactionMaster m
    WHERE m.BranchID = @DSBRANCHID AND m.AccTransactionMasterID > @DSMAXID AND m.IsDeleted = 1 ORDER BY m.AccTransactionMasterID
END
GO

CREATE PROCEDURE SYNC_GETACCTRANSACTIONDETAIL
    @DSBRANCHID BIGINT,
    @DSMAXID BIGINT
AS
BEGIN
    SELECT d.*, d.AccTransactionDetailsID AS MAXID FROM tAccTransactionDetails d
    WHERE d.BranchID = @DSBRANCHID AND d.AccTransactionDetailsID > @DSMAXID ORDER BY d.AccTransactionDetailsID
END
GO

-- The lines of the branch's accounts vouchers of one day past the id passed.
CREATE PROCEDURE SP_ACCTRANSACTIONDETAILS_ONTRANSDATE_SELECT
    @BranchID BIGINT,
    @MAXID BIGINT,
    @TransDate DATETIME
AS
BEGIN
    SELECT d.*, d.AccTransactionDetailsID AS MAXID FROM tAccTransactionDetails d
    INNER JOIN tAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    WHERE d.BranchID = @BranchID AND d.AccTransactionDetailsID > @MAXID
        AND m.TransactionDate >= CAST(@TransDate AS DATE) AND m.TransactionDate < DATEADD(DAY, 1, CAST(@TransDate AS DATE))
    ORDER BY d.AccTransactionDetailsID
END
GO

CREATE PROCEDURE SP_ACCTRANSACTIONDETAILS_TRANS_TRANSDATE_SELECT
    @BranchID BIGINT,
    @MAXID BIGINT,
    @TransDate DATETIME
AS
BEGIN
    EXEC SP_ACCTRANSACTIONDETAILS_ONTRANSDATE_SELECT @BranchID, @MAXID, @TransDate
END
GO

-- The branch's sales with their e-invoice (IRN) details.
CREATE PROCEDURE Get_InvTransactionMasterEInvoiceForUpLoad
    @CN BIGINT,
    @iMasterID BIGINT
AS
BEGIN
    SELECT m.InvTransactionMasterID, m.BranchID, m.VoucherType, m.VoucherPrefix, m.VoucherNumber, m.GUID_Number, m.ACKNumber, m.ACKDate,
        m.QRCode, m.InvTransactionMasterID AS FromID, m.InvTransactionMasterID AS MAXID
    FROM tb_InvTransactionMaster m
    WHERE m.BranchID = @CN AND m.InvTransactionMasterID > @iMasterID AND ISNULL(m.ACKNumber, '') <> ''
    ORDER BY m.InvTransactionMasterID
END
GO

CREATE PROCEDURE Get_InvTransactionTaxableDetailsForUpLoad
    @CN BIGINT,
    @iMasterID BIGINT
AS
BEGIN
    SELECT t.*, t.InvTaxableDetailID AS FROMID, t.InvTaxableDetailID AS MAXID FROM tb_InvTaxableDetails t
    WHERE t.BranchID = @CN AND t.InvTaxableDetailID > @iMasterID ORDER BY t.InvTaxableDetailID
END
GO

CREATE PROCEDURE Get_InvTransactionCouponDetailsForUpLoad
    @CN BIGINT,
    @iMasterID BIGINT
AS
BEGIN
    SELECT c.*, c.GiftCouponTransactionID AS FROMID, c.GiftCouponTransactionID AS MAXID FROM tb_InvGiftCouponTransactions c
    WHERE c.BranchID = @CN AND c.GiftCouponTransactionID > @iMasterID ORDER BY c.GiftCouponTransactionID
END
GO

-- The serial numbers of the branch's voucher lines (the upload pages by MasterID, the other branches by
-- TransactionSerialID).
CREATE PROCEDURE Get_InvTransactionSerialForUpLoad
    @CN BIGINT,
    @iMasterID BIGINT
AS
BEGIN
    SELECT s.*, s.InvTransSerialID AS MasterID, s.InvTransSerialID AS TransactionSerialID FROM tb_InvTransSerials s
    WHERE s.BranchID = @CN AND s.InvTransSerialID > @iMasterID ORDER BY s.InvTransSerialID
END
GO

-- The branch's service jobs (the upload pages by ID, the other branches by ServiceTransactionID).
CREATE PROCEDURE Get_ServiceTransactionMasterForUpLoad
    @CN BIGINT,
    @iMasterID BIGINT
AS
BEGIN
    SELECT s.*, s.ServiceTransID AS ID, s.ServiceTransID AS ServiceTransactionID FROM tb_InvServiceTransactions s
    WHERE s.BranchID = @CN AND s.ServiceTransID > @iMasterID ORDER BY s.ServiceTransID
END
GO

-- The branch's service jobs already sent (MinID up to MaxID), sent again with their changes.
CREATE PROCEDURE SYNC_GETMODIFIEDSERVICEINVTRANSMAIN
    @DSBRANCHID BIGINT,
    @DSMINID BIGINT,
    @DSMAXID BIGINT
AS
BEGIN
    SELECT s.*, s.ServiceTransID AS ID, s.ServiceTransID AS ServiceTransactionID FROM tb_InvServiceTransactions s
    WHERE s.BranchID = @DSBRANCHID AND s.ServiceTransID > @DSMINID AND s.ServiceTransID <= @DSMAXID ORDER BY s.ServiceTransID
END
GO

-- The branch's deleted stock vouchers (Status 'D') past the id passed.
CREATE PROCEDURE Get_NonActiveInvTransactionMaster
    @CN BIGINT,
    @iMasterID BIGINT
AS
BEGIN
    SELECT m.InvTransactionMasterID, m.BranchID, m.VoucherType, m.VoucherForm, m.VoucherPrefix, m.VoucherNumber, m.TransactionDate, m.Status,
        m.InvTransactionMasterID AS TransactionMasterID, m.InvTransactionMasterID AS MAXID
    FROM tb_InvTransactionMaster m WHERE m.BranchID = @CN AND m.InvTransactionMasterID > @iMasterID AND m.Status = 'D'
    ORDER BY m.InvTransactionMasterID
END
GO

-- Every stock voucher of the branch past the id passed (the branch reconciliation sends them in chunks of its own).
CREATE PROCEDURE InvTransactionMasterForUpLoadReconcile
    @CN BIGINT,
    @iMasterID BIGINT
AS
BEGIN
    SELECT m.*, m.InvTransactionMasterID AS TransactionMasterID, m.InvTransactionMasterID AS MAXID, m.TransactionDate AS Trans_Date
    FROM tb_InvTransactionMaster m WHERE m.BranchID = @CN AND m.InvTransactionMasterID > @iMasterID ORDER BY m.InvTransactionMasterID
END
GO

CREATE PROCEDURE GetInvVoucherTypeUsingMasterID
    @CN BIGINT,
    @MasterID BIGINT
AS
BEGIN
    SELECT m.VoucherType FROM tb_InvTransactionMaster m WHERE m.BranchID = @CN AND m.InvTransactionMasterID = @MasterID
END
GO

-- frmSyncAnalysis: per synced table (TableID as the form's resync knows it: 1 stock vouchers, 2 service jobs, 3 their
-- lines, 6 accounts voucher lines, 9 accounts vouchers, 10 serials), the count and the lowest and highest id of the days
-- asked; the first result holds this branch's rows (what it uploads), the second the other branches' (what it downloaded).
CREATE PROCEDURE spSyncStatusCheck
    @BranchID BIGINT,
    @FromDate DATETIME,
    @ToDate DATETIME
AS
BEGIN
    DECLARE @From DATETIME, @To DATETIME
    SET @From = CAST(@FromDate AS DATE)
    SET @To = DATEADD(DAY, 1, CAST(@ToDate AS DATE))
    CREATE TABLE #Rows (Own INT NOT NULL, TableID INT NOT NULL, ID BIGINT NOT NULL)
    INSERT INTO #Rows SELECT CASE WHEN BranchID = @BranchID THEN 1 ELSE 0 END, 1, InvTransactionMasterID FROM tb_InvTransactionMaster
        WHERE TransactionDate >= @From AND TransactionDate < @To
    INSERT INTO #Rows SELECT CASE WHEN BranchID = @BranchID THEN 1 ELSE 0 END, 2, ServiceTransID FROM tb_InvServiceTransactions
        WHERE OrderDate >= @From AND OrderDate < @To
    INSERT INTO #Rows SELECT CASE WHEN d.BranchID = @BranchID THEN 1 ELSE 0 END, 3, d.InvTransDetailID FROM tb_InvTransactionDetails d
        INNER JOIN tb_InvTransactionMaster m ON m.InvTransactionMasterID = d.InvTransactionMasterID
        WHERE m.TransactionDate >= @From AND m.TransactionDate < @To
    INSERT INTO #Rows SELECT CASE WHEN d.BranchID = @BranchID THEN 1 ELSE 0 END, 6, d.AccTransactionDetailsID FROM tAccTransactionDetails d
        INNER JOIN tAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
        WHERE m.TransactionDate >= @From AND m.TransactionDate < @To
    INSERT INTO #Rows SELECT CASE WHEN BranchID = @BranchID THEN 1 ELSE 0 END, 9, AccTransactionMasterID FROM tAccTransactionMaster
        WHERE TransactionDate >= @From AND TransactionDate < @To
    INSERT INTO #Rows SELECT CASE WHEN s.BranchID = @BranchID THEN 1 ELSE 0 END, 10, s.InvTransSerialID FROM tb_InvTransSerials s
        INNER JOIN tb_InvTransactionMaster m ON m.InvTransactionMasterID = s.InvTransactionMasterID
        WHERE m.TransactionDate >= @From AND m.TransactionDate < @To
    CREATE TABLE #Tables (TableID INT NOT NULL)
    INSERT INTO #Tables VALUES (1)
    INSERT INTO #Tables VALUES (2)
    INSERT INTO #Tables VALUES (3)
    INSERT INTO #Tables VALUES (6)
    INSERT INTO #Tables VALUES (9)
    INSERT INTO #Tables VALUES (10)
    SELECT t.TableID, 'Branch' AS DBName, (SELECT COUNT(*) FROM #Rows r WHERE r.Own = 1 AND r.TableID = t.TableID) AS RecordCount,
        ISNULL((SELECT MIN(r.ID) FROM #Rows r WHERE r.Own = 1 AND r.TableID = t.TableID), 0) AS MinID,
        ISNULL((SELECT MAX(r.ID) FROM #Rows r WHERE r.Own = 1 AND r.TableID = t.TableID), 0) AS MaxID
    FROM #Tables t ORDER BY t.TableID
    SELECT t.TableID, 'Branch' AS DBName, (SELECT COUNT(*) FROM #Rows r WHERE r.Own = 0 AND r.TableID = t.TableID) AS RecordCount,
        ISNULL((SELECT MIN(r.ID) FROM #Rows r WHERE r.Own = 0 AND r.TableID = t.TableID), 0) AS MinID,
        ISNULL((SELECT MAX(r.ID) FROM #Rows r WHERE r.Own = 0 AND r.TableID = t.TableID), 0) AS MaxID
    FROM #Tables t ORDER BY t.TableID
END
GO

-- The sync's times of a branch: when it last downloaded (the server's time, SetDownloadedTime) and uploaded.
CREATE PROCEDURE spInsertAndUpdateSyncTime
    @BranchID BIGINT,
    @DownloadedTime DATETIME
AS
BEGIN
    IF EXISTS (SELECT 1 FROM SyncTime WHERE BranchID = @BranchID)
        UPDATE SyncTime SET DownloadedTime = @DownloadedTime WHERE BranchID = @BranchID
    ELSE
        INSERT INTO SyncTime (BranchID, DownloadedTime) VALUES (@BranchID, @DownloadedTime)
END
GO

CREATE PROCEDURE spInsertAndUpdateUploadedSyncTime
    @BranchID BIGINT
AS
BEGIN
    IF EXISTS (SELECT 1 FROM SyncTime WHERE BranchID = @BranchID)
        UPDATE SyncTime SET UploadedTime = GETDATE() WHERE BranchID = @BranchID
    ELSE
        INSERT INTO SyncTime (BranchID, UploadedTime) VALUES (@BranchID, GETDATE())
END
GO

-- The time from which the deleted vouchers of the other branches are asked for: the last download (the start of time
-- before the first).
CREATE PROCEDURE spGetLastNonActiveInvTransactionDate
    @BranchID BIGINT
AS
BEGIN
    SELECT ISNULL((SELECT DownloadedTime FROM SyncTime WHERE BranchID = @BranchID), CAST('1900-01-01' AS DATETIME)) AS LastDate
END
GO

CREATE PROCEDURE spGetLastNonActiveAccTransactionDate
    @BranchID BIGINT
AS
BEGIN
    SELECT ISNULL((SELECT DownloadedTime FROM SyncTime WHERE BranchID = @BranchID), CAST('1900-01-01' AS DATETIME)) AS LastDate
END
GO

-- After a sync, each voucher type's last number of the branch (Vouchers.LastVoucherNumber) follows the highest saved.
CREATE PROCEDURE spInvUpdateVoucherNumberAndMaxIDInServer
    @BranchID BIGINT
AS
BEGIN
    UPDATE Vouchers SET LastVoucherNumber = ISNULL((SELECT MAX(CAST(m.VoucherNumber AS BIGINT)) FROM tb_InvTransactionMaster m
        WHERE m.BranchID = Vouchers.BranchID AND m.FinancialYearID = Vouchers.FinancialYearID AND m.VoucherType = Vouchers.VoucherType
            AND ISNULL(m.VoucherForm, '') = Vouchers.FormType AND ISNULL(m.Status, '') <> 'D'), LastVoucherNumber)
    WHERE BranchID = @BranchID
        AND EXISTS (SELECT 1 FROM tb_InvTransactionMaster m WHERE m.BranchID = Vouchers.BranchID AND m.VoucherType = Vouchers.VoucherType)
END
GO

CREATE PROCEDURE SP_AccSyncUpdateLastMaxIDAndVoucherNoWithServer
    @BranchID BIGINT,
    @FinancialYearID BIGINT
AS
BEGIN
    UPDATE Vouchers SET LastVoucherNumber = ISNULL((SELECT MAX(m.VoucherNumber) FROM tAccTransactionMaster m
        WHERE m.BranchID = Vouchers.BranchID AND m.FinancialYearID = Vouchers.FinancialYearID AND m.VoucherType = Vouchers.VoucherType
            AND ISNULL(m.FormType, '') = Vouchers.FormType AND m.IsDeleted = 0), LastVoucherNumber)
    WHERE BranchID = @BranchID AND FinancialYearID = @FinancialYearID
        AND EXISTS (SELECT 1 FROM tAccTransactionMaster m WHERE m.BranchID = Vouchers.BranchID AND m.VoucherType = Vouchers.VoucherType)
END
GO

-- The bills' settled amounts (AdjAmount of the bill's line) recomputed from the settlements held, after the bill-wise
-- records of other branches came down.
CREATE PROCEDURE Poloupd_BillWiseTracking_RecheckBillwiseAmount
    @BranchID BIGINT
AS
BEGIN
    UPDATE tAccTransactionDetails SET AdjAmount = ISNULL((SELECT SUM(b.Amount) FROM AccTransactionBillwise b
        WHERE b.AdjustedTransDetailID = tAccTransactionDetails.AccTransactionDetailsID), 0)
    WHERE EXISTS (SELECT 1 FROM AccTransactionBillwise b WHERE b.AdjustedTransDetailID = tAccTransactionDetails.AccTransactionDetailsID)
END
GO

-- The vouchers whose state changed (TRN_UPDATEDTRANSMASTER) and the ones converted into others (TRN_CONVERTEDTRANSACTION)
-- that this branch has not sent yet; the upload marks them sent by RECID.
CREATE PROCEDURE spInvUpdateVoucherNo
    @BranchID BIGINT
AS
BEGIN
    SELECT u.RECID, u.BRANCHID, u.VOUCHERTYPE, u.VOUCHERCODE, u.STATUS, u.SYNCDATE, u.SYNCTIME FROM TRN_UPDATEDTRANSMASTER u
    WHERE u.BRANCHID = @BranchID AND u.SYNCSTATUS = 0 ORDER BY u.RECID
END
GO

CREATE PROCEDURE Sync_Get_ConvertedTransactions
    @BranchID BIGINT
AS
BEGIN
    SELECT c.RECID, c.BRANCHID, c.VOUCHERTYPE, c.VOUCHERCODE, c.NEWVOUCHERTYPE, c.NEWVOUCHERCODE FROM TRN_CONVERTEDTRANSACTION c
    WHERE c.BRANCHID = @BranchID AND c.SYNCED = 0 ORDER BY c.RECID
END
GO

-- Another branch's voucher state change, kept here by its voucher (type and code): the latest state replaces the one held.
CREATE PROCEDURE P_TRN_UPDATEDTRANSMASTER
    @VOUCHERTYPE NVARCHAR(50),
    @VOUCHERCODE NVARCHAR(100),
    @STATUSID NVARCHAR(50),
    @SYNCDATE NVARCHAR(50),
    @SYNCTIME NVARCHAR(50)
AS
BEGIN
    IF EXISTS (SELECT 1 FROM TRN_UPDATEDTRANSMASTER WHERE VOUCHERTYPE = @VOUCHERTYPE AND VOUCHERCODE = @VOUCHERCODE AND SYNCSTATUS = 1)
        UPDATE TRN_UPDATEDTRANSMASTER SET STATUS = @STATUSID, SYNCDATE = @SYNCDATE, SYNCTIME = @SYNCTIME
        WHERE VOUCHERTYPE = @VOUCHERTYPE AND VOUCHERCODE = @VOUCHERCODE AND SYNCSTATUS = 1
    ELSE
        INSERT INTO TRN_UPDATEDTRANSMASTER (BRANCHID, VOUCHERTYPE, VOUCHERCODE, STATUS, SYNCDATE, SYNCTIME, SYNCSTATUS)
        VALUES (0, @VOUCHERTYPE, @VOUCHERCODE, @STATUSID, @SYNCDATE, @SYNCTIME, 1)
END
GO

-- Another branch's conversion of a voucher into another (an order billed, ...), kept here by the voucher converted.
CREATE PROCEDURE P_TRN_UPDATECONVERTEDTRANSACTIONS
    @VOUCHERTYPE NVARCHAR(50),
    @VOUCHERCODE NVARCHAR(100),
    @NEWVOUCHERTYPE NVARCHAR(50),
    @NEWVOUCHERCODE NVARCHAR(100),
    @STATUSID INT
AS
BEGIN
    IF EXISTS (SELECT 1 FROM TRN_CONVERTEDTRANSACTION WHERE VOUCHERTYPE = @VOUCHERTYPE AND VOUCHERCODE = @VOUCHERCODE AND SYNCED = 1)
        UPDATE TRN_CONVERTEDTRANSACTION SET NEWVOUCHERTYPE = @NEWVOUCHERTYPE, NEWVOUCHERCODE = @NEWVOUCHERCODE, STATUSID = @STATUSID
        WHERE VOUCHERTYPE = @VOUCHERTYPE AND VOUCHERCODE = @VOUCHERCODE AND SYNCED = 1
    ELSE
        INSERT INTO TRN_CONVERTEDTRANSACTION (BRANCHID, VOUCHERTYPE, VOUCHERCODE, NEWVOUCHERTYPE, NEWVOUCHERCODE, STATUSID, SYNCED)
        VALUES (0, @VOUCHERTYPE, @VOUCHERCODE, @NEWVOUCHERTYPE, @NEWVOUCHERCODE, @STATUSID, 1)
END
GO
