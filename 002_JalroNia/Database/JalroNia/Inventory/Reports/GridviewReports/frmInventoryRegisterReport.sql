-- frmInventoryRegisterReport (Inventory > Reports > Sales/Purchase/... Register): one row a saved voucher line of the type
-- between two dates. The menus pass SI, PI, SR, PR, SO for the codes the vouchers are saved under (SAL, PUR, SLR, PRN,
-- SOR), the Inventory Register the type picked (Sales, Purchase, ...; InvReportVoucherTypes, frmMonthWiseSummaryReport.sql).
-- -1 (or 0) is no filter. VNO is "prefix number" and CARRY "type form", as the report splits them to open the voucher.
-- VALUE is the line's value before tax, TAX its tax, NET and Amount the line's amount with tax, BASIC its gross, NAVCOST
-- what the quantity cost (the line's cost a unit, else its batch's purchase price), COSTPRICE that cost a unit (the
-- below-cost mode compares it with SALES_RATE). @Layout RATE gives the Standard Format's columns
-- (spGetStockJournalConsumptionRegister below).
CREATE PROCEDURE Sp_RptSalesIntegratedRegisterTemp
    @p_BranchID BIGINT, @p_FromDate DATETIME, @p_ToDate DATETIME, @p_VoucherType NVARCHAR(50), @p_ProductGroupID BIGINT = -1,
    @p_BrandID BIGINT = -1, @p_ProductID BIGINT = -1, @p_VATPerc FLOAT = -1, @p_SalesRouteID BIGINT = -1,
    @p_SalesmanID BIGINT = -1, @p_WarehouseID BIGINT = -1, @p_VoucherForm NVARCHAR(50) = '', @p_GroupCategoryID BIGINT = -1,
    @p_SectionID BIGINT = -1, @p_ProductCode NVARCHAR(50) = '', @p_Party_Ledger_ID BIGINT = -1,
    @p_Cost_Center_ID BIGINT = -1, @p_SupplierID BIGINT = -1, @p_ProductCategoryID BIGINT = -1, @Layout NVARCHAR(10) = ''
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Types NVARCHAR(1000) = dbo.InvReportVoucherTypes(@p_VoucherType)
    SELECT M.InvTransactionMasterID AS DBID, M.FinancialYearID, M.TransactionDate AS EDATE, D.InvTransDetailID AS DetailID,
        D.ProductBatchID, ISNULL(M.VoucherPrefix, '') + ' ' + ISNULL(M.VoucherNumber, '') AS VNO,
        ISNULL(L.LedgerName, ISNULL(M.PartyName, '')) AS PARTY, ISNULL(P.ProductName, '') AS DESCRIPTION,
        ISNULL(P.ProductCode, '') AS [PRODUCT MINOR], ISNULL(BR.BranchName, '') AS LOCATION, ISNULL(U.UserName, '') AS [USER],
        ISNULL(G.GroupName, '') AS FG, ISNULL(W.WarehouseName, '') AS WAREHOUSE,
        CAST(ISNULL(D.Quantity, 0) AS FLOAT) AS QUANTITY, CAST(ISNULL(D.Free, 0) AS FLOAT) AS FREE,
        CAST(ISNULL(D.UnitPrice, 0) AS FLOAT) AS SALES_RATE, CAST(ISNULL(D.NetValue, 0) AS FLOAT) AS VALUE,
        CAST(ISNULL(NULLIF(D.CostPerItem, 0), ISNULL(B.StdPurchasePrice, 0)) AS FLOAT) AS COSTPRICE, CAST(ISNULL(D.GrossValue, 0) AS FLOAT) AS BASIC, ISNULL(D.ProductDescription, '') AS [PRODUCT INFORMATION],
        ISNULL(S.LedgerName, '') AS SUPPLIER, ISNULL(M.Remarks, '') AS NARRATION, ISNULL(E.EmployeeName, '') AS SALESMAN,
        ISNULL(D.Memo, '') AS REMARKS, CAST(ISNULL(D.NetAmount, 0) AS FLOAT) AS Amount, CAST(ISNULL(D.AdditionalExpense, 0) AS FLOAT) AS Extra,
        ISNULL(E.ShortName, '') AS SALESMAN_MINOR, M.VoucherType + ' ' + ISNULL(M.VoucherForm, '') AS CARRY,
        ISNULL(M.VoucherForm, '') AS VCH_FORM, CAST(ISNULL(D.TotalVatAmount, 0) AS FLOAT) AS TAX,
        ISNULL(B.MannualBarcode, ISNULL(CONVERT(NVARCHAR(30), B.AutoBarcode), '')) AS SRBARCODE, CAST(ISNULL(M.PriceCategoryID, 0) AS INT) AS PRICE_CATEGORY_NUMBER
    INTO #RL
    FROM tb_InvTransactionDetails D
        INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
        LEFT JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
        LEFT JOIN Ledgers S ON S.LedgerID = P.SupplierID
        LEFT JOIN WareHouses W ON W.WarehouseID = D.WareHouseID
        LEFT JOIN UserMaster U ON U.UserID = M.UserID
        LEFT JOIN Employees E ON E.EmployeeID = M.SalesManID
        LEFT JOIN Branch BR ON BR.BranchID = M.BranchID
    WHERE M.BranchID = @p_BranchID AND CHARINDEX(',' + M.VoucherType + ',', @Types) > 0 AND M.TransactionDate >= @p_FromDate AND M.TransactionDate <= @p_ToDate
        AND (ISNULL(@p_VoucherForm, '') = '' OR M.VoucherForm = @p_VoucherForm)
        AND (ISNULL(@p_ProductGroupID, -1) <= 0 OR P.ProductGroupID = @p_ProductGroupID)
        AND (ISNULL(@p_BrandID, -1) <= 0 OR B.BrandID = @p_BrandID)
        AND (ISNULL(@p_ProductID, -1) <= 0 OR D.ProductID = @p_ProductID)
        AND (ISNULL(@p_VATPerc, -1) < 0 OR D.VatPercentage = @p_VATPerc)
        AND (ISNULL(@p_SalesmanID, -1) <= 0 OR M.SalesManID = @p_SalesmanID)
        AND (ISNULL(@p_WarehouseID, -1) <= 0 OR D.WareHouseID = @p_WarehouseID)
        AND (ISNULL(@p_GroupCategoryID, -1) <= 0 OR G.GroupCategoryID = @p_GroupCategoryID)
        AND (ISNULL(@p_SectionID, -1) <= 0 OR G.SectionID = @p_SectionID)
        AND (ISNULL(@p_ProductCode, '') = '' OR P.ProductCode = @p_ProductCode)
        AND (ISNULL(@p_Party_Ledger_ID, -1) <= 0 OR M.LedgerID = @p_Party_Ledger_ID)
        AND (ISNULL(@p_Cost_Center_ID, -1) <= 0 OR M.CostCentreID = @p_Cost_Center_ID)
        AND (ISNULL(@p_SupplierID, -1) <= 0 OR P.SupplierID = @p_SupplierID)
        AND (ISNULL(@p_ProductCategoryID, -1) <= 0 OR P.ProductCategoryID = @p_ProductCategoryID)
    IF @Layout = 'RATE'
        SELECT CONVERT(NVARCHAR(10), EDATE, 103) AS [Date], CARRY AS VoucherPrefix, VNO AS VoucherNo, PARTY AS Party,
            [PRODUCT MINOR] AS ItemCode, DESCRIPTION AS ItemName, CAST(QUANTITY AS FLOAT) AS Quantity, CAST(SALES_RATE AS FLOAT) AS Rate,
            CAST(COSTPRICE AS FLOAT) AS CostPrice, CAST(VALUE AS FLOAT) AS [Value], CAST(TAX AS FLOAT) AS Tax,
            CAST(Amount AS FLOAT) AS NetAmount, CAST(VALUE - QUANTITY * COSTPRICE AS FLOAT) AS Amount, REMARKS AS Memo,
            ProductBatchID, PRICE_CATEGORY_NUMBER AS PriceCategoryID
        FROM #RL ORDER BY EDATE, DBID, DetailID
    ELSE
        SELECT DBID, FinancialYearID, FinancialYearID AS FinYear, CONVERT(NVARCHAR(10), EDATE, 103) AS ODATE, VNO, PARTY,
            DESCRIPTION, [PRODUCT MINOR], LOCATION, [USER], FG, WAREHOUSE, QUANTITY, FREE, SALES_RATE, VALUE,
            QUANTITY * COSTPRICE AS NAVCOST, COSTPRICE, BASIC, [PRODUCT INFORMATION], '' AS ALT_QTY_INFO, SUPPLIER, NARRATION,
            SALESMAN, 0.0 AS WEIGHT, REMARKS, Amount, Extra, 0.0 AS GODOWN, '' AS RESULT, SALESMAN_MINOR, CARRY, VCH_FORM, TAX,
            Amount AS NET, BASIC AS GROSS_VALUE, SRBARCODE, EDATE, PRICE_CATEGORY_NUMBER, '' AS OFLTY
        FROM #RL ORDER BY EDATE, DBID, DetailID
