-- The user types master (JalroNia.General.Classes.UserTypes through frmMasterView and frmUserTypes).
-- Save: USERTYPE_EDIT updates the type, else a new type is added (a code already there is refused: 0).
CREATE PROCEDURE USERTYPES_SAVE
    @USERTYPE_CODE NVARCHAR(20),
    @USERTYPE_DESC NVARCHAR(100),
    @USERTYPE_REMARKS NVARCHAR(500) = '',
    @USERTYPE_EDIT BIT = 0,
    @USERTYPE_EDITABLE BIT = 1,
    @USERTYPE_DELETABLE BIT = 1,
    @USERTYPE_USERID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@USERTYPE_CODE, ''))) = ''
    BEGIN
        SELECT 0
        RETURN
    END
    IF @USERTYPE_EDIT = 1
    BEGIN
        UPDATE UserTypes SET UserTypeName = @USERTYPE_DESC, Remarks = @USERTYPE_REMARKS, IsDeletable = @USERTYPE_DELETABLE
        WHERE UserTypeCode = @USERTYPE_CODE AND IsEditable = 1
        SELECT @@ROWCOUNT
        RETURN
    END
    IF EXISTS (SELECT 1 FROM UserTypes WHERE UserTypeCode = @USERTYPE_CODE)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO UserTypes (UserTypeCode, UserTypeName, Remarks, IsEditable, IsDeletable, CreatedUserID, CreatedDate)
    VALUES (@USERTYPE_CODE, @USERTYPE_DESC, @USERTYPE_REMARKS, @USERTYPE_EDITABLE, @USERTYPE_DELETABLE, @USERTYPE_USERID, GETDATE())
    SELECT 1
END
GO
-- A deletable type that no user has is deleted with its rights; otherwise 0.
CREATE PROCEDURE USERTYPES_DELETE
    @USERTYPE_CODE NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM UserBranches UB INNER JOIN UserMaster U ON U.UserID = UB.UserID WHERE UB.UserTypeCode = @USERTYPE_CODE AND U.Active = 1)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM UserTypes WHERE UserTypeCode = @USERTYPE_CODE AND IsDeletable = 1
    DECLARE @n INT
    SET @n = @@ROWCOUNT
    IF @n > 0
        DELETE FROM UserRights WHERE UserTypeCode = @USERTYPE_CODE AND UserID = 0
    SELECT @n
END
GO
-- The user types list of frmMasterView, read by position: 2 and 4 the code, 3 the name, 7 Remarks, 10 IsEditable,
-- 12 IsDeletable.
CREATE PROCEDURE GET_USERTYPE
AS
BEGIN
    SET NOCOUNT ON
    SELECT (SELECT COUNT(*) FROM UserTypes X WHERE X.UserTypeCode <= T.UserTypeCode) AS SlNo, ISNULL(T.CreatedUserID, 0) AS CreatedUserID,
        T.UserTypeCode, T.UserTypeName, T.UserTypeCode AS TypeCode, ISNULL(CU.UserName, '') AS CreatedBy, T.CreatedDate,
        ISNULL(T.Remarks, '') AS Remarks,
        (SELECT COUNT(*) FROM UserBranches UB INNER JOIN UserMaster U ON U.UserID = UB.UserID WHERE UB.UserTypeCode = T.UserTypeCode AND U.Active = 1) AS Users,
        (SELECT COUNT(*) FROM UserRights R WHERE R.UserTypeCode = T.UserTypeCode AND R.UserID = 0) AS Forms,
        T.IsEditable, CASE WHEN T.IsEditable = 1 THEN 'User' ELSE 'System' END AS RecordType, T.IsDeletable
    FROM UserTypes T LEFT JOIN UserMaster CU ON CU.UserID = T.CreatedUserID
    ORDER BY T.UserTypeCode
END
GO
