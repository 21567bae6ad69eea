-- The procedures that BriterelP_POS.PPOSMaster.Class.CllentInfo calls: the van sales product serial and the company
-- branch that the van sales service serves, as the settings window saved them (MAIN_VANSALEPRODUCTSERIAL and
-- CLIENTPPOSBRANCHID). No serial saved gives '' (the van sales window then tells the user the application is invalid).
CREATE PROCEDURE spPOSMAS_GetConfigurationProductSerial @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Serial NVARCHAR(200) = ''
    SELECT TOP 1 @Serial = ISNULL(SettingsValue, '') FROM Settings WHERE BranchID = @BranchID AND SettingsName = 'MAIN_VANSALEPRODUCTSERIAL'
    ORDER BY SettingsID DESC
    SELECT @Serial
END
GO
CREATE PROCEDURE spPOSMAS_GetClientBranchID
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 SettingsValue FROM Settings WHERE SettingsName = 'CLIENTPPOSBRANCHID' AND ISNULL(SettingsValue, '') <> ''
    ORDER BY SettingsID DESC
END
GO
