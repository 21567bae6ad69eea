-- An item's picture kept in the database (the global item master, setting UseProductImages with no image folder).
CREATE TABLE ProductImages (
    ProductImageID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    ProductID INT NOT NULL,
    ProductImage VARBINARY(MAX) NULL
)
GO
