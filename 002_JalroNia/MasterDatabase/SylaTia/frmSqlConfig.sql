-- The master catalog's objects of the program's own that SylaTia.frmSqlConfig reads on its master connection: the
-- company databases on the server (DBList: Id, Dbname, DelFlag 'false' while it is attached) and their files
-- (DBFileStatus: FilePath by DBId, FileTypeId 1 the data file, 2 the log file). Views over SQL Server's catalog views.
CREATE VIEW DBList AS
SELECT database_id AS Id, name AS Dbname, CASE WHEN state_desc = 'OFFLINE' THEN 'true' ELSE 'false' END AS DelFlag
FROM sys.databases
WHERE database_id > 4
GO
CREATE VIEW DBFileStatus AS
SELECT database_id AS DBId, type + 1 AS FileTypeId, physical_name AS FilePath
FROM sys.master_files
GO
