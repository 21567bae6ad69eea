-- ZenbeVia.General's procedures that the branch sync calls or feeds: the company's branches (SelectAllBranch) and the
-- highest privilege card of a branch held here (GetPrivilageCardMaxID), after which the sync asks the server for that
-- branch's cards (SyncFramework.DownloadOtherBranchPrivilageCards); the vouchers converted into others, which the sync uploads.
CREATE PROCEDURE spSelectAllBranch
AS
BEGIN
    SELECT b.* FROM Branch b ORDER BY b.BranchID
END
GO

CREATE PROCEDURE spGetPrivilageCardMaxID
    @BranchID BIGINT
AS
BEGIN
    SELECT ISNULL(MAX(PrivilageCardsID), 0) FROM PrivilageCards WHERE BranchID = @BranchID
END
GO

-- A voucher converted into another (General.SaveConvertedTransactions, after the new voucher is saved): kept for the
-- check below and for the sync's upload (Sync_Get_ConvertedTransactions); returns the record's id.
CREATE PROCEDURE spSaveConvertedTransactions
    @BranchID BIGINT,
    @Conv_Vouchertype NVARCHAR(50),
    @Conv_VoucherForm NVARCHAR(100),
    @Conv_VoucherPrefix NVARCHAR(20),
    @Conv_VoucherNumber BIGINT,
    @FinancialYearID BIGINT,
    @Conv_VoucherTypeTo NVARCHAR(50),
    @Conv_VoucherNumberTo BIGINT
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO TRN_CONVERTEDTRANSACTION (BRANCHID, VOUCHERTYPE, VOUCHERCODE, NEWVOUCHERTYPE, NEWVOUCHERCODE, VOUCHERFORM, VOUCHERPREFIX,
        VOUCHERNUMBER, FINANCIALYEARID, NEWVOUCHERNUMBER, STATUSID, SYNCED)
    VALUES (@BranchID, @Conv_Vouchertype, ISNULL(@Conv_VoucherPrefix, '') + CAST(@Conv_VoucherNumber AS NVARCHAR(30)), @Conv_VoucherTypeTo,
        CAST(@Conv_VoucherNumberTo AS NVARCHAR(30)), @Conv_VoucherForm, ISNULL(@Conv_VoucherPrefix, ''), @Conv_VoucherNumber, @FinancialYearID,
        @Conv_VoucherNumberTo, 1, 0)
    SELECT SCOPE_IDENTITY()
END
GO

-- The number of the voucher that a voucher was converted into (General.CheckTheTransactionIsConverted), 0 while it is not.
CREATE PROCEDURE spCheckConvertedTransactionsVNO
    @BranchID BIGINT,
    @Conv_Vouchertype NVARCHAR(50),
    @Conv_VoucherPrefix NVARCHAR(20),
    @Conv_VoucherNumber BIGINT,
    @FinancialYearID BIGINT,
    @Conv_VoucherTypeTo NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(MAX(NEWVOUCHERNUMBER), 0) FROM TRN_CONVERTEDTRANSACTION
    WHERE BRANCHID = @BranchID AND VOUCHERTYPE = @Conv_Vouchertype AND VOUCHERPREFIX = ISNULL(@Conv_VoucherPrefix, '')
        AND VOUCHERNUMBER = @Conv_VoucherNumber AND FINANCIALYEARID = @FinancialYearID AND NEWVOUCHERTYPE = @Conv_VoucherTypeTo
END
GO
