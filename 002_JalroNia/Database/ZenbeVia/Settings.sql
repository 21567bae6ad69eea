-- The settings ZenbeVia.Settings.LoadAllSettings reads for a branch: their names and values, then the time they were
-- last changed.
CREATE PROCEDURE uspfn_GetSettings
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT SettingsName AS s_Description, SettingsValue AS s_Value FROM Settings WHERE BranchID = @BranchID ORDER BY SettingsID
    SELECT ISNULL(MAX(UpdatedDate), GETDATE()) AS LastSettingsUpdatedTime FROM Settings WHERE BranchID = @BranchID
END
GO
