-- The branches a user works in, with the user's type (UserTypes) and counter there; IsDefault marks the branch the main
-- windows open on.
CREATE TABLE UserBranches (
    UserID BIGINT NOT NULL,
    BranchID BIGINT NOT NULL,
    UserTypeCode NVARCHAR(20) NOT NULL,
    IsDefault BIT NOT NULL,
    CounterID BIGINT NOT NULL DEFAULT 0
)
GO
