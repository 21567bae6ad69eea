-- The punching device's database named for a branch (frmPunchDBConfigure), one row a branch.
CREATE TABLE T_MODEL_DB (
    BRANCHID INT NOT NULL PRIMARY KEY,
    [DB_NAME] NVARCHAR(200) NULL
)
GO