END
GO
-- The same register for the companies whose database id is 2 or 8 (General.DBID_VALUE), and (with the product
-- category) for the global main window.
CREATE PROCEDURE Sp_RptSalesIntegratedRegisterTemp1
    @p_BranchID BIGINT, @p_FromDate DATETIME, @p_ToDate DATETIME, @p_VoucherType NVARCHAR(50), @p_ProductGroupID BIGINT = -1,
    @p_BrandID BIGINT = -1, @p_ProductID BIGINT = -1, @p_VATPerc FLOAT = -1, @p_SalesRouteID BIGINT = -1,
    @p_SalesmanID BIGINT = -1, @p_WarehouseID BIGINT = -1, @p_VoucherForm NVARCHAR(50) = '', @p_GroupCategoryID BIGINT = -1,
    @p_SectionID BIGINT = -1, @p_ProductCode NVARCHAR(50) = '', @p_Party_Ledger_ID BIGINT = -1,
    @p_Cost_Center_ID BIGINT = -1, @p_SupplierID BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    EXEC Sp_RptSalesIntegratedRegisterTemp @p_BranchID, @p_FromDate, @p_ToDate, @p_VoucherType, @p_ProductGroupID, @p_BrandID,
        @p_ProductID, @p_VATPerc, @p_SalesRouteID, @p_SalesmanID, @p_WarehouseID, @p_VoucherForm, @p_GroupCategoryID,
        @p_SectionID, @p_ProductCode, @p_Party_Ledger_ID, @p_Cost_Center_ID, @p_SupplierID, -1
