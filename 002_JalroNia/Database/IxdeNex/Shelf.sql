-- The procedures IxdeNex.Masters.Shelf calls: shelves of a branch's warehouses. A second shelf of the same name in a
-- warehouse is refused (0).
CREATE PROCEDURE spShelf_Save
    @ShelfName NVARCHAR(150) = NULL, @ShortName NVARCHAR(50) = NULL, @WarehouseID INT = 0, @BranchID INT = 1,
    @Remarks NVARCHAR(500) = NULL, @UserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@ShelfName, '') = '' OR EXISTS (SELECT 1 FROM Shelf WHERE BranchID = @BranchID AND ShelfName = @ShelfName
        AND ISNULL(WarehouseID, 0) = ISNULL(@WarehouseID, 0))
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO Shelf (BranchID, ShelfName, ShortName, WarehouseID, Remarks, UserID)
    VALUES (@BranchID, @ShelfName, @ShortName, @WarehouseID, @Remarks, @UserID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE spShelf_Edit
    @ShelfID INT = 0, @ShelfName NVARCHAR(150) = NULL, @ShortName NVARCHAR(50) = NULL, @WarehouseID INT = 0, @BranchID INT = 1,
    @Remarks NVARCHAR(500) = NULL, @UserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Shelf WHERE BranchID = @BranchID AND ShelfName = @ShelfName AND ShelfID <> @ShelfID
        AND ISNULL(WarehouseID, 0) = ISNULL(@WarehouseID, 0))
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE Shelf SET ShelfName = @ShelfName, ShortName = @ShortName, WarehouseID = @WarehouseID, Remarks = @Remarks, UserID = @UserID
    WHERE ShelfID = @ShelfID AND BranchID = @BranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @ShelfID ELSE 0 END
END
GO
-- A shelf an item batch stands on is kept (0).
CREATE PROCEDURE spShelf_Delete
    @ShelfID INT = 0, @BranchID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Master_ProductBatch WHERE ShelfID = @ShelfID)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM Shelf WHERE ShelfID = @ShelfID AND (@BranchID IS NULL OR BranchID = @BranchID)
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE spShelf_GetAll
    @BranchID INT = 1, @SearchValue NVARCHAR(150) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.ShelfID, S.ShelfName, S.ShortName, S.WarehouseID, W.WarehouseName, S.Remarks
    FROM Shelf S LEFT JOIN WareHouses W ON W.WarehouseID = S.WarehouseID
    WHERE S.BranchID = @BranchID AND (@SearchValue IS NULL OR S.ShelfName LIKE '%' + @SearchValue + '%')
    ORDER BY S.ShelfName
END
GO
CREATE PROCEDURE spShelf_GetByID
    @ShelfID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.ShelfID, S.ShelfName, S.ShortName, S.WarehouseID, W.WarehouseName, S.Remarks
    FROM Shelf S LEFT JOIN WareHouses W ON W.WarehouseID = S.WarehouseID WHERE S.ShelfID = @ShelfID
END
GO
