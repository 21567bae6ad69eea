-- The procedures IxdeNex.Masters.TaxCategory calls: tax categories of a branch (sales/purchase VAT and CST rates). A
-- second category of the same name in the branch is refused (0). The list gives its columns also under the names the
-- master view's edit reads (taxprofileID, taxprofileName, SCSTPerc, PCSTPerc).
CREATE PROCEDURE Inventory_SaveTaxCategory
    @TaxCategoryName NVARCHAR(150) = NULL, @SVatPerc FLOAT = 0, @BranchID INT = 1, @PVatPerc FLOAT = 0, @UserID INT = NULL,
    @SCST FLOAT = 0, @PCST FLOAT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@TaxCategoryName, '') = '' OR EXISTS (SELECT 1 FROM InvTaxCategory WHERE BranchID = @BranchID AND TaxCategoryName = @TaxCategoryName)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO InvTaxCategory (BranchID, TaxCategoryName, SVatPerc, PVatPerc, SCST, PCST, UserID)
    VALUES (@BranchID, @TaxCategoryName, @SVatPerc, @PVatPerc, @SCST, @PCST, @UserID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE Inventory_EditTaxCategory
    @ID INT = 0, @TaxCategoryName NVARCHAR(150) = NULL, @SVatPerc FLOAT = 0, @BranchID INT = 1, @PVatPerc FLOAT = 0, @UserID INT = NULL,
    @SCST FLOAT = 0, @PCST FLOAT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM InvTaxCategory WHERE BranchID = @BranchID AND TaxCategoryName = @TaxCategoryName AND TaxCategoryID <> @ID)
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE InvTaxCategory SET TaxCategoryName = @TaxCategoryName, SVatPerc = @SVatPerc, PVatPerc = @PVatPerc, SCST = @SCST,
        PCST = @PCST, UserID = @UserID
    WHERE TaxCategoryID = @ID AND BranchID = @BranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @ID ELSE 0 END
END
GO
CREATE PROCEDURE Inventory_DeleteTaxCategory
    @ID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Master_Products WHERE TaxCategoryID = @ID)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM InvTaxCategory WHERE TaxCategoryID = @ID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE Inventory_LoadTaxCategory
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT TaxCategoryID, TaxCategoryName, SVatPerc, PVatPerc, SCST, PCST, TaxCategoryID AS taxprofileID,
        TaxCategoryName AS taxprofileName, SCST AS SCSTPerc, PCST AS PCSTPerc
    FROM InvTaxCategory WHERE BranchID = @BranchID ORDER BY TaxCategoryID
END
GO
