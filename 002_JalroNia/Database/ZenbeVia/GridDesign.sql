-- The grid design window (ZenbeVia.frmGridDesign through ZenbeVia.GridDesign): a grid's look saved for the branch under
-- its grid code, replacing the one it had (returns the new id), then its columns one by one (1 when written); Reset
-- deletes the branch's look of the grid (the number of looks deleted). The grid reads them back through
-- Proc_ErpModuleGridView_Select: the colours the window saves are taken as set, its one font for header and cells
-- (JalroNia.General.Classes.GridDesign saves the same rows without a row height, visibility or read-only).
CREATE PROCEDURE spSAVEGRIDDESIGNMASTER
    @BranchID BIGINT, @GridCode NVARCHAR(100), @Title NVARCHAR(200) = '', @BackColour INT, @BackColourHead INT,
    @ForeColour INT, @ForeColourHead INT, @GridColour INT, @GridColourHead INT, @AlternativeColour INT,
    @FontName NVARCHAR(100), @FontSize REAL, @FontBold BIT, @WordWrap BIT, @USERID BIGINT, @RowHeight INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM ErpModuleGridViewColumns WHERE GridDesignMasterID IN
        (SELECT GridDesignMasterID FROM ErpModuleGridView WHERE BranchId = @BranchID AND GridViewCode = @GridCode)
    DELETE FROM ErpModuleGridView WHERE BranchId = @BranchID AND GridViewCode = @GridCode
    INSERT INTO ErpModuleGridView (BranchId, GridViewCode, BackColorState, BackColor, ForeColorState, ForeColor,
        HeaderForeColorState, HeaderForeColor, HeaderBackColourState, HeaderBackColor, AlternateBackColourState,
        AlternateBackColor, HeaderFontName, HeaderFontSize, IsHeaderFontBold, FontName, FontSize, IsFontBold, GridLineColor, RowHeigh)
    VALUES (@BranchID, @GridCode, 1, @BackColour, 1, @ForeColour, 1, @ForeColourHead, 1, @BackColourHead, 1,
        @AlternativeColour, @FontName, @FontSize, @FontBold, @FontName, @FontSize, @FontBold, @GridColour, @RowHeight)
    SELECT SCOPE_IDENTITY()
END
GO
CREATE PROCEDURE spSAVEGRIDDESIGNDETAILS
    @GridDesignMasterID BIGINT, @ColumnIndex INT, @ColumnName NVARCHAR(200), @ColumnText NVARCHAR(200), @ColumnWidth REAL,
    @DisplayIndex INT, @Alignment INT, @FontBold BIT, @FontColour INT, @FontSize REAL, @IsVisible BIT = 1, @isReadOnly BIT = 0,
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO ErpModuleGridViewColumns (GridDesignMasterID, BranchID, ColumnIndex, ColumnName, ColumnText, ColumnWidth,
        DisplayIndex, Alignment, FontBold, FontColour, FontSize, IsVisible, IsReadOnly)
    VALUES (@GridDesignMasterID, @BranchID, @ColumnIndex, @ColumnName, @ColumnText, @ColumnWidth, @DisplayIndex, @Alignment,
        @FontBold, @FontColour, @FontSize, @IsVisible, @isReadOnly)
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE spRESETGRIDDESIGNS
    @BranchID BIGINT,
    @GridviewCode NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM ErpModuleGridViewColumns WHERE GridDesignMasterID IN
        (SELECT GridDesignMasterID FROM ErpModuleGridView WHERE BranchId = @BranchID AND GridViewCode = @GridviewCode)
    DELETE FROM ErpModuleGridView WHERE BranchId = @BranchID AND GridViewCode = @GridviewCode
    SELECT @@ROWCOUNT
END
GO
