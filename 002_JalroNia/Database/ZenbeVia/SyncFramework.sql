-- The branch sync's local procedures (ZenbeVia.SyncFramework) for the round trip's tables: the counters that it
-- compares with the sync server's (Get_MaxIDs) and the rows that it uploads (ledgers, items with their units and
-- prices, sales with their lines and account postings; their columns listed, as the downloads' table types below take
-- them) and downloads. A branch uploads the rows it made itself (BranchID) past the
-- highest id the server holds from it, and downloads the other branches' rows past the highest of theirs it holds.

-- Sp_GetSyncMaxMasterID: one row a counter, named as the sync's RowFilters name them (TableName, Code, DataTableType,
-- AppAction, FieldName), with the value column each reads. Upload counters: the highest id this branch made; download
-- counters: the highest id of the other branches' rows held here, each computed from the rows.
CREATE PROCEDURE Sp_GetSyncMaxMasterID
    @branchID BIGINT,
    @local BIT = 0
AS
BEGIN
    DECLARE @OwnLedger BIGINT, @OtherLedger BIGINT, @OwnProduct BIGINT, @OtherProduct BIGINT
    DECLARE @OwnUnit BIGINT, @OtherUnit BIGINT, @OwnPrice BIGINT, @OtherPrice BIGINT
    DECLARE @OwnSale BIGINT, @OtherSale BIGINT, @OwnLine BIGINT, @OtherLine BIGINT, @OwnPosting BIGINT
    SELECT @OwnLedger = ISNULL(MAX(LedgerID), 0) FROM Ledgers WHERE BranchID = @branchID
    SELECT @OtherLedger = ISNULL(MAX(LedgerID), 0) FROM Ledgers WHERE BranchID <> @branchID
    SELECT @OwnProduct = ISNULL(MAX(ProductID), 0) FROM Master_Products WHERE BranchID = @branchID
    SELECT @OtherProduct = ISNULL(MAX(ProductID), 0) FROM Master_Products WHERE BranchID <> @branchID
    SELECT @OwnUnit = ISNULL(MAX(ProductUnitID), 0) FROM Master_ProductUnits WHERE BranchID = @branchID
    SELECT @OtherUnit = ISNULL(MAX(ProductUnitID), 0) FROM Master_ProductUnits WHERE BranchID <> @branchID
    SELECT @OwnPrice = ISNULL(MAX(ProductMultiPriceID), 0) FROM Master_ProductPrices WHERE BranchID = @branchID
    SELECT @OtherPrice = ISNULL(MAX(ProductMultiPriceID), 0) FROM Master_ProductPrices WHERE BranchID <> @branchID
    SELECT @OwnSale = ISNULL(MAX(InvTransactionMasterID), 0) FROM tb_InvTransactionMaster WHERE BranchID = @branchID
    SELECT @OtherSale = ISNULL(MAX(InvTransactionMasterID), 0) FROM tb_InvTransactionMaster WHERE BranchID <> @branchID
    SELECT @OwnLine = ISNULL(MAX(InvTransDetailID), 0) FROM tb_InvTransactionDetails WHERE BranchID = @branchID
    SELECT @OtherLine = ISNULL(MAX(InvTransDetailID), 0) FROM tb_InvTransactionDetails WHERE BranchID <> @branchID
    SELECT @OwnPosting = ISNULL(MAX(InvTransAccountsID), 0) FROM InvTransactionsAccounts WHERE BranchID = @branchID

    DECLARE @m TABLE (TableName NVARCHAR(100) NULL, Code NVARCHAR(100) NULL, DataTableType INT NULL, AppAction NVARCHAR(20) NULL,
        FieldName NVARCHAR(50) NULL, MaxID BIGINT NOT NULL, ID BIGINT NULL, MaxAccLedgerId BIGINT NULL, MaxAccGroupID BIGINT NULL,
        MaxCostCentreID BIGINT NULL, MaxEmployeeID BIGINT NULL, MaxFinancialYearID BIGINT NULL, MaxBillwiseMasterId BIGINT NULL,
        MaxBillwiseDetaislID BIGINT NULL, MaxSupplierProductID BIGINT NULL, MaxTransactionAcceptRejectID BIGINT NULL)
    -- The round trip's counters.
    INSERT INTO @m (TableName, MaxID, ID, MaxAccLedgerId) VALUES ('AccLedgers', @OwnLedger, @OwnLedger, @OtherLedger)
    INSERT INTO @m (TableName, MaxID, ID) VALUES ('Product', @OtherProduct, @OtherProduct)
    INSERT INTO @m (Code, MaxID, ID) VALUES ('Products', @OwnProduct, @OwnProduct)
    INSERT INTO @m (TableName, MaxID, ID) VALUES ('Products', @OwnProduct, @OwnProduct)
    INSERT INTO @m (TableName, MaxID, ID) VALUES ('ProductUnitMaster', @OwnUnit, @OwnUnit)
    INSERT INTO @m (DataTableType, MaxID, ID) VALUES (1, @OtherUnit, @OtherUnit)
    INSERT INTO @m (TableName, MaxID, ID) VALUES ('ProductPriceMaster', @OwnPrice, @OwnPrice)
    INSERT INTO @m (DataTableType, MaxID, ID) VALUES (3, @OtherPrice, @OtherPrice)
    INSERT INTO @m (TableName, MaxID, ID) VALUES ('InvTransactionMaster', @OwnSale, @OwnSale)
    INSERT INTO @m (AppAction, MaxID, ID) VALUES ('INSERT', @OtherSale, @OtherSale)
    INSERT INTO @m (TableName, MaxID, ID) VALUES ('Inv_TransactionDetails', @OwnLine, @OwnLine)
    INSERT INTO @m (TableName, MaxID, ID) VALUES ('InvTransactionDetails', @OtherLine, @OtherLine)
    INSERT INTO @m (TableName, MaxID, ID) VALUES ('Inv_TransAccounts', @OwnPosting, @OwnPosting)
    -- The other tables' counters that the sync reads: uploads (this branch's rows) and downloads (the other branches').
    -- One name serves an upload and a download alike where the callers filter on it both ways (RowFilter matches names
    -- without regard to case): PRODUCTCATEGORY, TAXCATEGORY, PdcStatus, Counter and ACCTRANSACTIONMASTER
    -- give this branch's highest, so the download of those tables asks the server from there. The item batches' upload
    -- (spInvSyncProductBatch) is not written: their counters stay 0, as another would call it and end the masters' upload.
    INSERT INTO @m (Code, MaxID) VALUES ('ProductBatches', 0)
    INSERT INTO @m (TableName, MaxID) VALUES ('ProductBatches', 0)
    INSERT INTO @m (Code, MaxID) SELECT 'ProductGroups', ISNULL(MAX(ProductGroupID), 0) FROM Master_ProductGroups WHERE BranchID = @branchID
    INSERT INTO @m (Code, MaxID) SELECT 'GroupCategory', ISNULL(MAX(GroupCategoryID), 0) FROM tblProductGroupCategory WHERE BranchID = @branchID
    INSERT INTO @m (Code, MaxID) SELECT 'Sections', ISNULL(MAX(SectionID), 0) FROM tblSections WHERE BranchID = @branchID
    INSERT INTO @m (Code, MaxID) SELECT 'PrivilageCards', ISNULL(MAX(PrivilageCardsID), 0) FROM PrivilageCards WHERE BranchID = @branchID
    INSERT INTO @m (DataTableType, MaxID) SELECT 2, ISNULL(MAX(BranchID), 0) FROM Branch WHERE BranchID <> @branchID
    INSERT INTO @m (DataTableType, MaxID) SELECT 4, ISNULL(MAX(ID), 0) FROM ProductMultiBarcodes WHERE BranchID <> @branchID
    INSERT INTO @m (DataTableType, MaxID) SELECT 5, ISNULL(MAX(PriceCategoryID), 0) FROM Master_PriceCategories WHERE BranchID <> @branchID
    INSERT INTO @m (DataTableType, MaxID) SELECT 6, ISNULL(MAX(PartyID), 0) FROM Parties WHERE BranchID <> @branchID
    INSERT INTO @m (DataTableType, MaxID) SELECT 11, ISNULL(MAX(VehicleID), 0) FROM Vehicles WHERE BranchID <> @branchID
    INSERT INTO @m (DataTableType, MaxID) SELECT 14, ISNULL(MAX(WarehouseID), 0) FROM WareHouses WHERE BranchID <> @branchID
    INSERT INTO @m (DataTableType, MaxID) SELECT 21, ISNULL(MAX(SalesRouteID), 0) FROM SalesRoutes WHERE BranchID <> @branchID
    INSERT INTO @m (DataTableType, MaxID) SELECT 22, ISNULL(MAX(SalesmanRouteID), 0) FROM SalesmanRoutes WHERE BranchID <> @branchID
    INSERT INTO @m (DataTableType, MaxID) SELECT 23, ISNULL(MAX(DesignationID), 0) FROM EmpDesignations WHERE BranchID <> @branchID
    INSERT INTO @m (FieldName, MaxID) SELECT 'sTransID', ISNULL(MAX(InvTaxableDetailID), 0) FROM tb_InvTaxableDetails WHERE BranchID <> @branchID
    -- Uploads.
    INSERT INTO @m (TableName, MaxID)
        SELECT 'PdcStatus', ISNULL(MAX(AccTransactionDetailsID), 0) FROM tAccTransactionDetails WHERE BranchID = @branchID AND ISNULL(ChequeNumber, '') <> ''
    INSERT INTO @m (TableName, MaxID) SELECT 'Parties', ISNULL(MAX(PartyID), 0) FROM Parties WHERE BranchID = @branchID
    INSERT INTO @m (TableName, MaxID) SELECT 'AccPartyMaster', ISNULL(MAX(PartyID), 0) FROM Parties WHERE BranchID = @branchID
    INSERT INTO @m (TableName, MaxID) SELECT 'AccLedger', @OwnLedger
    INSERT INTO @m (TableName, MaxID) SELECT 'Accgroup', @OwnLedger
    INSERT INTO @m (TableName, MaxID) SELECT 'PRODUCTCATEGORY', ISNULL(MAX(ProductCategoryID), 0) FROM Master_ProductCategories WHERE BranchID = @branchID
    INSERT INTO @m (TableName, MaxID) SELECT 'TAXCATEGORY', ISNULL(MAX(TaxCategoryID), 0) FROM InvTaxCategory WHERE BranchID = @branchID
    INSERT INTO @m (TableName, MaxID) SELECT 'UNITOFMEASURE', ISNULL(MAX(UnitID), 0) FROM Master_Units WHERE BranchID = @branchID
    INSERT INTO @m (TableName, MaxID) SELECT 'PRICECATEGORY', ISNULL(MAX(PriceCategoryID), 0) FROM Master_PriceCategories WHERE BranchID = @branchID
    INSERT INTO @m (TableName, MaxID) SELECT 'WAREHOUSE', ISNULL(MAX(WarehouseID), 0) FROM WareHouses WHERE BranchID = @branchID
    INSERT INTO @m (TableName, MaxID) SELECT 'BRAND', ISNULL(MAX(BrandID), 0) FROM tblBrands WHERE BranchID = @branchID
    INSERT INTO @m (TableName, MaxID) SELECT 'Counter', ISNULL(MAX(CounterID), 0) FROM Counters WHERE BranchID = @branchID
    INSERT INTO @m (TableName, MaxID) SELECT 'SalesRoute', ISNULL(MAX(SalesRouteID), 0) FROM SalesRoutes WHERE BranchID = @branchID
    INSERT INTO @m (TableName, MaxID) SELECT 'SalesManRoute', ISNULL(MAX(SalesmanRouteID), 0) FROM SalesmanRoutes WHERE BranchID = @branchID
    INSERT INTO @m (TableName, MaxID) SELECT 'EmpDesignation', ISNULL(MAX(DesignationID), 0) FROM EmpDesignations WHERE BranchID = @branchID
    INSERT INTO @m (TableName, MaxID) SELECT 'VehicleNameMaster', ISNULL(MAX(VehicleID), 0) FROM Vehicles WHERE BranchID = @branchID
    INSERT INTO @m (TableName, MaxID) SELECT 'ProductBarCode', ISNULL(MAX(ID), 0) FROM ProductMultiBarcodes WHERE BranchID = @branchID
    INSERT INTO @m (TableName, MaxID)
        SELECT 'ACCTRANSACTIONMASTER', ISNULL(MAX(AccTransactionMasterID), 0) FROM tAccTransactionMaster WHERE BranchID = @branchID
    INSERT INTO @m (TableName, MaxID)
        SELECT 'Inv_TransactionMasterEInvoice', ISNULL(MAX(InvTransactionMasterID), 0) FROM tb_InvTransactionMaster
        WHERE BranchID = @branchID AND ISNULL(ACKNumber, '') <> ''
    INSERT INTO @m (TableName, MaxID)
        SELECT 'Inv_TransactionTaxableDetails', ISNULL(MAX(InvTaxableDetailID), 0) FROM tb_InvTaxableDetails WHERE BranchID = @branchID
    INSERT INTO @m (TableName, MaxID)
        SELECT 'Inv_TransactionCouponDetails', ISNULL(MAX(GiftCouponTransactionID), 0) FROM tb_InvGiftCouponTransactions WHERE BranchID = @branchID
    INSERT INTO @m (TableName, MaxID)
        SELECT 'Inv_ServiceTransactionMaster', ISNULL(MAX(ServiceTransID), 0) FROM tb_InvServiceTransactions WHERE BranchID = @branchID
    INSERT INTO @m (TableName, MaxID)
        SELECT 'Users', ISNULL(MAX(UserID), 0) FROM UserBranches WHERE BranchID = @branchID
    -- Downloads.
    INSERT INTO @m (TableName, MaxID) SELECT 'ProductGroup', ISNULL(MAX(ProductGroupID), 0) FROM Master_ProductGroups WHERE BranchID <> @branchID
    INSERT INTO @m (TableName, MaxID) SELECT 'GroupCategory', ISNULL(MAX(GroupCategoryID), 0) FROM tblProductGroupCategory WHERE BranchID <> @branchID
    INSERT INTO @m (TableName, MaxID) SELECT 'SECTIONS', ISNULL(MAX(SectionID), 0) FROM tblSections WHERE BranchID <> @branchID
    INSERT INTO @m (TableName, MaxID) SELECT 'UNITOFMEASURES', ISNULL(MAX(UnitID), 0) FROM Master_Units WHERE BranchID <> @branchID
    INSERT INTO @m (TableName, MaxID) SELECT 'BRANDS', ISNULL(MAX(BrandID), 0) FROM tblBrands WHERE BranchID <> @branchID
    INSERT INTO @m (TableName, MaxID)
        SELECT 'ACCTRANSACTIONDETAIL', ISNULL(MAX(AccTransactionDetailsID), 0) FROM tAccTransactionDetails WHERE BranchID <> @branchID
    INSERT INTO @m (TableName, MaxID)
        SELECT 'InvTransactionSerial', ISNULL(MAX(InvTransSerialID), 0) FROM tb_InvTransSerials WHERE BranchID <> @branchID
    INSERT INTO @m (TableName, MaxID)
        SELECT 'ServiceFunctionMaster', ISNULL(MAX(ServiceTransID), 0) FROM tb_InvServiceTransactions WHERE BranchID <> @branchID
    -- Both ways, a column each (MaxID this branch's, Max...ID the other branches'); the bill-wise rows serve both alike
    -- (this branch's).
    INSERT INTO @m (TableName, MaxID, MaxEmployeeID) SELECT 'Employees',
        ISNULL((SELECT MAX(EmployeeID) FROM Employees WHERE BranchID = @branchID), 0),
        ISNULL((SELECT MAX(EmployeeID) FROM Employees WHERE BranchID <> @branchID), 0)
    INSERT INTO @m (TableName, MaxID, MaxCostCentreID) SELECT 'CostCentres',
        ISNULL((SELECT MAX(CostCentreID) FROM CostCentres WHERE BranchID = @branchID), 0),
        ISNULL((SELECT MAX(CostCentreID) FROM CostCentres WHERE BranchID <> @branchID), 0)
    INSERT INTO @m (TableName, MaxID, MaxFinancialYearID) SELECT 'FinancialYears',
        ISNULL((SELECT MAX(FinancialYearID) FROM FinancialYear WHERE BranchID = @branchID), 0),
        ISNULL((SELECT MAX(FinancialYearID) FROM FinancialYear WHERE BranchID <> @branchID), 0)
    INSERT INTO @m (TableName, MaxID, MaxBillwiseMasterId) SELECT 'BillwiseMaster', v, v FROM (
        SELECT ISNULL(MAX(d.AccTransactionDetailsID), 0) AS v FROM tAccTransactionDetails d WHERE d.BranchID = @branchID
            AND EXISTS (SELECT 1 FROM AccTransactionBillwise b WHERE b.AdjustedTransDetailID = d.AccTransactionDetailsID)) t
    INSERT INTO @m (TableName, MaxID, MaxBillwiseDetaislID) SELECT 'BillwiseDetails', v, v FROM (
        SELECT ISNULL(MAX(BillwiseID), 0) AS v FROM AccTransactionBillwise WHERE BranchID = @branchID) t
    -- Tables whose upload is not written yet (their rows are not read here): 0.
    INSERT INTO @m (TableName, MaxID, MaxAccGroupID, MaxSupplierProductID, MaxTransactionAcceptRejectID)
    SELECT n, 0, 0, 0, 0 FROM (
        SELECT 'AccGroups' AS n UNION ALL SELECT 'SupplierProducts' UNION ALL SELECT 'TransactionAcceptReject' UNION ALL SELECT 'StockCCP'
        UNION ALL SELECT 'TransactionMore' UNION ALL SELECT 'InvTransactionMoreDetails' UNION ALL SELECT 'Inv_TransactionDetails2'
        UNION ALL SELECT 'Inv_TransactionMoreDetails' UNION ALL SELECT 'Inv_TransactionMaster3') t
    UPDATE @m SET ID = MaxID WHERE ID IS NULL
    SELECT * FROM @m
END
GO

-- The ledgers that this branch made past the highest the server holds from it (SyncFramework.UploadAccLedgers).
CREATE PROCEDURE Proc_Get_New_AccLedgers
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT
        l.LedgerID, l.BranchID, l.LedgerCode, l.LedgerName, l.AccGroupID, l.AliasName, l.ArabicName, l.Remarks,
        l.Editable, l.Deletable, l.IsBillwiseApplicable, l.IsIncomeLedger, l.IsActive, l.IsProtected, l.IsCommon,
        l.IsCostCentreApplicable, l.CostCentreID, l.AccTransactionID, l.PriceCategoryID, l.CreditDays, l.UserID,
        l.LedgerID AS MaxID
    FROM Ledgers l WHERE l.BranchID = @BranchID AND l.LedgerID > @MaxID ORDER BY l.LedgerID
END
GO

-- The items that this branch made past the highest the server holds from it (SyncFramework.UploadProducts pages by
-- ProductExtID).
CREATE PROCEDURE spSyncMaster
    @BranchID BIGINT,
    @SyncMaxID BIGINT
AS
BEGIN
    SELECT
        p.ProductID, p.BranchID, p.ProductCode, p.ProductName, p.ProductGroupID, p.ProductCategoryID, p.SupplierID,
        p.FinYearID, p.SupplyMethod, p.HSNCode, p.CommodityCode, p.IsActive, p.ItemAliasCode, p.ItemAlias, p.Remarks,
        p.BasicUnitID, p.StockMin, p.StockMax, p.ReOrderLevel, p.ReOrderQty, p.ItemNameinSecondLanguage, p.MargingPerc,
        p.CanSale, p.CanPurchase, p.CanManufacture, p.ItemType, p.UserID, p.TaxCategoryID, p.BatchCriteria,
        p.isRawMaterial, p.IsFinishedGood, p.IsWeighingScale, p.UnitQty, p.PackingSlip, p.RestrictSalePOS,
        p.RestirctPurchasePOS, p.CreatedDate, p.SchemeID, p.Colour,
        p.ProductID AS ProductExtID
    FROM Master_Products p WHERE p.BranchID = @BranchID AND p.ProductID > @SyncMaxID ORDER BY p.ProductID
END
GO

-- The item units and prices that this branch made (SyncFramework.UploadProductUnits/UploadProductPrices page by MaxID).
CREATE PROCEDURE Sync_Get_ProductUnits
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT
        u.ProductUnitID, u.BranchID, u.ProductBatchID, u.UnitID, u.MultiFactor, u.BarCode, u.Description, u.DescriptionFL,
        u.SPrice, u.UnitRemarks, u.Gatepass,
        u.ProductUnitID AS MaxID
    FROM Master_ProductUnits u WHERE u.BranchID = @BranchID AND u.ProductUnitID > @MaxID ORDER BY u.ProductUnitID
END
GO

CREATE PROCEDURE Sync_Get_ProductPrices
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT
        p.ProductMultiPriceID, p.BranchID, p.ProductBatchID, p.PriceCategoryID, p.UnitID, p.SalesPrice, p.PurchasePrice,
        p.DiscountPerc, p.ProfitAmt, p.MRP, p.MSP,
        p.ProductMultiPriceID AS MaxID
    FROM Master_ProductPrices p WHERE p.BranchID = @BranchID AND p.ProductMultiPriceID > @MaxID
    ORDER BY p.ProductMultiPriceID
END
GO

-- The sales and other stock vouchers that this branch saved, their lines and their account postings
-- (SyncFramework.UploadInvTransactionMaster pages by TransactionMasterID, the lines by ID, the postings by FromID; the
-- other branches read them back by MAXID and InvTransactionDetailsID).
CREATE PROCEDURE Get_InvTransactionMasterForUpLoad
    @CN BIGINT,
    @iMasterID BIGINT
AS
BEGIN
    SELECT
        m.InvTransactionMasterID, m.BranchID, m.FinancialYearID, m.CounterID, m.EmployeeID, m.UserID, m.InventoryLedgerID,
        m.LedgerID, m.PartyName, m.ReferalAgentID, m.TableID, m.SeatNumber, m.TokenNumber, m.KOTMasterID, m.NoofGuest,
        m.DeviceCode, m.Address1, m.Address2, m.Address3, m.Address4, m.VoucherPrefix, m.VoucherNumber, m.TransactionDate,
        m.TransactionTime, m.Remarks, m.FromWarehouseID, m.ToWarehouseID, m.VoucherType, m.VoucherForm, m.OrderNumber,
        m.OrderDate, m.QuotationNumber, m.QuotationDate, m.DueDate, m.DeliveryNoteNumber, m.DeliveryDate,
        m.PurchaseInvoiceNumber, m.PurchaseInvoiceDate, m.DespatchDocumentNumber, m.DespatchDate, m.VehicelID, m.DriverID,
        m.SalesManID, m.DeliveryManID, m.TotalGross, m.TotalDiscount, m.BillDiscount, m.GrandTotal, m.TotalProfit,
        m.RoundAmount, m.CashReceived, m.CashReturned, m.SRAmount, m.SalesManIncentive, m.AdvanceAmt, m.ShortageAmount,
        m.AdjustmentAmount, m.StockUpdate, m.AccountUpdate, m.GatePassNo, m.VatAmount, m.IsLocked, m.CounterShiftID,
        m.PriceCategoryID, m.RefBranchID, m.RefInvTransactionMasterID, m.IsPosted, m.PrivilageCardId,
        m.PrivilageAddAMount, m.PrivilageRedeem, m.CardOrderNo, m.IsInvoiced, m.MannualInvoiceNumber, m.InOut, m.CashAmt,
        m.BankAmt, m.CreditAmt, m.CurrencyID, m.ExchangeRate, m.CostCentreID, m.CashOrCredit, m.CouponAmt, m.ProjectID,
        m.CUSTOMER_TYPE, m.TaxOnDiscount, m.DraftTransactionMasterID, m.RandomKey, m.Status, m.CreditCardDetails,
        m.Cash_Tip, m.Card_Tip, m.Notes1, m.Notes2, m.Tot_SchemeDiscount, m.Tot_SGST, m.Tot_CGST, m.Tot_IGST, m.Tot_Cess,
        m.Tot_AdditionalCess, m.Tot_CalamityCess, m.Tot_TCS, m.Tot_TDS, m.ship_legalName, m.ship_tradeName, m.ship_GstIn,
        m.ship_pinCode, m.ship_address1, m.ship_address2, m.ship_location, m.ship_stateCode, m.GUID_Number, m.ACKNumber,
        m.ACKDate, m.QRCode, m.SupplyType, m.ShowNotification, m.ApprovalStatus, m.WaiterID, m.RejectionReason,
        m.EditRemarks, m.TimeStampTracker, m.CreatedDate, m.ModifiedDate, m.OrderStatus, m.PrintMode,
        m.PrintServiceStatus, m.KOTInvoiced, m.IsVerified,
        m.InvTransactionMasterID AS TransactionMasterID, m.InvTransactionMasterID AS MAXID, m.TransactionDate AS Trans_Date
   
    FROM tb_InvTransactionMaster m WHERE m.BranchID = @CN AND m.InvTransactionMasterID > @iMasterID ORDER BY m.InvTransactionMasterID
END
GO

CREATE PROCEDURE Get_InvTransactionDetailsForUpLoad
    @CN BIGINT,
    @iMasterID BIGINT
AS
BEGIN
    SELECT
        d.InvTransDetailID, d.BranchID, d.InvTransactionMasterID, d.RowNumber, d.ProductID, d.ProductBatchID,
        d.ProductDescription, d.Quantity, d.Free, d.QtyInNumbers, d.UnitID, d.TotalQty, d.BarcodeQty, d.UnitPrice,
        d.ValuationPrice, d.RateWithTax, d.GrossValue, d.VatPercentage, d.TotalVatAmount, d.DiscountPer1, d.DiscountAmt1,
        d.TotalDiscount, d.NetValue, d.NetAmount, d.CostPerItem, d.TotalProfit, d.MarginPer, d.MarginAmt, d.StdSalesPrice,
        d.MRP, d.InvStatus, d.SalesManID, d.ModelNo, d.Specification, d.Color, d.PlusQty, d.MinusQty, d.PlusQtyInNumbers,
        d.MinusQtyInNumbers, d.StockIn, d.StockOut, d.ReleventVoucherType, d.WareHouseID, d.CSTPerc, d.CSTAmt,
        d.SupplierLedgerID, d.TransDate, d.AdditionalExpense, d.XRate, d.AdjQty, d.AdjQtyNos, d.FreeAdjQty,
        d.SupplierProductReferenceCode, d.RandomKey, d.CessPerc, d.Cess, d.SGSTPerc, d.SGST, d.CGSTPerc, d.CGST,
        d.IGSTPerc, d.IGST, d.CalamityCessPerc, d.CalamityCess, d.AdditionalCessPerc, d.AdditionalCess,
        d.SchemeDiscountPerc, d.SchemeDiscount, d.Memo, d.SourceTransDetailID, d.SourceAdjQty, d.SourceFreeAdjQty,
        d.InvTransDetailID AS ID, d.InvTransDetailID AS InvTransactionDetailsID
   
    FROM tb_InvTransactionDetails d WHERE d.BranchID = @CN AND d.InvTransDetailID > @iMasterID ORDER BY d.InvTransDetailID
END
GO

CREATE PROCEDURE Get_InvTransAccountsForUpLoad
    @CN BIGINT,
    @iMasterID BIGINT
AS
BEGIN
    SELECT
        a.InvTransAccountsID, a.BranchID, a.InvTransactionMasterID, a.LedgerID, a.Debit, a.Credit, a.Remarks, a.isIncome,
        a.UserID,
        a.InvTransAccountsID AS FromID, a.InvTransAccountsID AS MAXID
   
    FROM InvTransactionsAccounts a WHERE a.BranchID = @CN AND a.InvTransAccountsID > @iMasterID ORDER BY a.InvTransAccountsID
END
GO

-- The downloads: the rows that the other branches uploaded, handed by the sync server, each table's as one table-valued
-- parameter of the type below (its columns are the upload's result columns above, in order, as SQL Server matches a
-- table-valued parameter's columns by position). Each procedure writes a row over the one of its id and branch held
-- here (a row modified and sent again) and adds the rows whose id is not held yet, so no row comes in twice.
CREATE TYPE SyncAccLedgers AS TABLE (
    LedgerID BIGINT NULL, BranchID INT NULL, LedgerCode NVARCHAR(50) NULL, LedgerName NVARCHAR(200) NULL,
    AccGroupID BIGINT NULL, AliasName NVARCHAR(200) NULL, ArabicName NVARCHAR(200) NULL, Remarks NVARCHAR(500) NULL,
    Editable BIT NULL, Deletable BIT NULL, IsBillwiseApplicable BIT NULL, IsIncomeLedger BIT NULL, IsActive BIT NULL,
    IsProtected BIT NULL, IsCommon BIT NULL, IsCostCentreApplicable BIT NULL, CostCentreID INT NULL,
    AccTransactionID INT NULL, PriceCategoryID INT NULL, CreditDays INT NULL, UserID INT NULL, MaxID BIGINT NULL)
GO

-- Other branches' ledgers (SyncFramework.DownloadAccLedgers).
CREATE PROCEDURE Insert_AccLedgers
    @dtAccLedgers SyncAccLedgers READONLY
AS
BEGIN
    UPDATE t SET
        LedgerCode = d.LedgerCode, LedgerName = d.LedgerName, AccGroupID = d.AccGroupID, AliasName = d.AliasName,
        ArabicName = d.ArabicName, Remarks = d.Remarks, Editable = d.Editable, Deletable = d.Deletable,
        IsBillwiseApplicable = d.IsBillwiseApplicable, IsIncomeLedger = d.IsIncomeLedger, IsActive = d.IsActive,
        IsProtected = d.IsProtected, IsCommon = d.IsCommon, IsCostCentreApplicable = d.IsCostCentreApplicable,
        CostCentreID = d.CostCentreID, AccTransactionID = d.AccTransactionID, PriceCategoryID = d.PriceCategoryID,
        CreditDays = d.CreditDays, UserID = d.UserID
    FROM Ledgers t JOIN @dtAccLedgers d ON d.LedgerID = t.LedgerID AND d.BranchID = t.BranchID
    INSERT INTO Ledgers (
        LedgerID, BranchID, LedgerCode, LedgerName, AccGroupID, AliasName, ArabicName, Remarks, Editable, Deletable,
        IsBillwiseApplicable, IsIncomeLedger, IsActive, IsProtected, IsCommon, IsCostCentreApplicable, CostCentreID,
        AccTransactionID, PriceCategoryID, CreditDays, UserID)
    SELECT
        d.LedgerID, d.BranchID, d.LedgerCode, d.LedgerName, d.AccGroupID, d.AliasName, d.ArabicName, d.Remarks,
        d.Editable, d.Deletable, d.IsBillwiseApplicable, d.IsIncomeLedger, d.IsActive, d.IsProtected, d.IsCommon,
        d.IsCostCentreApplicable, d.CostCentreID, d.AccTransactionID, d.PriceCategoryID, d.CreditDays, d.UserID
    FROM @dtAccLedgers d WHERE NOT EXISTS (SELECT 1 FROM Ledgers t WHERE t.LedgerID = d.LedgerID)
END
GO

CREATE TYPE SyncProducts AS TABLE (
    ProductID INT NULL, BranchID INT NULL, ProductCode NVARCHAR(50) NULL, ProductName NVARCHAR(250) NULL,
    ProductGroupID INT NULL, ProductCategoryID INT NULL, SupplierID INT NULL, FinYearID INT NULL,
    SupplyMethod NVARCHAR(50) NULL, HSNCode NVARCHAR(50) NULL, CommodityCode NVARCHAR(50) NULL, IsActive BIT NULL,
    ItemAliasCode NVARCHAR(50) NULL, ItemAlias NVARCHAR(250) NULL, Remarks NVARCHAR(500) NULL, BasicUnitID INT NULL,
    StockMin FLOAT NULL, StockMax FLOAT NULL, ReOrderLevel FLOAT NULL, ReOrderQty FLOAT NULL,
    ItemNameinSecondLanguage NVARCHAR(250) NULL, MargingPerc FLOAT NULL, CanSale BIT NULL, CanPurchase BIT NULL,
    CanManufacture BIT NULL, ItemType NVARCHAR(50) NULL, UserID INT NULL, TaxCategoryID INT NULL,
    BatchCriteria NVARCHAR(50) NULL, isRawMaterial BIT NULL, IsFinishedGood BIT NULL, IsWeighingScale BIT NULL,
    UnitQty INT NULL, PackingSlip BIT NULL, RestrictSalePOS INT NULL, RestirctPurchasePOS INT NULL,
    CreatedDate DATETIME NULL, SchemeID INT NULL, Colour NVARCHAR(100) NULL, ProductExtID BIGINT NULL)
GO

-- Other branches' items (SyncFramework.DownloadProducts).
CREATE PROCEDURE spInsertAndUpdateProducts1
    @ProductTable SyncProducts READONLY
AS
BEGIN
    UPDATE t SET
        ProductCode = d.ProductCode, ProductName = d.ProductName, ProductGroupID = d.ProductGroupID,
        ProductCategoryID = d.ProductCategoryID, SupplierID = d.SupplierID, FinYearID = d.FinYearID,
        SupplyMethod = d.SupplyMethod, HSNCode = d.HSNCode, CommodityCode = d.CommodityCode, IsActive = d.IsActive,
        ItemAliasCode = d.ItemAliasCode, ItemAlias = d.ItemAlias, Remarks = d.Remarks, BasicUnitID = d.BasicUnitID,
        StockMin = d.StockMin, StockMax = d.StockMax, ReOrderLevel = d.ReOrderLevel, ReOrderQty = d.ReOrderQty,
        ItemNameinSecondLanguage = d.ItemNameinSecondLanguage, MargingPerc = d.MargingPerc, CanSale = d.CanSale,
        CanPurchase = d.CanPurchase, CanManufacture = d.CanManufacture, ItemType = d.ItemType, UserID = d.UserID,
        TaxCategoryID = d.TaxCategoryID, BatchCriteria = d.BatchCriteria, isRawMaterial = d.isRawMaterial,
        IsFinishedGood = d.IsFinishedGood, IsWeighingScale = d.IsWeighingScale, UnitQty = d.UnitQty,
        PackingSlip = d.PackingSlip, RestrictSalePOS = d.RestrictSalePOS, RestirctPurchasePOS = d.RestirctPurchasePOS,
        CreatedDate = d.CreatedDate, SchemeID = d.SchemeID, Colour = d.Colour
    FROM Master_Products t JOIN @ProductTable d ON d.ProductID = t.ProductID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT Master_Products ON
    INSERT INTO Master_Products (
        ProductID, BranchID, ProductCode, ProductName, ProductGroupID, ProductCategoryID, SupplierID, FinYearID,
        SupplyMethod, HSNCode, CommodityCode, IsActive, ItemAliasCode, ItemAlias, Remarks, BasicUnitID, StockMin,
        StockMax, ReOrderLevel, ReOrderQty, ItemNameinSecondLanguage, MargingPerc, CanSale, CanPurchase,
        CanManufacture, ItemType, UserID, TaxCategoryID, BatchCriteria, isRawMaterial, IsFinishedGood,
        IsWeighingScale, UnitQty, PackingSlip, RestrictSalePOS, RestirctPurchasePOS, CreatedDate, SchemeID, Colour)
    SELECT
        d.ProductID, d.BranchID, d.ProductCode, d.ProductName, d.ProductGroupID, d.ProductCategoryID, d.SupplierID,
        d.FinYearID, d.SupplyMethod, d.HSNCode, d.CommodityCode, d.IsActive, d.ItemAliasCode, d.ItemAlias, d.Remarks,
        d.BasicUnitID, d.StockMin, d.StockMax, d.ReOrderLevel, d.ReOrderQty, d.ItemNameinSecondLanguage,
        d.MargingPerc, d.CanSale, d.CanPurchase, d.CanManufacture, d.ItemType, d.UserID, d.TaxCategoryID,
        d.BatchCriteria, d.isRawMaterial, d.IsFinishedGood, d.IsWeighingScale, d.UnitQty, d.PackingSlip,
        d.RestrictSalePOS, d.RestirctPurchasePOS, d.CreatedDate, d.SchemeID, d.Colour
    FROM @ProductTable d WHERE NOT EXISTS (SELECT 1 FROM Master_Products t WHERE t.ProductID = d.ProductID)
    SET IDENTITY_INSERT Master_Products OFF
END
GO

CREATE TYPE SyncProductUnits AS TABLE (
    ProductUnitID INT NULL, BranchID INT NULL, ProductBatchID INT NULL, UnitID INT NULL, MultiFactor FLOAT NULL,
    BarCode NVARCHAR(100) NULL, Description NVARCHAR(250) NULL, DescriptionFL NVARCHAR(250) NULL, SPrice FLOAT NULL,
    UnitRemarks NVARCHAR(200) NULL, Gatepass BIT NULL, MaxID BIGINT NULL)
GO

-- Other branches' item units (SyncFramework.DownloadProductUnits); with branch-wise sales prices a unit held here keeps
-- this branch's own price.
CREATE PROCEDURE Proc_Post_ProductsAndUnits
    @dt SyncProductUnits READONLY,
    @UseBranchWiseSalesPrice BIT = 0
AS
BEGIN
    UPDATE t SET
        ProductBatchID = d.ProductBatchID, UnitID = d.UnitID, MultiFactor = d.MultiFactor, BarCode = d.BarCode,
        Description = d.Description, DescriptionFL = d.DescriptionFL,
        SPrice = CASE WHEN @UseBranchWiseSalesPrice = 1 THEN t.SPrice ELSE d.SPrice END, UnitRemarks = d.UnitRemarks, Gatepass = d.Gatepass
    FROM Master_ProductUnits t JOIN @dt d ON d.ProductUnitID = t.ProductUnitID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT Master_ProductUnits ON
    INSERT INTO Master_ProductUnits (
        ProductUnitID, BranchID, ProductBatchID, UnitID, MultiFactor, BarCode, Description, DescriptionFL, SPrice,
        UnitRemarks, Gatepass)
    SELECT
        d.ProductUnitID, d.BranchID, d.ProductBatchID, d.UnitID, d.MultiFactor, d.BarCode, d.Description,
        d.DescriptionFL, d.SPrice, d.UnitRemarks, d.Gatepass
    FROM @dt d WHERE NOT EXISTS (SELECT 1 FROM Master_ProductUnits t WHERE t.ProductUnitID = d.ProductUnitID)
    SET IDENTITY_INSERT Master_ProductUnits OFF
END
GO

CREATE TYPE SyncProductPrices AS TABLE (
    ProductMultiPriceID INT NULL, BranchID INT NULL, ProductBatchID INT NULL, PriceCategoryID INT NULL,
    UnitID INT NULL, SalesPrice FLOAT NULL, PurchasePrice FLOAT NULL, DiscountPerc FLOAT NULL, ProfitAmt FLOAT NULL,
    MRP FLOAT NULL, MSP FLOAT NULL, MaxID BIGINT NULL)
GO

-- Other branches' item prices by price category (SyncFramework.DownloadProductPrices).
CREATE PROCEDURE Proc_Post_ProductMultiPrices
    @dt SyncProductPrices READONLY
AS
BEGIN
    UPDATE t SET
        ProductBatchID = d.ProductBatchID, PriceCategoryID = d.PriceCategoryID, UnitID = d.UnitID,
        SalesPrice = d.SalesPrice, PurchasePrice = d.PurchasePrice, DiscountPerc = d.DiscountPerc,
        ProfitAmt = d.ProfitAmt, MRP = d.MRP, MSP = d.MSP
    FROM Master_ProductPrices t JOIN @dt d ON d.ProductMultiPriceID = t.ProductMultiPriceID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT Master_ProductPrices ON
    INSERT INTO Master_ProductPrices (
        ProductMultiPriceID, BranchID, ProductBatchID, PriceCategoryID, UnitID, SalesPrice, PurchasePrice,
        DiscountPerc, ProfitAmt, MRP, MSP)
    SELECT
        d.ProductMultiPriceID, d.BranchID, d.ProductBatchID, d.PriceCategoryID, d.UnitID, d.SalesPrice,
        d.PurchasePrice, d.DiscountPerc, d.ProfitAmt, d.MRP, d.MSP
    FROM @dt d WHERE NOT EXISTS (SELECT 1 FROM Master_ProductPrices t WHERE t.ProductMultiPriceID = d.ProductMultiPriceID)
    SET IDENTITY_INSERT Master_ProductPrices OFF
END
GO

CREATE TYPE SyncInvTransactionMaster AS TABLE (
    InvTransactionMasterID BIGINT NULL, BranchID BIGINT NULL, FinancialYearID INT NULL, CounterID BIGINT NULL,
    EmployeeID BIGINT NULL, UserID BIGINT NULL, InventoryLedgerID BIGINT NULL, LedgerID BIGINT NULL,
    PartyName NVARCHAR(200) NULL, ReferalAgentID BIGINT NULL, TableID INT NULL, SeatNumber NVARCHAR(50) NULL,
    TokenNumber NVARCHAR(50) NULL, KOTMasterID BIGINT NULL, NoofGuest INT NULL, DeviceCode NVARCHAR(50) NULL,
    Address1 NVARCHAR(250) NULL, Address2 NVARCHAR(250) NULL, Address3 NVARCHAR(250) NULL,
    Address4 NVARCHAR(250) NULL, VoucherPrefix NVARCHAR(20) NULL, VoucherNumber NVARCHAR(50) NULL,
    TransactionDate DATETIME NULL, TransactionTime DATETIME NULL, Remarks NVARCHAR(1000) NULL,
    FromWarehouseID BIGINT NULL, ToWarehouseID BIGINT NULL, VoucherType NVARCHAR(50) NULL,
    VoucherForm NVARCHAR(50) NULL, OrderNumber BIGINT NULL, OrderDate DATETIME NULL, QuotationNumber BIGINT NULL,
    QuotationDate DATETIME NULL, DueDate DATETIME NULL, DeliveryNoteNumber NVARCHAR(50) NULL,
    DeliveryDate DATETIME NULL, PurchaseInvoiceNumber NVARCHAR(50) NULL, PurchaseInvoiceDate DATETIME NULL,
    DespatchDocumentNumber NVARCHAR(50) NULL, DespatchDate DATETIME NULL, VehicelID BIGINT NULL, DriverID BIGINT NULL,
    SalesManID BIGINT NULL, DeliveryManID BIGINT NULL, TotalGross FLOAT NULL, TotalDiscount FLOAT NULL,
    BillDiscount FLOAT NULL, GrandTotal FLOAT NULL, TotalProfit FLOAT NULL, RoundAmount FLOAT NULL,
    CashReceived FLOAT NULL, CashReturned FLOAT NULL, SRAmount FLOAT NULL, SalesManIncentive FLOAT NULL,
    AdvanceAmt FLOAT NULL, ShortageAmount FLOAT NULL, AdjustmentAmount FLOAT NULL, StockUpdate BIT NULL,
    AccountUpdate BIT NULL, GatePassNo NVARCHAR(50) NULL, VatAmount FLOAT NULL, IsLocked BIT NULL,
    CounterShiftID BIGINT NULL, PriceCategoryID INT NULL, RefBranchID INT NULL, RefInvTransactionMasterID BIGINT NULL,
    IsPosted BIT NULL, PrivilageCardId INT NULL, PrivilageAddAMount FLOAT NULL, PrivilageRedeem FLOAT NULL,
    CardOrderNo INT NULL, IsInvoiced BIT NULL, MannualInvoiceNumber NVARCHAR(50) NULL, InOut NVARCHAR(20) NULL,
    CashAmt FLOAT NULL, BankAmt FLOAT NULL, CreditAmt FLOAT NULL, CurrencyID BIGINT NULL, ExchangeRate FLOAT NULL,
    CostCentreID BIGINT NULL, CashOrCredit NVARCHAR(20) NULL, CouponAmt FLOAT NULL, ProjectID INT NULL,
    CUSTOMER_TYPE NVARCHAR(20) NULL, TaxOnDiscount FLOAT NULL, DraftTransactionMasterID BIGINT NULL,
    RandomKey INT NULL, Status NVARCHAR(10) NULL, CreditCardDetails NVARCHAR(500) NULL, Cash_Tip FLOAT NULL,
    Card_Tip FLOAT NULL, Notes1 NVARCHAR(500) NULL, Notes2 NVARCHAR(500) NULL, Tot_SchemeDiscount FLOAT NULL,
    Tot_SGST FLOAT NULL, Tot_CGST FLOAT NULL, Tot_IGST FLOAT NULL, Tot_Cess FLOAT NULL, Tot_AdditionalCess FLOAT NULL,
    Tot_CalamityCess FLOAT NULL, Tot_TCS FLOAT NULL, Tot_TDS FLOAT NULL, ship_legalName NVARCHAR(200) NULL,
    ship_tradeName NVARCHAR(200) NULL, ship_GstIn NVARCHAR(50) NULL, ship_pinCode BIGINT NULL,
    ship_address1 NVARCHAR(250) NULL, ship_address2 NVARCHAR(250) NULL, ship_location NVARCHAR(100) NULL,
    ship_stateCode BIGINT NULL, GUID_Number NVARCHAR(50) NULL, ACKNumber NVARCHAR(50) NULL, ACKDate NVARCHAR(50) NULL,
    QRCode NVARCHAR(2000) NULL, SupplyType NVARCHAR(50) NULL, ShowNotification BIT NULL,
    ApprovalStatus NVARCHAR(20) NULL, WaiterID BIGINT NULL, RejectionReason NVARCHAR(500) NULL,
    EditRemarks NVARCHAR(500) NULL, TimeStampTracker DATETIME NULL, CreatedDate DATETIME NULL,
    ModifiedDate DATETIME NULL, OrderStatus NVARCHAR(50) NULL, PrintMode NVARCHAR(20) NULL,
    PrintServiceStatus INT NULL, KOTInvoiced INT NULL, IsVerified BIT NULL, TransactionMasterID BIGINT NULL,
    MAXID BIGINT NULL, Trans_Date DATETIME NULL)
GO

-- Other branches' sales and other stock vouchers (SyncFramework.DownloadInvTransactionMaster with the server's batch, and
-- with the caller's bounds the V2 below, which takes the same rows).
CREATE PROCEDURE spInsUpd_ServerDownload_InvTransactionMasterV2
    @InvMasterXML SyncInvTransactionMaster READONLY
AS
BEGIN
    UPDATE t SET
        FinancialYearID = d.FinancialYearID, CounterID = d.CounterID, EmployeeID = d.EmployeeID, UserID = d.UserID,
        InventoryLedgerID = d.InventoryLedgerID, LedgerID = d.LedgerID, PartyName = d.PartyName,
        ReferalAgentID = d.ReferalAgentID, TableID = d.TableID, SeatNumber = d.SeatNumber,
        TokenNumber = d.TokenNumber, KOTMasterID = d.KOTMasterID, NoofGuest = d.NoofGuest, DeviceCode = d.DeviceCode,
        Address1 = d.Address1, Address2 = d.Address2, Address3 = d.Address3, Address4 = d.Address4,
        VoucherPrefix = d.VoucherPrefix, VoucherNumber = d.VoucherNumber, TransactionDate = d.TransactionDate,
        TransactionTime = d.TransactionTime, Remarks = d.Remarks, FromWarehouseID = d.FromWarehouseID,
        ToWarehouseID = d.ToWarehouseID, VoucherType = d.VoucherType, VoucherForm = d.VoucherForm,
        OrderNumber = d.OrderNumber, OrderDate = d.OrderDate, QuotationNumber = d.QuotationNumber,
        QuotationDate = d.QuotationDate, DueDate = d.DueDate, DeliveryNoteNumber = d.DeliveryNoteNumber,
        DeliveryDate = d.DeliveryDate, PurchaseInvoiceNumber = d.PurchaseInvoiceNumber,
        PurchaseInvoiceDate = d.PurchaseInvoiceDate, DespatchDocumentNumber = d.DespatchDocumentNumber,
        DespatchDate = d.DespatchDate, VehicelID = d.VehicelID, DriverID = d.DriverID, SalesManID = d.SalesManID,
        DeliveryManID = d.DeliveryManID, TotalGross = d.TotalGross, TotalDiscount = d.TotalDiscount,
        BillDiscount = d.BillDiscount, GrandTotal = d.GrandTotal, TotalProfit = d.TotalProfit,
        RoundAmount = d.RoundAmount, CashReceived = d.CashReceived, CashReturned = d.CashReturned,
        SRAmount = d.SRAmount, SalesManIncentive = d.SalesManIncentive, AdvanceAmt = d.AdvanceAmt,
        ShortageAmount = d.ShortageAmount, AdjustmentAmount = d.AdjustmentAmount, StockUpdate = d.StockUpdate,
        AccountUpdate = d.AccountUpdate, GatePassNo = d.GatePassNo, VatAmount = d.VatAmount, IsLocked = d.IsLocked,
        CounterShiftID = d.CounterShiftID, PriceCategoryID = d.PriceCategoryID, RefBranchID = d.RefBranchID,
        RefInvTransactionMasterID = d.RefInvTransactionMasterID, IsPosted = d.IsPosted,
        PrivilageCardId = d.PrivilageCardId, PrivilageAddAMount = d.PrivilageAddAMount,
        PrivilageRedeem = d.PrivilageRedeem, CardOrderNo = d.CardOrderNo, IsInvoiced = d.IsInvoiced,
        MannualInvoiceNumber = d.MannualInvoiceNumber, InOut = d.InOut, CashAmt = d.CashAmt, BankAmt = d.BankAmt,
        CreditAmt = d.CreditAmt, CurrencyID = d.CurrencyID, ExchangeRate = d.ExchangeRate,
        CostCentreID = d.CostCentreID, CashOrCredit = d.CashOrCredit, CouponAmt = d.CouponAmt,
        ProjectID = d.ProjectID, CUSTOMER_TYPE = d.CUSTOMER_TYPE, TaxOnDiscount = d.TaxOnDiscount,
        DraftTransactionMasterID = d.DraftTransactionMasterID, RandomKey = d.RandomKey, Status = d.Status,
        CreditCardDetails = d.CreditCardDetails, Cash_Tip = d.Cash_Tip, Card_Tip = d.Card_Tip, Notes1 = d.Notes1,
        Notes2 = d.Notes2, Tot_SchemeDiscount = d.Tot_SchemeDiscount, Tot_SGST = d.Tot_SGST, Tot_CGST = d.Tot_CGST,
        Tot_IGST = d.Tot_IGST, Tot_Cess = d.Tot_Cess, Tot_AdditionalCess = d.Tot_AdditionalCess,
        Tot_CalamityCess = d.Tot_CalamityCess, Tot_TCS = d.Tot_TCS, Tot_TDS = d.Tot_TDS,
        ship_legalName = d.ship_legalName, ship_tradeName = d.ship_tradeName, ship_GstIn = d.ship_GstIn,
        ship_pinCode = d.ship_pinCode, ship_address1 = d.ship_address1, ship_address2 = d.ship_address2,
        ship_location = d.ship_location, ship_stateCode = d.ship_stateCode, GUID_Number = d.GUID_Number,
        ACKNumber = d.ACKNumber, ACKDate = d.ACKDate, QRCode = d.QRCode, SupplyType = d.SupplyType,
        ShowNotification = d.ShowNotification, ApprovalStatus = d.ApprovalStatus, WaiterID = d.WaiterID,
        RejectionReason = d.RejectionReason, EditRemarks = d.EditRemarks, TimeStampTracker = d.TimeStampTracker,
        CreatedDate = d.CreatedDate, ModifiedDate = d.ModifiedDate, OrderStatus = d.OrderStatus,
        PrintMode = d.PrintMode, PrintServiceStatus = d.PrintServiceStatus, KOTInvoiced = d.KOTInvoiced,
        IsVerified = d.IsVerified
    FROM tb_InvTransactionMaster t JOIN @InvMasterXML d ON d.InvTransactionMasterID = t.InvTransactionMasterID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT tb_InvTransactionMaster ON
    INSERT INTO tb_InvTransactionMaster (
        InvTransactionMasterID, BranchID, FinancialYearID, CounterID, EmployeeID, UserID, InventoryLedgerID, LedgerID,
        PartyName, ReferalAgentID, TableID, SeatNumber, TokenNumber, KOTMasterID, NoofGuest, DeviceCode, Address1,
        Address2, Address3, Address4, VoucherPrefix, VoucherNumber, TransactionDate, TransactionTime, Remarks,
        FromWarehouseID, ToWarehouseID, VoucherType, VoucherForm, OrderNumber, OrderDate, QuotationNumber,
        QuotationDate, DueDate, DeliveryNoteNumber, DeliveryDate, PurchaseInvoiceNumber, PurchaseInvoiceDate,
        DespatchDocumentNumber, DespatchDate, VehicelID, DriverID, SalesManID, DeliveryManID, TotalGross,
        TotalDiscount, BillDiscount, GrandTotal, TotalProfit, RoundAmount, CashReceived, CashReturned, SRAmount,
        SalesManIncentive, AdvanceAmt, ShortageAmount, AdjustmentAmount, StockUpdate, AccountUpdate, GatePassNo,
        VatAmount, IsLocked, CounterShiftID, PriceCategoryID, RefBranchID, RefInvTransactionMasterID, IsPosted,
        PrivilageCardId, PrivilageAddAMount, PrivilageRedeem, CardOrderNo, IsInvoiced, MannualInvoiceNumber, InOut,
        CashAmt, BankAmt, CreditAmt, CurrencyID, ExchangeRate, CostCentreID, CashOrCredit, CouponAmt, ProjectID,
        CUSTOMER_TYPE, TaxOnDiscount, DraftTransactionMasterID, RandomKey, Status, CreditCardDetails, Cash_Tip,
        Card_Tip, Notes1, Notes2, Tot_SchemeDiscount, Tot_SGST, Tot_CGST, Tot_IGST, Tot_Cess, Tot_AdditionalCess,
        Tot_CalamityCess, Tot_TCS, Tot_TDS, ship_legalName, ship_tradeName, ship_GstIn, ship_pinCode, ship_address1,
        ship_address2, ship_location, ship_stateCode, GUID_Number, ACKNumber, ACKDate, QRCode, SupplyType,
        ShowNotification, ApprovalStatus, WaiterID, RejectionReason, EditRemarks, TimeStampTracker, CreatedDate,
        ModifiedDate, OrderStatus, PrintMode, PrintServiceStatus, KOTInvoiced, IsVerified)
    SELECT
        d.InvTransactionMasterID, d.BranchID, d.FinancialYearID, d.CounterID, d.EmployeeID, d.UserID,
        d.InventoryLedgerID, d.LedgerID, d.PartyName, d.ReferalAgentID, d.TableID, d.SeatNumber, d.TokenNumber,
        d.KOTMasterID, d.NoofGuest, d.DeviceCode, d.Address1, d.Address2, d.Address3, d.Address4, d.VoucherPrefix,
        d.VoucherNumber, d.TransactionDate, d.TransactionTime, d.Remarks, d.FromWarehouseID, d.ToWarehouseID,
        d.VoucherType, d.VoucherForm, d.OrderNumber, d.OrderDate, d.QuotationNumber, d.QuotationDate, d.DueDate,
        d.DeliveryNoteNumber, d.DeliveryDate, d.PurchaseInvoiceNumber, d.PurchaseInvoiceDate,
        d.DespatchDocumentNumber, d.DespatchDate, d.VehicelID, d.DriverID, d.SalesManID, d.DeliveryManID,
        d.TotalGross, d.TotalDiscount, d.BillDiscount, d.GrandTotal, d.TotalProfit, d.RoundAmount, d.CashReceived,
        d.CashReturned, d.SRAmount, d.SalesManIncentive, d.AdvanceAmt, d.ShortageAmount, d.AdjustmentAmount,
        d.StockUpdate, d.AccountUpdate, d.GatePassNo, d.VatAmount, d.IsLocked, d.CounterShiftID, d.PriceCategoryID,
        d.RefBranchID, d.RefInvTransactionMasterID, d.IsPosted, d.PrivilageCardId, d.PrivilageAddAMount,
        d.PrivilageRedeem, d.CardOrderNo, d.IsInvoiced, d.MannualInvoiceNumber, d.InOut, d.CashAmt, d.BankAmt,
        d.CreditAmt, d.CurrencyID, d.ExchangeRate, d.CostCentreID, d.CashOrCredit, d.CouponAmt, d.ProjectID,
        d.CUSTOMER_TYPE, d.TaxOnDiscount, d.DraftTransactionMasterID, d.RandomKey, d.Status, d.CreditCardDetails,
        d.Cash_Tip, d.Card_Tip, d.Notes1, d.Notes2, d.Tot_SchemeDiscount, d.Tot_SGST, d.Tot_CGST, d.Tot_IGST,
        d.Tot_Cess, d.Tot_AdditionalCess, d.Tot_CalamityCess, d.Tot_TCS, d.Tot_TDS, d.ship_legalName,
        d.ship_tradeName, d.ship_GstIn, d.ship_pinCode, d.ship_address1, d.ship_address2, d.ship_location,
        d.ship_stateCode, d.GUID_Number, d.ACKNumber, d.ACKDate, d.QRCode, d.SupplyType, d.ShowNotification,
        d.ApprovalStatus, d.WaiterID, d.RejectionReason, d.EditRemarks, d.TimeStampTracker, d.CreatedDate,
        d.ModifiedDate, d.OrderStatus, d.PrintMode, d.PrintServiceStatus, d.KOTInvoiced, d.IsVerified
    FROM @InvMasterXML d WHERE NOT EXISTS (SELECT 1 FROM tb_InvTransactionMaster t WHERE t.InvTransactionMasterID = d.InvTransactionMasterID)
    SET IDENTITY_INSERT tb_InvTransactionMaster OFF
END
GO

CREATE PROCEDURE SP_INVTRANSACTIONMASTER_INSERT
    @dsSyncData SyncInvTransactionMaster READONLY
AS
BEGIN
    EXEC spInsUpd_ServerDownload_InvTransactionMasterV2 @InvMasterXML = @dsSyncData
END
GO

CREATE TYPE SyncInvTransactionDetails AS TABLE (
    InvTransDetailID BIGINT NULL, BranchID BIGINT NULL, InvTransactionMasterID BIGINT NULL, RowNumber INT NULL,
    ProductID BIGINT NULL, ProductBatchID BIGINT NULL, ProductDescription NVARCHAR(500) NULL, Quantity FLOAT NULL,
    Free FLOAT NULL, QtyInNumbers BIGINT NULL, UnitID BIGINT NULL, TotalQty FLOAT NULL, BarcodeQty FLOAT NULL,
    UnitPrice FLOAT NULL, ValuationPrice FLOAT NULL, RateWithTax FLOAT NULL, GrossValue FLOAT NULL,
    VatPercentage FLOAT NULL, TotalVatAmount FLOAT NULL, DiscountPer1 FLOAT NULL, DiscountAmt1 FLOAT NULL,
    TotalDiscount FLOAT NULL, NetValue FLOAT NULL, NetAmount FLOAT NULL, CostPerItem FLOAT NULL,
    TotalProfit FLOAT NULL, MarginPer FLOAT NULL, MarginAmt FLOAT NULL, StdSalesPrice FLOAT NULL, MRP FLOAT NULL,
    InvStatus NVARCHAR(20) NULL, SalesManID BIGINT NULL, ModelNo NVARCHAR(100) NULL, Specification NVARCHAR(500) NULL,
    Color NVARCHAR(100) NULL, PlusQty FLOAT NULL, MinusQty FLOAT NULL, PlusQtyInNumbers BIGINT NULL,
    MinusQtyInNumbers BIGINT NULL, StockIn FLOAT NULL, StockOut FLOAT NULL, ReleventVoucherType NVARCHAR(50) NULL,
    WareHouseID BIGINT NULL, CSTPerc FLOAT NULL, CSTAmt FLOAT NULL, SupplierLedgerID BIGINT NULL,
    TransDate DATETIME NULL, AdditionalExpense FLOAT NULL, XRate FLOAT NULL, AdjQty FLOAT NULL, AdjQtyNos FLOAT NULL,
    FreeAdjQty FLOAT NULL, SupplierProductReferenceCode NVARCHAR(100) NULL, RandomKey INT NULL, CessPerc FLOAT NULL,
    Cess FLOAT NULL, SGSTPerc FLOAT NULL, SGST FLOAT NULL, CGSTPerc FLOAT NULL, CGST FLOAT NULL, IGSTPerc FLOAT NULL,
    IGST FLOAT NULL, CalamityCessPerc FLOAT NULL, CalamityCess FLOAT NULL, AdditionalCessPerc FLOAT NULL,
    AdditionalCess FLOAT NULL, SchemeDiscountPerc FLOAT NULL, SchemeDiscount FLOAT NULL, Memo NVARCHAR(500) NULL,
    SourceTransDetailID BIGINT NULL, SourceAdjQty FLOAT NULL, SourceFreeAdjQty FLOAT NULL, ID BIGINT NULL,
    InvTransactionDetailsID BIGINT NULL)
GO

-- Their lines (SyncFramework.DownloadInvTransactionDetails).
CREATE PROCEDURE spInsUpd_ServerDownload_InvTransactionDetails
    @InvDetailsXML SyncInvTransactionDetails READONLY
AS
BEGIN
    UPDATE t SET
        InvTransactionMasterID = d.InvTransactionMasterID, RowNumber = d.RowNumber, ProductID = d.ProductID,
        ProductBatchID = d.ProductBatchID, ProductDescription = d.ProductDescription, Quantity = d.Quantity,
        Free = d.Free, QtyInNumbers = d.QtyInNumbers, UnitID = d.UnitID, TotalQty = d.TotalQty,
        BarcodeQty = d.BarcodeQty, UnitPrice = d.UnitPrice, ValuationPrice = d.ValuationPrice,
        RateWithTax = d.RateWithTax, GrossValue = d.GrossValue, VatPercentage = d.VatPercentage,
        TotalVatAmount = d.TotalVatAmount, DiscountPer1 = d.DiscountPer1, DiscountAmt1 = d.DiscountAmt1,
        TotalDiscount = d.TotalDiscount, NetValue = d.NetValue, NetAmount = d.NetAmount, CostPerItem = d.CostPerItem,
        TotalProfit = d.TotalProfit, MarginPer = d.MarginPer, MarginAmt = d.MarginAmt,
        StdSalesPrice = d.StdSalesPrice, MRP = d.MRP, InvStatus = d.InvStatus, SalesManID = d.SalesManID,
        ModelNo = d.ModelNo, Specification = d.Specification, Color = d.Color, PlusQty = d.PlusQty,
        MinusQty = d.MinusQty, PlusQtyInNumbers = d.PlusQtyInNumbers, MinusQtyInNumbers = d.MinusQtyInNumbers,
        StockIn = d.StockIn, StockOut = d.StockOut, ReleventVoucherType = d.ReleventVoucherType,
        WareHouseID = d.WareHouseID, CSTPerc = d.CSTPerc, CSTAmt = d.CSTAmt, SupplierLedgerID = d.SupplierLedgerID,
        TransDate = d.TransDate, AdditionalExpense = d.AdditionalExpense, XRate = d.XRate, AdjQty = d.AdjQty,
        AdjQtyNos = d.AdjQtyNos, FreeAdjQty = d.FreeAdjQty,
        SupplierProductReferenceCode = d.SupplierProductReferenceCode, RandomKey = d.RandomKey, CessPerc = d.CessPerc,
        Cess = d.Cess, SGSTPerc = d.SGSTPerc, SGST = d.SGST, CGSTPerc = d.CGSTPerc, CGST = d.CGST,
        IGSTPerc = d.IGSTPerc, IGST = d.IGST, CalamityCessPerc = d.CalamityCessPerc, CalamityCess = d.CalamityCess,
        AdditionalCessPerc = d.AdditionalCessPerc, AdditionalCess = d.AdditionalCess,
        SchemeDiscountPerc = d.SchemeDiscountPerc, SchemeDiscount = d.SchemeDiscount, Memo = d.Memo,
        SourceTransDetailID = d.SourceTransDetailID, SourceAdjQty = d.SourceAdjQty,
        SourceFreeAdjQty = d.SourceFreeAdjQty
    FROM tb_InvTransactionDetails t JOIN @InvDetailsXML d ON d.InvTransDetailID = t.InvTransDetailID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT tb_InvTransactionDetails ON
    INSERT INTO tb_InvTransactionDetails (
        InvTransDetailID, BranchID, InvTransactionMasterID, RowNumber, ProductID, ProductBatchID, ProductDescription,
        Quantity, Free, QtyInNumbers, UnitID, TotalQty, BarcodeQty, UnitPrice, ValuationPrice, RateWithTax,
        GrossValue, VatPercentage, TotalVatAmount, DiscountPer1, DiscountAmt1, TotalDiscount, NetValue, NetAmount,
        CostPerItem, TotalProfit, MarginPer, MarginAmt, StdSalesPrice, MRP, InvStatus, SalesManID, ModelNo,
        Specification, Color, PlusQty, MinusQty, PlusQtyInNumbers, MinusQtyInNumbers, StockIn, StockOut,
        ReleventVoucherType, WareHouseID, CSTPerc, CSTAmt, SupplierLedgerID, TransDate, AdditionalExpense, XRate,
        AdjQty, AdjQtyNos, FreeAdjQty, SupplierProductReferenceCode, RandomKey, CessPerc, Cess, SGSTPerc, SGST,
        CGSTPerc, CGST, IGSTPerc, IGST, CalamityCessPerc, CalamityCess, AdditionalCessPerc, AdditionalCess,
        SchemeDiscountPerc, SchemeDiscount, Memo, SourceTransDetailID, SourceAdjQty, SourceFreeAdjQty)
    SELECT
        d.InvTransDetailID, d.BranchID, d.InvTransactionMasterID, d.RowNumber, d.ProductID, d.ProductBatchID,
        d.ProductDescription, d.Quantity, d.Free, d.QtyInNumbers, d.UnitID, d.TotalQty, d.BarcodeQty, d.UnitPrice,
        d.ValuationPrice, d.RateWithTax, d.GrossValue, d.VatPercentage, d.TotalVatAmount, d.DiscountPer1,
        d.DiscountAmt1, d.TotalDiscount, d.NetValue, d.NetAmount, d.CostPerItem, d.TotalProfit, d.MarginPer,
        d.MarginAmt, d.StdSalesPrice, d.MRP, d.InvStatus, d.SalesManID, d.ModelNo, d.Specification, d.Color,
        d.PlusQty, d.MinusQty, d.PlusQtyInNumbers, d.MinusQtyInNumbers, d.StockIn, d.StockOut, d.ReleventVoucherType,
        d.WareHouseID, d.CSTPerc, d.CSTAmt, d.SupplierLedgerID, d.TransDate, d.AdditionalExpense, d.XRate, d.AdjQty,
        d.AdjQtyNos, d.FreeAdjQty, d.SupplierProductReferenceCode, d.RandomKey, d.CessPerc, d.Cess, d.SGSTPerc,
        d.SGST, d.CGSTPerc, d.CGST, d.IGSTPerc, d.IGST, d.CalamityCessPerc, d.CalamityCess, d.AdditionalCessPerc,
        d.AdditionalCess, d.SchemeDiscountPerc, d.SchemeDiscount, d.Memo, d.SourceTransDetailID, d.SourceAdjQty,
        d.SourceFreeAdjQty
    FROM @InvDetailsXML d WHERE NOT EXISTS (SELECT 1 FROM tb_InvTransactionDetails t WHERE t.InvTransDetailID = d.InvTransDetailID)
    SET IDENTITY_INSERT tb_InvTransactionDetails OFF
END
GO

CREATE TYPE SyncInvTransAccounts AS TABLE (
    InvTransAccountsID BIGINT NULL, BranchID BIGINT NULL, InvTransactionMasterID BIGINT NULL, LedgerID INT NULL,
    Debit FLOAT NULL, Credit FLOAT NULL, Remarks NVARCHAR(500) NULL, isIncome BIT NULL, UserID BIGINT NULL,
    FromID BIGINT NULL, MAXID BIGINT NULL)
GO

-- Their account postings (SyncFramework.DownloadInvTransAccountDetails).
CREATE PROCEDURE SP_INSERT_INSERT_TRANSACCOUNTS
    @dsSyncData SyncInvTransAccounts READONLY
AS
BEGIN
    UPDATE t SET
        InvTransactionMasterID = d.InvTransactionMasterID, LedgerID = d.LedgerID, Debit = d.Debit, Credit = d.Credit,
        Remarks = d.Remarks, isIncome = d.isIncome, UserID = d.UserID
    FROM InvTransactionsAccounts t JOIN @dsSyncData d ON d.InvTransAccountsID = t.InvTransAccountsID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT InvTransactionsAccounts ON
    INSERT INTO InvTransactionsAccounts (
        InvTransAccountsID, BranchID, InvTransactionMasterID, LedgerID, Debit, Credit, Remarks, isIncome, UserID)
    SELECT
        d.InvTransAccountsID, d.BranchID, d.InvTransactionMasterID, d.LedgerID, d.Debit, d.Credit, d.Remarks,
        d.isIncome, d.UserID
    FROM @dsSyncData d WHERE NOT EXISTS (SELECT 1 FROM InvTransactionsAccounts t WHERE t.InvTransAccountsID = d.InvTransAccountsID)
    SET IDENTITY_INSERT InvTransactionsAccounts OFF
END
GO
