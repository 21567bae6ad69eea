-- The procedures IxdeNex.Masters.ProductPrices calls: an item batch's prices by price category and unit (one row each:
-- a new price for a batch, category and unit already priced replaces that price).
CREATE PROCEDURE Prod_ProductMultiPrice_Insert
    @ProductMultiPriceID INT = 0, @BranchID INT = 1, @ProductBatchID INT = 0, @PriceCategoryID INT = 0, @SalesPrice FLOAT = 0,
    @PurchasePrice FLOAT = 0, @DiscountPerc FLOAT = 0, @UnitID INT = 0, @ProfitAmt FLOAT = 0, @MRP FLOAT = 0, @MSP FLOAT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@ProductMultiPriceID, 0) = 0
        SELECT @ProductMultiPriceID = ProductMultiPriceID FROM Master_ProductPrices WHERE BranchID = @BranchID
            AND ProductBatchID = @ProductBatchID AND PriceCategoryID = @PriceCategoryID AND ISNULL(UnitID, 0) = ISNULL(@UnitID, 0)
    IF ISNULL(@ProductMultiPriceID, 0) = 0
    BEGIN
        INSERT INTO Master_ProductPrices (BranchID, ProductBatchID, PriceCategoryID, UnitID, SalesPrice, PurchasePrice, DiscountPerc,
            ProfitAmt, MRP, MSP)
        VALUES (@BranchID, @ProductBatchID, @PriceCategoryID, @UnitID, @SalesPrice, @PurchasePrice, @DiscountPerc, @ProfitAmt, @MRP, @MSP)
        SELECT CAST(SCOPE_IDENTITY() AS INT)
    END
    ELSE
    BEGIN
        UPDATE Master_ProductPrices SET PriceCategoryID = @PriceCategoryID, UnitID = @UnitID, SalesPrice = @SalesPrice,
            PurchasePrice = @PurchasePrice, DiscountPerc = @DiscountPerc, ProfitAmt = @ProfitAmt, MRP = @MRP, MSP = @MSP
        WHERE ProductMultiPriceID = @ProductMultiPriceID AND BranchID = @BranchID
        SELECT CASE WHEN @@ROWCOUNT > 0 THEN @ProductMultiPriceID ELSE 0 END
    END
END
GO
CREATE PROCEDURE Prod_ProductMultiPrice_Delete
    @BranchID INT = 1, @ProductBatchID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM Master_ProductPrices WHERE ProductBatchID = @ProductBatchID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
-- The prices of a batch; PriceRate is the sales price, WithTax and TaxAmount follow from the item's tax category.
CREATE PROCEDURE Prod_ProductMultiPrice_LoadByProductBatchID
    @ProductBatchID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT PP.ProductMultiPriceID, PP.ProductBatchID, PP.PriceCategoryID, PC.PriceCategoryName, PP.UnitID, U.UnitName,
        PP.SalesPrice, PP.PurchasePrice, PP.DiscountPerc, PP.ProfitAmt, PP.MRP, PP.MSP,
        PP.SalesPrice AS PriceRate, PP.PurchasePrice AS PurchaseRate,
        ROUND(PP.SalesPrice * ISNULL(T.SVatPerc, 0) / 100, 2) AS TaxAmount,
        ROUND(PP.SalesPrice + PP.SalesPrice * ISNULL(T.SVatPerc, 0) / 100, 2) AS WithTax
    FROM Master_ProductPrices PP
    LEFT JOIN Master_PriceCategories PC ON PC.PriceCategoryID = PP.PriceCategoryID
    LEFT JOIN Master_Units U ON U.UnitID = PP.UnitID
    LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = PP.ProductBatchID
    LEFT JOIN Master_Products P ON P.ProductID = B.ProductID
    LEFT JOIN InvTaxCategory T ON T.TaxCategoryID = P.TaxCategoryID
    WHERE PP.ProductBatchID = @ProductBatchID AND PP.BranchID = @BranchID
    ORDER BY PP.PriceCategoryID, PP.UnitID
END
GO
CREATE PROCEDURE Prod_ProductMultiPrice_LoadByUnitID
    @ProductBatchID INT = 0, @UnitID INT = 0, @PriceCategoryID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT ProductMultiPriceID, ProductBatchID, PriceCategoryID, UnitID, SalesPrice, PurchasePrice, DiscountPerc, ProfitAmt, MRP, MSP
    FROM Master_ProductPrices
    WHERE ProductBatchID = @ProductBatchID AND UnitID = @UnitID AND PriceCategoryID = @PriceCategoryID AND BranchID = @BranchID
END
GO
