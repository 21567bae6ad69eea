-- The procedures ZenbeVia.General calls on the login's path: the signed-in system's record, the counter tied to this
-- system, and the branch's current financial year.
CREATE PROCEDURE spTPoS_SystemLoggerDetails_Save
    @BranchID BIGINT,
    @PollerPC NVARCHAR(200),
    @SystemCode NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM SystemLoggerDetails WHERE BranchID = @BranchID AND PollerPC = @PollerPC)
        UPDATE SystemLoggerDetails SET SystemCode = @SystemCode, LastLoggedOn = GETDATE() WHERE BranchID = @BranchID AND PollerPC = @PollerPC
    ELSE
        INSERT INTO SystemLoggerDetails (BranchID, PollerPC, SystemCode, LastLoggedOn) VALUES (@BranchID, @PollerPC, @SystemCode, GETDATE())
    SELECT 1
END
GO
CREATE PROCEDURE spSelect_Counter_BySystemIdentity
    @BranchID BIGINT,
    @SystemCode NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT CounterID, CounterName, IsMaintainShift, ISNULL(CounterVRPrefix, '') AS CounterVRPrefix, CashLedgerID, WarehouseID
    FROM Counters WHERE BranchID = @BranchID AND SystemCode = @SystemCode
END
GO
-- The branch's financial year that covers today, else its latest.
CREATE PROCEDURE spGetGeneralValues
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 FinancialYearID, DateFrom AS FinancialPeriodFrom, DateTo AS FinancialPeriodTo, Status
    FROM FinancialYear WHERE BranchID = @BranchID
    ORDER BY CASE WHEN GETDATE() >= DateFrom AND GETDATE() < DATEADD(day, 1, DateTo) THEN 0 ELSE 1 END, DateFrom DESC
END
GO
-- The branch's last inventory transaction's ID (ZenbeVia.General.IsSyncServerDatabase: a sync server's IDs are the big
-- ones); 0 without transactions.
CREATE PROCEDURE spLastInvMasterID
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(MAX(InvTransactionMasterID), 0) FROM tb_InvTransactionMaster WHERE BranchID = @BranchID
END
GO

-- ZenbeVia.General: the voucher numbering the voucher forms read (getLastVoucherNumber, getLastVrPrefix,
-- GetNextActiveVoucherNumber): the number the form's new voucher takes (its callers put it in the voucher-number box
-- and save under it), one above the highest saved for the voucher type, form and prefix in the branch and year, among
-- the inventory vouchers and, where that table exists, the accounts vouchers.
CREATE PROCEDURE spGetLastVoucherNumberByBranchIDNew @BranchID BIGINT, @voucherType NVARCHAR(50), @VoucherForm NVARCHAR(100),
    @VoucherPrefix NVARCHAR(20), @IsVoucherPrefix BIT, @FinancialYearID INT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Last BIGINT, @Acc BIGINT
    SELECT @Last = MAX(CAST(VoucherNumber AS BIGINT)) FROM tb_InvTransactionMaster
    WHERE BranchID = @BranchID AND FinancialYearID = @FinancialYearID AND VoucherType = @voucherType
      AND ISNULL(VoucherForm, '') = ISNULL(@VoucherForm, '') AND ISNULL(VoucherPrefix, '') = ISNULL(@VoucherPrefix, '')
      AND ISNULL(Status, '') <> 'D'
    IF OBJECT_ID('tAccTransactionMaster') IS NOT NULL
    BEGIN
        SELECT @Acc = MAX(VoucherNumber) FROM tAccTransactionMaster
        WHERE BranchID = @BranchID AND FinancialYearID = @FinancialYearID AND VoucherType = @voucherType
          AND ISNULL(FormType, '') = ISNULL(@VoucherForm, '') AND ISNULL(VoucherPrefix, '') = ISNULL(@VoucherPrefix, '')
        IF ISNULL(@Acc, 0) > ISNULL(@Last, 0) SET @Last = @Acc
    END
    SELECT ISNULL(@VoucherPrefix, '') AS VoucherPrefix, ISNULL(@Last, 0) + 1 AS LastVoucherNumber
