-- Restaurant tables of a branch and the locations (halls) they stand in.
CREATE TABLE SittingTables (
    TableID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    TableNo NVARCHAR(50) NOT NULL,
    PriceCategoryID INT NULL,
    NoofSeats INT NULL,
    Location NVARCHAR(100) NULL
)
GO
CREATE TABLE SittingLocations (
    BranchID INT NOT NULL,
    Location NVARCHAR(100) NOT NULL
)
GO
