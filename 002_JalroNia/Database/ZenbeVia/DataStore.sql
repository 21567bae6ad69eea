-- ZenbeVia.DataStore. The rows give the names both kinds of caller read: DataStoreID, TemplateName, Category, Contents
-- (the dashboards) and ID, DataStoreName, CategoryID (the print template list); the id is a BIGINT given by the save, as the
-- dashboard view casts it (the stand-in returns an identity column as int).
-- Save: the row of the id, or else the branch's template of that category and name, is written; a new one is added
-- under the next id. Returns the row's id.
CREATE PROCEDURE WSP_DataStoreUpsert
    @DATASTOREID BIGINT,
    @BRANCHID BIGINT,
    @CATEGORY NVARCHAR(100),
    @TEMPLATENAME NVARCHAR(200),
    @CONTENTS VARBINARY(MAX),
    @ISDEFAULT BIT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @ID BIGINT
    SELECT @ID = DataStoreID FROM DataStore WHERE DataStoreID = @DATASTOREID AND BranchID = @BRANCHID
    IF @ID IS NULL
        SELECT @ID = DataStoreID FROM DataStore WHERE BranchID = @BRANCHID AND Category = @CATEGORY AND TemplateName = @TEMPLATENAME
    IF @ID IS NULL
    BEGIN
        SELECT @ID = ISNULL(MAX(DataStoreID), 0) + 1 FROM DataStore
        INSERT INTO DataStore (DataStoreID, BranchID, Category, TemplateName, Contents, IsDefault)
        VALUES (@ID, @BRANCHID, @CATEGORY, @TEMPLATENAME, @CONTENTS, @ISDEFAULT)
    END
    ELSE
        UPDATE DataStore SET Category = @CATEGORY, TemplateName = @TEMPLATENAME, Contents = @CONTENTS, IsDefault = @ISDEFAULT
        WHERE DataStoreID = @ID
    SELECT @ID
END
GO
-- Deletes the branch's row; the number of rows deleted.
CREATE PROCEDURE WSP_DataStoreDelete
    @DATASTOREID BIGINT,
    @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM DataStore WHERE DataStoreID = @DATASTOREID AND BranchID = @BRANCHID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE WSP_DataStoreSelectByTemplateName
    @BRANCHID BIGINT,
    @CATEGORY NVARCHAR(100),
    @TEMPLATENAME NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT DataStoreID, DataStoreID AS ID, TemplateName, TemplateName AS DataStoreName, Category, Category AS CategoryID,
        Contents, IsDefault
    FROM DataStore WHERE BranchID = @BRANCHID AND Category = @CATEGORY AND TemplateName = @TEMPLATENAME
END
GO
CREATE PROCEDURE WSP_DataStoreSelectByCategory
    @BRANCHID BIGINT,
    @CATEGORY NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    SELECT DataStoreID, DataStoreID AS ID, TemplateName, TemplateName AS DataStoreName, Category, Category AS CategoryID,
        Contents, IsDefault
    FROM DataStore WHERE BranchID = @BRANCHID AND Category = @CATEGORY ORDER BY TemplateName
END
GO
-- The category's default template (the last one marked default).
CREATE PROCEDURE WSP_DataStoreGetDefaultByCategory
    @BRANCHID BIGINT,
    @CATEGORY NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 DataStoreID, DataStoreID AS ID, TemplateName, TemplateName AS DataStoreName, Category, Category AS CategoryID,
        Contents, IsDefault
    FROM DataStore WHERE BranchID = @BRANCHID AND Category = @CATEGORY AND IsDefault = 1 ORDER BY DataStoreID DESC
END
GO
CREATE PROCEDURE WSP_DataStoreSelectByID
    @BRANCHID BIGINT,
    @DATASTOREID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DataStoreID, DataStoreID AS ID, TemplateName, TemplateName AS DataStoreName, Category, Category AS CategoryID,
        Contents, IsDefault
    FROM DataStore WHERE BranchID = @BRANCHID AND DataStoreID = @DATASTOREID
END
GO
