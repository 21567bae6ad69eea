-- The delivery confirmation (frmDeliveryConfirmation, and the Delivery Entry report frmInvoiceDeliveryReport): the
-- branch's sales invoices printed at the cash counter (JobTrackPrintDetails) go out to their parties; each one not yet
-- delivered is a button (party, invoice number), and a pressed button marks it delivered by the branch's employee.
-- The employee lookup of the form reads the employees (Employees) under these names.
CREATE VIEW HRM_Employee AS SELECT EmployeeID AS Emp_ID, BranchID AS Branch_ID, EmployeeCode, IsActive FROM Employees
GO
CREATE VIEW HRM_Contact_Details AS SELECT EmployeeID AS TableDataID, EmployeeName AS Contact_Name, Mobile FROM Employees
GO
-- The invoices of the day and before still to deliver.
CREATE PROCEDURE SP_GetJobTrackInvoiceDetails @DeliveryConfirmationDate DATETIME, @BranchId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT J.JobDetailsID, ISNULL(NULLIF(M.PartyName, ''), L.LedgerName) AS LedgerName, M.VoucherPrefix + M.VoucherNumber AS Voucher_No,
        M.TransactionDate, M.GrandTotal
    FROM JobTrackPrintDetails J
        JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = J.SIMasterID
        LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
    WHERE J.BranchID = @BranchId AND J.IsDelivered = 0 AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate < DATEADD(day, 1, CAST(@DeliveryConfirmationDate AS DATE))
    ORDER BY M.TransactionDate, J.JobDetailsID
END
GO
-- One invoice delivered by an employee (the form passes the invoice's record as P_JobDetailsID).
CREATE PROCEDURE PR_UPDATE_Delivery_Confirmation @P_JobDetailsID BIGINT, @BranchID BIGINT, @DeliverBY_ID INT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE JobTrackPrintDetails SET IsDelivered = 1, DeliverByID = @DeliverBY_ID, DeliveryDate = GETDATE()
    WHERE JobDetailsID = @P_JobDetailsID AND BranchID = @BranchID AND IsDelivered = 0
END
GO
-- The invoices delivered on the day, the last first, with who delivered them.
CREATE PROCEDURE SP_GetDeliverdPendingList @BranchID BIGINT, @Date DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(NULLIF(M.PartyName, ''), L.LedgerName) AS LedgerName, M.VoucherPrefix + M.VoucherNumber AS Voucher_No,
        ISNULL(E.EmployeeName, '') AS DeliveredBy, J.DeliveryDate
    FROM JobTrackPrintDetails J
        JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = J.SIMasterID
        LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
        LEFT JOIN Employees E ON E.EmployeeID = J.DeliverByID
    WHERE J.BranchID = @BranchID AND J.IsDelivered = 1
        AND J.DeliveryDate >= CAST(@Date AS DATE) AND J.DeliveryDate < DATEADD(day, 1, CAST(@Date AS DATE))
    ORDER BY J.DeliveryDate DESC, J.JobDetailsID DESC
END
GO
