-- The branch sync's times of a branch (ZenbeVia.SyncFramework): its last download (the sync server's time) and upload.
CREATE TABLE SyncTime (
    BranchID BIGINT NOT NULL PRIMARY KEY,
    DownloadedTime DATETIME NULL,
    UploadedTime DATETIME NULL
)
GO
