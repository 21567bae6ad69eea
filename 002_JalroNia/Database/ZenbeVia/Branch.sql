-- The branch procedures that ZenbeVia.Branch and JalroNia.General.Classes.Branch both call.
CREATE PROCEDURE spBranch_SelectByBranchName
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT BranchID, CompanyID, BranchCode, BranchName, BranchName AS Name, BranchManager, Address1, Address2, City, District, State,
        ISNULL(CountryName, '') AS CountryName, ISNULL(CountryName, '') AS Country, PINCode, Phone, Mobile, Fax, Email, TIN,
        RegistrationNumber, Remarks, DBFNAME, UseMainBranchInventory, IsSettingsDone
    FROM Branch WHERE BranchID = @BranchID
END
GO
-- The branch list; Branch Settings' list view (frmMasterView) reads it by position: the id first (delete) and third
-- (edit), 24 columns sized.
CREATE PROCEDURE spBranch_SelectAll
    @CompanyID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT BranchID, CompanyID, BranchID AS BRANCHID, BranchCode, BranchName, BranchManager, Address1, Address2, City, District,
        State, ISNULL(CountryName, '') AS CountryName, PINCode, Phone, Mobile, Fax, Email, TIN, RegistrationNumber, Remarks, DBFNAME,
        UseMainBranchInventory, IsSettingsDone, Location
    FROM Branch WHERE Active = 1 AND (@CompanyID = 0 OR CompanyID = @CompanyID)
    ORDER BY BranchID
END
GO