END
GO
CREATE PROCEDURE Sp_RptSalesIntegratedRegisterTemp2
    @p_BranchID BIGINT, @p_FromDate DATETIME, @p_ToDate DATETIME, @p_VoucherType NVARCHAR(50), @p_ProductGroupID BIGINT = -1,
    @p_BrandID BIGINT = -1, @p_ProductID BIGINT = -1, @p_VATPerc FLOAT = -1, @p_SalesRouteID BIGINT = -1,
    @p_SalesmanID BIGINT = -1, @p_WarehouseID BIGINT = -1, @p_VoucherForm NVARCHAR(50) = '', @p_GroupCategoryID BIGINT = -1,
    @p_SectionID BIGINT = -1, @p_ProductCode NVARCHAR(50) = '', @p_Party_Ledger_ID BIGINT = -1,
    @p_Cost_Center_ID BIGINT = -1, @p_SupplierID BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    EXEC Sp_RptSalesIntegratedRegisterTemp @p_BranchID, @p_FromDate, @p_ToDate, @p_VoucherType, @p_ProductGroupID, @p_BrandID,
        @p_ProductID, @p_VATPerc, @p_SalesRouteID, @p_SalesmanID, @p_WarehouseID, @p_VoucherForm, @p_GroupCategoryID,
        @p_SectionID, @p_ProductCode, @p_Party_Ledger_ID, @p_Cost_Center_ID, @p_SupplierID, -1
