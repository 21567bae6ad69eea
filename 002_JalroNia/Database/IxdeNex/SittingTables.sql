-- The procedures IxdeNex.Masters.SittingTables calls: restaurant tables of a branch (a table saved again under its
-- number is updated) and the branch's table locations. A second table with the same number is refused (0).
CREATE PROCEDURE Inventory_SaveSittingTables
    @TableID INT = 0, @TableNo NVARCHAR(50) = NULL, @BranchID INT = 1, @PriceCategoryID INT = 0, @NoofSeats INT = 0,
    @Location NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@TableNo, '') = '' OR EXISTS (SELECT 1 FROM SittingTables WHERE BranchID = @BranchID AND TableNo = @TableNo
        AND TableID <> ISNULL(@TableID, 0))
    BEGIN
        SELECT 0
        RETURN
    END
    IF ISNULL(@TableID, 0) = 0
    BEGIN
        INSERT INTO SittingTables (BranchID, TableNo, PriceCategoryID, NoofSeats, Location)
        VALUES (@BranchID, @TableNo, @PriceCategoryID, @NoofSeats, @Location)
        SELECT CAST(SCOPE_IDENTITY() AS INT)
    END
    ELSE
    BEGIN
        UPDATE SittingTables SET TableNo = @TableNo, PriceCategoryID = @PriceCategoryID, NoofSeats = @NoofSeats, Location = @Location
        WHERE TableID = @TableID AND BranchID = @BranchID
        SELECT CASE WHEN @@ROWCOUNT > 0 THEN @TableID ELSE 0 END
    END
END
GO
CREATE PROCEDURE Inventory_DeleteSittingtables
    @TableID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM SittingTables WHERE TableID = @TableID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE Inventory_Loadsittingtables
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT T.TableID, T.TableNo, T.PriceCategoryID, P.PriceCategoryName, T.NoofSeats, T.Location
    FROM SittingTables T LEFT JOIN Master_PriceCategories P ON P.PriceCategoryID = T.PriceCategoryID
    WHERE T.BranchID = @BranchID ORDER BY T.Location, T.TableID
END
GO
-- The locations of the branch: those saved as locations and those its tables name.
CREATE PROCEDURE Inventory_DistinctLocationNames
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT Location FROM SittingLocations WHERE BranchID = @BranchID
    UNION
    SELECT Location FROM SittingTables WHERE BranchID = @BranchID AND ISNULL(Location, '') <> ''
    ORDER BY Location
END
GO
CREATE PROCEDURE Inventory_DeleteSittingLocations
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM SittingLocations WHERE BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE Inventory_SaveSittingLocations
    @BranchID INT = 1, @Location NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@Location, '') <> '' AND NOT EXISTS (SELECT 1 FROM SittingLocations WHERE BranchID = @BranchID AND Location = @Location)
        INSERT INTO SittingLocations (BranchID, Location) VALUES (@BranchID, @Location)
    SELECT @@ROWCOUNT
END
GO
