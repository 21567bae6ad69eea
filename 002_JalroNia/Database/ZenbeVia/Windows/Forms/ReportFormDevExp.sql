-- The pivot and grid reports' layouts (ZenbeVia.Windows.Forms.ReportFormDevExp), kept in GridLayouts by the grid's code
-- and design name.
CREATE PROCEDURE PosLinePosistion_Save_SP
    @BranchID BIGINT,
    @GridCode NVARCHAR(200),
    @DesignLayOut NVARCHAR(MAX),
    @DesignName NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    EXEC P_GRID_DESGIN_SAVE @BranchID, @GridCode, @DesignLayOut, @DesignName
END
GO
CREATE PROCEDURE PosLinePosistion_Select_SP
    @BranchID BIGINT,
    @GridCode NVARCHAR(200),
    @DesignName NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT Layout AS DesignLayOut FROM GridLayouts WHERE BranchID = @BranchID AND GridCode = @GridCode AND DesignName = ISNULL(@DesignName, '')
END
GO
CREATE PROCEDURE PosLinePosistion_Reset_SP
    @BranchID BIGINT,
    @GridCode NVARCHAR(200),
    @DesignName NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    EXEC P_GRID_DESIGN_RESET @BranchID, @GridCode, @DesignName
END
GO
