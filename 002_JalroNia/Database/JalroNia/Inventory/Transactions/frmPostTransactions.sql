-- Post Transactions (frmPostTransactions): vouchers saved while AutoPostingTransaction is off keep their accounts
-- voucher unposted (tAccTransactionMaster.IsPosted 0, as AccTransactionMaster.Save sets it) until they are posted here.
-- Without @FormName: the forms of the voucher chosen (its Vouchers row) for the form combo; with it: the branch's
-- unposted accounts vouchers of that voucher type and form (any form for none) in the year, with their inventory
-- voucher's party and address.
CREATE PROCEDURE spPost_Transactions @BranchID BIGINT, @FinancialYearID BIGINT, @VoucherTypeID BIGINT,
    @FormName NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @VoucherType NVARCHAR(100)
    SELECT @VoucherType = VoucherType FROM Vouchers WHERE ID = @VoucherTypeID
    IF @FormName IS NULL
        SELECT ID AS MasterValue, FormType AS MasterName FROM Vouchers
        WHERE BranchID = @BranchID AND VoucherType = @VoucherType AND FinancialYearID IN (0, @FinancialYearID)
        ORDER BY FormType
    ELSE
        SELECT A.VoucherPrefix AS VPrefix, A.VoucherNumber AS VoucherNo, A.VoucherType,
            ISNULL(M.PartyName, ISNULL(A.Particulars, '')) AS Party, ISNULL(A.FormType, '') AS FormType, A.TotalDebit AS Amount,
            ISNULL(M.Address1, '') AS Address1, A.InvTransactionID AS InvTransMasterID, A.AccTransactionMasterID AS AccTransMasterID
        FROM tAccTransactionMaster A
        LEFT JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = A.InvTransactionID AND A.InvTransactionID > 0
        WHERE A.BranchID = @BranchID AND A.FinancialYearID = @FinancialYearID AND A.IsPosted = 0 AND A.IsDeleted = 0
          AND A.VoucherType = @VoucherType AND (@FormName = '' OR ISNULL(A.FormType, '') = @FormName)
        ORDER BY A.TransactionDate, A.VoucherNumber
END
GO
-- A ticked voucher posted: its accounts voucher no longer waits (IsPosted), nor its inventory voucher. 1 when the
-- accounts voucher was found (the screen rolls the whole batch back on a 0).
CREATE PROCEDURE SP_UpdatePostHistoryStatusToZero @InvTransMasterID BIGINT, @BranchID BIGINT, @AccTransMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Found INT
    UPDATE tAccTransactionMaster SET IsPosted = 1 WHERE AccTransactionMasterID = @AccTransMasterID AND BranchID = @BranchID
    SET @Found = @@ROWCOUNT
    UPDATE tb_InvTransactionMaster SET IsPosted = 1
    WHERE InvTransactionMasterID = @InvTransMasterID AND BranchID = @BranchID AND @InvTransMasterID > 0
    SELECT @Found
END
GO
