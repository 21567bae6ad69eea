-- The POS fast-moving item buttons: items (by barcode) on the buttons of keypad groups A to E, in display order.
CREATE TABLE FastMovingKeyboardProducts (
    ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    GroupName NVARCHAR(20) NOT NULL,
    DisplayOrder INT NOT NULL,
    Barcode NVARCHAR(100) NOT NULL,
    ButtonText NVARCHAR(100) NULL
)
GO
