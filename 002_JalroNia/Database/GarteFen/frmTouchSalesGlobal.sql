-- The KOT touch screen (GarteFen.Transactions.frmTouchSalesGlobal): its tables, its product groups and group
-- categories, its product lists (the names its buttons and add path read), and the kitchen tickets of a saved order
-- or bill.

-- The restaurant tables of the branch, filtered by the screen on the price category.
CREATE PROCEDURE spGetSittingTableList
    @In_BranchId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT TableID AS PK_BS_TableID, TableNo AS TableName, ISNULL(PriceCategoryID, 0) AS PriceCategoryId,
        ISNULL(NoofSeats, 0) AS NoofSeats, Location
    FROM SittingTables WHERE BranchID = @In_BranchId ORDER BY TableID
END
GO
-- The product groups (first result) and the group categories (second) of the branch's group buttons.
CREATE PROCEDURE pos_GetProductGroupsAndCategory
    @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT G.ProductGroupID AS GroupID, G.GroupName, G.GroupName AS GroupImage, ISNULL(G.GroupCategoryID, 0) AS GroupCategoryID,
        ISNULL(C.GroupCategoryName, '') AS GroupCategoryName, ISNULL(G.KitchenID, 0) AS KitchenID
    FROM Master_ProductGroups G LEFT JOIN tblProductGroupCategory C ON C.GroupCategoryID = G.GroupCategoryID
    WHERE G.BranchID = @BRANCHID ORDER BY G.GroupName
    SELECT GroupCategoryID, GroupCategoryName, GroupCategoryName AS GroupCategoryImage FROM tblProductGroupCategory
    WHERE BranchID = @BRANCHID OR isCommon = 1 ORDER BY GroupCategoryName
END
GO
-- The saleable items of the branch, one row a batch, with its closing stock and the names the screen reads.
CREATE VIEW vw_POSProductList AS
SELECT B.BranchID, B.ProductBatchID, P.ProductID, P.ProductID AS ProductCode, P.ProductCode AS Code,
    P.ProductName AS Product, ISNULL(B.BarCode, '') AS BarCode, ISNULL(B.BarCode, P.ProductCode) AS PkCode,
    ISNULL(B.UnitID, P.BasicUnitID) AS UOMUnitID, ISNULL(B.StdSalesPrice, 0) AS SalePrice, ISNULL(B.MRP, 0) AS MRP,
    ISNULL(B.ExpiryDate, '2099-12-31') AS BestBefore, ISNULL(P.ProductGroupID, 0) AS ProductGroupID,
    ISNULL(B.BatchNo, '') AS HUF_Batch, B.MfgDate AS HUF_MFG, CAST(0 AS FLOAT) AS HUF_Qty, CAST(0 AS FLOAT) AS HUF_Rate,
    'Goods' AS [Product Type], P.ProductName AS [Product Name], P.ProductCode AS [Product Code], P.ProductID AS [Product ID],
    B.ProductBatchID AS [ProductBatch ID], ISNULL(B.UnitID, P.BasicUnitID) AS [Unit ID],
    ISNULL(P.ProductGroupID, 0) AS [Product Group ID], '' AS Godown,
    (SELECT COUNT(*) FROM Master_ProductBatch X WHERE X.ProductID = P.ProductID) AS [Batch Count],
    (SELECT ISNULL(SUM(D.StockIn - D.StockOut), 0) FROM tb_InvTransactionDetails D WHERE D.ProductBatchID = B.ProductBatchID) AS [Closing Balance]
FROM Master_ProductBatch B INNER JOIN Master_Products P ON P.ProductID = B.ProductID
WHERE ISNULL(P.IsActive, 1) = 1 AND ISNULL(B.IsActive, 1) = 1 AND ISNULL(P.CanSale, 1) = 1
GO
CREATE PROCEDURE spGetPOSAllProductsList
    @BranchId BIGINT, @SearchName NVARCHAR(200) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM vw_POSProductList WHERE BranchID = @BranchId
      AND (ISNULL(@SearchName, '') = '' OR Product LIKE '%' + @SearchName + '%' OR Code LIKE @SearchName + '%')
    ORDER BY Product
