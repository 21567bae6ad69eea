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
