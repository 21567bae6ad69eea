-- The branch sync's local procedures (ZenbeVia.SyncFramework) for the round trip's tables: the counters that it
-- compares with the sync server's (Get_MaxIDs) and the rows that it uploads (ledgers, items with their units and
-- prices, sales with their lines and account postings). A branch uploads the rows it made itself (BranchID) past the
-- highest id the server holds from it, and downloads the other branches' rows past the highest of theirs it holds.

-- Sp_GetSyncMaxMasterID: one row a counter, named as the sync's RowFilters name them (TableName, Code, DataTableType,
-- AppAction, FieldName), with the value column each reads. Upload counters: the highest id this branch made; download
-- counters: the highest id of the other branches' rows held here. Counters of tables outside the round trip are 0.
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
        FieldName NVARCHAR(50) NULL, MaxID BIGINT NOT NULL, ID BIGINT NOT NULL, MaxAccLedgerId BIGINT NULL, MaxAccGroupID BIGINT NULL,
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
    -- The other tables' counters that the sync reads.
    INSERT INTO @m (Code, MaxID, ID) VALUES ('ProductBatches', 0, 0)
    INSERT INTO @m (Code, MaxID, ID) VALUES ('ProductGroups', 0, 0)
    INSERT INTO @m (Code, MaxID, ID) VALUES ('GroupCategory', 0, 0)
    INSERT INTO @m (Code, MaxID, ID) VALUES ('Sections', 0, 0)
    INSERT INTO @m (Code, MaxID, ID) VALUES ('PrivilageCards', 0, 0)
    INSERT INTO @m (DataTableType, MaxID, ID) VALUES (2, 0, 0)
    INSERT INTO @m (DataTableType, MaxID, ID) VALUES (4, 0, 0)
    INSERT INTO @m (DataTableType, MaxID, ID) VALUES (5, 0, 0)
    INSERT INTO @m (DataTableType, MaxID, ID) VALUES (6, 0, 0)
    INSERT INTO @m (DataTableType, MaxID, ID) VALUES (11, 0, 0)
    INSERT INTO @m (DataTableType, MaxID, ID) VALUES (14, 0, 0)
    INSERT INTO @m (DataTableType, MaxID, ID) VALUES (21, 0, 0)
    INSERT INTO @m (DataTableType, MaxID, ID) VALUES (22, 0, 0)
    INSERT INTO @m (DataTableType, MaxID, ID) VALUES (23, 0, 0)
    INSERT INTO @m (FieldName, MaxID, ID) VALUES ('sTransID', 0, 0)
    INSERT INTO @m (TableName, MaxID, ID, MaxAccGroupID, MaxCostCentreID, MaxEmployeeID, MaxFinancialYearID, MaxBillwiseMasterId,
        MaxBillwiseDetaislID, MaxSupplierProductID, MaxTransactionAcceptRejectID)
    SELECT n, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0 FROM (
        SELECT 'ProductBatches' AS n UNION ALL SELECT 'ProductGroup' UNION ALL SELECT 'PdcStatus' UNION ALL SELECT 'GroupCategory'
        UNION ALL SELECT 'Parties' UNION ALL SELECT 'AccLedger' UNION ALL SELECT 'SECTIONS' UNION ALL SELECT 'PRODUCTCATEGORY'
        UNION ALL SELECT 'TAXCATEGORY' UNION ALL SELECT 'UNITOFMEASURES' UNION ALL SELECT 'BRANDS' UNION ALL SELECT 'ACCTRANSACTIONMASTER'
        UNION ALL SELECT 'ACCTRANSACTIONDETAIL' UNION ALL SELECT 'Employees' UNION ALL SELECT 'AccPartyMaster' UNION ALL SELECT 'Accgroup'
        UNION ALL SELECT 'SalesRoute' UNION ALL SELECT 'SalesManRoute' UNION ALL SELECT 'EmpDesignation' UNION ALL SELECT 'VehicleNameMaster'
        UNION ALL SELECT 'ProductBarCode' UNION ALL SELECT 'CostCentres' UNION ALL SELECT 'Inv_TransactionMasterEInvoice'
        UNION ALL SELECT 'Inv_TransactionTaxableDetails' UNION ALL SELECT 'Inv_TransactionCouponDetails' UNION ALL SELECT 'Inv_ServiceTransactionMaster'
        UNION ALL SELECT 'Inv_TransactionDetails2' UNION ALL SELECT 'Inv_TransactionMoreDetails' UNION ALL SELECT 'Inv_TransactionMaster3'
        UNION ALL SELECT 'InvTransactionMoreDetails' UNION ALL SELECT 'AccTransactionMaster' UNION ALL SELECT 'InvTransactionSerial'
        UNION ALL SELECT 'StockCCP' UNION ALL SELECT 'TransactionMore' UNION ALL SELECT 'ServiceFunctionMaster'
        UNION ALL SELECT 'TransactionAcceptReject' UNION ALL SELECT 'FinancialYears' UNION ALL SELECT 'BillwiseMaster'
        UNION ALL SELECT 'BillwiseDetails' UNION ALL SELECT 'AccGroups' UNION ALL SELECT 'SupplierProducts' UNION ALL SELECT 'Users'
        UNION ALL SELECT 'Counter') t
    SELECT * FROM @m
