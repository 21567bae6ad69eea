-- frmSalesDiscount (Sales Discount, frmMain's Sales menu): the scheme lookups of its item entry, as the sales invoice's
-- (frmSalesInvoices.sql). The discount of the scheme the item is put under (frmSchemeSettings) while it runs on the date.
CREATE PROCEDURE Select_SchemeDiscount @BranchID INT, @PID BIGINT, @Date DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT dbo.GetSaleSchemeDiscount(@BranchID, SchemeID, @Date) AS ApplicableRate
    FROM Master_Products WHERE ProductID = @PID AND ISNULL(SchemeID, 0) > 0
END
GO
-- A batch's special price in a unit in a price scheme running on the date (no row while it has none).
CREATE PROCEDURE Select_SchemeBuyXgetProductY @BranchID INT, @PID BIGINT, @UnitID INT, @Date DATETIME
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Price FLOAT
    SET @Price = dbo.GetSpecialSchemePrice(@BranchID, @PID, @UnitID, @Date)
    IF @Price > 0 SELECT @Price AS ApplicableRate
END
GO
-- The buy-and-get-free line of a batch in a unit in a quantity scheme running on the date (SPGetQtyDiscountScheme):
-- the batch's rate and tax
-- percentage, the quantity to buy and the free (discounted) quantity.
CREATE PROCEDURE Select_QuantityDiscount @BranchID INT, @PID BIGINT, @UnitID INT, @Date DATETIME
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #q (FreeQtyLimit INT, FreeQty INT, FREEBATCHID BIGINT, ProductID BIGINT, SchemeID INT)
    INSERT INTO #q EXEC SPGetQtyDiscountScheme @BranchID, @PID, @UnitID, @Date
    SELECT ISNULL(B.StdSalesPrice, 0) AS Amount, ISNULL(T.SVatPerc, 0) AS GSTPercent, Q.FreeQtyLimit AS Quantity,
        Q.FreeQty AS DiscountedQuantity
    FROM #q Q JOIN Master_ProductBatch B ON B.ProductBatchID = Q.ProductID
        JOIN Master_Products P ON P.ProductID = B.ProductID
        LEFT JOIN InvTaxCategory T ON T.TaxCategoryID = P.TaxCategoryID
END
GO