END
GO
-- A group's items (a group button), or the items whose name holds the search text.
CREATE PROCEDURE spGetPOSProductList
    @BranchId BIGINT, @SearchName NVARCHAR(200) = '', @ProductGroupId BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM vw_POSProductList WHERE BranchID = @BranchId
      AND (ISNULL(@ProductGroupId, 0) = 0 OR ProductGroupID = @ProductGroupId)
      AND (ISNULL(@SearchName, '') = '' OR Product LIKE '%' + @SearchName + '%' OR Code LIKE @SearchName + '%')
    ORDER BY Product
END
GO
CREATE PROCEDURE spGetPOSProductListByProCode
    @BranchId BIGINT, @P_BarCode NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM vw_POSProductList WHERE BranchID = @BranchId AND (PkCode = @P_BarCode OR Code = @P_BarCode OR BarCode = @P_BarCode)
END
GO
-- A saved order or bill queued for the kitchen print service of its branch (KOTPrintServer polls PrintServiceStatus 1):
-- the touch screen's InsertKitchenPrint, the edit screen's and the order lookup's.
CREATE PROCEDURE InsertKitchenPrint
    @BranchId BIGINT, @InvTransMasterID BIGINT, @VoucherType NVARCHAR(50) = '', @FormType NVARCHAR(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET PrintServiceStatus = 1, PrintMode = @FormType
    WHERE BranchID = @BranchId AND InvTransactionMasterID = @InvTransMasterID
END
GO
CREATE PROCEDURE PROC_INVTRANSACTIONMASTER_KITCHEN_INSERT
    @BRANCHID BIGINT, @InvTransactionMasterID BIGINT, @VoucherType NVARCHAR(50) = '', @OrderNo NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    EXEC InsertKitchenPrint @BranchId = @BRANCHID, @InvTransMasterID = @InvTransactionMasterID, @VoucherType = @VoucherType, @FormType = ''
END
GO
CREATE PROCEDURE pInventoryTransactionMaster_InsertKitchenDetails
    @BranchID BIGINT, @InvTransactionMasterID BIGINT, @VType NVARCHAR(50) = '', @Inserted NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    EXEC InsertKitchenPrint @BranchId = @BranchID, @InvTransMasterID = @InvTransactionMasterID, @VoucherType = @VType, @FormType = ''
END
GO
-- The kitchens an order's (INVTRANSSIKITCHEN) or a bill's (SITRANSKITCHEN) items go to, by their groups' kitchens: one
-- ticket each, the kitchen as LedgerID, its printer and name (Tag).
CREATE PROCEDURE INVTRANSSIKITCHEN
    @BranchID BIGINT, @InvTransMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT K.KitchenID AS LedgerID, K.KitchenName AS Tag, ISNULL(K.PrinterName, '') AS PrinterName, 1 AS NumberOfCopies,
        COUNT(*) AS Items
    FROM tb_InvTransactionDetails D
    INNER JOIN Master_Products P ON P.ProductID = D.ProductID
    INNER JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
    INNER JOIN INVKitchens K ON K.KitchenID = G.KitchenID
    WHERE D.InvTransactionMasterID = @InvTransMasterID AND D.BranchID = @BranchID
    GROUP BY K.KitchenID, K.KitchenName, K.PrinterName
    ORDER BY K.KitchenID
END
GO
CREATE PROCEDURE SITRANSKITCHEN
    @BranchID BIGINT, @InvTransMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC INVTRANSSIKITCHEN @BranchID = @BranchID, @InvTransMasterID = @InvTransMasterID
END
GO
-- The settlement list (GarteFen.Transactions.frmSettlement, through InventoryTransactionMaster): the branch's orders
-- and bills of the day not yet invoiced, the choice handing its number and type to the touch screen.
CREATE PROCEDURE g_SelectInvoiceForSettlementAndPendingOrder
    @Branch_ID BIGINT, @TransactionDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherNumber, M.VoucherType, M.VoucherPrefix, ISNULL(T.TableNo, '') AS TableName, M.SeatNumber,
        M.TokenNumber, M.PartyName, M.GrandTotal, M.InvTransactionMasterID
    FROM tb_InvTransactionMaster M LEFT JOIN SittingTables T ON T.TableID = M.TableID
    WHERE M.BranchID = @Branch_ID AND ISNULL(M.Status, '') <> 'D' AND ISNULL(M.IsInvoiced, 0) = 0
      AND CONVERT(VARCHAR(10), M.TransactionDate, 120) = CONVERT(VARCHAR(10), @TransactionDate, 120)
    ORDER BY M.InvTransactionMasterID
END
GO
-- The pending orders of a table and seat (the touch screen's pending-order panel): the orders not yet billed
-- (MasterID, InvTransMasterID: the ones the bill later makes inactive) and their items.
CREATE PROCEDURE SPInvTransactionMasterSelectByTableAndSeat
    @BranchID BIGINT, @TableID BIGINT, @Seat NVARCHAR(50) = '', @ItemName NVARCHAR(200) = '', @TransMasterID NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID AS MasterID, M.InvTransactionMasterID AS InvTransMasterID, M.VoucherNumber, M.VoucherType,
        M.TableID, M.SeatNumber, M.EmployeeID AS WaiterID, M.GrandTotal, M.TransactionDate
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @BranchID AND M.TableID = @TableID AND (ISNULL(@Seat, '') = '' OR M.SeatNumber = @Seat)
      AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.Status, '') <> 'D'
      AND (ISNULL(@TransMasterID, '') = '' OR CAST(M.InvTransactionMasterID AS NVARCHAR(50)) = @TransMasterID)
    ORDER BY M.InvTransactionMasterID
END
GO
CREATE PROCEDURE SPInvTransactionDetailsSelectByTableAndSeat
    @BranchID BIGINT, @TableID BIGINT, @Seat NVARCHAR(50) = '', @ItemName NVARCHAR(200) = '', @TransMasterID NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT D.InvTransactionMasterID AS MasterID, ISNULL(P.ProductName, D.ProductDescription) AS itemname,
        ISNULL(P.ProductCode, '') AS ICODE, D.UnitPrice AS Price, ISNULL(U.UnitName, '') AS UOMName, D.Quantity,
        CAST(0 AS FLOAT) AS CanEat, D.UnitPrice AS Rate, D.NetAmount AS Amount, D.ProductBatchID, D.ProductID
    FROM tb_InvTransactionDetails D
    INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
    LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
    LEFT JOIN Master_Units U ON U.UnitID = D.UnitID
    WHERE M.BranchID = @BranchID AND M.TableID = @TableID AND (ISNULL(@Seat, '') = '' OR M.SeatNumber = @Seat)
      AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.Status, '') <> 'D'
      AND (ISNULL(@TransMasterID, '') = '' OR CAST(M.InvTransactionMasterID AS NVARCHAR(50)) = @TransMasterID)
      AND (ISNULL(@ItemName, '') = '' OR P.ProductName LIKE '%' + @ItemName + '%')
    ORDER BY D.InvTransDetailID