END
GO
CREATE PROCEDURE sp_rptsalessummaryintegratedregistertempnew
    @p_BranchID BIGINT, @p_FromDate DATETIME, @p_ToDate DATETIME, @p_VoucherType NVARCHAR(50), @p_ProductGroupID BIGINT = -1,
    @p_BrandID BIGINT = -1, @p_ProductID BIGINT = -1, @p_VATPerc FLOAT = -1, @p_SalesRouteID BIGINT = -1,
    @p_SalesmanID BIGINT = -1, @p_WarehouseID BIGINT = -1, @p_VoucherForm NVARCHAR(50) = '', @p_GroupCategoryID BIGINT = -1,
    @p_SectionID BIGINT = -1, @p_ProductCode NVARCHAR(50) = '', @p_Party_Ledger_ID BIGINT = -1,
    @p_Cost_Center_ID BIGINT = -1, @p_SupplierID BIGINT = -1, @p_ProductCategoryID BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    EXEC Sp_RptSalesIntegratedRegisterTemp @p_BranchID, @p_FromDate, @p_ToDate, @p_VoucherType, @p_ProductGroupID, @p_BrandID,
        @p_ProductID, @p_VATPerc, @p_SalesRouteID, @p_SalesmanID, @p_WarehouseID, @p_VoucherForm, @p_GroupCategoryID,
        @p_SectionID, @p_ProductCode, @p_Party_Ledger_ID, @p_Cost_Center_ID, @p_SupplierID, @p_ProductCategoryID
END
GO
-- The register's Standard Format (the dialog's tick: frmRegisterDevReport, "Rate Register"): one row a saved voucher line
-- of the type (as the grid register: SI, PI, SR, SO, PR for SAL, PUR, SLR, SOR, PRN) with its rate beside what it cost
-- (the line's cost a unit, else its batch's purchase price); Amount is the line's value less that cost, so the
-- below-cost mode (Amount <= 0) keeps the lines sold at or under it. VoucherPrefix is "type form" and VoucherNo "prefix
-- number", as its double-click opens the voucher. The global main window names the branch @pCompanyID and adds the
-- product category. The same lines as the grid register (its @Layout RATE), the period taken by whole days.
CREATE PROCEDURE spGetStockJournalConsumptionRegister
    @pBranchID BIGINT = NULL, @pCompanyID BIGINT = NULL, @pFromDate DATETIME, @pToDate DATETIME, @pVoucherType NVARCHAR(50),
    @pProductGroupID BIGINT = -1, @pBrandID BIGINT = -1, @pProductID BIGINT = -1, @pVATPerc FLOAT = -1, @pSalesRouteID BIGINT = -1,
    @pSalesmanID BIGINT = -1, @pWarehouseID BIGINT = -1, @pVoucherForm NVARCHAR(50) = '', @pGroupCategoryID BIGINT = -1,
    @pSectionID BIGINT = -1, @pProductCode NVARCHAR(50) = '', @pPartyLedgerID BIGINT = -1, @pCostCenterID BIGINT = -1,
    @pSupplierID BIGINT = -1, @pProductCategoryID BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Branch BIGINT, @From DATETIME, @To DATETIME
    SET @Branch = ISNULL(@pBranchID, @pCompanyID)
    SET @From = CAST(@pFromDate AS DATE)
    SET @To = DATEADD(MILLISECOND, -3, DATEADD(DAY, 1, CAST(@pToDate AS DATE)))
    EXEC Sp_RptSalesIntegratedRegisterTemp @Branch, @From, @To, @pVoucherType, @pProductGroupID, @pBrandID, @pProductID,
        @pVATPerc, @pSalesRouteID, @pSalesmanID, @pWarehouseID, @pVoucherForm, @pGroupCategoryID, @pSectionID, @pProductCode,
        @pPartyLedgerID, @pCostCenterID, @pSupplierID, @pProductCategoryID, 'RATE'
END
GO
