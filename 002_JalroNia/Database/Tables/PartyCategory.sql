-- The party categories (CydaVo.Masters.PartyCategory; the category combo of frmNewParties, which selects 'Customer'
-- or 'Supplier' by its text).
CREATE TABLE PartyCategory (
    PartyCategoryID BIGINT NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL DEFAULT 1,
    PartyCategoryName NVARCHAR(100) NOT NULL,
    Remarks NVARCHAR(500) NULL,
    IsEdit BIT NOT NULL DEFAULT 1,
    IsDelete BIT NOT NULL DEFAULT 1,
    PartyColor NVARCHAR(50) NULL,
    IsCommon BIT NOT NULL DEFAULT 0,
    UserID BIGINT NOT NULL DEFAULT 0
)
GO
