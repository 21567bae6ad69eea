-- The global edition's product price settings (frmProductPriceSettingsGlobal, Inventory > Masters > Product Price
-- Settings of frmMainGlobal). Its price list is Master_ProductPrices: price category 1 is the standard rate, which the
-- global item master keeps for an item's basic unit (insertBaseUnitSR).
-- The branch's price list filled in (on opening and before each load): the standard rate (category 1) of each unit of
-- each batch that has none yet, at the unit's own prices.
CREATE PROCEDURE spInserBranchMismatchedPrice
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Master_PriceCategories WHERE PriceCategoryID = 1)
        INSERT INTO Master_ProductPrices (BranchID, ProductBatchID, PriceCategoryID, UnitID, SalesPrice, PurchasePrice, DiscountPerc,
            ProfitAmt, MRP, MSP)
        SELECT B.BranchID, B.ProductBatchID, 1, U.UnitID,
            CASE WHEN ISNULL(U.SPrice, 0) > 0 THEN U.SPrice ELSE ISNULL(B.StdSalesPrice, 0) * U.MultiFactor END,
            ISNULL(B.StdPurchasePrice, 0) * U.MultiFactor, 0, 0, ISNULL(B.MRP, 0) * U.MultiFactor, ISNULL(B.MinSalePrice, 0) * U.MultiFactor
        FROM Master_ProductBatch B JOIN Master_ProductUnits U ON U.ProductBatchID = B.ProductBatchID
        WHERE B.BranchID = @BranchID AND B.IsActive = 1 AND NOT EXISTS (SELECT 1 FROM Master_ProductPrices R
            WHERE R.ProductBatchID = B.ProductBatchID AND R.PriceCategoryID = 1 AND ISNULL(R.UnitID, 0) = U.UnitID)
