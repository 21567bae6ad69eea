-- The sales invoice's Load Delivery (btnLoadDelivery_Click): a goods delivery taken into an invoice is kept as that
-- invoice's reference (DeliveryNoteNumber, from txtRefNumber); a row back means the delivery is already invoiced.
CREATE PROCEDURE USP_CHECK_DELIVERYNOTEINVOICE @RefNo NVARCHAR(50), @BranchID BIGINT, @CMPID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(VoucherPrefix, '') + CAST(VoucherNumber AS NVARCHAR(50)) AS VOUCHERREFNO, InvTransactionMasterID
    FROM tb_InvTransactionMaster
    WHERE BranchID = @BranchID AND VoucherType = 'SAL' AND DeliveryNoteNumber = @RefNo AND ISNULL(@RefNo, '') <> ''
      AND ISNULL(Status, '') <> 'D'
END
GO
-- The sales invoice's check before a save at a sales counter (AllowSalesCounter, a shift kept): the counter's current
-- shift with its business date (CounterShiftDate), which the invoice's date follows.
CREATE PROCEDURE spCounterShiftInfo @BranchID BIGINT, @CounterID BIGINT, @CounterShiftID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT CounterShiftID, CounterID, ShiftID, DateBs AS CounterShiftDate, OpenedOn, ClosedOn, IsClosed, EmployeeID, UserID
    FROM CounterShift WHERE CounterShiftID = @CounterShiftID AND BranchID = @BranchID
END
GO
