-- ZenbeVia.General's procedures that the branch sync calls (SyncFramework.DownloadOtherBranchPrivilageCards): the
-- company's branches (SelectAllBranch) and the highest privilege card of a branch held here (GetPrivilageCardMaxID),
-- after which the sync asks the server for that branch's cards.
CREATE PROCEDURE spSelectAllBranch
AS
BEGIN
    SELECT b.* FROM Branch b ORDER BY b.BranchID
END
GO

CREATE PROCEDURE spGetPrivilageCardMaxID
    @BranchID BIGINT
AS
BEGIN
    SELECT ISNULL(MAX(PrivilageCardsID), 0) FROM PrivilageCards WHERE BranchID = @BranchID
END
GO
