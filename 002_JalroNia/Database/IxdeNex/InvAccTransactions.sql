-- IxdeNex.Transaction.InvAccTransactions: the extra account rows (additional charges) of an inventory voucher. Rows
-- saved before their voucher carry InvTransactionMasterID 0 until the voucher's save links them.
CREATE PROCEDURE DAT_InvTransactionsAccounts_ADDEDIT @InvTransAccountsID BIGINT, @BranchID BIGINT,
    @InvTransactionMasterID BIGINT, @LedgerID INT, @Debit FLOAT, @Credit FLOAT, @Remarks NVARCHAR(500), @isIncome BIT
AS
BEGIN
    SET NOCOUNT ON
    IF @InvTransAccountsID > 0 AND EXISTS (SELECT 1 FROM InvTransactionsAccounts WHERE InvTransAccountsID = @InvTransAccountsID)
    BEGIN
        UPDATE InvTransactionsAccounts SET InvTransactionMasterID = @InvTransactionMasterID, LedgerID = @LedgerID,
            Debit = @Debit, Credit = @Credit, Remarks = @Remarks, isIncome = @isIncome
        WHERE InvTransAccountsID = @InvTransAccountsID
        SELECT @InvTransAccountsID
        RETURN
    END
    INSERT INTO InvTransactionsAccounts (BranchID, InvTransactionMasterID, LedgerID, Debit, Credit, Remarks, isIncome)
    VALUES (@BranchID, @InvTransactionMasterID, @LedgerID, @Debit, @Credit, @Remarks, @isIncome)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE DAT_InvTransactionAccountsByInvTransactionMasterID_DEL @BranchID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM InvTransactionsAccounts WHERE BranchID = @BranchID AND InvTransactionMasterID = @InvTransactionMasterID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE DAT_InvTransactionsAccountsByInvTransactionMasterID_SEARCH @BranchID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT InvTransAccountsID, InvTransactionMasterID, LedgerID, Debit, Credit, Remarks, isIncome
    FROM InvTransactionsAccounts WHERE BranchID = @BranchID AND InvTransactionMasterID = @InvTransactionMasterID
END
GO
CREATE PROCEDURE DAT_InvTransAccounts_InvTransactionMasterID_UPD @BranchID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE InvTransactionsAccounts SET InvTransactionMasterID = @InvTransactionMasterID
    WHERE BranchID = @BranchID AND ISNULL(InvTransactionMasterID, 0) = 0
    SELECT @@ROWCOUNT
END
GO
-- The books' closing date of the branch (InvAccTransactions.GetClosedDate; every voucher screen refuses a date on or
-- before it): the end of its last financial year closed (frmFinacialYearClosing's Year Close sets Status C). No row
-- while no year is closed. The closing is the branch's, whatever voucher category asks.
CREATE PROCEDURE FIN_ClosedDate_SEARCH @BranchID BIGINT, @Category NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 DateTo AS ClosedDate FROM FinancialYear WHERE BranchID = @BranchID AND Status = 'C' ORDER BY DateTo DESC
END
GO
