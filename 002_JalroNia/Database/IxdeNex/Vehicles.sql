-- The procedures IxdeNex.Masters.Vehicles calls. A second vehicle of the same name or number is refused (0).
CREATE PROCEDURE Sp_InsertVehicle
    @VehicleName NVARCHAR(150) = NULL, @VehicleNumber NVARCHAR(50) = NULL, @NoOfWheels INT = 0, @Capacity NVARCHAR(50) = NULL,
    @Model NVARCHAR(100) = NULL, @Manufacturer NVARCHAR(100) = NULL, @OwnerName NVARCHAR(150) = NULL, @Color NVARCHAR(50) = NULL,
    @IsRental BIT = 0, @IsCommon BIT = 0, @BranchID INT = 1, @UserID INT = NULL, @Odometer FLOAT = 0, @Remarks NVARCHAR(500) = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@VehicleName, '') = '' OR EXISTS (SELECT 1 FROM Vehicles WHERE (BranchID = @BranchID OR IsCommon = 1)
        AND (VehicleName = @VehicleName OR (ISNULL(@VehicleNumber, '') <> '' AND VehicleNumber = @VehicleNumber)))
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO Vehicles (BranchID, VehicleName, VehicleNumber, NoOfWheels, Capacity, Model, Manufacturer, OwnerName, Color, IsRental,
        IsCommon, Odometer, Remarks, UserID)
    VALUES (@BranchID, @VehicleName, @VehicleNumber, @NoOfWheels, @Capacity, @Model, @Manufacturer, @OwnerName, @Color, @IsRental,
        @IsCommon, @Odometer, @Remarks, @UserID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE Sp_UpdateVehicle
    @VehicleID INT = 0, @VehicleName NVARCHAR(150) = NULL, @VehicleNumber NVARCHAR(50) = NULL, @NoOfWheels INT = 0,
    @Capacity NVARCHAR(50) = NULL, @Model NVARCHAR(100) = NULL, @Manufacturer NVARCHAR(100) = NULL, @OwnerName NVARCHAR(150) = NULL,
    @Color NVARCHAR(50) = NULL, @IsRental BIT = 0, @IsCommon BIT = 0, @BranchID INT = 1, @UserID INT = NULL, @Odometer FLOAT = 0,
    @Remarks NVARCHAR(500) = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Vehicles WHERE VehicleID <> @VehicleID AND (BranchID = @BranchID OR IsCommon = 1)
        AND (VehicleName = @VehicleName OR (ISNULL(@VehicleNumber, '') <> '' AND VehicleNumber = @VehicleNumber)))
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE Vehicles SET VehicleName = @VehicleName, VehicleNumber = @VehicleNumber, NoOfWheels = @NoOfWheels, Capacity = @Capacity,
        Model = @Model, Manufacturer = @Manufacturer, OwnerName = @OwnerName, Color = @Color, IsRental = @IsRental,
        IsCommon = @IsCommon, Odometer = @Odometer, Remarks = @Remarks, UserID = @UserID
    WHERE VehicleID = @VehicleID AND (BranchID = @BranchID OR IsCommon = 1)
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @VehicleID ELSE 0 END
END
GO
-- A vehicle a sales route uses is kept (0).
CREATE PROCEDURE Sp_DeleteVehicle
    @VehicleID INT = 0, @BranchID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM SalesRoutes WHERE VehicleID = @VehicleID)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM Vehicles WHERE VehicleID = @VehicleID AND (@BranchID IS NULL OR BranchID = @BranchID OR IsCommon = 1)
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE Sp_SelectVehicle
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT VehicleID, VehicleName, VehicleNumber, NoOfWheels, Capacity, Model, Manufacturer, OwnerName, Color, IsRental, IsCommon,
        Odometer, Remarks
    FROM Vehicles WHERE BranchID = @BranchID OR IsCommon = 1 ORDER BY VehicleName
END
GO
CREATE PROCEDURE Sp_SelectVehicleToDropdown
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT VehicleID, VehicleName, VehicleNumber FROM Vehicles WHERE BranchID = @BranchID OR IsCommon = 1 ORDER BY VehicleName
END
GO
CREATE PROCEDURE Sp_SelectVehicleById
    @VehicleID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT VehicleID, VehicleName, VehicleNumber, NoOfWheels, Capacity, Model, Manufacturer, OwnerName, Color, IsRental, IsCommon,
        Odometer, Remarks
    FROM Vehicles WHERE VehicleID = @VehicleID
END
GO
