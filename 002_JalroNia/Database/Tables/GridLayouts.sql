-- The grid layouts a branch saves (column order, widths, sorting, as the grid writes them): the master lists'
-- (ZenbeVia.Windows.Forms.frmMasterViewAdvanced) and the reports' (ReportFormAdvanced, ReportFormDevExp), each by the
-- grid's code and the design's name.
CREATE TABLE GridLayouts (
    GridLayoutID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    GridCode NVARCHAR(200) NOT NULL,
    DesignName NVARCHAR(200) NOT NULL DEFAULT '',
    Layout NVARCHAR(MAX) NULL,
    SavedDate DATETIME NULL DEFAULT GETDATE()
)
GO
