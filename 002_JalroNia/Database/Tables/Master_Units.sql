-- Units of measure; a unit may stand for a number of another (MultipleFactor of SecondUnitID).
CREATE TABLE Master_Units (
    UnitID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    UnitCode NVARCHAR(50) NOT NULL,
    UnitName NVARCHAR(100) NOT NULL,
    UnitType NVARCHAR(50) NULL,
    Remarks NVARCHAR(500) NULL,
    MultipleFactor FLOAT NULL,
    SecondUnitID INT NULL,
    DecimalPoints FLOAT NULL,
    TotalUnitinBaseUnit FLOAT NULL,
    UserID INT NULL
)
GO
