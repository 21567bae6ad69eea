-- Release 9, the one GeneralClass.MigrateVersions accepts; DBVERSION is the program's version (GetProductVersion), which
-- the login compares with the one the database names: this build gives JalroNia.exe no version, so 0.0.0.0.
INSERT INTO OPENINGINFO (BranchID, ACCESSCODE, DBVERSION) VALUES (1, '9', '0.0.0.0')
GO