END
GO
-- The price list's lines: each unit of each batch of the branch (of a product group, brand and category; -1: any; or
-- the batches of one inventory voucher) in each price category, at the price the category keeps for it, else at the
-- unit's own prices; Qty is the batch's stock in that unit, Cost the unit's purchase price.
CREATE PROCEDURE spGetGlobalProductPricesGST
    @BranchID INT = 1, @ProductGroupID INT = -1, @BrandID INT = -1, @ProductCatID INT = -1, @ProductID INT = -1,
    @CurrentFinancialYearID INT = 0, @VoucherNo NVARCHAR(50) = '', @VoucherPrefix NVARCHAR(20) = '', @VoucherForm NVARCHAR(50) = '',
    @VoucherType NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(P.ProductCode, '') AS ProductCode, P.ProductName AS Description, C.PriceCategoryName AS PriceCategory,
        ISNULL(M.UnitName, '') AS Unit, ISNULL(R.SalesPrice, CASE WHEN ISNULL(U.SPrice, 0) > 0 THEN U.SPrice
            ELSE ISNULL(B.StdSalesPrice, 0) * U.MultiFactor END) AS SalesPrice,
        ISNULL(R.PurchasePrice, ISNULL(B.StdPurchasePrice, 0) * U.MultiFactor) AS PurchasePrice, ISNULL(R.DiscountPerc, 0) AS SalesDiscPerc,
        ISNULL(G.GroupName, '') AS GroupName, B.ProductBatchID, U.UnitID, C.PriceCategoryID,
        CASE WHEN ISNULL(R.MRP, 0) > 0 THEN R.MRP ELSE ISNULL(B.MRP, 0) * U.MultiFactor END AS MRP,
        ISNULL((SELECT SUM(ISNULL(D.StockIn, 0) - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            WHERE D.ProductBatchID = B.ProductBatchID AND D.BranchID = B.BranchID), 0) / U.MultiFactor AS Qty,
        ISNULL(B.StdPurchasePrice, 0) * U.MultiFactor AS Cost
    FROM Master_ProductBatch B JOIN Master_Products P ON P.ProductID = B.ProductID
        JOIN Master_ProductUnits U ON U.ProductBatchID = B.ProductBatchID AND U.MultiFactor > 0
        JOIN Master_PriceCategories C ON C.BranchID = B.BranchID OR C.PriceCategoryID = 1
        LEFT JOIN Master_ProductPrices R ON R.ProductMultiPriceID = (SELECT MAX(X.ProductMultiPriceID) FROM Master_ProductPrices X
            WHERE X.ProductBatchID = B.ProductBatchID AND X.PriceCategoryID = C.PriceCategoryID AND ISNULL(X.UnitID, 0) = U.UnitID)
        LEFT JOIN Master_Units M ON M.UnitID = U.UnitID
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
    WHERE B.BranchID = @BranchID AND B.IsActive = 1 AND (ISNULL(@ProductGroupID, -1) <= 0 OR P.ProductGroupID = @ProductGroupID)
        AND (ISNULL(@BrandID, -1) <= 0 OR B.BrandID = @BrandID) AND (ISNULL(@ProductCatID, -1) <= 0 OR P.ProductCategoryID = @ProductCatID)
        AND (ISNULL(@ProductID, -1) <= 0 OR P.ProductID = @ProductID)
        AND (ISNULL(@VoucherNo, '') = '' OR B.ProductBatchID IN (SELECT D.ProductBatchID FROM tb_InvTransactionDetails D
            JOIN tb_InvTransactionMaster T ON T.InvTransactionMasterID = D.InvTransactionMasterID
            WHERE T.BranchID = @BranchID AND T.VoucherNumber = @VoucherNo AND (ISNULL(@CurrentFinancialYearID, 0) = 0
                OR T.FinancialYearID = @CurrentFinancialYearID) AND (ISNULL(@VoucherPrefix, '') = '' OR T.VoucherPrefix = @VoucherPrefix)
                AND (ISNULL(@VoucherForm, '') = '' OR T.VoucherForm = @VoucherForm) AND (ISNULL(@VoucherType, '') = '' OR T.VoucherType = @VoucherType)))
    ORDER BY P.ProductName, B.ProductBatchID, C.PriceCategoryID, U.MultiFactor
END
GO
-- The same lines in the non-global edition (group and brand) and for one item (Add).
CREATE PROCEDURE spGetProductPricesGST
    @BranchID INT = 1, @ProductGroupID INT = -1, @BrandID INT = -1
AS
BEGIN
    SET NOCOUNT ON
    EXEC spGetGlobalProductPricesGST @BranchID = @BranchID, @ProductGroupID = @ProductGroupID, @BrandID = @BrandID
END
GO
CREATE PROCEDURE spGetProductPricesUsingProductID
    @BranchID INT = 1, @ProductId INT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC spGetGlobalProductPricesGST @BranchID = @BranchID, @ProductID = @ProductId
END
GO
-- Before a batch's prices in a category are saved again: its saved prices in that category go (the count returned).
CREATE PROCEDURE spDeleteMultipleProductPrices
    @BranchID INT = 1, @ProductBatchID BIGINT = 0, @PriceCategoryID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM Master_ProductPrices WHERE BranchID = @BranchID AND ProductBatchID = @ProductBatchID AND PriceCategoryID = @PriceCategoryID
    SELECT @@ROWCOUNT
END
GO
-- The batch's other categories kept in the price list while one is saved: each unit of the batch that has no price in
-- @PriceCategoryID gets one at the unit's own prices (the count returned).
CREATE PROCEDURE spInsertMultiPrices
    @BranchID INT = 1, @BatchID BIGINT = 0, @PriceCategoryID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO Master_ProductPrices (BranchID, ProductBatchID, PriceCategoryID, UnitID, SalesPrice, PurchasePrice, DiscountPerc,
        ProfitAmt, MRP, MSP)
    SELECT @BranchID, B.ProductBatchID, @PriceCategoryID, U.UnitID,
        CASE WHEN ISNULL(U.SPrice, 0) > 0 THEN U.SPrice ELSE ISNULL(B.StdSalesPrice, 0) * U.MultiFactor END,
        ISNULL(B.StdPurchasePrice, 0) * U.MultiFactor, 0, 0, ISNULL(B.MRP, 0) * U.MultiFactor, ISNULL(B.MinSalePrice, 0) * U.MultiFactor
    FROM Master_ProductBatch B JOIN Master_ProductUnits U ON U.ProductBatchID = B.ProductBatchID
    WHERE B.ProductBatchID = @BatchID AND NOT EXISTS (SELECT 1 FROM Master_ProductPrices R WHERE R.ProductBatchID = B.ProductBatchID
        AND R.PriceCategoryID = @PriceCategoryID AND R.BranchID = @BranchID AND ISNULL(R.UnitID, 0) = U.UnitID)
    SELECT @@ROWCOUNT
END
GO
-- A standard rate (category 1) saved for a unit becomes the unit's own sales price (the batch's for its basic unit).
CREATE PROCEDURE spUpdateStandardPriceInUnits
    @BranchID INT = 1, @BatchID BIGINT = 0, @Multiplier FLOAT = 0, @UnitID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    UPDATE Master_ProductUnits SET SPrice = @Multiplier WHERE ProductBatchID = @BatchID AND UnitID = @UnitID
    UPDATE Master_ProductBatch SET StdSalesPrice = @Multiplier
    WHERE ProductBatchID = @BatchID AND ProductID IN (SELECT ProductID FROM Master_Products WHERE BasicUnitID = @UnitID)
    SELECT 1
END
GO
-- The branches a price list can be saved to (the branch box and the branch check list); none is the administrators'.
CREATE PROCEDURE spListBranchForPriceCatChange
AS
BEGIN
    SET NOCOUNT ON
    SELECT CAST(BranchID AS INT) AS BranchID, BranchName, BranchName AS BranchNameNew, CAST(0 AS INT) AS IsAdmin
    FROM Branch WHERE Active = 1 ORDER BY BranchID
END
GO
