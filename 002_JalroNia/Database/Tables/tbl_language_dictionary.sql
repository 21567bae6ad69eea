-- The translations of the program's texts that ZenbeVia.MultiLang downloads from the language service and reads:
-- item_name is the English text, StringDescription its translation in Lang_Code; TransactionID the change ID.
CREATE TABLE tbl_language_dictionary (
    TransactionID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Lang_Code NVARCHAR(20) NOT NULL,
    item_name NVARCHAR(1000) NOT NULL,
    StringDescription NVARCHAR(1000) NULL,
    StringCode NVARCHAR(100) NULL
)
GO
