-- The procedures IxdeNex.Masters.SalesRoutes calls: sales routes (areas) of a branch, main routes (no parent) and
-- sub-routes. One procedure adds (@SalesRouteID 0) and edits; a second route of the same name is refused (0). The list
-- with @SalesRouteID 0 is the whole branch.
CREATE PROCEDURE SP_BasicMasters_SalesRoutes_InsertUpdate
    @SalesRouteID INT = 0, @RouteName NVARCHAR(150) = NULL, @shortname NVARCHAR(50) = NULL, @BranchID INT = 1,
    @ParentRouteID INT = 0, @Remarks NVARCHAR(500) = NULL, @ChildCount INT = 0, @active BIT = 1, @UserID INT = NULL,
    @CreditLimit FLOAT = 0, @salesmanid INT = 0, @warehouseid INT = 0, @driverid INT = 0, @vehicleid INT = 0, @salestarget FLOAT = 0,
    @incentiveperc FLOAT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@RouteName, '') = '' OR EXISTS (SELECT 1 FROM SalesRoutes WHERE BranchID = @BranchID AND RouteName = @RouteName
        AND SalesRouteID <> ISNULL(@SalesRouteID, 0))
    BEGIN
        SELECT 0
        RETURN
    END
    IF ISNULL(@SalesRouteID, 0) = 0
    BEGIN
        INSERT INTO SalesRoutes (BranchID, RouteName, ShortName, ParentRouteID, ChildCount, Remarks, isActive, CreditLimit, SalesManID,
            WarehouseID, DriverID, VehicleID, SalesTarget, IncentivePerc, UserID)
        VALUES (@BranchID, @RouteName, @shortname, @ParentRouteID, @ChildCount, @Remarks, @active, @CreditLimit, @salesmanid,
            @warehouseid, @driverid, @vehicleid, @salestarget, @incentiveperc, @UserID)
        SELECT CAST(SCOPE_IDENTITY() AS INT)
    END
    ELSE
    BEGIN
        UPDATE SalesRoutes SET RouteName = @RouteName, ShortName = @shortname, ParentRouteID = @ParentRouteID, Remarks = @Remarks,
            isActive = @active, CreditLimit = @CreditLimit, SalesManID = @salesmanid, WarehouseID = @warehouseid, DriverID = @driverid,
            VehicleID = @vehicleid, SalesTarget = @salestarget, IncentivePerc = @incentiveperc, UserID = @UserID
        WHERE SalesRouteID = @SalesRouteID AND BranchID = @BranchID
        SELECT CASE WHEN @@ROWCOUNT > 0 THEN @SalesRouteID ELSE 0 END
    END
END
GO
-- A route with sub-routes is kept (0).
CREATE PROCEDURE SP_BasicMasters_SalesRoutes_Delete
    @SalesRouteID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM SalesRoutes WHERE ParentRouteID = @SalesRouteID)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM SalesRoutes WHERE SalesRouteID = @SalesRouteID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE SP_BasicMasters_SalesRoutes_SelectBYID
    @SalesRouteID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT SalesRouteID, RouteName, ShortName, ParentRouteID, ChildCount, Remarks, isActive, CreditLimit, SalesManID, WarehouseID,
        DriverID, VehicleID, SalesTarget, IncentivePerc
    FROM SalesRoutes WHERE SalesRouteID = @SalesRouteID AND BranchID = @BranchID
END
GO
CREATE PROCEDURE SP_BasicMasters_SalesRoutes_SelectAll
    @BranchID INT = 1, @SalesRouteID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT R.SalesRouteID, R.RouteName, R.ShortName, R.ParentRouteID, P.RouteName AS ParentRoute, R.ChildCount, R.Remarks, R.isActive,
        R.CreditLimit, R.SalesManID, R.WarehouseID, R.DriverID, R.VehicleID, R.SalesTarget, R.IncentivePerc, 0 AS LedgerID
    FROM SalesRoutes R LEFT JOIN SalesRoutes P ON P.SalesRouteID = R.ParentRouteID
    WHERE R.BranchID = @BranchID AND (ISNULL(@SalesRouteID, 0) = 0 OR R.SalesRouteID = @SalesRouteID)
    ORDER BY R.RouteName
END
GO
CREATE PROCEDURE SP_BasicMasters_MainSalesRoutes_SelectAll
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT SalesRouteID, RouteName, ShortName FROM SalesRoutes WHERE BranchID = @BranchID AND ISNULL(ParentRouteID, 0) = 0
    ORDER BY RouteName
END
GO
CREATE PROCEDURE SP_BasicMasters_SubSalesRoutes_SelectAll
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT SalesRouteID, RouteName, ShortName, ParentRouteID FROM SalesRoutes WHERE BranchID = @BranchID AND ISNULL(ParentRouteID, 0) <> 0
    ORDER BY RouteName
END
GO
