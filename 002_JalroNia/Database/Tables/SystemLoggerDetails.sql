-- The systems that signed in to a branch (ZenbeVia.General.SaveSystemLoggedDetails, for monitoring): one row a system.
CREATE TABLE SystemLoggerDetails (
    BranchID BIGINT NOT NULL,
    PollerPC NVARCHAR(200) NOT NULL,
    SystemCode NVARCHAR(200) NULL,
    LastLoggedOn DATETIME NULL
)
GO
