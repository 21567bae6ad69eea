-- The rights given to one user (JalroNia.General.Classes.UserRights): saved form by form (replaced; returns 1), all of
-- the user's cleared in the branch (returns how many), and read back.
CREATE PROCEDURE INSERT_USERRIGHTS
    @BRANCHID BIGINT,
    @USERID BIGINT,
    @FORMCODE NVARCHAR(100),
    @USERRIGHTS NVARCHAR(20),
    @TreeNodeIndex INT = 0,
    @USERRIGHT_USERID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM UserRights WHERE BranchID = @BRANCHID AND UserID = @USERID AND FormCode = @FORMCODE
    INSERT INTO UserRights (BranchID, UserTypeCode, UserID, FormCode, Rights, TreeNodeID, CreatedUserID)
    VALUES (@BRANCHID, '', @USERID, @FORMCODE, @USERRIGHTS, ISNULL(@TreeNodeIndex, 0), @USERRIGHT_USERID)
    SELECT 1
END
GO
CREATE PROCEDURE DELETE_USERRIGHTS
    @BRANCHID BIGINT,
    @USERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM UserRights WHERE BranchID = @BRANCHID AND UserID = @USERID AND @USERID > 0
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE GET_USERRIGHTS_ByUserID
    @USERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT BranchID AS BRANCHID, UserID AS USERID, FormCode AS FORMCODE, Rights AS USERRIGHTS, Rights AS RIGHTS, TreeNodeID AS TreeNodeIndex
    FROM UserRights WHERE UserID = @USERID AND @USERID > 0 ORDER BY TreeNodeID, FormCode
END
GO
