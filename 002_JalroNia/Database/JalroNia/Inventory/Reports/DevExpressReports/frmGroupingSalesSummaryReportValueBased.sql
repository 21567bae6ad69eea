-- Sales > Brandwise Sales Report (frmGroupingSalesSummaryReportValueBased, a pivot of the value by month): one row a line
-- of the branch's sales and sales returns of the period (a return's value negative), with its item's group (and the
-- group above it), class (product category), brand and section. The pivot adds up the rows as it lays them out.
CREATE PROCEDURE SP_RPT_GROUPWISE_MONTH_SALESVALUE
    @BranchId BIGINT, @DateFrom DATETIME, @DateTo DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(BR.BranchName, '') AS BRANCH, ISNULL(G.GroupName, '') AS GROUPNAME, ISNULL(C.ProductCategoryName, '') AS CLASSNAME,
        ISNULL(BD.BrandName, '') AS BRANDNAME, ISNULL(SC.SectionName, '') AS DIVISION, ISNULL(PG.GroupName, '') AS SUBGROUPNAME,
        P.ProductName AS ITEMNAME, CASE WHEN M.VoucherType IN ('SLR', 'Sales Return') THEN 'Sales Return' ELSE 'Sales' END AS TransType,
        YEAR(M.TransactionDate) AS [YEAR], DATENAME(MONTH, M.TransactionDate) AS [Month], MONTH(M.TransactionDate) AS MonthNum,
        CAST(ISNULL(D.NetValue, 0) AS FLOAT) * CASE WHEN M.VoucherType IN ('SLR', 'Sales Return') THEN -1 ELSE 1 END AS SalesValue
    FROM tb_InvTransactionDetails D INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        INNER JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN Master_ProductGroups PG ON PG.ProductGroupID = G.ParentGroupID
        LEFT JOIN Master_ProductCategories C ON C.ProductCategoryID = P.ProductCategoryID
        LEFT JOIN tblBrands BD ON BD.BrandID = B.BrandID
        LEFT JOIN tblSections SC ON SC.SectionID = G.SectionID
        LEFT JOIN Branch BR ON BR.BranchID = M.BranchID
    WHERE M.BranchID = @BranchId AND M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice', 'SLR', 'Sales Return')
        AND ISNULL(M.IsInvoiced, 1) = 1 AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate >= CAST(@DateFrom AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@DateTo AS DATE))
    ORDER BY M.TransactionDate, M.InvTransactionMasterID, D.RowNumber
END
GO
