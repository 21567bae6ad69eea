-- The look a branch gives a grid (by its GridViewCode) that ZenbeVia's DataGridView applies when it loads; a new
-- company has none, so grids keep their designer's look.
CREATE TABLE ErpModuleGridView (
    BranchId BIGINT NOT NULL,
    GridViewCode NVARCHAR(100) NOT NULL,
    BackColorState INT NOT NULL DEFAULT 0, BackColor INT NOT NULL DEFAULT 0,
    ForeColorState INT NOT NULL DEFAULT 0, ForeColor INT NOT NULL DEFAULT 0,
    HeaderForeColorState INT NOT NULL DEFAULT 0, HeaderForeColor INT NOT NULL DEFAULT 0,
    HeaderBackColourState INT NOT NULL DEFAULT 0, HeaderBackColor INT NOT NULL DEFAULT 0,
    AlternateBackColourState INT NOT NULL DEFAULT 0, AlternateBackColor INT NOT NULL DEFAULT 0,
    HeaderFontName NVARCHAR(100) NULL, HeaderFontSize REAL NOT NULL DEFAULT 0, IsHeaderFontBold BIT NOT NULL DEFAULT 0,
    FontName NVARCHAR(100) NULL, FontSize REAL NOT NULL DEFAULT 0, IsFontBold BIT NOT NULL DEFAULT 0,
    GridLineColor INT NOT NULL DEFAULT 0,
    RowHeigh INT NOT NULL DEFAULT 0,
    -- (system) the id ZenbeVia.GridDesign's master save returns, which its column rows (ErpModuleGridViewColumns) carry.
    GridDesignMasterID BIGINT IDENTITY(1,1) NOT NULL
)
GO
