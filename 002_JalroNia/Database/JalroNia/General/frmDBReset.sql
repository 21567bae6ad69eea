-- System > Reset Database (JalroNia.General.frmDBReset): the branch's transactions of the chosen kinds deleted for a
-- period. A kind is a voucher type with its form (VTypeCode "type-form", split by the form at the '-').
CREATE PROCEDURE SP_Q_GetTransVoucherTypesDelete
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DISTINCT VoucherType + CASE WHEN ISNULL(VoucherForm, '') = '' THEN '' ELSE ' - ' + VoucherForm END AS VoucherName,
        VoucherType + CASE WHEN ISNULL(VoucherForm, '') = '' THEN '' ELSE '-' + VoucherForm END AS VTypeCode
    FROM tb_InvTransactionMaster WHERE BranchID = @BranchID AND ISNULL(Status, '') <> 'D' AND ISNULL(VoucherType, '') <> ''
    UNION
    SELECT DISTINCT VoucherType + CASE WHEN ISNULL(FormType, '') = '' THEN '' ELSE ' - ' + FormType END AS VoucherName,
        VoucherType + CASE WHEN ISNULL(FormType, '') = '' THEN '' ELSE '-' + FormType END AS VTypeCode
    FROM tAccTransactionMaster WHERE BranchID = @BranchID AND IsDeleted = 0 AND ISNULL(InvTransactionID, 0) = 0 AND ISNULL(VoucherType, '') <> ''
    ORDER BY VoucherName
END
GO
CREATE PROCEDURE SP_Q_GetTransVoucherTypesDeleteGlobal
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC SP_Q_GetTransVoucherTypesDelete @BranchID
END
GO
-- The vouchers of a kind dated FromDate to ToDate go with their lines, serials and postings; 1 when done.
CREATE PROCEDURE SP_IUD_ResetTransTables
    @VoucherType NVARCHAR(50),
    @FormType NVARCHAR(100),
    @FromDate DATETIME,
    @ToDate DATETIME,
    @BranchID BIGINT,
    @UserID BIGINT,
    @MachineName NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@FromDate AS DATE), @To DATETIME = DATEADD(day, 1, CAST(@ToDate AS DATE))
    DELETE FROM tAccTransactionDetails WHERE AccTransactionMasterID IN (SELECT A.AccTransactionMasterID FROM tAccTransactionMaster A
        WHERE A.BranchID = @BranchID AND A.InvTransactionID IN (SELECT InvTransactionMasterID FROM tb_InvTransactionMaster
            WHERE BranchID = @BranchID AND VoucherType = @VoucherType AND ISNULL(VoucherForm, '') = ISNULL(@FormType, '')
            AND TransactionDate >= @From AND TransactionDate < @To))
    DELETE FROM tAccTransactionMaster WHERE BranchID = @BranchID AND InvTransactionID IN (SELECT InvTransactionMasterID FROM tb_InvTransactionMaster
        WHERE BranchID = @BranchID AND VoucherType = @VoucherType AND ISNULL(VoucherForm, '') = ISNULL(@FormType, '')
        AND TransactionDate >= @From AND TransactionDate < @To)
    DELETE FROM InvTransactionsAccounts WHERE InvTransactionMasterID IN (SELECT InvTransactionMasterID FROM tb_InvTransactionMaster
        WHERE BranchID = @BranchID AND VoucherType = @VoucherType AND ISNULL(VoucherForm, '') = ISNULL(@FormType, '')
        AND TransactionDate >= @From AND TransactionDate < @To)
    DELETE FROM tb_InvTransSerials WHERE InvTransactionMasterID IN (SELECT InvTransactionMasterID FROM tb_InvTransactionMaster
        WHERE BranchID = @BranchID AND VoucherType = @VoucherType AND ISNULL(VoucherForm, '') = ISNULL(@FormType, '')
        AND TransactionDate >= @From AND TransactionDate < @To)
    DELETE FROM tb_InvTransactionDetails WHERE InvTransactionMasterID IN (SELECT InvTransactionMasterID FROM tb_InvTransactionMaster
        WHERE BranchID = @BranchID AND VoucherType = @VoucherType AND ISNULL(VoucherForm, '') = ISNULL(@FormType, '')
        AND TransactionDate >= @From AND TransactionDate < @To)
    DELETE FROM tb_InvTransactionMaster WHERE BranchID = @BranchID AND VoucherType = @VoucherType AND ISNULL(VoucherForm, '') = ISNULL(@FormType, '')
        AND TransactionDate >= @From AND TransactionDate < @To
    -- the branch's accounts vouchers of the kind
    DELETE FROM tAccTransactionDetails WHERE AccTransactionMasterID IN (SELECT AccTransactionMasterID FROM tAccTransactionMaster
        WHERE BranchID = @BranchID AND VoucherType = @VoucherType AND ISNULL(FormType, '') = ISNULL(@FormType, '')
        AND TransactionDate >= @From AND TransactionDate < @To)
    DELETE FROM tAccTransactionMaster WHERE BranchID = @BranchID AND VoucherType = @VoucherType AND ISNULL(FormType, '') = ISNULL(@FormType, '')
        AND TransactionDate >= @From AND TransactionDate < @To
    SELECT 1
END
GO
-- Numbering follows the vouchers that remain (spGetLastVoucherNumberByBranchIDNew); a voucher form of the year none of
-- whose vouchers remain starts again from 0.
CREATE PROCEDURE SP_IUD_ResetVoucherNumber
    @FYearID BIGINT,
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE Vouchers SET LastVoucherNumber = 0
    WHERE BranchID = @BranchID AND FinancialYearID = @FYearID
        AND NOT EXISTS (SELECT 1 FROM tb_InvTransactionMaster M WHERE M.BranchID = Vouchers.BranchID AND M.VoucherType = Vouchers.VoucherType
            AND ISNULL(M.VoucherForm, '') = Vouchers.FormType AND ISNULL(M.Status, '') <> 'D')
        AND NOT EXISTS (SELECT 1 FROM tAccTransactionMaster A WHERE A.BranchID = Vouchers.BranchID AND A.VoucherType = Vouchers.VoucherType
            AND ISNULL(A.FormType, '') = Vouchers.FormType AND A.IsDeleted = 0)
    SELECT 1
END
GO
-- Stock is the lines' stock in less out (tb_InvTransactionDetails), so the deleted lines have already left it.
CREATE PROCEDURE SP_IUD_UpdateStock
AS
BEGIN
    SET NOCOUNT ON
    SELECT 1
END
GO
