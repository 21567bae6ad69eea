-- The users, their branches and user types, and the procedures the main windows (frmMain, frmMainGlobal) call when
-- they open for the user the login signed in: the user by name, and the user's default branch with the user type.
CREATE TABLE UserMaster (
    UserID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserName NVARCHAR(100) NOT NULL
)
GO
CREATE TABLE UserBranches (
    UserID BIGINT NOT NULL,
    BranchID BIGINT NOT NULL,
    UserTypeCode NVARCHAR(20) NOT NULL,
    IsDefault BIT NOT NULL
)
GO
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