END
GO
-- The price categories of the touch screens' combo (frmTouchSalesGlobal, frmTouchSales).
CREATE PROCEDURE pos_GetPriceCategory
    @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT PriceCategoryID AS PriceCategoryId, PriceCategoryName FROM Master_PriceCategories WHERE BranchID = @BRANCHID ORDER BY PriceCategoryID
END
GO
CREATE PROCEDURE sp_Load_TouchSalesPriceCategory
    @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT PriceCategoryID AS PRICECATEGORYID, PriceCategoryName AS PRICECATEGORYNAME FROM Master_PriceCategories WHERE BranchID = @BRANCHID ORDER BY PriceCategoryID
END
GO
-- The item notes of the branch's product groups, and a new note of a group (its id; 0 for an empty or repeated note).
CREATE PROCEDURE spGetPOSProductDescription
    @BranchId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DescriptionID, ProductGroupID, Description FROM POSProductDescriptions WHERE BranchID = @BranchId ORDER BY Description
END
GO
CREATE PROCEDURE sp_PosAddNewDescription
    @BRANCH BIGINT, @GROUP BIGINT, @DESCRIPTION NVARCHAR(300)
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@DESCRIPTION, ''))) = '' OR EXISTS (SELECT 1 FROM POSProductDescriptions
        WHERE BranchID = @BRANCH AND ProductGroupID = @GROUP AND Description = LTRIM(RTRIM(@DESCRIPTION)))
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO POSProductDescriptions (BranchID, ProductGroupID, Description) VALUES (@BRANCH, @GROUP, LTRIM(RTRIM(@DESCRIPTION)))
    SELECT SCOPE_IDENTITY()
