-- frmSalesReturns' product information panel (RefreshProductInfo, the line's product): the product's purchases and
-- sales at the branch, of one party when @LedgerID is given, as the service invoice's panel lists them.
CREATE PROCEDURE ProductSalesPurchaseInfo__LOAD @BranchID BIGINT, @ProductID NVARCHAR(50), @LedgerID BIGINT = 0,
    @MaintainStockInAllBranch INT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC spGetProductDetailsWrtVch @BranchID, @ProductID, @LedgerID, 0
END
GO
