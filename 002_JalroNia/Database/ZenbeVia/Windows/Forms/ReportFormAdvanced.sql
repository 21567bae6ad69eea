-- The reports' grid layouts (ZenbeVia.Windows.Forms.ReportFormAdvanced), kept in GridLayouts by the report grid's code
-- and design name.
CREATE PROCEDURE Usp_Save_Design
    @Branchid BIGINT,
    @GridViewCode NVARCHAR(200),
    @Layout NVARCHAR(MAX),
    @DesignName NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    EXEC P_GRID_DESGIN_SAVE @Branchid, @GridViewCode, @Layout, @DesignName
END
GO
CREATE PROCEDURE Usp_Restore_Design
    @Branchid BIGINT,
    @GridViewCode NVARCHAR(200),
    @DesignName NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT Layout FROM GridLayouts WHERE BranchID = @Branchid AND GridCode = @GridViewCode AND DesignName = ISNULL(@DesignName, '')
END
GO
CREATE PROCEDURE Usp_ResetDesign
    @Branchid BIGINT,
    @GridViewCode NVARCHAR(200),
    @DesignName NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    EXEC P_GRID_DESIGN_RESET @Branchid, @GridViewCode, @DesignName
END
GO
