-- The KOT touch screens' unit choice for an item sold in several units (GarteFen.Transactions.frmProductUnitSelector,
-- through IxdeNex.Masters.ProductUnits.LoadProductUnitsForKOT): the batch's units, each with its price in the screen's
-- price category (Master_ProductPrices), else the unit's own price, else the batch's price times the unit's factor.
CREATE PROCEDURE SpProductGetUnit
    @ProductBatchID BIGINT, @BranchID BIGINT, @PriceCategoryID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT PU.UnitID, ISNULL(U.UnitName, '') AS UnitName, PU.MultiFactor,
        COALESCE((SELECT MAX(PP.SalesPrice) FROM Master_ProductPrices PP WHERE PP.ProductBatchID = PU.ProductBatchID
                    AND PP.PriceCategoryID = @PriceCategoryID AND PP.UnitID = PU.UnitID), PU.SPrice,
                 ISNULL(B.StdSalesPrice, 0) * PU.MultiFactor) AS SPrice
    FROM Master_ProductUnits PU
    LEFT JOIN Master_Units U ON U.UnitID = PU.UnitID
    LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = PU.ProductBatchID
    WHERE PU.ProductBatchID = @ProductBatchID
    ORDER BY PU.MultiFactor, PU.UnitID
END
GO
