-- The user types for the users master's and the rights screen's combos (ValraTo.Masters.UserTypes).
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