END
GO
CREATE PROCEDURE spGetNextActiveVoucherNumber @VoucherType NVARCHAR(50), @Branch_ID BIGINT, @VoucherPrefix NVARCHAR(20), @VoucherForm NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Year INT
    SELECT @Year = MAX(FinancialYearID) FROM tb_InvTransactionMaster WHERE BranchID = @Branch_ID
    CREATE TABLE #Last (VoucherPrefix NVARCHAR(20), LastVoucherNumber BIGINT)
    INSERT INTO #Last EXEC spGetLastVoucherNumberByBranchIDNew @Branch_ID, @VoucherType, @VoucherForm, @VoucherPrefix, 1, @Year
    SELECT ISNULL(MAX(LastVoucherNumber), 1) FROM #Last
END
GO
-- (poskot) The delivery charge last billed to a mobile number in the branch (General.GetLastChargedDeliveryCharge: the
-- KOT delivery order takes it again): the charge is the bill's AdjustmentAmount, the number its Address4.
CREATE PROCEDURE spLast_Charged_DeliveryCharges
    @BranchID BIGINT, @MobileNumber NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 AdjustmentAmount AS DeliveryCharge FROM tb_InvTransactionMaster
    WHERE BranchID = @BranchID AND Address4 = @MobileNumber AND ISNULL(AdjustmentAmount, 0) > 0 AND ISNULL(Status, '') <> 'D'
    ORDER BY InvTransactionMasterID DESC
END
GO
-- (po) The check every inventory screen makes after saving a voucher and its lines, before it commits
-- (General.CheckTransactionValuesCorrect: RetVal 1, else "Fatal:Inappropriate Transaction" and a rollback): the
-- voucher is there in the branch, not deleted, with its lines saved under it.
CREATE PROCEDURE spTPoS_INV_TRANSACTION_MASTER_VERIFY_TOTAL
    @BranchID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @RetVal INT
    SET @RetVal = 0
    IF EXISTS (SELECT 1 FROM tb_InvTransactionMaster M
               WHERE M.InvTransactionMasterID = @InvTransactionMasterID AND M.BranchID = @BranchID AND ISNULL(M.Status, '') <> 'D'
                 AND EXISTS (SELECT 1 FROM tb_InvTransactionDetails D WHERE D.InvTransactionMasterID = M.InvTransactionMasterID))
        SET @RetVal = 1
    SELECT @RetVal AS RetVal
END
GO
-- A counter of the branch as the counter change (frmCounterChange) takes it on: name, shift keeping and voucher prefix.
CREATE PROCEDURE spGetSystemCounterDetailsByID @BranchID BIGINT, @CounterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT CounterID, CounterName AS COUNTERNAME, IsMaintainShift AS ISMaintainshift, ISNULL(CounterVRPrefix, '') AS Counter_VrPrefix,
        CashLedgerID, WarehouseID
    FROM Counters WHERE BranchID = @BranchID AND CounterID = @CounterID
END
GO
-- (pos) The day's next number of a voucher type (General.GetLastDailyVoucherNumber: the KOT screens show it on a new
-- order): one more than the vouchers of the type and form saved on that date in the year.
CREATE PROCEDURE spGetLastDailyVoucherNumberByBranchID @BranchID BIGINT, @voucherType NVARCHAR(50), @VoucherForm NVARCHAR(100),
    @transactionDate DATETIME, @FinancialYearID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) + 1 AS DailyVoucherNumber FROM tb_InvTransactionMaster
    WHERE BranchID = @BranchID AND FinancialYearID = @FinancialYearID AND VoucherType = @voucherType
      AND ISNULL(VoucherForm, '') = ISNULL(@VoucherForm, '') AND ISNULL(Status, '') <> 'D'
      AND CONVERT(VARCHAR(10), TransactionDate, 120) = CONVERT(VARCHAR(10), @transactionDate, 120)
END
GO
-- A voided bill line kept for the void report (ZenbeVia.General.SaveVoidItems).
CREATE PROCEDURE spSaveVoidItems
    @BranchID BIGINT, @ProductBatchID BIGINT, @Qty FLOAT, @CounterID BIGINT, @CounterShiftID BIGINT, @TransactionDate DATETIME,
    @UserID BIGINT, @VoucherNo BIGINT, @Prefix NVARCHAR(50), @PCName NVARCHAR(200), @Remarks NVARCHAR(200), @Total FLOAT
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO VoidItems (BranchID, ProductBatchID, Qty, CounterID, CounterShiftID, TransactionDate, UserID, VoucherNo, Prefix, PCName, Remarks, Total)
    VALUES (@BranchID, @ProductBatchID, @Qty, @CounterID, @CounterShiftID, @TransactionDate, @UserID, @VoucherNo, ISNULL(@Prefix, ''), @PCName, @Remarks, @Total)
END
GO
