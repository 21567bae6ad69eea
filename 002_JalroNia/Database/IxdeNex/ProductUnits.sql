-- The procedures IxdeNex.Masters.ProductUnits calls: an item batch's units (the basic unit first, factor 1).
CREATE PROCEDURE SpProductUnitsCreate
    @ProductUnitID INT = 0, @BranchID INT = 1, @ProductBatchID INT = 0, @UnitID INT = 0, @MultiFactor FLOAT = 1,
    @BarCode NVARCHAR(100) = NULL, @Description NVARCHAR(250) = NULL, @DescriptionFL NVARCHAR(250) = NULL, @SPrice FLOAT = 0,
    @CreatedDateTime NVARCHAR(200) = NULL, @Gatepass BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    -- The model passes the unit's remarks as @CreatedDateTime.
    IF ISNULL(@ProductUnitID, 0) = 0
    BEGIN
        INSERT INTO Master_ProductUnits (BranchID, ProductBatchID, UnitID, MultiFactor, BarCode, Description, DescriptionFL, SPrice,
            UnitRemarks, Gatepass)
        VALUES (@BranchID, @ProductBatchID, @UnitID, @MultiFactor, @BarCode, @Description, @DescriptionFL, @SPrice, @CreatedDateTime,
            @Gatepass)
        SELECT CAST(SCOPE_IDENTITY() AS INT)
    END
    ELSE
    BEGIN
        UPDATE Master_ProductUnits SET UnitID = @UnitID, MultiFactor = @MultiFactor, BarCode = @BarCode, Description = @Description,
            DescriptionFL = @DescriptionFL, SPrice = @SPrice, UnitRemarks = @CreatedDateTime, Gatepass = @Gatepass
        WHERE ProductUnitID = @ProductUnitID AND BranchID = @BranchID
        SELECT CASE WHEN @@ROWCOUNT > 0 THEN @ProductUnitID ELSE 0 END
    END
END
GO
CREATE PROCEDURE SpProductUnitsDelete
    @BranchID INT = 1, @ProductBatchID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM Master_ProductUnits WHERE ProductBatchID = @ProductBatchID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE SpProductUnitsSelect
    @BranchID INT = 1, @ProductBatchID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT PU.ProductUnitID, PU.UnitID, U.UnitName, U.UnitCode, PU.MultiFactor AS UnitCount, PU.MultiFactor, PU.BarCode AS Barcode,
        PU.SPrice AS Price, PU.UnitRemarks AS Remarks, PU.Description, PU.DescriptionFL
    FROM Master_ProductUnits PU LEFT JOIN Master_Units U ON U.UnitID = PU.UnitID
    WHERE PU.ProductBatchID = @ProductBatchID AND PU.BranchID = @BranchID
    ORDER BY PU.ProductUnitID
END
GO
-- How many basic units one @nUnitID of the batch holds (1 for a unit the batch does not have).
CREATE PROCEDURE sp_GetProductUnitQty
    @nBranchID INT = 1, @nProductBatchID INT = 0, @nUnitID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 MultiFactor FROM Master_ProductUnits WHERE ProductBatchID = @nProductBatchID AND UnitID = @nUnitID
        ORDER BY ProductUnitID), 1)
END
GO
-- A batch's units with their prices for the transaction forms (the item search's unit panel, the invoice's unit list):
-- the basic unit first, a unit's price its own or the batch's sales price times its factor.
CREATE PROCEDURE SpProductUnitsPriceDetailsSelectForTransaction
    @ProductBatchID INT = 0, @BranchID INT = 1, @DecimalPoints INT = 2
