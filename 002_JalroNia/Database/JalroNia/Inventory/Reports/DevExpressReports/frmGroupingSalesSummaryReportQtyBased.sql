-- Itemwise Summary > Brand Wise Sales Report (frmGroupingSalesSummaryReportQtyBased): one row a line of the branch's
-- sales and sales returns of the period (a return's figures negative) with its item's group, brand, section and party,
-- its quantity and value, as frmGroupingSalesSummaryReportValueBased.sql gives them by month.
CREATE PROCEDURE New_Sales_Summary_Qty_Based
    @BranchID BIGINT, @DateFrom DATETIME, @DateTo DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT CAST(M.TransactionDate AS DATE) AS InvoiceDate,
        CASE WHEN M.VoucherType IN ('SLR', 'Sales Return') THEN 'Sales Return' ELSE 'Sales' END AS TransType,
        ISNULL(G.GroupName, '') AS GroupName, ISNULL(PG.GroupName, '') AS ItemSubGroupName, P.ProductName AS ItemName,
        ISNULL(BD.BrandName, '') AS BrandName, ISNULL(C.ProductCategoryName, '') AS ClassName, ISNULL(SC.SectionName, '') AS DivisionName,
        ISNULL(M.PartyName, '') AS PartyName, ISNULL((SELECT TOP 1 PT.StateName FROM Parties PT WHERE PT.LedgerID = M.LedgerID), '') AS StateName,
        CAST(ISNULL(D.Quantity, 0) AS FLOAT) * CASE WHEN M.VoucherType IN ('SLR', 'Sales Return') THEN -1 ELSE 1 END AS Qty,
        CAST(ISNULL(D.QtyInNumbers, 0) AS FLOAT) * CASE WHEN M.VoucherType IN ('SLR', 'Sales Return') THEN -1 ELSE 1 END AS PcsKg,
        CAST(ISNULL(D.NetValue, 0) AS FLOAT) * CASE WHEN M.VoucherType IN ('SLR', 'Sales Return') THEN -1 ELSE 1 END AS SalesValue,
        CAST(ISNULL(D.NetAmount, 0) AS FLOAT) * CASE WHEN M.VoucherType IN ('SLR', 'Sales Return') THEN -1 ELSE 1 END AS Amount,
        YEAR(M.TransactionDate) AS [Year (InvoiceDate)], DATENAME(MONTH, M.TransactionDate) AS [MonthName (InvoiceDate)]
    FROM tb_InvTransactionDetails D INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        INNER JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN Master_ProductGroups PG ON PG.ProductGroupID = G.ParentGroupID
        LEFT JOIN Master_ProductCategories C ON C.ProductCategoryID = P.ProductCategoryID
        LEFT JOIN tblBrands BD ON BD.BrandID = B.BrandID
        LEFT JOIN tblSections SC ON SC.SectionID = G.SectionID
    WHERE M.BranchID = @BranchID AND M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice', 'SLR', 'Sales Return')
        AND ISNULL(M.IsInvoiced, 1) = 1 AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate >= CAST(@DateFrom AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@DateTo AS DATE))
    ORDER BY M.TransactionDate, M.InvTransactionMasterID, D.RowNumber
END
GO
