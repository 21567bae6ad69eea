-- The sales routes a salesman (an employee) serves and on which day of the week ("1" to "7", or several joined).
CREATE TABLE SalesmanRoutes (
    SalesmanRouteID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    SalesmanID INT NOT NULL,
    SalesRouteID INT NOT NULL,
    SalesDay NVARCHAR(50) NULL,
    Remarks NVARCHAR(500) NULL,
    UserID INT NULL
)
GO
