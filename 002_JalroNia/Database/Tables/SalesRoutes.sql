-- Sales routes (areas), a tree through ParentRouteID, with the salesman, warehouse, driver and vehicle that serve one.
CREATE TABLE SalesRoutes (
    SalesRouteID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    RouteName NVARCHAR(150) NOT NULL,
    ShortName NVARCHAR(50) NULL,
    ParentRouteID INT NULL,
    ChildCount INT NULL,
    Remarks NVARCHAR(500) NULL,
    isActive BIT NULL,
    CreditLimit FLOAT NULL,
    SalesManID INT NULL,
    WarehouseID INT NULL,
    DriverID INT NULL,
    VehicleID INT NULL,
    SalesTarget FLOAT NULL,
    IncentivePerc FLOAT NULL,
    UserID INT NULL
)
GO