END
GO
-- A batch's price in a price category and unit (the touch screen's add path; no row: the item's own price stays).
CREATE PROCEDURE spGetProductPkPriceSalesPrice
    @BranchId BIGINT, @ProductBatchId BIGINT, @PriceCategoryID BIGINT, @UnitId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT SalesPrice, MRP, DiscountPerc FROM Master_ProductPrices
    WHERE ProductBatchID = @ProductBatchId AND PriceCategoryID = @PriceCategoryID AND (ISNULL(@UnitId, 0) = 0 OR UnitID = @UnitId)
      AND BranchID = @BranchId
END
GO
-- The full list again once another screen has changed the products (frmTouchSalesGlobal's activation).
CREATE PROCEDURE sp_getAllProducts
    @BranchID BIGINT, @Description NVARCHAR(200) = ''
AS
BEGIN
    SET NOCOUNT ON
    EXEC spGetPOSAllProductsList @BranchId = @BranchID, @SearchName = @Description
END
GO
-- The occupied tables (InventoryTransactionMaster.LoadTablesToMerge: the table view draws them occupied, the split
-- and merge panels list them): the tables with an order not yet billed, the table's ID as the code compares it.
CREATE PROCEDURE CD_SP_SelectTablesToMerge
    @Branch_ID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DISTINCT M.TableID AS PK_BS_Vouchers_BT_VoucherNumber, T.TableNo AS TableName, M.SeatNumber
    FROM tb_InvTransactionMaster M INNER JOIN SittingTables T ON T.TableID = M.TableID
    WHERE M.BranchID = @Branch_ID AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.Status, '') <> 'D'
    ORDER BY M.TableID
END
GO
-- A table's ID by its number (InventoryTransactionMaster.SelectTableIdByTableNo).
CREATE PROCEDURE USP_INV_TRANS_SELECT_TABLEID_BY_TABLENO
    @BRANCHID BIGINT, @TABLENO NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT TableID AS TABLEID FROM SittingTables WHERE BranchID = @BRANCHID AND TableNo = @TABLENO
END
GO
-- The description builder (frmDescriptionBuilder): the heads the product description master (frmProductDescription)
-- gives the branch's item notes, and a head's notes.
CREATE PROCEDURE Select_Description_Head
    @branchid BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DISTINCT DescriptionHead AS HEAD FROM POSProductDescriptions
    WHERE BranchID = @branchid AND ISNULL(DescriptionHead, '') <> '' ORDER BY HEAD
END
GO
CREATE PROCEDURE Select_Description_Head_and_Description
    @branchid BIGINT, @Head NVARCHAR(150)
AS
BEGIN
    SET NOCOUNT ON
    SELECT DescriptionID, DescriptionHead AS HEAD, Description FROM POSProductDescriptions
    WHERE BranchID = @branchid AND DescriptionHead = @Head ORDER BY Description
