-- The master lists' grid layout (ZenbeVia.Windows.Forms.frmMasterViewAdvanced: Save Layout, Reset Layout, and the
-- layout restored when the list opens), kept in GridLayouts by the list's code and design name.
CREATE PROCEDURE P_GRID_DESGIN_SAVE
    @BRANCHID BIGINT,
    @DESIGNCODE NVARCHAR(200),
    @DESIGN_LAYOUT NVARCHAR(MAX),
    @DESIGNNAME NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM GridLayouts WHERE BranchID = @BRANCHID AND GridCode = @DESIGNCODE AND DesignName = ISNULL(@DESIGNNAME, '')
    INSERT INTO GridLayouts (BranchID, GridCode, DesignName, Layout) VALUES (@BRANCHID, @DESIGNCODE, ISNULL(@DESIGNNAME, ''), @DESIGN_LAYOUT)
END
GO
CREATE PROCEDURE P_GRID_DESIGN_GET
    @BRANCHID BIGINT,
    @DESIGNCODE NVARCHAR(200),
    @DESIGNNAME NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT Layout AS DESIGN_LAYOUT FROM GridLayouts WHERE BranchID = @BRANCHID AND GridCode = @DESIGNCODE AND DesignName = ISNULL(@DESIGNNAME, '')
END
GO
CREATE PROCEDURE P_GRID_DESIGN_RESET
    @BRANCHID BIGINT,
    @DESIGNCODE NVARCHAR(200),
    @DESIGNNAME NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM GridLayouts WHERE BranchID = @BRANCHID AND GridCode = @DESIGNCODE AND DesignName = ISNULL(@DESIGNNAME, '')
END
GO
-- The accounts master view (JalroNia.Accounts.Masters.frmMasterViewAdvanced) restores the layout that its base's Save
-- Layout kept for the list's code.
CREATE PROCEDURE spx_General_Get_GridConfiguration
    @BranchID BIGINT,
    @FormCode NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 Layout AS ConfigurationString FROM GridLayouts WHERE BranchID = @BranchID AND GridCode = @FormCode
    ORDER BY CASE WHEN DesignName = 'Master' THEN 0 ELSE 1 END, GridLayoutID DESC
END
GO
