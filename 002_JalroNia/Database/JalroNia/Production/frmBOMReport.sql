-- The BOM report (frmBOMReport, from its menu or its dialog frmBOMReportDialog): each bill's product (one product, or
-- all with the @ProductID -1 that both pass for no product) and its materials; with @IsKit the bills of kits (items
-- whose type the item masters save as "KIT / COMBO" or "KIT"), else the other bills (production).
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
    WHERE m.BranchID = @BranchID AND (ISNULL(@ProductID, 0) <= 0 OR m.ProductID = @ProductID)
        AND (CASE WHEN ISNULL(p.ItemType, '') LIKE 'KIT%' THEN 1 ELSE 0 END) = ISNULL(@IsKit, 0)
    ORDER BY p.ProductName, d.BomDetailID
END
GO