END
GO
-- The order lookup's list (frmOrderLookup2 through InventoryTransactionMaster.SelectOrderedAndPrintedTables): the day's
-- orders not yet billed, with their table, seat, token, waiter, service type and counter.
-- The same rows under the names frmOrderLookupGlobal reads (TABLENO, WAITER, ...).
CREATE PROCEDURE Sp_SelectOrderedAndPrintedTablesByTransactionDate
    @PBranchID BIGINT, @PTransactionDate DATETIME, @PRoom NVARCHAR(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID, M.VoucherNumber AS Bill_Number, M.VoucherType AS Voucher_Type, M.GrandTotal AS Grand_Total,
        ISNULL(M.InOut, '') AS In_Out, ISNULL(M.Address4, '') AS Mobile_Number, M.PartyName AS Party_Name,
        ISNULL(M.TableID, 0) AS Table_ID, ISNULL(T.TableNo, '') AS Table_Number, ISNULL(M.SeatNumber, '') AS SEat,
        ISNULL(M.TokenNumber, '') AS Token_Number, ISNULL(E.EmployeeName, '') AS Waiter_Name, ISNULL(M.CounterID, 0) AS Counter_ID,
        ISNULL(T.TableNo, '') AS TABLENO, ISNULL(M.TableID, 0) AS TABLEID, ISNULL(T.Location, '') AS TABLELOCATION,
        ISNULL(E.EmployeeName, '') AS WAITER, M.VoucherType AS VOUCHERTYPE, M.VoucherNumber AS ORDERNUMBER,
        ISNULL(M.PartyName, '') AS PARTYNAME, ISNULL(M.Address4, '') AS MOBILE, ISNULL(M.CounterID, 0) AS ARV_COUNTER,
        ISNULL(M.TokenNumber, '') AS TOKENNUMBER
    FROM tb_InvTransactionMaster M
    LEFT JOIN SittingTables T ON T.TableID = M.TableID
    LEFT JOIN Employees E ON E.EmployeeID = M.EmployeeID
    WHERE M.BranchID = @PBranchID AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.KOTInvoiced, 0) <> 1 AND ISNULL(M.Status, '') <> 'D'
      AND CONVERT(VARCHAR(10), M.TransactionDate, 120) = CONVERT(VARCHAR(10), @PTransactionDate, 120)
      AND (ISNULL(@PRoom, '') = '' OR T.Location = @PRoom)
    ORDER BY M.InvTransactionMasterID
END
GO
-- The merge panel (btnShowItemToMerge): the open orders of the table's two seats (MType, the orders the merge closes)
-- and their lines with their tax and cess; a merged or split order's source orders closed (CD_SP_InActivateSplit_Merge_Tables,
-- through InventoryTransactionMaster.InActivateSplit_Merge: marked 'D', their lines live on in the new order).
CREATE PROCEDURE Billing_SPU_SelectTablesMergeMasterIDs
    @BRANCHID BIGINT, @TABLEID BIGINT, @SEATFROM NVARCHAR(50) = '', @SEATTO NVARCHAR(50) = '', @PARAMETER NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID AS MType, M.InvTransactionMasterID, M.SeatNumber
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @BRANCHID AND M.TableID = @TABLEID AND M.SeatNumber IN (@SEATFROM, @SEATTO)
      AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.KOTInvoiced, 0) <> 1 AND ISNULL(M.Status, '') <> 'D' AND M.VoucherType <> 'CANCELLED'
    ORDER BY M.InvTransactionMasterID
