-- Which employees work at which warehouse (the warehouses and employees master).
CREATE TABLE WarehouseEmployees (
    InMitId INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InMitBranchID INT NOT NULL,
    InMitWarehouseID INT NOT NULL,
    InMitEmpID INT NOT NULL
)
GO
