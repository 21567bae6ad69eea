-- frmServiceInvoice's product information panel (RefreshProductInfo): the product's purchases and sales at the branch
-- (@Param1), of one party (@Param3) when given, as the global service invoice's panel lists them.
CREATE PROCEDURE GetPurchaseSalesDetailsOfProduct @Param1 BIGINT, @Param2 NVARCHAR(50), @Param3 BIGINT = 0, @Param4 INT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC spGetProductDetailsWrtVch @Param1, @Param2, @Param3, 0
END
GO
-- The discount of the scheme the item is put under (frmSchemeSettings) while it runs on the day (LoadSchemeDiscount).
CREATE PROCEDURE ProducGetSchemeByBranch @BranchID INT, @ProductID BIGINT, @DateToday DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT dbo.GetSaleSchemeDiscount(@BranchID, SchemeID, @DateToday) AS CashDiscount
    FROM Master_Products WHERE ProductID = @ProductID AND ISNULL(SchemeID, 0) > 0
END
GO
