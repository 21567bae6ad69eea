-- The translations ZenbeVia.MultiLang reads (those after @uc_transactionid; 0 for all, then the latest change ID) and
-- adds (returns the entry's ID; an entry already there for the language is updated).
CREATE PROCEDURE sp_get_tbl_language_dictionary
    @uc_transactionid BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT TransactionID, Lang_Code, item_name, StringDescription, StringCode FROM tbl_language_dictionary
    WHERE TransactionID > @uc_transactionid ORDER BY TransactionID
    SELECT ISNULL(MAX(TransactionID), 0) AS ChangeID FROM tbl_language_dictionary
END
GO
CREATE PROCEDURE SIKMA_ADD_language_dictionary
    @sr_Lang_Code NVARCHAR(20),
    @sr_item_name NVARCHAR(1000),
    @sr_StringDescription NVARCHAR(1000),
    @sr_StringCode NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @ID BIGINT
    SELECT @ID = TransactionID FROM tbl_language_dictionary WHERE Lang_Code = @sr_Lang_Code AND item_name = @sr_item_name
    IF @ID IS NULL
    BEGIN
        INSERT INTO tbl_language_dictionary (Lang_Code, item_name, StringDescription, StringCode) VALUES (@sr_Lang_Code, @sr_item_name, @sr_StringDescription, @sr_StringCode)
        SET @ID = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE tbl_language_dictionary SET StringDescription = @sr_StringDescription, StringCode = @sr_StringCode WHERE TransactionID = @ID
    SELECT @ID
END
GO
