-- The database's release row (branch 1): ACCESSCODE is the release version that GeneralClass.MigrateVersions accepts,
-- DBVERSION the program version that GeneralClass.GetCurrentDBVersion gives as EXEVERSION; ORDERID and PACKAGETYPE
-- hold the registered copy's serial and package (encrypted) once it is registered.
CREATE TABLE OPENINGINFO (
    BranchID BIGINT NOT NULL PRIMARY KEY,
    ACCESSCODE NVARCHAR(20) NULL,
    DBVERSION NVARCHAR(50) NULL,
    SERIAL_NO NVARCHAR(200) NULL,
    ORDERID NVARCHAR(200) NULL,
    PACKAGETYPE NVARCHAR(200) NULL
)
GO
