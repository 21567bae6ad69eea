-- The procedures frmWarehousesAndEmployees calls: an employee put at a warehouse (once; 0 for the same pair again or
-- a missing warehouse or employee), taken off, and the branch's list.
CREATE PROCEDURE Sproc_InsertUpdateMappedWarehouseEmployees
    @InMitBranchID INT = 1, @InMitId INT = 0, @InMitWarehouseID INT = 0, @InMitEmpID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@InMitWarehouseID, 0) = 0 OR ISNULL(@InMitEmpID, 0) = 0 OR EXISTS (SELECT 1 FROM WarehouseEmployees
        WHERE InMitBranchID = @InMitBranchID AND InMitWarehouseID = @InMitWarehouseID AND InMitEmpID = @InMitEmpID AND InMitId <> ISNULL(@InMitId, 0))
    BEGIN
        SELECT 0
        RETURN
    END
    IF ISNULL(@InMitId, 0) = 0
    BEGIN
        INSERT INTO WarehouseEmployees (InMitBranchID, InMitWarehouseID, InMitEmpID) VALUES (@InMitBranchID, @InMitWarehouseID, @InMitEmpID)
        SELECT CAST(SCOPE_IDENTITY() AS INT)
    END
    ELSE
    BEGIN
        UPDATE WarehouseEmployees SET InMitWarehouseID = @InMitWarehouseID, InMitEmpID = @InMitEmpID WHERE InMitId = @InMitId
        SELECT CASE WHEN @@ROWCOUNT > 0 THEN @InMitId ELSE 0 END
    END
END
GO
CREATE PROCEDURE Sproc_DeleteWareHouseandEmloyee
    @InMitId INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM WarehouseEmployees WHERE InMitId = @InMitId
END
GO
-- The employee's name (CustomName) and the warehouse of each pair.
CREATE PROCEDURE Sproc_GetMappedWarehouseEmployees
    @InMitBranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InMitId, M.InMitWarehouseID AS WarehouseID, W.WarehouseName AS Warehouse, M.InMitEmpID AS EmployeeID,
        E.EmployeeName AS CustomName
    FROM WarehouseEmployees M
        LEFT JOIN WareHouses W ON W.WarehouseID = M.InMitWarehouseID
        LEFT JOIN Employees E ON E.EmployeeID = M.InMitEmpID
    WHERE M.InMitBranchID = @InMitBranchID ORDER BY M.InMitId
END
GO
