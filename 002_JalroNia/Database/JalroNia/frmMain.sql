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
