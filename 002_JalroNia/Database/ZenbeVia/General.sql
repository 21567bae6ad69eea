-- ZenbeVia.General: the voucher numbering the voucher forms read (getLastVoucherNumber, getNextVoucherNumber,
-- GetNextActiveVoucherNumber): the highest number saved for the voucher type, form and prefix in the branch and year,
-- among the inventory vouchers and, where that table exists, the accounts vouchers.
CREATE PROCEDURE spGetLastVoucherNumberByBranchIDNew @BranchID BIGINT, @voucherType NVARCHAR(50), @VoucherForm NVARCHAR(100),
    @VoucherPrefix NVARCHAR(20), @IsVoucherPrefix BIT, @FinancialYearID INT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Last BIGINT, @Acc BIGINT
    SELECT @Last = MAX(CAST(VoucherNumber AS BIGINT)) FROM tb_InvTransactionMaster
    WHERE BranchID = @BranchID AND FinancialYearID = @FinancialYearID AND VoucherType = @voucherType
      AND ISNULL(VoucherForm, '') = ISNULL(@VoucherForm, '') AND ISNULL(VoucherPrefix, '') = ISNULL(@VoucherPrefix, '')
      AND ISNULL(Status, '') <> 'D'
    IF OBJECT_ID('tAccTransactionMaster') IS NOT NULL
    BEGIN
        SELECT @Acc = MAX(VoucherNumber) FROM tAccTransactionMaster
        WHERE BranchID = @BranchID AND FinancialYearID = @FinancialYearID AND VoucherType = @voucherType
          AND ISNULL(FormType, '') = ISNULL(@VoucherForm, '') AND ISNULL(VoucherPrefix, '') = ISNULL(@VoucherPrefix, '')
        IF ISNULL(@Acc, 0) > ISNULL(@Last, 0) SET @Last = @Acc
    END
    SELECT ISNULL(@VoucherPrefix, '') AS VoucherPrefix, ISNULL(@Last, 0) AS LastVoucherNumber
END
GO
CREATE PROCEDURE spGetNextActiveVoucherNumber @VoucherType NVARCHAR(50), @Branch_ID BIGINT, @VoucherPrefix NVARCHAR(20), @VoucherForm NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Year INT
    SELECT @Year = MAX(FinancialYearID) FROM tb_InvTransactionMaster WHERE BranchID = @Branch_ID
    CREATE TABLE #Last (VoucherPrefix NVARCHAR(20), LastVoucherNumber BIGINT)
    INSERT INTO #Last EXEC spGetLastVoucherNumberByBranchIDNew @Branch_ID, @VoucherType, @VoucherForm, @VoucherPrefix, 1, @Year
    SELECT ISNULL(MAX(LastVoucherNumber), 0) + 1 FROM #Last
END
GO
