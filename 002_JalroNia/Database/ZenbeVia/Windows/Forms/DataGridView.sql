-- The look of a grid of a branch (ZenbeVia.Windows.Forms.DataGridView).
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
END
GO
