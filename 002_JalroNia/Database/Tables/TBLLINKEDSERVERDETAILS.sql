-- The remote server this company database links to (Application Settings > Linked Server Settings, frmLinkedServer
-- through JalroNia.General.Classes.LinkedServer): one row; a new company has none.
CREATE TABLE TBLLINKEDSERVERDETAILS (
    SERVERNAME NVARCHAR(200) NOT NULL,
    DBNAME NVARCHAR(200) NOT NULL,
    USERNAME NVARCHAR(200) NULL,
    PASSWORD NVARCHAR(200) NULL,
    SERVERTYPE NVARCHAR(50) NULL
)
GO
