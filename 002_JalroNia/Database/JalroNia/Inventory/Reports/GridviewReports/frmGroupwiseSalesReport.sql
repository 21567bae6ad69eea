-- frmGroupwiseSalesReport (Groupwise Sales Summary, the dialog's other format): the sales (SAL) and sales returns (SLR)
-- of the branch between two dates, one row a salesman, or with the flags a customer, product category, section or brand.
-- Bills counts the sales vouchers, Sale Value adds up their lines' values before tax and Sale % is its share of all
-- sales; Profit Value is the sales value less its cost (the line's cost a unit, else the batch's purchase price),
-- ProfitPer it over the sales value and ProfitPer_B over the cost; Profit % and Sale_Per are what the report shows with
-- the transaction-time profit (the profit over the sales value at the lines' own costs, and the sales tax). Return adds
-- up the returns' values, Net Sale is Sale Value less Return, Landing Cost the cost. -1 is no filter.
CREATE PROCEDURE REPORT_GroupwiseSales
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME, @ProductGroupID BIGINT = -1, @GroupCategoryID BIGINT = -1,
    @SectionID BIGINT = -1, @IsCategorywise BIT = 0, @IsSectionwise BIT = 0, @isProductCatwise BIT = 0, @isBrandwise BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #L (Grp NVARCHAR(250), MasterID BIGINT, Sales INT, Amount FLOAT, Cost FLOAT, LineCost FLOAT, Tax FLOAT)
    INSERT INTO #L (Grp, MasterID, Sales, Amount, Cost, LineCost, Tax)
    SELECT CASE WHEN @IsCategorywise = 1 THEN ISNULL(L.LedgerName, ISNULL(M.PartyName, ''))
            WHEN @isProductCatwise = 1 THEN ISNULL(C.ProductCategoryName, '') WHEN @IsSectionwise = 1 THEN ISNULL(S.SectionName, '')
            WHEN @isBrandwise = 1 THEN ISNULL(BD.BrandName, '') ELSE ISNULL(E.EmployeeName, '') END,
        M.InvTransactionMasterID, CASE WHEN M.VoucherType = 'SAL' THEN 1 ELSE 0 END, ISNULL(D.NetValue, 0),
        (ISNULL(D.Quantity, 0) + ISNULL(D.Free, 0)) * ISNULL(NULLIF(B.StdPurchasePrice, 0), ISNULL(D.CostPerItem, 0)),
        (ISNULL(D.Quantity, 0) + ISNULL(D.Free, 0)) * ISNULL(NULLIF(D.CostPerItem, 0), ISNULL(B.StdPurchasePrice, 0)),
        ISNULL(D.TotalVatAmount, 0)
    FROM tb_InvTransactionDetails D
        INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN Master_ProductCategories C ON C.ProductCategoryID = P.ProductCategoryID
        LEFT JOIN tblSections S ON S.SectionID = G.SectionID
        LEFT JOIN tblBrands BD ON BD.BrandID = B.BrandID
        LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
        LEFT JOIN Employees E ON E.EmployeeID = M.SalesManID
    WHERE M.BranchID = @BranchID AND M.VoucherType IN ('SAL', 'SLR') AND M.TransactionDate >= @FromDate
        AND M.TransactionDate <= @ToDate
        AND (ISNULL(@ProductGroupID, -1) <= 0 OR P.ProductGroupID = @ProductGroupID)
        AND (ISNULL(@GroupCategoryID, -1) <= 0 OR G.GroupCategoryID = @GroupCategoryID)
        AND (ISNULL(@SectionID, -1) <= 0 OR G.SectionID = @SectionID)
    DECLARE @Total FLOAT
    SELECT @Total = SUM(Amount) FROM #L WHERE Sales = 1
    CREATE TABLE #G (Grp NVARCHAR(250), Bills FLOAT, Sale FLOAT, Cost FLOAT, LineCost FLOAT, Tax FLOAT, Ret FLOAT)
    INSERT INTO #G (Grp, Bills, Sale, Cost, LineCost, Tax, Ret)
    SELECT Grp, COUNT(DISTINCT CASE WHEN Sales = 1 THEN MasterID END), SUM(CASE WHEN Sales = 1 THEN Amount ELSE 0 END),
        SUM(CASE WHEN Sales = 1 THEN Cost ELSE 0 END), SUM(CASE WHEN Sales = 1 THEN LineCost ELSE 0 END),
        SUM(CASE WHEN Sales = 1 THEN Tax ELSE 0 END), SUM(CASE WHEN Sales = 0 THEN Amount ELSE 0 END)
    FROM #L GROUP BY Grp
    SELECT Grp AS [Customer Name], Grp AS [Product Category], Grp AS Section, Grp AS Brand, Grp AS [Sales Person], Bills,
        Sale AS [Sale Value], CASE WHEN ISNULL(@Total, 0) = 0 THEN 0 ELSE Sale / @Total * 100 END AS [Sale %],
        Sale - Cost AS [Profit Value], Ret AS [Return],
        CASE WHEN Sale = 0 THEN 0 ELSE (Sale - Cost) / Sale * 100 END AS ProfitPer,
        CASE WHEN Cost = 0 THEN 0 ELSE (Sale - Cost) / Cost * 100 END AS ProfitPer_B,
        CASE WHEN Sale = 0 THEN 0 ELSE (Sale - LineCost) / Sale * 100 END AS [Profit %], Tax AS Sale_Per,
        Sale - Ret AS [Net Sale], Cost AS [Landing Cost], CASE WHEN Sale = 0 THEN 0 ELSE Tax / Sale END AS VATValue
    FROM #G ORDER BY Grp
END
GO
