-- The global main window's master list (JalroNia.Accounts.Masters.frmMasterViewAdvancedGlobal) restores as it opens the
-- layout that its base's Save Layout kept for the list's code in the branch (GridLayouts, design name 'Master').
CREATE PROCEDURE SPGetFormLayout
    @BRID BIGINT,
    @DGVCODE NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 Layout AS LAYOUTDESIGN FROM GridLayouts WHERE BranchID = @BRID AND GridCode = @DGVCODE
    ORDER BY CASE WHEN DesignName = 'Master' THEN 0 ELSE 1 END, GridLayoutID DESC
END
GO
-- The vouchers list's Update (FMVOUCH, btnVoucherUpdate): each voucher form of the branch and year takes as its last
-- prefix and number those of the last accounts voucher saved under its type and form in that branch and year (the list
-- shows them and is refreshed after); returns the forms brought up to date.
CREATE PROCEDURE PRUpdateAccTransactionsVoucherNumber
    @FINANCIALYEARID BIGINT,
    @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE Vouchers SET
        LastVoucherPrefix = (SELECT TOP 1 M.VoucherPrefix FROM tAccTransactionMaster M WHERE M.BranchID = @BRANCHID
            AND M.FinancialYearID = @FINANCIALYEARID AND M.IsDeleted = 0 AND M.VoucherType = Vouchers.VoucherType
            AND ISNULL(M.FormType, '') = Vouchers.FormType ORDER BY M.VoucherNumber DESC, M.AccTransactionMasterID DESC),
        LastVoucherNumber = (SELECT MAX(M.VoucherNumber) FROM tAccTransactionMaster M WHERE M.BranchID = @BRANCHID
            AND M.FinancialYearID = @FINANCIALYEARID AND M.IsDeleted = 0 AND M.VoucherType = Vouchers.VoucherType
            AND ISNULL(M.FormType, '') = Vouchers.FormType)
    WHERE BranchID = @BRANCHID AND FinancialYearID = @FINANCIALYEARID
      AND EXISTS (SELECT 1 FROM tAccTransactionMaster M WHERE M.BranchID = @BRANCHID AND M.FinancialYearID = @FINANCIALYEARID
          AND M.IsDeleted = 0 AND M.VoucherType = Vouchers.VoucherType AND ISNULL(M.FormType, '') = Vouchers.FormType)
    SELECT @@ROWCOUNT
END
GO
