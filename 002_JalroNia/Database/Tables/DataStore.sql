-- Documents and layouts kept in the database by category for a branch (ZenbeVia.DataStore): the dashboards' layouts
-- (category N: frmDevDashboardDesigner, frmDashBoardView, the dashboard list) and the standard print templates
-- (frmStdTemplateSave, frmStdPrintTemplate; category = voucher type + form type + customer type).
CREATE TABLE DataStore (
    DataStoreID BIGINT NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    Category NVARCHAR(100) NOT NULL,
    TemplateName NVARCHAR(200) NOT NULL,
    Contents VARBINARY(MAX) NULL,
    IsDefault BIT NOT NULL DEFAULT 0
)
GO
