-- The look of a grid of a branch (ZenbeVia.Windows.Forms.DataGridView): the grid's colours, fonts and row height, then
-- its columns in display order (as the grid design window saved them, ZenbeVia/GridDesign.sql).
CREATE PROCEDURE Proc_ErpModuleGridView_Select
    @BranchId BIGINT,
    @GridViewCode NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    SELECT BackColorState, BackColor, ForeColorState, ForeColor, HeaderForeColorState, HeaderForeColor, HeaderBackColourState,
        HeaderBackColor, AlternateBackColourState, AlternateBackColor, HeaderFontName, HeaderFontSize, IsHeaderFontBold,
        FontName, FontSize, IsFontBold, GridLineColor, RowHeigh
    FROM ErpModuleGridView WHERE BranchId = @BranchId AND GridViewCode = @GridViewCode
    SELECT C.ColumnIndex, C.DisplayIndex, CAST(C.ColumnWidth AS INT) AS ColumnWidth, C.IsVisible AS ColumnVisibility,
        C.IsReadOnly AS ColumnReadOnly, C.ColumnText AS HeaderText, C.FontColour AS ForeColor, C.Alignment AS Allignment
    FROM ErpModuleGridViewColumns C
    INNER JOIN ErpModuleGridView G ON G.GridDesignMasterID = C.GridDesignMasterID
    WHERE G.BranchId = @BranchId AND G.GridViewCode = @GridViewCode
    ORDER BY C.DisplayIndex
END
GO
