-- The item search popup's grid layout (frmItemPopupSelection: Save Layout, Reset Layout, and the layout restored as it
-- opens), kept in GridLayouts by the popup's grid code and design name.
CREATE PROCEDURE spGridViewDesign
    @pBranchID BIGINT, @pGridViewCode NVARCHAR(200), @pdesign NVARCHAR(MAX), @pDesignName NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM GridLayouts WHERE BranchID = @pBranchID AND GridCode = @pGridViewCode AND DesignName = ISNULL(@pDesignName, '')
    INSERT INTO GridLayouts (BranchID, GridCode, DesignName, Layout) VALUES (@pBranchID, @pGridViewCode, ISNULL(@pDesignName, ''), @pdesign)
END
GO
CREATE PROCEDURE spGridViewDesignGet
    @pBranchID BIGINT, @pGridViewCode NVARCHAR(200), @pDesignName NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT Layout AS Design FROM GridLayouts WHERE BranchID = @pBranchID AND GridCode = @pGridViewCode AND DesignName = ISNULL(@pDesignName, '')
END
GO
CREATE PROCEDURE spGridViewDesignDelete
    @pBranchID BIGINT, @pGridViewCode NVARCHAR(200), @pDesignName NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM GridLayouts WHERE BranchID = @pBranchID AND GridCode = @pGridViewCode AND DesignName = ISNULL(@pDesignName, '')
END
GO
