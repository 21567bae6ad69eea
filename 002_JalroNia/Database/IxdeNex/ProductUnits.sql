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
