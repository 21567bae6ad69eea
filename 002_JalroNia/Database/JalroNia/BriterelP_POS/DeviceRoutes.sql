-- The procedure that BriterelP_POS.PPOSMaster.Class.DeviceRoutes calls: the branch's sales routes, for van sales to
-- choose a device's routes from (RouteNameID is the route's id, which the window compares with the device's routes).
CREATE PROCEDURE spPOSMAS_Get_Client_RoutesFromLocal @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT SalesRouteID AS RouteNameID, RouteName FROM SalesRoutes WHERE BranchID = @BranchID AND ISNULL(isActive, 1) = 1
    ORDER BY RouteName
END
GO
