-- frmSalesOrder's product information panel (RefreshProductInfo, the line's product): the product's purchases and sales
-- at the branch, of one party when @PartyLedgerID is given, as the service invoice's panel lists them.
CREATE PROCEDURE Polo_LastPurchaseSales @BranchID BIGINT, @ProductID NVARCHAR(50), @PartyLedgerID BIGINT = 0, @Index INT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC spGetProductDetailsWrtVch @BranchID, @ProductID, @PartyLedgerID, 0
END
GO
