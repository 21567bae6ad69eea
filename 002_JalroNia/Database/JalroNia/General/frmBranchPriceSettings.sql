-- System > Branch Price Settings of frmMainGlobal (JalroNia.General.frmBranchPriceSettings): the company's branches
-- with their price location, and a branch's location set.
CREATE PROCEDURE LoadCompanyBranch
AS
BEGIN
    SET NOCOUNT ON
    SELECT BranchID, BranchName, ISNULL(Location, '') AS Location FROM Branch WHERE Active = 1 ORDER BY BranchID
END
GO
CREATE PROCEDURE UpdateBranchLocation
    @NtBranchID BIGINT,
    @NvLocation NVARCHAR(50),
    @NUserID BIGINT,
    @NAlteredBy BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE Branch SET Location = @NvLocation WHERE BranchID = @NtBranchID
    SELECT @@ROWCOUNT
END
GO
