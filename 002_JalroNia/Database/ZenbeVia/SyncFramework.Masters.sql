-- The branch sync's local procedures (ZenbeVia.SyncFramework) for the masters outside the round trip (warehouses, brands,
-- counters, employees, categories, barcodes, financial years, users, tax categories, units of measure, privilege cards,
-- group categories, sections, product groups, price categories, cost centres, parties, routes, vehicles, designations,
-- the bill-wise records). An upload reads the rows that this branch made (BranchID) past the id that the server holds
-- from it, in id order, with the column by which the calling loop pages (RECID, MaxID, ...) beside the table's own.

CREATE PROCEDURE Sync_Get_Warehouses
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT w.*, w.WarehouseID AS RECID FROM WareHouses w WHERE w.BranchID = @BranchID AND w.WarehouseID > @MaxID ORDER BY w.WarehouseID
END
GO

CREATE PROCEDURE Sync_Get_Brands
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT b.*, b.BrandID AS RECID FROM tblBrands b WHERE b.BranchID = @BranchID AND b.BrandID > @MaxID ORDER BY b.BrandID
END
GO

CREATE PROCEDURE Sync_Get_Counters
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT c.*, c.CounterID AS RECID, c.CounterID AS MAXID FROM Counters c WHERE c.BranchID = @BranchID AND c.CounterID > @MaxID ORDER BY c.CounterID
END
GO

CREATE PROCEDURE Sync_Get_Employees
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT e.*, e.EmployeeID AS MaxID FROM Employees e WHERE e.BranchID = @BranchID AND e.EmployeeID > @MaxID ORDER BY e.EmployeeID
END
GO

CREATE PROCEDURE Sync_Get_ProductCategorys
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT c.*, c.ProductCategoryID AS RECID FROM Master_ProductCategories c
    WHERE c.BranchID = @BranchID AND c.ProductCategoryID > @MaxID ORDER BY c.ProductCategoryID
END
GO

CREATE PROCEDURE Sync_Get_ProductBarcodes
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT b.*, b.ID AS MaxID FROM ProductMultiBarcodes b WHERE b.BranchID = @BranchID AND b.ID > @MaxID ORDER BY b.ID
END
GO

CREATE PROCEDURE Sync_Get_FinancialYears
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT f.*, f.FinancialYearID AS MaxID FROM FinancialYear f WHERE f.BranchID = @BranchID AND f.FinancialYearID > @MaxID
    ORDER BY f.FinancialYearID
END
GO

-- The users who work in this branch (UserBranches), with their type and counter there.
CREATE PROCEDURE Sync_Get_Users
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT u.*, ub.BranchID, ub.UserTypeCode, ub.IsDefault, ub.CounterID, u.UserID AS MaxID
    FROM UserMaster u INNER JOIN UserBranches ub ON ub.UserID = u.UserID
    WHERE ub.BranchID = @BranchID AND u.UserID > @MaxID ORDER BY u.UserID
END
GO

CREATE PROCEDURE Sync_Get_TaxCategory
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT t.*, t.TaxCategoryID AS RECID FROM InvTaxCategory t WHERE t.BranchID = @BranchID AND t.TaxCategoryID > @MaxID ORDER BY t.TaxCategoryID
END
GO

CREATE PROCEDURE Sync_Get_UnitOfMeasures
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT u.*, u.UnitID AS RECID FROM Master_Units u WHERE u.BranchID = @BranchID AND u.UnitID > @MaxID ORDER BY u.UnitID
END
GO

-- Privilege cards: the upload pages by PrivilegeCardsID, the other branches' download by PrivilageCardID.
CREATE PROCEDURE spCRMSyncPrivilageCardsToOtherBranch
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT p.*, p.PrivilageCardsID AS PrivilegeCardsID, p.PrivilageCardsID AS PrivilageCardID FROM PrivilageCards p
    WHERE p.BranchID = @BranchID AND p.PrivilageCardsID > @MaxID ORDER BY p.PrivilageCardsID
END
GO

-- The cards of this branch from MaxIDFrom up to MaxIDTo (the pages of a modified-card upload; StartID is the next page's
-- start).
CREATE PROCEDURE spCRMSyncModifiedPrivilageCardsToOtherBranch
    @BranchID BIGINT,
    @MaxIDFrom BIGINT,
    @MaxIDTo BIGINT
AS
BEGIN
    SELECT p.*, p.PrivilageCardsID AS StartID, p.PrivilageCardsID AS PrivilageCardID FROM PrivilageCards p
    WHERE p.BranchID = @BranchID AND p.PrivilageCardsID > @MaxIDFrom AND p.PrivilageCardsID <= @MaxIDTo ORDER BY p.PrivilageCardsID
END
GO

CREATE PROCEDURE spInvSyncGroupCategory
    @BranchID BIGINT,
    @SyncMaxID BIGINT
AS
BEGIN
    SELECT g.*, g.GroupCategoryID AS CategoryID FROM tblProductGroupCategory g
    WHERE g.BranchID = @BranchID AND g.GroupCategoryID > @SyncMaxID ORDER BY g.GroupCategoryID
END
GO

CREATE PROCEDURE spInvSyncSections
    @BranchID BIGINT,
    @SyncMaxID BIGINT
AS
BEGIN
    SELECT s.* FROM tblSections s WHERE s.BranchID = @BranchID AND s.SectionID > @SyncMaxID ORDER BY s.SectionID
END
GO

CREATE PROCEDURE spAppSyncProductGroup
    @BranchID BIGINT,
    @SyncMaxID BIGINT