END
GO
CREATE PROCEDURE Billing_SPU_MergedItemDetails
    @BRANCHID BIGINT, @TABLEID BIGINT, @SEATFROM NVARCHAR(50) = '', @SEATTO NVARCHAR(50) = '', @PARAMETER NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(P.ProductName, '') AS Particulars, M.TableID, D.Quantity AS Qty, D.UnitPrice AS Rate,
        ISNULL(D.TotalVatAmount, 0) + ISNULL(D.CGST, 0) + ISNULL(D.SGST, 0) + ISNULL(D.IGST, 0) AS TaxAmt,
        ISNULL(D.Cess, 0) AS SurchargeAmt, ISNULL(D.VatPercentage, 0) + ISNULL(D.CGSTPerc, 0) + ISNULL(D.SGSTPerc, 0) + ISNULL(D.IGSTPerc, 0) AS Taxper,
        ISNULL(D.CessPerc, 0) AS Surchargeper, D.ProductID AS ItemID, D.ProductBatchID, D.UnitID, M.SeatNumber
    FROM tb_InvTransactionMaster M
    INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
    LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
    WHERE M.BranchID = @BRANCHID AND M.TableID = @TABLEID AND M.SeatNumber IN (@SEATFROM, @SEATTO)
      AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.KOTInvoiced, 0) <> 1 AND ISNULL(M.Status, '') <> 'D' AND M.VoucherType <> 'CANCELLED'
    ORDER BY M.InvTransactionMasterID, D.InvTransDetailID
END
GO
CREATE PROCEDURE CD_SP_InActivateSplit_Merge_Tables
    @InvTransactionMasterID BIGINT, @Branch_ID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET Status = 'D', ModifiedDate = GETDATE()
    WHERE InvTransactionMasterID = @InvTransactionMasterID AND BranchID = @Branch_ID
    SELECT @@ROWCOUNT
END
GO
-- The order lookup's table and seat (GarteFen.Transactions.frmOrderLookupGlobal, through InventoryTransactionMaster): the
-- table's occupied seats as the seat letters the window switches on (seat 1 is A), the open orders of a table number
-- and seat (their head, then their ids), and their lines (the lines twice: the count, then the lines; then the table's
-- saved bill not yet settled, 0 when there is none).
CREATE PROCEDURE Sp_SelectOccupiedSeatsByTableID
    @PBranchID BIGINT, @PTableID BIGINT, @PTransactionDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT DISTINCT CASE M.SeatNumber WHEN '1' THEN 'A' WHEN '2' THEN 'B' WHEN '3' THEN 'C' WHEN '4' THEN 'D' WHEN '5' THEN 'E'
        WHEN '6' THEN 'F' WHEN '7' THEN 'G' WHEN '8' THEN 'H' ELSE M.SeatNumber END AS TABLENO
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @PBranchID AND M.TableID = @PTableID AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.KOTInvoiced, 0) <> 1 AND ISNULL(M.Status, '') <> 'D'
      AND M.VoucherType <> 'CANCELLED' AND CONVERT(VARCHAR(10), M.TransactionDate, 120) = CONVERT(VARCHAR(10), @PTransactionDate, 120)
