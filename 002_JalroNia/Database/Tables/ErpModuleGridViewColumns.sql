-- The columns of a grid look (ErpModuleGridView) as the grid design window saves them (ZenbeVia.GridDesign.SaveDetails)
-- and ZenbeVia's DataGridView applies them: position, width, header text, visibility, read-only, colour, alignment.
CREATE TABLE ErpModuleGridViewColumns (
    GridDesignMasterID BIGINT NOT NULL,
    BranchID BIGINT NOT NULL,
    ColumnIndex INT NOT NULL,
    ColumnName NVARCHAR(200) NULL,
    ColumnText NVARCHAR(200) NULL,
    ColumnWidth REAL NOT NULL DEFAULT 0,
    DisplayIndex INT NOT NULL DEFAULT 0,
    Alignment INT NOT NULL DEFAULT 0,
    FontBold BIT NOT NULL DEFAULT 0,
    FontColour INT NOT NULL DEFAULT 0,
    FontSize REAL NOT NULL DEFAULT 0,
    IsVisible BIT NOT NULL DEFAULT 1,
    IsReadOnly BIT NOT NULL DEFAULT 0
)
GO
