-- Group categories (a grouping of product groups); a common one is listed in every branch.
CREATE TABLE tblProductGroupCategory (
    GroupCategoryID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    GroupCategoryName NVARCHAR(150) NOT NULL,
    GroupCategoryCode NVARCHAR(50) NULL,
    ShortName NVARCHAR(50) NULL,
    Remarks NVARCHAR(500) NULL,
    isCommon BIT NULL,
    UserID INT NULL
)
GO