END
GO

-- The ledgers that this branch made past the highest the server holds from it (SyncFramework.UploadAccLedgers).
CREATE PROCEDURE Proc_Get_New_AccLedgers
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT l.*, l.LedgerID AS MaxID FROM Ledgers l WHERE l.BranchID = @BranchID AND l.LedgerID > @MaxID ORDER BY l.LedgerID
END
GO

-- The items that this branch made past the highest the server holds from it (SyncFramework.UploadProducts pages by
-- ProductExtID).
CREATE PROCEDURE spSyncMaster
    @BranchID BIGINT,
    @SyncMaxID BIGINT
AS
BEGIN
    SELECT p.*, p.ProductID AS ProductExtID FROM Master_Products p WHERE p.BranchID = @BranchID AND p.ProductID > @SyncMaxID ORDER BY p.ProductID
END
GO

-- The item units and prices that this branch made (SyncFramework.UploadProductUnits/UploadProductPrices page by MaxID).
CREATE PROCEDURE Sync_Get_ProductUnits
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT u.*, u.ProductUnitID AS MaxID FROM Master_ProductUnits u WHERE u.BranchID = @BranchID AND u.ProductUnitID > @MaxID ORDER BY u.ProductUnitID
END
GO

CREATE PROCEDURE Sync_Get_ProductPrices
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT p.*, p.ProductMultiPriceID AS MaxID FROM Master_ProductPrices p WHERE p.BranchID = @BranchID AND p.ProductMultiPriceID > @MaxID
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
    SELECT m.*, m.InvTransactionMasterID AS TransactionMasterID, m.InvTransactionMasterID AS MAXID, m.TransactionDate AS Trans_Date
    FROM tb_InvTransactionMaster m WHERE m.BranchID = @CN AND m.InvTransactionMasterID > @iMasterID ORDER BY m.InvTransactionMasterID
END
GO

CREATE PROCEDURE Get_InvTransactionDetailsForUpLoad
    @CN BIGINT,
    @iMasterID BIGINT
AS
BEGIN
    SELECT d.*, d.InvTransDetailID AS ID, d.InvTransDetailID AS InvTransactionDetailsID
    FROM tb_InvTransactionDetails d WHERE d.BranchID = @CN AND d.InvTransDetailID > @iMasterID ORDER BY d.InvTransDetailID
END
GO

CREATE PROCEDURE Get_InvTransAccountsForUpLoad
    @CN BIGINT,
    @iMasterID BIGINT
AS
BEGIN
    SELECT a.*, a.InvTransAccountsID AS FromID, a.InvTransAccountsID AS MAXID
    FROM InvTransactionsAccounts a WHERE a.BranchID = @CN AND a.InvTransAccountsID > @iMasterID ORDER BY a.InvTransAccountsID
END
GO
