-- frmStaffFood's product information panel (RefreshProductInfo): the product's purchases and sales at the branch, of
-- one party when @EPartyID is given, as the service invoice's panel lists them.
CREATE PROCEDURE USP_INV_GetPurchaseSalesInformation @EBranchID BIGINT, @EProductID NVARCHAR(50), @EPartyID BIGINT = 0,
    @ShowDistinctQty INT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC spGetProductDetailsWrtVch @EBranchID, @EProductID, @EPartyID, 0
END
GO
