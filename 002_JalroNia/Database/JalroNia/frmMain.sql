CREATE PROCEDURE EAZ_SP_GET_USER_BY_USERNAME
    @username NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    SELECT UserID AS userid, UserName AS username FROM UserMaster WHERE UserName = @username
END
GO
CREATE PROCEDURE EAZ_SP_SEL_USER_LOGIN_DEF_BRANCH
    @userid BIGINT,
    @branchid BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT BranchID AS branchid, UserTypeCode AS usertypecode FROM UserBranches
    WHERE UserID = @userid ORDER BY CASE WHEN BranchID = @branchid THEN 0 WHEN IsDefault = 1 THEN 1 ELSE 2 END
END
GO
-- The branch's current financial year, which the main windows show for a user who has not chosen one.
CREATE PROCEDURE EAZ_SP_SEL_FIN_YEAR_SETTINGS
    @branchid BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 FinancialYearID AS FINANCIALYEARID, DateFrom AS periodfrom, DateTo AS periodto
    FROM FinancialYear WHERE BranchID = @branchid
    ORDER BY CASE WHEN GETDATE() >= DateFrom AND GETDATE() < DATEADD(day, 1, DateTo) THEN 0 ELSE 1 END, DateFrom DESC
END
GO
-- The users of a branch for the main windows' user combos (frmMain: USER_ID/USERNAME, @USER_ID -1 for all;
-- frmMainGlobal: UserID/LoginName, @pActiveUser 1 for the active ones only).
CREATE PROCEDURE PRC_USER_LIST
    @BRANCH_ID BIGINT,
    @USER_ID BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    SELECT U.UserID AS USER_ID, U.UserName AS USERNAME FROM UserMaster U INNER JOIN UserBranches UB ON UB.UserID = U.UserID
    WHERE UB.BranchID = @BRANCH_ID AND (@USER_ID = -1 OR U.UserID = @USER_ID) ORDER BY U.UserName
END
GO
CREATE PROCEDURE spGetUserDetails
    @pBranchID BIGINT,
    @pActiveUser BIT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT U.UserID, U.UserName AS LoginName, UB.UserTypeCode, U.Active FROM UserMaster U INNER JOIN UserBranches UB ON UB.UserID = U.UserID
    WHERE UB.BranchID = @pBranchID AND (@pActiveUser = 0 OR U.Active = 1) ORDER BY U.UserName
END
GO
-- The user messages of the main window: one sent (returns its ID), and those to or from the user of the branch, newest
-- first (USERID1 the sender, whom the window marks when it is the user).
CREATE PROCEDURE INSERT_USERMESAGE_SP
    @BRANCHID BIGINT,
    @FromUser BIGINT,
    @ToUser BIGINT,
    @UserMessage NVARCHAR(1000)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO UserMessages (BranchID, FromUser, ToUser, UserMessage) VALUES (@BRANCHID, @FromUser, @ToUser, @UserMessage)
    SELECT SCOPE_IDENTITY()
END
GO
CREATE PROCEDURE sp_disp_user_messages_GLOBAL
    @USERID BIGINT,
    @BranchId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.ToUser AS USERID, F.UserName AS [From], M.UserMessage AS Message, M.SentTime AS [Time], M.FromUser AS USERID1
    FROM UserMessages M LEFT JOIN UserMaster F ON F.UserID = M.FromUser
    WHERE M.BranchID = @BranchId AND (M.ToUser = @USERID OR M.FromUser = @USERID)
    ORDER BY M.SentTime DESC, M.MessageID DESC
END
GO
