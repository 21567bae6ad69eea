-- InventoryTransactionMaster.GetVoucherPrefix (InventoryTransactionMaster.4.cs): the prefixes the branch's vouchers of
-- a type and form carry in the financial year, for the prefix combo (its value, VoucherSeriesTypeID, is the first
-- voucher saved under the prefix).
CREATE PROCEDURE SP_SelectVoucherWisePurchasePrefix @PBranchID BIGINT, @PFinancialYearID INT, @PVoucherType NVARCHAR(50),
    @PFormType NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(VoucherPrefix, '') AS Prefix, MIN(InvTransactionMasterID) AS VoucherSeriesTypeID
    FROM tb_InvTransactionMaster
    WHERE BranchID = @PBranchID AND FinancialYearID = @PFinancialYearID AND VoucherType = @PVoucherType
        AND (ISNULL(@PFormType, '') = '' OR VoucherForm = @PFormType) AND ISNULL(Status, '') <> 'D'
    GROUP BY ISNULL(VoucherPrefix, '')
    ORDER BY ISNULL(VoucherPrefix, '')
END
GO
