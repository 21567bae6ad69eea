-- A party's projects (CydaVo.Masters.Projects): saved (new when ProjectID is 0; a name the party has already is refused
-- with 0), deleted unless a voucher line names the project, and listed for the party or for its ledger.
CREATE PROCEDURE STP_Projects_Upsert
    @ProjectID INT, @BranchID INT, @ProjectName NVARCHAR(200), @PartyID BIGINT, @Address1 NVARCHAR(500), @Address2 NVARCHAR(500),
    @Address3 NVARCHAR(500)
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Projects WHERE PartyID = @PartyID AND ProjectName = @ProjectName AND ProjectID <> @ProjectID)
    BEGIN
        SELECT 0
        RETURN
    END
    IF @ProjectID > 0
    BEGIN
        UPDATE Projects SET ProjectName = @ProjectName, Address1 = @Address1, Address2 = @Address2, Address3 = @Address3
        WHERE ProjectID = @ProjectID
        IF @@ROWCOUNT = 0 SELECT 0 ELSE SELECT @ProjectID
        RETURN
    END
    INSERT INTO Projects (BranchID, PartyID, ProjectName, Address1, Address2, Address3)
    VALUES (@BranchID, @PartyID, @ProjectName, @Address1, @Address2, @Address3)
    SELECT SCOPE_IDENTITY()
END
GO
CREATE PROCEDURE STP_Projects_Delete
    @ProjectID INT, @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM tAccTransactionDetails WHERE ProjectID = @ProjectID)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM Projects WHERE ProjectID = @ProjectID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE STP_Load_Projects
    @branchid INT, @PartyID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.ProjectID, P.ProjectName, P.PartyID, ISNULL(R.PartyName, '') AS PartyName, P.Address1, P.Address2, P.Address3
    FROM Projects P LEFT JOIN Parties R ON R.PartyID = P.PartyID
    WHERE P.PartyID = @PartyID
    ORDER BY P.ProjectName
END
GO
CREATE PROCEDURE STP_Load_ProjectsByLedgerID
    @branchid INT, @LedgerID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.ProjectID, P.ProjectName, P.PartyID, R.PartyName, P.Address1, P.Address2, P.Address3
    FROM Projects P JOIN Parties R ON R.PartyID = P.PartyID
    WHERE R.LedgerID = @LedgerID
    ORDER BY P.ProjectName
END
GO
