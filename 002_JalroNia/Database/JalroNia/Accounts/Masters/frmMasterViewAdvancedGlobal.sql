-- The global main window's master list (JalroNia.Accounts.Masters.frmMasterViewAdvancedGlobal) restores as it opens the
-- layout that its base's Save Layout kept for the list's code in the branch (GridLayouts, design name 'Master').
CREATE PROCEDURE SPGetFormLayout
    @BRID BIGINT,
    @DGVCODE NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 Layout AS LAYOUTDESIGN FROM GridLayouts WHERE BranchID = @BRID AND GridCode = @DGVCODE
    ORDER BY CASE WHEN DesignName = 'Master' THEN 0 ELSE 1 END, GridLayoutID DESC
END
GO
