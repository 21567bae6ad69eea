-- The procedures that IxdeNex.Transaction.BillofMaterials calls (the bill of materials forms, the production's "Load
-- From BOM"). Saving a bill returns its BomMasterID: a new one (ID 0) for a product that has none (0 when it has one),
-- or the bill given, whose lines are dropped for the form to save again. Delete returns the rows removed. The lines
-- are given with their product (Master_Products) and unit (Master_Units) under the names each caller reads.
CREATE PROCEDURE DAT_BillofMaterials_ADDEDIT
    @BomMasterID INT = 0, @BomName NVARCHAR(200) = '', @BranchID INT, @ProductID INT, @UnitID INT = 0,
    @Quantity DECIMAL(18,4) = 1, @Remarks NVARCHAR(500) = '', @UserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@BomMasterID, 0) = 0
    BEGIN
        IF EXISTS (SELECT 1 FROM BillofMaterialsMaster WHERE BranchID = @BranchID AND ProductID = @ProductID)
        BEGIN
            SELECT 0
            RETURN
        END
        INSERT INTO BillofMaterialsMaster (BranchID, BomName, ProductID, UnitID, Quantity, Remarks, UserID)
        VALUES (@BranchID, @BomName, @ProductID, @UnitID, @Quantity, @Remarks, @UserID)
        SELECT CAST(SCOPE_IDENTITY() AS INT)
        RETURN
    END
    UPDATE BillofMaterialsMaster SET BomName = @BomName, ProductID = @ProductID, UnitID = @UnitID, Quantity = @Quantity,
        Remarks = @Remarks, UserID = @UserID
    WHERE BomMasterID = @BomMasterID AND BranchID = @BranchID
    IF @@ROWCOUNT = 0
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM BillofMaterialsDetails WHERE BomMasterID = @BomMasterID AND BranchID = @BranchID
    SELECT @BomMasterID
END
GO
CREATE PROCEDURE PRD_BillofMaterialDetails_ADDEDIT
    @BomMasterID INT, @BranchID INT, @ProductID INT, @ProductBatchID INT = 0, @Quantity DECIMAL(18,4) = 0,
    @UnitID INT = 0, @PURate DECIMAL(18,4) = 0, @Total DECIMAL(18,4) = 0, @Barcode NVARCHAR(100) = '',
    @MaterialStatus NVARCHAR(10) = '10'
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO BillofMaterialsDetails (BomMasterID, BranchID, ProductID, ProductBatchID, Quantity, UnitID, PURate, Total,
        Barcode, MaterialStatus)
    VALUES (@BomMasterID, @BranchID, @ProductID, @ProductBatchID, @Quantity, @UnitID, @PURate, @Total, @Barcode,
        @MaterialStatus)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE DAT_BillofMaterials_DEL
    @BomMasterID INT, @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM BillofMaterialsDetails WHERE BomMasterID = @BomMasterID AND BranchID = @BranchID
    DELETE FROM BillofMaterialsMaster WHERE BomMasterID = @BomMasterID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE DAT_BillofMaterials_SEARCH
    @BranchID INT, @ProductID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT m.BomMasterID, m.BomName, m.ProductID, p.ProductCode, p.ProductName, m.Quantity AS Qty, m.UnitID,
        u.UnitName AS Unit, m.Remarks
    FROM BillofMaterialsMaster m
    LEFT JOIN Master_Products p ON p.ProductID = m.ProductID
    LEFT JOIN Master_Units u ON u.UnitID = m.UnitID
    WHERE m.BranchID = @BranchID AND m.ProductID = @ProductID
END
GO
CREATE PROCEDURE PRD_BillofMaterialsDetailsByID_SEARCH
    @BranchID INT, @BomMasterID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT d.BomMasterID, d.ProductID, p.ProductCode AS Code, p.ProductName, d.ProductBatchID, d.Barcode,
        d.Quantity AS Qty, d.UnitID, u.UnitName AS Unit, d.PURate, d.Total, d.MaterialStatus
    FROM BillofMaterialsDetails d
    LEFT JOIN Master_Products p ON p.ProductID = d.ProductID
    LEFT JOIN Master_Units u ON u.UnitID = d.UnitID
    WHERE d.BranchID = @BranchID AND d.BomMasterID = @BomMasterID
    ORDER BY d.BomDetailID
END
GO
-- The materials of a product's bill for the production (frmProduction); a material that has a bill of its own (a
-- semi-finished good) only with @ShowSemiFinishedGoods.
CREATE PROCEDURE PRD_BillofMaterialsDetailsByProductID_SEARCH
    @BranchID INT, @ProductID INT, @ShowSemiFinishedGoods BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT d.ProductID, p.ProductCode AS inv_StockProduct_code, p.ProductName, d.Quantity AS inv_StockProduct_Qty,
        u.UnitName AS inv_StockProduct_masterUnit, 1 AS Unit_Count, u.UnitName AS Packing,
        u.UnitName AS inv_stockProduct_userunit, d.ProductBatchID, d.Barcode, d.PURate
    FROM BillofMaterialsDetails d
    JOIN BillofMaterialsMaster m ON m.BomMasterID = d.BomMasterID
    LEFT JOIN Master_Products p ON p.ProductID = d.ProductID
    LEFT JOIN Master_Units u ON u.UnitID = d.UnitID
    WHERE m.BranchID = @BranchID AND m.ProductID = @ProductID AND d.MaterialStatus = '10'
      AND (@ShowSemiFinishedGoods = 1
        OR NOT EXISTS (SELECT 1 FROM BillofMaterialsMaster s WHERE s.BranchID = @BranchID AND s.ProductID = d.ProductID))
    ORDER BY d.BomDetailID
END
GO
CREATE PROCEDURE PRD_BillofMaterialsFinishedProductQuantity_SEARCH
    @BranchID INT, @ProductID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT Quantity AS ManufactureQty, BomMasterID FROM BillofMaterialsMaster
    WHERE BranchID = @BranchID AND ProductID = @ProductID
END
GO
-- The by-products of a product's bill (lines that are not materials).
CREATE PROCEDURE DAT_BillofMaterialsProduction_SEARCH
    @BranchID INT, @ProductID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT d.ProductID, p.ProductCode AS Tbl_Stock_Code, p.ProductName, d.PURate AS Tbl_BP_Rate, u.UnitName AS Unit_name,
        d.Quantity AS Tbl_BP_Qty, u.UnitName AS inv_StockProduct_masterUnit, 1 AS Unit_Count, u.UnitName AS Packing,
        u.UnitName AS Tbl_BP_userunit
    FROM BillofMaterialsDetails d
    JOIN BillofMaterialsMaster m ON m.BomMasterID = d.BomMasterID
    LEFT JOIN Master_Products p ON p.ProductID = d.ProductID
    LEFT JOIN Master_Units u ON u.UnitID = d.UnitID
    WHERE m.BranchID = @BranchID AND m.ProductID = @ProductID AND d.MaterialStatus <> '10'
    ORDER BY d.BomDetailID
END
GO
