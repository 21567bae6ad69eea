-- The procedures IxdeNex.Masters.SalesmanRote calls (frmSalesManRoute): salesmen's routes. The same route given to a
-- salesman twice is refused (0). Salesmen are the branch's active employees.
CREATE PROCEDURE SpMastersSalesmanRouteCreate
    @SalesmanID INT = 0, @SalesRouteID INT = 0, @SalesDay NVARCHAR(50) = NULL, @BranchID INT = 1, @Remarks NVARCHAR(500) = NULL,
    @UserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM SalesmanRoutes WHERE BranchID = @BranchID AND SalesmanID = @SalesmanID AND SalesRouteID = @SalesRouteID)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO SalesmanRoutes (BranchID, SalesmanID, SalesRouteID, SalesDay, Remarks, UserID)
    VALUES (@BranchID, @SalesmanID, @SalesRouteID, @SalesDay, @Remarks, @UserID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE SpMastersSalesmanRouteEdit
    @SalesmanRouteID INT = 0, @SalesmanID INT = 0, @SalesRouteID INT = 0, @SalesDay NVARCHAR(50) = NULL, @BranchID INT = 1,
    @Remarks NVARCHAR(500) = NULL, @UserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM SalesmanRoutes WHERE BranchID = @BranchID AND SalesmanID = @SalesmanID AND SalesRouteID = @SalesRouteID
        AND SalesmanRouteID <> @SalesmanRouteID)
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE SalesmanRoutes SET SalesmanID = @SalesmanID, SalesRouteID = @SalesRouteID, SalesDay = @SalesDay, Remarks = @Remarks,
        UserID = @UserID
    WHERE SalesmanRouteID = @SalesmanRouteID AND BranchID = @BranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @SalesmanRouteID ELSE 0 END
END
GO
CREATE PROCEDURE SpMasterSalesmanRoutesDelete
    @SalesmanRouteID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM SalesmanRoutes WHERE SalesmanRouteID = @SalesmanRouteID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE SpMastersSalesManLoad
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT EmployeeID AS SalesmanID, ISNULL(NULLIF(ShortName, ''), EmployeeName) AS SalesManShortName, EmployeeName, EmployeeCode
    FROM Employees WHERE BranchID = @BranchID AND IsActive = 1 ORDER BY EmployeeName
END
GO
CREATE PROCEDURE SpMastersSalesManRoutesSelect
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT SR.SalesmanRouteID, SR.SalesmanID, E.EmployeeName AS SalesMan, SR.SalesRouteID, R.RouteName, R.RouteName AS BrandShortName,
        SR.SalesDay, SR.Remarks
    FROM SalesmanRoutes SR
        LEFT JOIN Employees E ON E.EmployeeID = SR.SalesmanID
        LEFT JOIN SalesRoutes R ON R.SalesRouteID = SR.SalesRouteID
    WHERE SR.BranchID = @BranchID ORDER BY E.EmployeeName, R.RouteName
END
GO
CREATE PROCEDURE SpMasterSalesmanRoutesSelect
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    EXEC SpMastersSalesManRoutesSelect @BranchID
END
GO
CREATE PROCEDURE SpSalesmanRoutesSelect
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    EXEC SpMastersSalesManRoutesSelect @BranchID
END
GO