END
GO
CREATE PROCEDURE POS_SP_InvTransMasterSelectByTable
    @Branch_ID BIGINT, @FinancialYearID BIGINT = 0, @TableNumber NVARCHAR(50), @SeatNumber NVARCHAR(50) = '',
    @VoucherType NVARCHAR(50) = '', @VoucherForm NVARCHAR(50) = '', @TransactionDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #Open (InvTransactionMasterID BIGINT)
    INSERT INTO #Open (InvTransactionMasterID)
    SELECT M.InvTransactionMasterID FROM tb_InvTransactionMaster M INNER JOIN SittingTables T ON T.TableID = M.TableID
    WHERE M.BranchID = @Branch_ID AND T.TableNo = @TableNumber AND (ISNULL(@SeatNumber, '') = '' OR M.SeatNumber = @SeatNumber)
      AND (ISNULL(@VoucherType, '') = '' OR M.VoucherType = @VoucherType) AND ISNULL(M.IsInvoiced, 0) = 0
      AND ISNULL(M.Status, '') <> 'D' AND ISNULL(M.KOTInvoiced, 0) <> 1
      AND CONVERT(VARCHAR(10), M.TransactionDate, 120) = CONVERT(VARCHAR(10), @TransactionDate, 120)
    SELECT M.InvTransactionMasterID AS MasterID, ISNULL(M.DeliveryManID, 0) AS DeliveryManID, ISNULL(M.PartyName, '') AS PartyName,
        ISNULL(M.Address1, '') AS Address1, ISNULL(M.Address2, '') AS Address2, ISNULL(M.Address3, '') AS Address3,
        ISNULL(M.Address4, '') AS Address4, ISNULL(M.LedgerID, 0) AS PartyLedgerID, ISNULL(T.TableNo, '') AS OldTableNumber,
        ISNULL(M.VoucherForm, '') AS VoucherForm, ISNULL(M.TokenNumber, '') AS TokenNumber, ISNULL(M.NoofGuest, 0) AS NoOfCover,
        ISNULL(M.BillDiscount, 0) AS Discount, ISNULL(M.AdjustmentAmount, 0) AS AdditionalAmount, M.GrandTotal AS TotalBillAmount,
        ISNULL(M.TransactionTime, M.TransactionDate) AS VoucherDate, ISNULL(M.CreatedDate, M.TransactionDate) AS MasterEntryTime,
        ISNULL(M.ModifiedDate, ISNULL(M.CreatedDate, M.TransactionDate)) AS LastActivityTime, M.VoucherNumber,
        ISNULL(T.TableNo, '') AS TableNumber, M.SeatNumber, ISNULL(M.EmployeeID, 0) AS EmployeeID
    FROM tb_InvTransactionMaster M INNER JOIN #Open O ON O.InvTransactionMasterID = M.InvTransactionMasterID
    LEFT JOIN SittingTables T ON T.TableID = M.TableID
    ORDER BY M.InvTransactionMasterID
    SELECT InvTransactionMasterID FROM #Open ORDER BY InvTransactionMasterID
END
GO
CREATE PROCEDURE CD_SP_InvtransdetailSelectBytable
    @Branch_ID BIGINT, @TableNumber NVARCHAR(50), @SeatNumber NVARCHAR(50) = '', @DeviceCode NVARCHAR(50) = '', @VoucherDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #Line (InvTransRowID BIGINT)
    INSERT INTO #Line (InvTransRowID)
    SELECT D.InvTransDetailID FROM tb_InvTransactionDetails D
    INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
    INNER JOIN SittingTables T ON T.TableID = M.TableID
    WHERE M.BranchID = @Branch_ID AND T.TableNo = @TableNumber AND (ISNULL(@SeatNumber, '') = '' OR M.SeatNumber = @SeatNumber)
      AND M.VoucherType <> 'KOT' AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.Status, '') <> 'D' AND ISNULL(M.KOTInvoiced, 0) <> 1
      AND M.VoucherType <> 'CANCELLED' AND CONVERT(VARCHAR(10), M.TransactionDate, 120) = CONVERT(VARCHAR(10), @VoucherDate, 120)
    SELECT InvTransRowID FROM #Line
    SELECT ISNULL(P.ProductName, '') AS ProductName, D.Quantity AS Qty, D.UnitPrice AS Rate, D.NetAmount AS Amount,
        '' AS ComboFlag, 0 AS ComboMasterID, ISNULL(D.Specification, '') AS Remarks, D.ProductID, D.InvTransDetailID AS InvTransRowID,
        D.InvTransactionMasterID, 0 AS TaxRecID, ISNULL(D.WareHouseID, 0) AS LocationID, ISNULL(D.RowNumber, 0) AS SortNumber,
        0 AS IsReturnable, D.NetAmount AS BilledAmount, ISNULL(D.MRP, 0) AS MRP, ISNULL(D.MRP, 0) AS MRP2, D.InvTransDetailID AS OrderInvRowID,
        ISNULL(W.WarehouseName, '') AS GodownName, ISNULL(D.CGSTPerc, 0) AS CGSTRate, ISNULL(D.SGSTPerc, 0) AS SGSTRate,
        ISNULL(D.CGST, 0) AS CGSTAmt, ISNULL(D.SGST, 0) AS SGSTAmt, ISNULL(D.ProductDescription, '') AS ItemComments,
        D.ProductBatchID, D.UnitID
    FROM tb_InvTransactionDetails D INNER JOIN #Line L ON L.InvTransRowID = D.InvTransDetailID
    LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
    LEFT JOIN WareHouses W ON W.WarehouseID = D.WareHouseID
    ORDER BY D.InvTransactionMasterID, D.InvTransDetailID
    SELECT ISNULL(MAX(M.InvTransactionMasterID), 0) AS InvTransactionMasterID
    FROM tb_InvTransactionMaster M INNER JOIN SittingTables T ON T.TableID = M.TableID
    WHERE M.BranchID = @Branch_ID AND T.TableNo = @TableNumber AND (ISNULL(@SeatNumber, '') = '' OR M.SeatNumber = @SeatNumber)
      AND M.VoucherType = 'KOT' AND ISNULL(M.KOTInvoiced, 0) <> 1 AND ISNULL(M.Status, '') <> 'D'
      AND CONVERT(VARCHAR(10), M.TransactionDate, 120) = CONVERT(VARCHAR(10), @VoucherDate, 120)
