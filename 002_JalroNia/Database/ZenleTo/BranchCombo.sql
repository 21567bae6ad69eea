-- The branches of a company that ZenleTo.BranchCombo lists (value branchID, text displayName).
CREATE PROCEDURE companybranchmaster_SELALL_PK
    @companyID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT BranchID AS branchID, BranchName AS displayName, BranchCode FROM Branch
    WHERE Active = 1 AND CompanyID = @companyID ORDER BY BranchID
END
GO
-- The same list for the combos filled without a preset choice (the print service's branch, the branch transfer report).
CREATE PROCEDURE companybranchmaster_SELALL_PK_WithoutDefault
    @companyID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT BranchID AS branchID, BranchName AS displayName, BranchCode FROM Branch
    WHERE Active = 1 AND CompanyID = @companyID ORDER BY BranchID
END
GO
