-- The edit lock of the master lists (JalroNia.GeneralClass): the upsert records who opened a record (an empty UserInfo
-- releases it) and returns 1; the lookup answers the holder while the record is held, no row otherwise.
CREATE PROCEDURE SP_EDITHISTORY_UPSERT
    @BranchID BIGINT,
    @TransType NVARCHAR(50),
    @TransType_PK BIGINT,
    @UserInfo NVARCHAR(300),
    @Description NVARCHAR(500) = ''
AS
BEGIN
    SET NOCOUNT ON
    UPDATE EditHistory SET UserInfo = @UserInfo, Description = @Description, UpdatedDate = GETDATE()
    WHERE BranchID = @BranchID AND TransType = @TransType AND TransType_PK = @TransType_PK
    IF @@ROWCOUNT = 0
        INSERT INTO EditHistory (BranchID, TransType, TransType_PK, UserInfo, Description, UpdatedDate)
        VALUES (@BranchID, @TransType, @TransType_PK, @UserInfo, @Description, GETDATE())
    SELECT 1
END
GO
CREATE PROCEDURE SP_EDITHISTORY_ALL
    @BranchID BIGINT,
    @TransType NVARCHAR(50),
    @TransType_PK BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT UserInfo, Description, UpdatedDate FROM EditHistory
    WHERE BranchID = @BranchID AND TransType = @TransType AND TransType_PK = @TransType_PK AND ISNULL(UserInfo, '') <> ''
END
GO
