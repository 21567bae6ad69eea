-- TCS (tax collected at source) categories of a branch and their rates.
CREATE TABLE TCSCategories (
    iTCSCategoryID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    vBranchId INT NOT NULL,
    vTCSCategoryName NVARCHAR(150) NOT NULL,
    dTCSCategoryPerc FLOAT NULL
)
GO
