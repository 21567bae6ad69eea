-- Sales schemes and promotions: an offer on an item (discount, special rate, quantity limit, free quantity of another
-- item) between two dates.
CREATE TABLE Scheme (
    SchemeID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    SchemeCode NVARCHAR(50) NOT NULL,
    SchemeName NVARCHAR(150) NOT NULL,
    DateFrom DATETIME NULL,
    DateTo DATETIME NULL,
    SchemeType NVARCHAR(50) NULL,
    ItemProductID INT NULL,
    ItemBachNo INT NULL,
    QtyLimit FLOAT NULL,
    SchemeRate FLOAT NULL,
    FreeQty FLOAT NULL,
    FreeItemProductID INT NULL,
    SchemeStatus NVARCHAR(50) NULL,
    DiscPerc FLOAT NULL
)
GO
