-- The user types (JalroNia.General.Classes.UserTypes: USERTYPES_SAVE, USERTYPES_DELETE, GET_USERTYPE). A user's type in a
-- branch is UserBranches.UserTypeCode; the rights of a type are in UserRights.
CREATE TABLE UserTypes (
    UserTypeCode NVARCHAR(20) NOT NULL PRIMARY KEY,
    UserTypeName NVARCHAR(100) NOT NULL,
    Remarks NVARCHAR(500) NULL,
    IsEditable BIT NOT NULL DEFAULT 1,
    IsDeletable BIT NOT NULL DEFAULT 1,
    CreatedUserID BIGINT NULL,
    CreatedDate DATETIME NULL DEFAULT (GETDATE())
)
GO
