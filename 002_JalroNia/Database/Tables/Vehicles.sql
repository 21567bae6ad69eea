-- Vehicles (delivery vans and the like); a common one is listed in every branch.
CREATE TABLE Vehicles (
    VehicleID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    VehicleName NVARCHAR(150) NOT NULL,
    VehicleNumber NVARCHAR(50) NULL,
    NoOfWheels INT NULL,
    Capacity NVARCHAR(50) NULL,
    Model NVARCHAR(100) NULL,
    Manufacturer NVARCHAR(100) NULL,
    OwnerName NVARCHAR(150) NULL,
    Color NVARCHAR(50) NULL,
    IsRental BIT NULL,
    IsCommon BIT NULL,
    Odometer FLOAT NULL,
    Remarks NVARCHAR(500) NULL,
    UserID INT NULL
)
GO
