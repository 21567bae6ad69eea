-- The procedures IxdeNex.Masters.UnitofMeasures calls: units of measure of a branch. A save or edit that would give a
-- second unit the same code or name in the branch returns 0.
CREATE PROCEDURE Sp_InsertUnit
    @UnitCode NVARCHAR(50) = NULL, @UnitName NVARCHAR(100) = NULL, @BranchID INT = 1, @UnitType NVARCHAR(50) = NULL,
    @Remarks NVARCHAR(500) = NULL, @MultipleFactor FLOAT = 1, @SecondUnitID INT = 0, @DecimalPoints FLOAT = 0,
    @TotalUnitinBaseUnit FLOAT = 1, @UserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@UnitName, '') = '' OR EXISTS (SELECT 1 FROM Master_Units WHERE BranchID = @BranchID AND (UnitName = @UnitName OR UnitCode = @UnitCode))
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO Master_Units (BranchID, UnitCode, UnitName, UnitType, Remarks, MultipleFactor, SecondUnitID, DecimalPoints,
        TotalUnitinBaseUnit, UserID)
    VALUES (@BranchID, ISNULL(@UnitCode, @UnitName), @UnitName, @UnitType, @Remarks, @MultipleFactor, @SecondUnitID, @DecimalPoints,
        @TotalUnitinBaseUnit, @UserID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE Sp_UpdateUnit
    @UnitID INT = 0, @UnitCode NVARCHAR(50) = NULL, @UnitName NVARCHAR(100) = NULL, @BranchID INT = 1, @UnitType NVARCHAR(50) = NULL,
    @Remarks NVARCHAR(500) = NULL, @MultipleFactor FLOAT = 1, @SecondUnitID INT = 0, @DecimalPoints FLOAT = 0,
    @TotalUnitinBaseUnit FLOAT = 1, @UserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Master_Units WHERE BranchID = @BranchID AND UnitID <> @UnitID AND (UnitName = @UnitName OR UnitCode = @UnitCode))
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE Master_Units SET UnitCode = @UnitCode, UnitName = @UnitName, UnitType = @UnitType, Remarks = @Remarks,
        MultipleFactor = @MultipleFactor, SecondUnitID = @SecondUnitID, DecimalPoints = @DecimalPoints,
        TotalUnitinBaseUnit = @TotalUnitinBaseUnit, UserID = @UserID
    WHERE UnitID = @UnitID AND BranchID = @BranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @UnitID ELSE 0 END
END
GO
-- A unit that an item uses is kept (0).
CREATE PROCEDURE Sp_DeleteUnit
    @UnitID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Master_ProductUnits WHERE UnitID = @UnitID) OR EXISTS (SELECT 1 FROM Master_Products WHERE BasicUnitID = @UnitID)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM Master_Units WHERE UnitID = @UnitID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE Sp_SelectUnit
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT U.UnitID, U.UnitCode, U.UnitName, U.UnitType, U.Remarks, U.MultipleFactor, U.SecondUnitID, S.UnitName AS SecondUnit,
        U.DecimalPoints, U.TotalUnitinBaseUnit
    FROM Master_Units U LEFT JOIN Master_Units S ON S.UnitID = U.SecondUnitID
    WHERE U.BranchID = @BranchID ORDER BY U.UnitName
END
GO
CREATE PROCEDURE Sp_SelectUnitBySearch
    @BranchID INT = 1, @SearchValue NVARCHAR(100) = NULL, @ProductBatchID INT = 0, @UnitID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@UnitID, 0) > 0
        SELECT U.UnitID, U.UnitCode, U.UnitName, PU.MultiFactor, PU.BarCode, PU.SPrice
        FROM Master_ProductUnits PU JOIN Master_Units U ON U.UnitID = PU.UnitID
        WHERE PU.ProductBatchID = @ProductBatchID AND PU.UnitID = @UnitID AND PU.BranchID = @BranchID
    ELSE
        SELECT UnitID, UnitCode, UnitName, UnitType, Remarks, MultipleFactor, SecondUnitID, DecimalPoints, TotalUnitinBaseUnit
        FROM Master_Units
        WHERE BranchID = @BranchID AND (UnitName LIKE '%' + ISNULL(@SearchValue, '') + '%' OR UnitCode LIKE '%' + ISNULL(@SearchValue, '') + '%')
        ORDER BY UnitName
END
GO
CREATE PROCEDURE Sp_SelectUnitByID
    @UnitID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT UnitID, UnitCode, UnitName, UnitType, Remarks, MultipleFactor, SecondUnitID, DecimalPoints, TotalUnitinBaseUnit
    FROM Master_Units WHERE UnitID = @UnitID
END
GO
CREATE PROCEDURE Sp_SelectUnitBasedonUnitID
    @UnitID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT UnitID, UnitCode, UnitName, MultipleFactor, SecondUnitID, TotalUnitinBaseUnit FROM Master_Units WHERE UnitID = @UnitID
END
GO
-- The units of the branch for the unit combos; with a batch, its own units only.
CREATE PROCEDURE Sp_SelectUnitMultirate
    @BranchID INT = 1, @ProductBatchID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@ProductBatchID, 0) > 0
        SELECT U.UnitID, U.UnitCode, U.UnitName, PU.MultiFactor
        FROM Master_ProductUnits PU JOIN Master_Units U ON U.UnitID = PU.UnitID
        WHERE PU.ProductBatchID = @ProductBatchID AND PU.BranchID = @BranchID ORDER BY PU.ProductUnitID
    ELSE
        SELECT UnitID, UnitCode, UnitName, MultipleFactor FROM Master_Units WHERE BranchID = @BranchID ORDER BY UnitCode
END
GO
CREATE PROCEDURE Sp_CheckUnitCodeExist
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT UnitID, UnitCode, UnitName FROM Master_Units WHERE BranchID = @BranchID
END
GO
