-- The asset lists' grid layout (JalroNia.FAM.Masters.frmMasterViewAdvanced restores it as it opens): the layout the
-- branch saved for the list's code, kept in GridLayouts under no design name; none saved, no row.
CREATE PROCEDURE SPGET_GRIDVIEWDESIGN_DETAILS
    @_BRANCHID BIGINT,
    @_GRIDVIEWCODE NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT Layout AS GridDesign FROM GridLayouts WHERE BranchID = @_BRANCHID AND GridCode = @_GRIDVIEWCODE AND DesignName = ''
END
GO