AS
BEGIN
    SET NOCOUNT ON
    SELECT PU.ProductUnitID AS ID, B.ProductID AS PID, 0 AS JVID, B.BranchID AS SysID, B.AutoBarcode,
        ISNULL(NULLIF(PU.BarCode, ''), CAST(B.AutoBarcode AS NVARCHAR(50))) AS BarCode, 0 AS PrintBarcode, U.UnitName,
        PU.MultiFactor AS UnitConversion, ROUND(ISNULL(B.StdPurchasePrice, 0) * PU.MultiFactor, @DecimalPoints) AS Cost,
        ROUND(CASE WHEN ISNULL(PU.SPrice, 0) > 0 THEN PU.SPrice ELSE ISNULL(B.StdSalesPrice, 0) * PU.MultiFactor END, @DecimalPoints) AS SalesPrice,
        B.ExpiryDate AS PriceDateTo,
        B.ProductBatchID AS nProductBatchID, PU.UnitID AS nUnitID, PU.MultiFactor AS unitconversionfactor,
        ROUND(CASE WHEN ISNULL(PU.SPrice, 0) > 0 THEN PU.SPrice ELSE ISNULL(B.StdSalesPrice, 0) * PU.MultiFactor END, @DecimalPoints) AS fSalesPrice,
        ROUND(ISNULL(B.StdPurchasePrice, 0) * PU.MultiFactor, @DecimalPoints) AS fPurPrice, ROUND(ISNULL(B.MRP, 0) * PU.MultiFactor, @DecimalPoints) AS fMRP,
        CASE WHEN PU.UnitID = P.BasicUnitID THEN 1 ELSE 0 END AS bIsDefaultUnit,
        U.UnitName + ' = ' + CAST(PU.MultiFactor AS NVARCHAR(20)) + ' ' + ISNULL(BU.UnitName, '') AS cConversionDisplay
    FROM Master_ProductUnits PU
        JOIN Master_ProductBatch B ON B.ProductBatchID = PU.ProductBatchID
        JOIN Master_Products P ON P.ProductID = B.ProductID
        LEFT JOIN Master_Units U ON U.UnitID = PU.UnitID
        LEFT JOIN Master_Units BU ON BU.UnitID = P.BasicUnitID
    WHERE PU.ProductBatchID = @ProductBatchID AND PU.BranchID = @BranchID
    ORDER BY PU.ProductUnitID
END
GO
-- The price of one unit of a batch in a price category: the category's price for the unit, else the unit's own
-- price, else the batch's sales price times the unit's factor.
CREATE PROCEDURE SpProductsGetPriceByUnitID
    @BatchID INT = 0, @BranchID INT = 1, @UnitId INT = 0, @PriceCategoryID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 SalesPrice FROM Master_ProductPrices WHERE ProductBatchID = @BatchID AND UnitID = @UnitId
            AND PriceCategoryID = @PriceCategoryID AND SalesPrice > 0),
        CASE WHEN ISNULL(PU.SPrice, 0) > 0 THEN PU.SPrice ELSE ISNULL(B.StdSalesPrice, 0) * ISNULL(PU.MultiFactor, 1) END) AS SPrice,
        ISNULL(PU.MultiFactor, 1) AS MultiFactor, U.UnitName
    FROM Master_ProductBatch B
        LEFT JOIN Master_ProductUnits PU ON PU.ProductBatchID = B.ProductBatchID AND PU.UnitID = @UnitId
        LEFT JOIN Master_Units U ON U.UnitID = @UnitId
    WHERE B.ProductBatchID = @BatchID
END
GO
-- The price of one unit of a batch for the sales line (its quoted price before any discount).
CREATE PROCEDURE Sp_P_T_POS_GetProductSalesUnitPrice
    @BranchID INT = 1, @ProductBatchID INT = 0, @UnitID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT CASE WHEN ISNULL(PU.SPrice, 0) > 0 THEN PU.SPrice ELSE ISNULL(B.StdSalesPrice, 0) * ISNULL(PU.MultiFactor, 1) END
        AS QuotePriceWithoutDiscount
    FROM Master_ProductBatch B
        LEFT JOIN Master_ProductUnits PU ON PU.ProductBatchID = B.ProductBatchID AND PU.UnitID = @UnitID
    WHERE B.ProductBatchID = @ProductBatchID
END
GO
-- The item master's edit check (ProductUnits.IsOtherUnitExistsInPrevTransaction): the units the batch's inventory lines
-- were entered in that are none of the units the item keeps now (@Unit1..@Unit10; 0: none), which cannot be removed.
CREATE PROCEDURE SpMultiUnitConversionIsPreviousTransacationofUnit
    @BranchID INT = 1, @ProductBatchID BIGINT = 0, @Unit1 INT = 0, @Unit2 INT = 0, @Unit3 INT = 0, @Unit4 INT = 0, @Unit5 INT = 0,
    @Unit6 INT = 0, @Unit7 INT = 0, @Unit8 INT = 0, @Unit9 INT = 0, @Unit10 INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT U.UnitID, U.UnitName AS unitName
    FROM Master_Units U
    WHERE U.UnitID IN (SELECT D.UnitID FROM tb_InvTransactionDetails D WHERE D.ProductBatchID = @ProductBatchID AND D.BranchID = @BranchID)
        AND U.UnitID NOT IN (@Unit1, @Unit2, @Unit3, @Unit4, @Unit5, @Unit6, @Unit7, @Unit8, @Unit9, @Unit10)
    ORDER BY U.UnitName
END
GO
