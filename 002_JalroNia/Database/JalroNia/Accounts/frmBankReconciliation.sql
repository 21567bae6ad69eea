-- Bank reconciliation (frmBankReconciliation): the accounts voucher lines of the bank ledger in the branch (AccPostings)
-- not yet cleared by the bank (@Reconciled 0) or cleared (1, with the bank's date), as the bank sees them: what left the
-- ledger (its credits) under dgvtxtDebit and what came in (its debits) under dgvtxtCredit, so that the book balance
-- (usp_AccBalanceAsPerBook, debits less credits) with the uncleared lines' debits less credits is the bank's balance.
-- A bank date unset is 1/1/1900, as the form compares it.
CREATE PROCEDURE usp_AccBankReconciliationList
    @BranchID INT,
    @AccLedgerID BIGINT,
    @Reconciled BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.TransDate AS ActTransDetCreatedDate, P.VoucherNumber AS dgvtxtVNo, P.VoucherType AS ActTransMastVoucherType,
           ISNULL(O.LedgerName, '') AS OppositeAccounrName, CAST(P.Cr AS DECIMAL(18,2)) AS dgvtxtDebit, CAST(P.Dr AS DECIMAL(18,2)) AS dgvtxtCredit,
           ISNULL(P.Narration, '') AS dgvtxtNarration, ISNULL(P.VoucherPrefix, '') AS ActTransMastVoucherPrefix,
           ISNULL(P.ReferenceNumber, '') AS dgvtxtRefNo, ISNULL(P.ChequeNumber, '') AS ChequeNumber,
           ISNULL(CONVERT(NVARCHAR(10), R.BankDate, 103), '') AS dtBankDate, ISNULL(P.BankDate, P.TransDate) AS ChequeDate,
           ISNULL(M.ReferenceDate, P.TransDate) AS dgvtxtRefDate, P.DetailID AS dgvtxtAccTransactionDetailID,
           ISNULL(R.BankDate, CAST('19000101' AS DATETIME)) AS [Date]
    FROM AccPostings P JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = P.MasterID
         LEFT JOIN Ledgers O ON O.LedgerID = P.OtherLedgerID
         LEFT JOIN AccBankReconciliation R ON R.AccTransactionDetailsID = P.DetailID AND R.BankLedgerID = P.LedgerID
    WHERE P.Source = 'A' AND P.BranchID = @BranchID AND P.LedgerID = @AccLedgerID
      AND ((@Reconciled = 0 AND R.AccBankReconciliationID IS NULL) OR (@Reconciled = 1 AND R.AccBankReconciliationID IS NOT NULL))
    ORDER BY P.TransDate, P.DetailID
END
GO
CREATE PROCEDURE usp_AccBalanceAsPerBook
    @AccLedgerID BIGINT,
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(SUM(Dr - Cr), 0) FROM AccPostings WHERE LedgerID = @AccLedgerID AND BranchID = @BranchID
END
GO
-- A line's bank date saved (a second save changes it); 1 once saved.
CREATE PROCEDURE usp_AccBankReconciliationInsertUpdate
    @BranchID INT,
    @ActTransactionDetailID INT,
    @dtBankDate DATETIME,
    @BankAccLedgerID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE AccBankReconciliation SET BankDate = @dtBankDate
    WHERE AccTransactionDetailsID = @ActTransactionDetailID AND BankLedgerID = @BankAccLedgerID
    IF @@ROWCOUNT = 0
        INSERT INTO AccBankReconciliation (BranchID, AccTransactionDetailsID, BankLedgerID, BankDate)
        VALUES (@BranchID, @ActTransactionDetailID, @BankAccLedgerID, @dtBankDate)
    SELECT 1
END
GO
-- A listed line's receipt deleted from the reconciliation (its Status clicked): the voucher that holds the line
-- (@TransMasterID, the line's id), or the voucher @ActTransMasterID when given, deleted as the voucher screens delete.
CREATE PROCEDURE usp_AccTransactionMasterDelete
    @BranchID INT,
    @ActTransMastDate DATETIME = NULL,
    @ActTransMasterID INT = 0,
    @TransMasterID INT = 0,
    @ActUserName NVARCHAR(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @MasterID INT = ISNULL(NULLIF(@ActTransMasterID, 0),
        (SELECT AccTransactionMasterID FROM tAccTransactionDetails WHERE AccTransactionDetailsID = @TransMasterID))
    EXEC AccTransactionMaster_Delete @MasterID, @BranchID, 0
END
GO
