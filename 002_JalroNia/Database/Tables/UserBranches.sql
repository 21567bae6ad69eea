CREATE TABLE UserBranches (
    UserID BIGINT NOT NULL,
    BranchID BIGINT NOT NULL,
    UserTypeCode NVARCHAR(20) NOT NULL,
    IsDefault BIT NOT NULL
)
GO
