-- The user types for the user types combos (ValraTo.Masters.UserTypes; frmUsers picks a user's type from the second).
CREATE PROCEDURE spPOS_UserType_SelectUserTypesForDropdown
AS
BEGIN
    SET NOCOUNT ON
    SELECT UserTypeCode, UserTypeName FROM UserTypes ORDER BY UserTypeName
END
GO
CREATE PROCEDURE spPOS_UserType_SelectUserTypesForDropdownWithAll
AS
BEGIN
    SET NOCOUNT ON
    SELECT UserTypeCode, UserTypeName FROM UserTypes ORDER BY UserTypeName
END
GO
