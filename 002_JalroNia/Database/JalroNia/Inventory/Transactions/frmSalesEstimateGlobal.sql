-- frmSalesEstimateGlobal's checks before a save. A reference number (kept in PurchaseInvoiceNumber) already given to a
-- voucher of the party, voucher type and financial year: that voucher's number, else 0.
CREATE PROCEDURE LEDGERXYZ_GETTRANSACTIONIDFROMREFNO_AXTRN_SP @pbranchid BIGINT, @pheadid BIGINT, @prefno NVARCHAR(50),
    @ptranstype NVARCHAR(50), @pfinid INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 VoucherNumber FROM tb_InvTransactionMaster
        WHERE BranchID = @pbranchid AND LedgerID = @pheadid AND PurchaseInvoiceNumber = @prefno AND VoucherType = @ptranstype
            AND FinancialYearID = @pfinid ORDER BY InvTransactionMasterID), 0)
END
GO
-- The counter's current shift: the business date it opened for, the time it was opened and the user who opened it.
CREATE PROCEDURE COUNTERSHIFT_GETCURRENTSTATUS_DTLS_SP @P_BRANCHID BIGINT, @P_COUNTERID BIGINT, @P_COUNTERSHIFTID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DateBs AS F_STARTDATE, OpenedOn AS F_STARTTIME, UserID AS F_USERID, IsClosed AS F_ISCLOSED
    FROM CounterShift
    WHERE BranchID = @P_BRANCHID AND CounterID = @P_COUNTERID AND CounterShiftID = @P_COUNTERSHIFTID
END
GO
-- After an estimate is saved (UpdateVoucherNumberAfterSave): the estimate moves to the next free number when another
-- voucher of its type, form, prefix and year took the same number meanwhile. Returns its number.
CREATE PROCEDURE GENVOUCHERNO_INVTRN_SP @pBranchId BIGINT, @pid BIGINT, @pTransType NVARCHAR(50), @pFormType NVARCHAR(50),
    @pvrprefix NVARCHAR(20), @pfyid INT
AS
BEGIN
    SET NOCOUNT ON
    EXEC PProcInventoryMaster_Update_VoucherNo @pBranchId, @pid, @pTransType, @pFormType, @pvrprefix, @pfyid
END
GO
