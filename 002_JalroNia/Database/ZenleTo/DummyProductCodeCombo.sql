-- The item code combo (ZenleTo.DummyProductCodeCombo): the branch's items by code.
CREATE PROCEDURE usp_GetProducts_Dropdown
    @BRANCHID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT ProductID AS PROID, ProductCode AS ITEMCODE, ProductName FROM Master_Products
    WHERE BranchID = @BRANCHID AND ISNULL(ProductCode, '') <> '' ORDER BY ProductCode
END
GO
