-- Sales > Promotional Sales Report (frmPromotionalSalesRprtDialog -> frmPromotionalSalesReport): the lines of the
-- branch's sales of the period that a scheme discounted (SchemeDiscount, SchemeDiscountPerc), one row a line: the invoice,
-- customer, item, quantity, unit cost (the line's cost, else the batch's purchase price), the item's stock on hand, the
-- price, the value (Net Amount) and amount with tax (Total), the scheme's discount (PortionDiscount) and the profit, the
-- salesman and the customer's route. -1 (or an empty text) is no filter. The report writes its totals label in the
-- Profit column, so the profit comes as text.
CREATE PROCEDURE uspPromotionalSalesRegisterReport
    @BRANCHCODE BIGINT, @FromDate DATETIME, @ToDate DATETIME, @ProductGroupID BIGINT = -1, @BrandID BIGINT = -1,
    @ProductID BIGINT = -1, @SalesRouteID BIGINT = -1, @SalesmanID BIGINT = -1, @WarehouseID BIGINT = -1,
    @VoucherForm NVARCHAR(50) = '', @GroupCategoryID BIGINT = -1, @SectionId BIGINT = -1, @ProductCode NVARCHAR(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID AS VoucherID, D.InvTransDetailID AS EntryID, ISNULL(M.VoucherPrefix, '') AS Prefix,
        ISNULL(M.VoucherNumber, '') AS [Voucher No], M.FinancialYearID AS FinYear,
        CONVERT(NVARCHAR(10), M.TransactionDate, 103) AS [Invoice Date], ISNULL(M.PartyName, '') AS Customer,
        ISNULL(P.ProductCode, '') AS [Product Code], P.ProductName AS [Product Name], CAST(ISNULL(D.Quantity, 0) AS FLOAT) AS Quantity,
        CAST(CASE WHEN ISNULL(D.CostPerItem, 0) > 0 THEN D.CostPerItem ELSE ISNULL(B.StdPurchasePrice, 0) END AS FLOAT) AS [Unit Cost],
        CAST(ISNULL((SELECT SUM(ISNULL(X.StockIn, 0) - ISNULL(X.StockOut, 0)) FROM tb_InvTransactionDetails X
            INNER JOIN tb_InvTransactionMaster XM ON XM.InvTransactionMasterID = X.InvTransactionMasterID
            WHERE X.ProductID = D.ProductID AND XM.BranchID = M.BranchID), 0) AS FLOAT) AS [Stock On Hand],
        CAST(ISNULL(D.UnitPrice, 0) AS FLOAT) AS [Unit Price], CAST(ISNULL(D.NetValue, 0) AS FLOAT) AS [Net Amount],
        CAST(ISNULL(D.NetAmount, 0) AS FLOAT) AS Total, CAST(ISNULL(D.SchemeDiscount, 0) AS FLOAT) AS PortionDiscount,
        CONVERT(NVARCHAR(30), CAST(ISNULL(D.NetValue, 0) - ISNULL(D.Quantity, 0)
            * CASE WHEN ISNULL(D.CostPerItem, 0) > 0 THEN D.CostPerItem ELSE ISNULL(B.StdPurchasePrice, 0) END AS DECIMAL(18, 2))) AS Profit,
        ISNULL(E.EmployeeName, '') AS [Sales Man], ISNULL(R.RouteName, '') AS Route,
        CAST(ISNULL(D.VatPercentage, 0) AS FLOAT) AS [VAT%]
    FROM tb_InvTransactionMaster M
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
        INNER JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN Employees E ON E.EmployeeID = M.SalesManID
        LEFT JOIN Parties PT ON PT.PartyID = (SELECT MIN(X.PartyID) FROM Parties X WHERE X.LedgerID = M.LedgerID AND M.LedgerID > 0)
        LEFT JOIN SalesRoutes R ON R.SalesRouteID = PT.SalesRouteID
    WHERE M.BranchID = @BRANCHCODE AND M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice') AND ISNULL(M.Status, '') <> 'D'
        AND (ISNULL(D.SchemeDiscount, 0) <> 0 OR ISNULL(D.SchemeDiscountPerc, 0) <> 0)
        AND M.TransactionDate >= CAST(@FromDate AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@ToDate AS DATE))
        AND (ISNULL(@ProductGroupID, -1) <= 0 OR P.ProductGroupID = @ProductGroupID)
        AND (ISNULL(@BrandID, -1) <= 0 OR B.BrandID = @BrandID)
        AND (ISNULL(@ProductID, -1) <= 0 OR D.ProductID = @ProductID)
        AND (ISNULL(@SalesRouteID, -1) <= 0 OR PT.SalesRouteID = @SalesRouteID)
        AND (ISNULL(@SalesmanID, -1) <= 0 OR M.SalesManID = @SalesmanID)
        AND (ISNULL(@WarehouseID, -1) <= 0 OR D.WareHouseID = @WarehouseID)
        AND (ISNULL(@VoucherForm, '') = '' OR M.VoucherForm = @VoucherForm)
        AND (ISNULL(@GroupCategoryID, -1) <= 0 OR G.GroupCategoryID = @GroupCategoryID)
        AND (ISNULL(@SectionId, -1) <= 0 OR G.SectionID = @SectionId)
        AND (ISNULL(@ProductCode, '') = '' OR P.ProductCode = @ProductCode)
    ORDER BY M.TransactionDate, M.InvTransactionMasterID, D.RowNumber
END
GO
