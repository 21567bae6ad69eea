-- The kitchens of a branch and the procedures that IxdeNex.Masters.Kitchens calls (save, delete, list by branch):
-- a kitchen with KitchenID 0 is new; each procedure returns the number the model reads back (0 on failure).
CREATE TABLE INVKitchens (
    KitchenID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    KitchenName NVARCHAR(100) NOT NULL,
    BranchID INT NOT NULL,
    PrinterName NVARCHAR(200) NULL
)
GO
