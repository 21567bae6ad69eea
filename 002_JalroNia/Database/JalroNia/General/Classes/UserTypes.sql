-- The user types (JalroNia.General.Classes.UserTypes): saved (@USERTYPE_EDIT 0 a new code, refused with 0 when the code
-- exists; 1 an edit of an editable type), deleted when deletable and in use by no user, and listed in the master
-- view's layout (code 2, name 3, remarks 7, editable 10, deletable 12; 9 and 11: the users and rights rows of the type). Save and delete return 1, else 0.
CREATE PROCEDURE USERTYPES_SAVE
    @USERTYPE_CODE NVARCHAR(20),
    @USERTYPE_DESC NVARCHAR(100),
    @USERTYPE_REMARKS NVARCHAR(500),
    @USERTYPE_EDIT BIT,
    @USERTYPE_EDITABLE BIT,
    @USERTYPE_DELETABLE BIT,
    @USERTYPE_USERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    IF @USERTYPE_EDIT = 0
    BEGIN
        IF EXISTS (SELECT 1 FROM UserTypes WHERE UserTypeCode = @USERTYPE_CODE)
        BEGIN
            SELECT 0
            RETURN
        END
        INSERT INTO UserTypes (UserTypeCode, UserTypeName, Remarks, IsEditable, IsDeletable, CreatedUserID)
        VALUES (@USERTYPE_CODE, @USERTYPE_DESC, @USERTYPE_REMARKS, @USERTYPE_EDITABLE, @USERTYPE_DELETABLE, @USERTYPE_USERID)
        SELECT 1
        RETURN
    END
    UPDATE UserTypes SET UserTypeName = @USERTYPE_DESC, Remarks = @USERTYPE_REMARKS WHERE UserTypeCode = @USERTYPE_CODE AND IsEditable = 1
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN 1 ELSE 0 END
END
GO
CREATE PROCEDURE USERTYPES_DELETE
    @USERTYPE_CODE NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM UserTypes WHERE UserTypeCode = @USERTYPE_CODE AND IsDeletable = 1
        AND NOT EXISTS (SELECT 1 FROM UserBranches WHERE UserTypeCode = @USERTYPE_CODE)
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN 1 ELSE 0 END
END
GO
CREATE PROCEDURE GET_USERTYPE
AS
BEGIN
    SET NOCOUNT ON
    SELECT 0 AS SlNo, 0 AS BranchID, UserTypeCode, UserTypeName, UserTypeCode AS Code, UserTypeName AS Name, CreatedDate, Remarks,
        CreatedUserID, (SELECT COUNT(*) FROM UserBranches UB WHERE UB.UserTypeCode = T.UserTypeCode) AS Users, IsEditable,
        (SELECT COUNT(*) FROM UserRights R WHERE R.UserTypeCode = T.UserTypeCode AND R.UserID = 0) AS Rights, IsDeletable
    FROM UserTypes T ORDER BY UserTypeCode
END
GO
