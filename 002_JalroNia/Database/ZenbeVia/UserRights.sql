-- The rights ZenbeVia.UserRights reads and saves: by user type (@USERTYPECODE) or, for one user, by user (@USERID: the
-- rights given to the user, else those of the user's type in the branch).
CREATE PROCEDURE SP_GET_USER_RIGHTS
    @BRANCHID BIGINT,
    @USERTYPECODE NVARCHAR(20) = NULL,
    @USERID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF @USERTYPECODE IS NULL
        SELECT @USERTYPECODE = UserTypeCode FROM UserBranches WHERE UserID = @USERID AND BranchID = @BRANCHID
    SELECT FormCode AS FORMCODE, Rights AS RIGHTS, TreeNodeID AS TREENODEID FROM UserRights
    WHERE BranchID = @BRANCHID AND ((UserID = @USERID AND @USERID > 0) OR (UserID = 0 AND UserTypeCode = @USERTYPECODE))
    ORDER BY CASE WHEN UserID > 0 THEN 0 ELSE 1 END, FormCode
END
GO
CREATE PROCEDURE SP_GET_USER_RIGHT_BY_USER
    @BRANCHID BIGINT,
    @USERID BIGINT,
    @FORMCODE NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @UserTypeCode NVARCHAR(20)
    SELECT @UserTypeCode = UserTypeCode FROM UserBranches WHERE UserID = @USERID AND BranchID = @BRANCHID
    SELECT TOP 1 FormCode AS FORMCODE, Rights AS RIGHTS FROM UserRights
    WHERE BranchID = @BRANCHID AND FormCode = @FORMCODE AND (UserID = @USERID OR (UserID = 0 AND UserTypeCode = @UserTypeCode))
    ORDER BY UserID DESC
END
GO
