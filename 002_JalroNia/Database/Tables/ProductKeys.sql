-- The short lists an item's details are chosen from, one list a key (IxdeNex.Masters.Products: "Colour", "Locations",
-- "Warranty", "Prductsother" through VFastPro_SelectKeys, "ManufacturerPaytype" through VFastPro_SelectPaytype; the
-- colour, location and warranty combos of ZenleTo show KeyName and keep KeyID). Nothing in the code adds to them, so a
-- new company holds none.
CREATE TABLE ProductKeys (
    KeyID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL DEFAULT 1,
    KeyType NVARCHAR(50) NOT NULL,
    KeyName NVARCHAR(200) NOT NULL
)
GO
