-- Who holds a master record open for editing (JalroNia.GeneralClass.UpsertEditHistory / GetEditHistory): one row per
-- branch, record type and key; UserInfo is empty once the record is released.
CREATE TABLE EditHistory (
    BranchID BIGINT NOT NULL,
    TransType NVARCHAR(50) NOT NULL,
    TransType_PK BIGINT NOT NULL,
    UserInfo NVARCHAR(300) NULL,
    Description NVARCHAR(500) NULL,
    UpdatedDate DATETIME NULL
)
GO
