-- Users and ledgers (CydaVo.Masters.UserLedgers): a user's ledger saved (a user who has one in the branch already is
-- refused with 0) and changed (refused the same way, by an error), listed with the users' and ledgers' names, and the
-- ledger of a user.
CREATE PROCEDURE SP_SAVE_USERLEDGER
    @LedgerID BIGINT, @BranchID INT, @UserID INT
AS
BEGIN
    SET NOCOUNT ON
    IF @UserID <= 0 OR @LedgerID <= 0 OR EXISTS (SELECT 1 FROM UserLedgers WHERE BranchID = @BranchID AND UserID = @UserID)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO UserLedgers (BranchID, UserID, LedgerID) VALUES (@BranchID, @UserID, @LedgerID)
    SELECT SCOPE_IDENTITY()
END
GO
CREATE PROCEDURE SP_UPDATE_USERLEDGER
    @UserLedgerID INT, @LedgerID BIGINT, @BranchID INT, @UserID INT
AS
BEGIN
    SET NOCOUNT ON
    IF @UserID <= 0 OR @LedgerID <= 0
       OR EXISTS (SELECT 1 FROM UserLedgers WHERE BranchID = @BranchID AND UserID = @UserID AND UserLedgerID <> @UserLedgerID)
    BEGIN
        RAISERROR('The user has a ledger already.', 16, 1)
        RETURN
    END
    UPDATE UserLedgers SET LedgerID = @LedgerID, UserID = @UserID WHERE UserLedgerID = @UserLedgerID AND BranchID = @BranchID
END
GO
CREATE PROCEDURE SP_SELECT_USERLEDGER
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT U.UserLedgerID, U.BranchID, U.UserID, ISNULL(M.UserName, '') AS UserName, ISNULL(M.UserName, '') AS [User], U.LedgerID,
           ISNULL(L.LedgerName, '') AS LedgerName
    FROM UserLedgers U LEFT JOIN UserMaster M ON M.UserID = U.UserID LEFT JOIN Ledgers L ON L.LedgerID = U.LedgerID
    WHERE U.BranchID = @BranchID
    ORDER BY M.UserName
END
GO
CREATE PROCEDURE SP_SELECT_USERLEDGER_BYUSERID
    @BranchID INT, @UserID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT UserLedgerID, BranchID, UserID, LedgerID FROM UserLedgers WHERE BranchID = @BranchID AND UserID = @UserID
END
GO
