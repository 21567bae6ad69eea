-- Sales > Brandwise Sales Report in the grid format (ReportMode STL in the main window, DEV in the global one:
-- GridviewReports.frmGroupingSalesSummaryReportValueBased): one row an item sold in the period with its group, class
-- (product category), brand and section and its sales value less its returns (Total), as the pivot of the other format
-- adds up the lines (SP_RPT_GROUPWISE_MONTH_SALESVALUE). The rows are kept in tblRptgridData for the report's regrouping.
CREATE PROCEDURE RPT_GroupingSalesSummaryReportValueBased
    @BranchId BIGINT, @from DATETIME, @to DATETIME
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM tblRptgridData
    INSERT INTO tblRptgridData (BranchName, GroupName, ClassName, BrandName, SectionName, ItemCode, ItemName, Total)
    SELECT ISNULL(BR.BranchName, ''), ISNULL(G.GroupName, ''), ISNULL(C.ProductCategoryName, ''), ISNULL(BD.BrandName, ''),
        ISNULL(SC.SectionName, ''), ISNULL(P.ProductCode, ''), P.ProductName,
        SUM(CAST(ISNULL(D.NetValue, 0) AS FLOAT) * CASE WHEN M.VoucherType IN ('SLR', 'Sales Return') THEN -1 ELSE 1 END)
    FROM tb_InvTransactionDetails D INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        INNER JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN Master_ProductCategories C ON C.ProductCategoryID = P.ProductCategoryID
        LEFT JOIN tblBrands BD ON BD.BrandID = B.BrandID
        LEFT JOIN tblSections SC ON SC.SectionID = G.SectionID
        LEFT JOIN Branch BR ON BR.BranchID = M.BranchID
    WHERE M.BranchID = @BranchId AND M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice', 'SLR', 'Sales Return')
        AND ISNULL(M.IsInvoiced, 1) = 1 AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate >= CAST(@from AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@to AS DATE))
    GROUP BY BR.BranchName, G.GroupName, C.ProductCategoryName, BD.BrandName, SC.SectionName, P.ProductCode, P.ProductName
    SELECT BranchName, GroupName, ClassName, BrandName, SectionName, ItemCode, ItemName, Total
    FROM tblRptgridData ORDER BY BrandName, GroupName, ItemName
END
GO