END
GO
-- The touch screen's own kitchen printing on the KOT printing PC (DoKitchenPrint): the branch's vouchers waiting for their
-- kitchen print, as the print service finds them (KitchenPrint marks each printed).
CREATE PROCEDURE USP_FoodKitchenPrint
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT InvTransactionMasterID, VoucherType AS PrintType, ISNULL(PrintMode, '') AS FormType
    FROM tb_InvTransactionMaster WHERE BranchID = @BranchID AND PrintServiceStatus = 1
    ORDER BY InvTransactionMasterID
END
GO
-- The schemes frmTouchSalesGlobal applies to an item it adds (LoadSchemeDiscount, LoadSpecialSchemePrice), as the POS
-- screen does: the discount of the scheme the item is put under (Master_Products.SchemeID) while it runs on the date,
-- and a batch's special price in a running price scheme in the unit (@PRICAGID carries the unit).
CREATE PROCEDURE sp_GetProductSchemeDis
    @BRANCHID BIGINT, @PPRODUCTID BIGINT, @PDATE DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT dbo.GetSaleSchemeDiscount(@BRANCHID, ISNULL(P.SchemeID, 0), @PDATE) AS PDISPERC
    FROM Master_Products P WHERE P.ProductID = @PPRODUCTID AND ISNULL(P.SchemeID, 0) > 0
END
GO
CREATE PROCEDURE sp_GetSpecialSchemePrice
    @BRANCHID BIGINT, @PPRODUCTBATCHID BIGINT, @PRICAGID INT, @PDATE DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT dbo.GetSpecialSchemePrice(@BRANCHID, @PPRODUCTBATCHID, @PRICAGID, @PDATE) AS PPRICE
END
GO
-- The split and merge panels' seat lists (SelectSeatsForSplitMerge): the seats of the table's open orders.
CREATE PROCEDURE CD_SP_SelectSeatsForSplitMerge
    @Branch_ID BIGINT, @TableID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DISTINCT ISNULL(M.SeatNumber, '') AS FK_BS_SeatNo
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @Branch_ID AND M.TableID = @TableID
      AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.KOTInvoiced, 0) <> 1 AND ISNULL(M.Status, '') <> 'D' AND M.VoucherType <> 'CANCELLED'
    ORDER BY ISNULL(M.SeatNumber, '')
END
GO
-- A saved order's numbers read back (SelectVoucherDetailsUsingInvMasterID: a take-away or delivery KOT's order and
-- token number, the order lookup's bill number and status).
CREATE PROCEDURE g_SelectVoucherDetailsUsingInvMasterID
    @Branch_ID BIGINT, @InvTransactionMaster_ID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherNumber AS OrderNo, ISNULL(M.TokenNumber, '') AS TokenNo,
        ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS FullVoucherNumber, ISNULL(M.OrderStatus, '') AS ToStatus,
        M.VoucherType, M.InvTransactionMasterID
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @Branch_ID AND M.InvTransactionMasterID = @InvTransactionMaster_ID
END
GO
