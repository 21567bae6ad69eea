-- frmSalesQuotation's product information panel (RefreshProductInfo): the product's purchases and sales at the branch,
-- of one party when @PartyLedgerID is given, as the service invoice's panel lists them.
CREATE PROCEDURE SelectPurchaseDetailsPerProduct @BranchID BIGINT, @ProductID NVARCHAR(50), @PartyLedgerID BIGINT = 0,
    @StockLocationID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC spGetProductDetailsWrtVch @BranchID, @ProductID, @PartyLedgerID, 0
END
GO
