-- frmGroupedSalesSummary (Inventory > Reports > Sales > Groupwise Sales Summary, standard format): the pivot's rows, one
-- a sales (SAL) line of the branch between two dates, with its item's group (Category), section, brand and the month
-- and year it was sold in. Cost is what the quantity cost (the line's cost a unit, else its batch's purchase price);
-- ProfitPercentage holds the line's profit and ProfitBase its net value, ExpressProfitBase its cost: the pivot's
-- Profit and ExpressProfit fields divide their sums. 0 is no supplier.
CREATE PROCEDURE GroupedSalesSummaryReport
    @Branch_ID BIGINT, @DateFrom DATETIME, @DateTo DATETIME, @SuppLedger_ID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #L (BranchName NVARCHAR(200), GrossAmount FLOAT, Discount FLOAT, UnitPrice FLOAT, Category NVARCHAR(200),
        Section NVARCHAR(200), Tax FLOAT, TotalAmount FLOAT, Cost FLOAT, ProductCode NVARCHAR(50), ProductName NVARCHAR(250),
        BarCode NVARCHAR(100), Brand NVARCHAR(200), Model NVARCHAR(100), CreatedBy NVARCHAR(100), InvoiceDate DATETIME,
        VATRate FLOAT, Quantity FLOAT, NetAmt FLOAT)
    INSERT INTO #L (BranchName, GrossAmount, Discount, UnitPrice, Category, Section, Tax, TotalAmount, Cost, ProductCode,
        ProductName, BarCode, Brand, Model, CreatedBy, InvoiceDate, VATRate, Quantity, NetAmt)
    SELECT ISNULL(BR.BranchName, ''), ISNULL(D.GrossValue, 0), ISNULL(D.TotalDiscount, 0), ISNULL(D.UnitPrice, 0),
        ISNULL(G.GroupName, ''), ISNULL(S.SectionName, ''), ISNULL(D.TotalVatAmount, 0), ISNULL(D.NetAmount, 0),
        (ISNULL(D.Quantity, 0) + ISNULL(D.Free, 0)) * ISNULL(NULLIF(D.CostPerItem, 0), ISNULL(B.StdPurchasePrice, 0)),
        ISNULL(P.ProductCode, ''), ISNULL(P.ProductName, ''),
        ISNULL(B.MannualBarcode, ISNULL(CONVERT(NVARCHAR(30), B.AutoBarcode), '')), ISNULL(BD.BrandName, ''),
        ISNULL(B.ModelNumber, ''), ISNULL(U.UserName, ''), M.TransactionDate, ISNULL(D.VatPercentage, 0),
        ISNULL(D.Quantity, 0) + ISNULL(D.Free, 0), ISNULL(D.NetValue, 0)
    FROM tb_InvTransactionDetails D
        INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN tblSections S ON S.SectionID = G.SectionID
        LEFT JOIN tblBrands BD ON BD.BrandID = B.BrandID
        LEFT JOIN UserMaster U ON U.UserID = M.UserID
        LEFT JOIN Branch BR ON BR.BranchID = M.BranchID
    WHERE M.BranchID = @Branch_ID AND M.VoucherType = 'SAL' AND M.TransactionDate >= @DateFrom AND M.TransactionDate <= @DateTo
        AND (ISNULL(@SuppLedger_ID, 0) <= 0 OR P.SupplierID = @SuppLedger_ID)
    SELECT '' AS BranchHead, BranchName, GrossAmount, Discount, UnitPrice, Category, Section, Tax, TotalAmount, Cost,
        Cost AS NetCost, ProductCode, CAST(NetAmt AS DECIMAL(18, 4)) AS ProfitBase,
        CAST(NetAmt - Cost AS DECIMAL(18, 4)) AS ProfitPercentage, ProductName, BarCode, Brand, InvoiceDate AS Created,
        CreatedBy, Model, InvoiceDate AS Modified, CASE WHEN NetAmt = 0 THEN 0 ELSE (NetAmt - Cost) / NetAmt * 100 END AS Profit,
        CASE WHEN Cost = 0 THEN 0 ELSE (NetAmt - Cost) / Cost * 100 END AS ExpressProfit,
        CAST(Cost AS DECIMAL(18, 4)) AS ExpressProfitBase, CreatedBy AS ModifiedBy, '' AS Size, ProductCode AS SKU,
        Model AS ModelName, 0.0 AS TransactionTime, CONVERT(NVARCHAR(10), InvoiceDate, 103) AS InvoiceDate,
        0.0 AS DeliveryTime, 'Sales' AS Type, VATRate, Quantity, NetAmt AS [Net Amt], YEAR(InvoiceDate) AS [Year],
        DATENAME(MONTH, InvoiceDate) AS [Month]
    FROM #L ORDER BY InvoiceDate
END
GO
