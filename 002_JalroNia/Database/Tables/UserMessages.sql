-- The messages users of a branch send each other from the main window's message box.
CREATE TABLE UserMessages (
    MessageID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    FromUser BIGINT NOT NULL,
    ToUser BIGINT NOT NULL,
    UserMessage NVARCHAR(1000) NOT NULL,
    SentTime DATETIME NOT NULL DEFAULT (GETDATE())
)
GO
