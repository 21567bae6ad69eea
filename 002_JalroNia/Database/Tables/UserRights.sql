-- The rights of a user type (or of one user, UserID > 0) on a form of a branch, as ZenbeVia.UserRights saves and reads
-- them: RIGHTS is a string of letters (S show, A add, E edit, D delete, B blocked, X export, P print).
CREATE TABLE UserRights (
    BranchID BIGINT NOT NULL,
    UserTypeCode NVARCHAR(20) NOT NULL DEFAULT '',
    UserID BIGINT NOT NULL DEFAULT 0,
    FormCode NVARCHAR(100) NOT NULL,
    Rights NVARCHAR(20) NOT NULL DEFAULT '',
    TreeNodeID INT NOT NULL DEFAULT 0,
    CreatedUserID BIGINT NULL,
    CreatedDate DATETIME NULL DEFAULT (GETDATE())
)
GO
