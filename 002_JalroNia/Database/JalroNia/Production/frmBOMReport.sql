-- The BOM report (frmBOMReport): each bill's product (one product, or all with @ProductID 0) and its materials. The
-- bills of kits and of production are kept alike, so @IsKit does not narrow them.
CREATE PROCEDURE spRptBOM
    @BranchID INT, @IsKit BIT = 0, @ProductID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT m.ProductID, p.ProductCode, p.ProductName, ISNULL(m.BomName, '') AS FormularCode,
        mp.ProductName AS IngredientName, d.Quantity AS Qty, u.UnitName AS UOM, ISNULL(m.Remarks, '') AS Remarks
    FROM BillofMaterialsMaster m
    JOIN BillofMaterialsDetails d ON d.BomMasterID = m.BomMasterID AND d.MaterialStatus = '10'
    LEFT JOIN Master_Products p ON p.ProductID = m.ProductID
    LEFT JOIN Master_Products mp ON mp.ProductID = d.ProductID
    LEFT JOIN Master_Units u ON u.UnitID = d.UnitID
    WHERE m.BranchID = @BranchID AND (ISNULL(@ProductID, 0) = 0 OR m.ProductID = @ProductID)
    ORDER BY p.ProductName, d.BomDetailID
END
GO
