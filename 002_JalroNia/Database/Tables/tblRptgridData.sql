-- The work table of the grid-format Brandwise Sales Report (GridviewReports.frmGroupingSalesSummaryReportValueBased):
-- RPT_GroupingSalesSummaryReportValueBased leaves the rows it returns here, and the report's regrouping query (by the
-- columns left shown) reads them back.
CREATE TABLE tblRptgridData (
    BranchName NVARCHAR(200) NULL,
    GroupName NVARCHAR(200) NULL,
    ClassName NVARCHAR(200) NULL,
    BrandName NVARCHAR(200) NULL,
    SectionName NVARCHAR(200) NULL,
    ItemCode NVARCHAR(100) NULL,
    ItemName NVARCHAR(300) NULL,
    Total FLOAT NULL
)
GO