AS
BEGIN
    SELECT g.*, g.ProductGroupID AS GroupID FROM Master_ProductGroups g
    WHERE g.BranchID = @BranchID AND g.ProductGroupID > @SyncMaxID ORDER BY g.ProductGroupID
END
GO

CREATE PROCEDURE spInvSyncInvPriceCategory
    @BranchID BIGINT,
    @SyncMaxID BIGINT
AS
BEGIN
    SELECT p.*, p.PriceCategoryID AS RECID FROM Master_PriceCategories p
    WHERE p.BranchID = @BranchID AND p.PriceCategoryID > @SyncMaxID ORDER BY p.PriceCategoryID
END
GO

-- The state of this branch's cheques (the voucher lines with a cheque number: its status, bank date and bounce date).
CREATE PROCEDURE spACCSyncPDCStatus
    @BranchID BIGINT,
    @SyncMaxID BIGINT
AS
BEGIN
    SELECT d.AccTransactionDetailsID AS RECID, d.AccTransactionMasterID, d.BranchID, d.ChequeNumber, d.CheckStatus, d.BankDate,
        d.CheckBouncedDate
    FROM tAccTransactionDetails d
    WHERE d.BranchID = @BranchID AND d.AccTransactionDetailsID > @SyncMaxID AND ISNULL(d.ChequeNumber, '') <> ''
    ORDER BY d.AccTransactionDetailsID
END
GO

CREATE PROCEDURE Get_CostCenterDataInBatches
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT c.*, c.CostCentreID AS MaxID FROM CostCentres c WHERE c.BranchID = @BranchID AND c.CostCentreID > @MaxID ORDER BY c.CostCentreID
END
GO

CREATE PROCEDURE Proc_Get_New_Parties
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT p.*, p.PartyID AS MaxID FROM Parties p WHERE p.BranchID = @BranchID AND p.PartyID > @MaxID ORDER BY p.PartyID
END
GO

CREATE PROCEDURE Proc_Get_New_SalesRoutes
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT r.*, r.SalesRouteID AS MaxID FROM SalesRoutes r WHERE r.BranchID = @BranchID AND r.SalesRouteID > @MaxID ORDER BY r.SalesRouteID
END
GO

CREATE PROCEDURE Proc_Get_New_SalesManRoute
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT r.*, r.SalesmanRouteID AS MaxID FROM SalesmanRoutes r WHERE r.BranchID = @BranchID AND r.SalesmanRouteID > @MaxID
    ORDER BY r.SalesmanRouteID
END
GO

CREATE PROCEDURE Proc_Get_New_Vehicles
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT v.*, v.VehicleID AS MaxID FROM Vehicles v WHERE v.BranchID = @BranchID AND v.VehicleID > @MaxID ORDER BY v.VehicleID
END
GO

CREATE PROCEDURE Proc_Get_New_EmpDesignations
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT d.*, d.DesignationID AS MaxID FROM EmpDesignations d WHERE d.BranchID = @BranchID AND d.DesignationID > @MaxID
    ORDER BY d.DesignationID
END
GO

-- The bill-wise records: a bill (BillwiseMaster_ID) is a voucher line that later lines settle; its details are the
-- settlements (AccTransactionBillwise). The upload pages by LocalMaxID; the other branches read ServerMaxID.
CREATE PROCEDURE Get_BillwiseMasterForUpload
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT d.AccTransactionDetailsID AS BillwiseMaster_ID, d.AccTransactionMasterID, d.BranchID, d.LedgerID, d.Debit, d.Credit,
        d.Amount, m.VoucherType, m.VoucherPrefix, m.VoucherNumber, m.TransactionDate, d.AccTransactionDetailsID AS LocalMaxID,
        d.AccTransactionDetailsID AS ServerMaxID
    FROM tAccTransactionDetails d INNER JOIN tAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    WHERE d.BranchID = @BranchID AND d.AccTransactionDetailsID > @MaxID
        AND EXISTS (SELECT 1 FROM AccTransactionBillwise b WHERE b.AdjustedTransDetailID = d.AccTransactionDetailsID)
    ORDER BY d.AccTransactionDetailsID
END
GO

-- The bills of the other branches held here (what a download of the bill-wise masters has brought).
CREATE PROCEDURE Get_BillwiseMaster
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT d.AccTransactionDetailsID AS BillwiseMaster_ID, d.AccTransactionMasterID, d.BranchID, d.LedgerID, d.Debit, d.Credit,
        d.Amount, m.VoucherType, m.VoucherPrefix, m.VoucherNumber, m.TransactionDate, d.AccTransactionDetailsID AS LocalMaxID,
        d.AccTransactionDetailsID AS ServerMaxID
    FROM tAccTransactionDetails d INNER JOIN tAccTransactionMaster m ON m.AccTransactionMasterID = d.AccTransactionMasterID
    WHERE d.BranchID <> @BranchID AND d.AccTransactionDetailsID > @MaxID
        AND EXISTS (SELECT 1 FROM AccTransactionBillwise b WHERE b.AdjustedTransDetailID = d.AccTransactionDetailsID)
    ORDER BY d.AccTransactionDetailsID
END
GO

CREATE PROCEDURE Get_BillwiseDetailsForUpload
    @BranchID BIGINT,
    @MaxID BIGINT
AS
BEGIN
    SELECT b.*, b.AdjustedTransDetailID AS BillwiseMaster_ID, b.BillwiseID AS LocalMaxID, b.BillwiseID AS ServerMaxID
    FROM AccTransactionBillwise b WHERE b.BranchID = @BranchID AND b.BillwiseID > @MaxID ORDER BY b.BillwiseID
END
GO
