CREATE PROCEDURE spLoPlDeliveryLocationsInsertUpdate
    @locationID INT = 0,
    @branchID INT,
    @partyID INT,
    @customerName NVARCHAR(200),
    @houseNo NVARCHAR(200),
    @buildingNo NVARCHAR(200),
    @street NVARCHAR(200),
    @city NVARCHAR(100),
    @landMark NVARCHAR(200),
    @remarks NVARCHAR(500),
    @phone NVARCHAR(50),
    @mobile NVARCHAR(50),
    @isActive BIT = 1
AS
BEGIN
    SET NOCOUNT ON
    IF @locationID = 0
    BEGIN
        INSERT INTO LoPlDeliveryLocations (BranchID, PartyID, CustomerName, Address_Bldg, Address_Street, Address_Locality,
            City, Address_LandMark, Notes, Landline, Mobile, isActive)
        VALUES (@branchID, @partyID, @customerName, @houseNo, @buildingNo, @street, @city, @landMark, @remarks, @phone,
            @mobile, @isActive)
        SELECT CAST(SCOPE_IDENTITY() AS INT)
    END
    ELSE
    BEGIN
        UPDATE LoPlDeliveryLocations SET PartyID = @partyID, CustomerName = @customerName, Address_Bldg = @houseNo,
            Address_Street = @buildingNo, Address_Locality = @street, City = @city, Address_LandMark = @landMark,
            Notes = @remarks, Landline = @phone, Mobile = @mobile, isActive = @isActive
        WHERE LocationID = @locationID AND BranchID = @branchID
        SELECT CASE WHEN @@ROWCOUNT > 0 THEN @locationID ELSE 0 END
    END
END
GO
CREATE PROCEDURE spLoPlDeliveryLocationsDelete
    @branchID INT,
    @locationID INT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM LoPlDeliveryLocations WHERE LocationID = @locationID AND BranchID = @branchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE spLoPlDeliveryLocationsSelect
    @branchID INT,
    @partyID INT = 0,
    @street NVARCHAR(200) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT LocationID, PartyID, CustomerName AS [Customer Name], Address_Bldg, Address_Street, Address_Locality, City,
        Address_LandMark, Notes, Landline, Landline AS Phone, Mobile, isActive AS Status
    FROM LoPlDeliveryLocations
    WHERE BranchID = @branchID AND (@partyID = 0 OR PartyID = @partyID)
        AND (@street IS NULL OR Address_Bldg + ' ' + Address_Street + ' ' + Address_Locality LIKE '%' + @street + '%')
    ORDER BY CustomerName
END
GO
