-- Company Profile > Delete Inactive Transactions (JalroNia.General.frmDeleteInActiveTransactions): the branch's vouchers
-- that deleting made inactive and that are dated before the cut-off are removed for good, with what is left of them:
-- the inventory vouchers kept as Status 'D' (their lines, serials, taxable lines and postings) and the accounts vouchers
-- kept as IsDeleted (their lines). Returns how many vouchers were removed.
CREATE PROCEDURE pGENERAL_DELETE_INACTIVE_RECORDS
    @iBranchId BIGINT,
    @CutOffDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Removed INT
    SELECT InvTransactionMasterID INTO #Inv FROM tb_InvTransactionMaster
    WHERE BranchID = @iBranchId AND Status = 'D' AND TransactionDate < @CutOffDate
    SELECT AccTransactionMasterID INTO #Acc FROM tAccTransactionMaster
    WHERE BranchID = @iBranchId AND IsDeleted = 1 AND TransactionDate < @CutOffDate
    DELETE FROM tb_InvTransactionDetails WHERE InvTransactionMasterID IN (SELECT InvTransactionMasterID FROM #Inv)
    DELETE FROM tb_InvTransSerials WHERE InvTransactionMasterID IN (SELECT InvTransactionMasterID FROM #Inv)
    DELETE FROM tb_InvTaxableDetails WHERE InvTransactionMasterID IN (SELECT InvTransactionMasterID FROM #Inv)
    DELETE FROM InvTransactionsAccounts WHERE InvTransactionMasterID IN (SELECT InvTransactionMasterID FROM #Inv)
    DELETE FROM tb_InvTransactionMaster WHERE InvTransactionMasterID IN (SELECT InvTransactionMasterID FROM #Inv)
    SET @Removed = @@ROWCOUNT
    DELETE FROM tAccTransactionDetails WHERE AccTransactionMasterID IN (SELECT AccTransactionMasterID FROM #Acc)
    DELETE FROM tAccTransactionMaster WHERE AccTransactionMasterID IN (SELECT AccTransactionMasterID FROM #Acc)
    SET @Removed = @Removed + @@ROWCOUNT
    DROP TABLE #Inv
    DROP TABLE #Acc
    SELECT @Removed
END
GO
