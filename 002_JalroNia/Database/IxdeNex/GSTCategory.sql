-- The procedures IxdeNex.Masters.GSTCategory calls: GST categories, kept in the tax categories' table with their GST
-- rates (the tax rate of the category is the sales IGST rate). A second category of the same name in the branch is
-- refused (0). The list gives its rates also under the names the master view's edit reads (taxprofileID, SSGSTPerc, ...).
CREATE PROCEDURE SP_INVTaxCategory_Insert
    @TaxCategoryName NVARCHAR(150) = NULL, @SSGSTPercentage FLOAT = 0, @SCGSTPercentage FLOAT = 0, @SIGSTPercentage FLOAT = 0,
    @SCessPercentage FLOAT = 0, @SAddCessPercentage FLOAT = 0, @SCCessPercentage FLOAT = 0, @BranchID INT = 1,
    @PSGSTPercentage FLOAT = 0, @PCGSTPercentage FLOAT = 0, @PIGSTPercentage FLOAT = 0, @PCessPercentage FLOAT = 0,
    @PAddCessPercentage FLOAT = 0, @PCCessPercentage FLOAT = 0, @UserID INT = NULL, @CreatedDate DATETIME = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@TaxCategoryName, '') = '' OR EXISTS (SELECT 1 FROM InvTaxCategory WHERE BranchID = @BranchID AND TaxCategoryName = @TaxCategoryName)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO InvTaxCategory (BranchID, TaxCategoryName, SVatPerc, PVatPerc, SCST, PCST, UserID, SSGSTPercentage, SCGSTPercentage,
        SIGSTPercentage, SCessPercentage, SAddCessPercentage, SCCessPercentage, PSGSTPercentage, PCGSTPercentage, PIGSTPercentage,
        PCessPercentage, PAddCessPercentage, PCCessPercentage, CreatedDate)
    VALUES (@BranchID, @TaxCategoryName, @SIGSTPercentage, @PIGSTPercentage, 0, 0, @UserID, @SSGSTPercentage, @SCGSTPercentage,
        @SIGSTPercentage, @SCessPercentage, @SAddCessPercentage, @SCCessPercentage, @PSGSTPercentage, @PCGSTPercentage,
        @PIGSTPercentage, @PCessPercentage, @PAddCessPercentage, @PCCessPercentage, ISNULL(@CreatedDate, GETDATE()))
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE SP_INVTaxCategory_Update
    @TaxCategoryID INT = 0, @TaxCategoryName NVARCHAR(150) = NULL, @SSGSTPercentage FLOAT = 0, @SCGSTPercentage FLOAT = 0,
    @SIGSTPercentage FLOAT = 0, @SCessPercentage FLOAT = 0, @SAddCessPercentage FLOAT = 0, @SCCessPercentage FLOAT = 0,
    @BranchID INT = 1, @PSGSTPercentage FLOAT = 0, @PCGSTPercentage FLOAT = 0, @PIGSTPercentage FLOAT = 0, @PCessPercentage FLOAT = 0,
    @PAddCessPercentage FLOAT = 0, @PCCessPercentage FLOAT = 0, @UserID INT = NULL, @CreatedDate DATETIME = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM InvTaxCategory WHERE BranchID = @BranchID AND TaxCategoryName = @TaxCategoryName AND TaxCategoryID <> @TaxCategoryID)
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE InvTaxCategory SET TaxCategoryName = @TaxCategoryName, SVatPerc = @SIGSTPercentage, PVatPerc = @PIGSTPercentage,
        SSGSTPercentage = @SSGSTPercentage, SCGSTPercentage = @SCGSTPercentage, SIGSTPercentage = @SIGSTPercentage,
        SCessPercentage = @SCessPercentage, SAddCessPercentage = @SAddCessPercentage, SCCessPercentage = @SCCessPercentage,
        PSGSTPercentage = @PSGSTPercentage, PCGSTPercentage = @PCGSTPercentage, PIGSTPercentage = @PIGSTPercentage,
        PCessPercentage = @PCessPercentage, PAddCessPercentage = @PAddCessPercentage, PCCessPercentage = @PCCessPercentage,
        UserID = @UserID
    WHERE TaxCategoryID = @TaxCategoryID AND BranchID = @BranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @TaxCategoryID ELSE 0 END
END
GO
CREATE PROCEDURE SP_INVTaxCategory_Delete
    @TaxCategoryID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    EXEC Inventory_DeleteTaxCategory @ID = @TaxCategoryID, @BranchID = @BranchID
END
GO
CREATE PROCEDURE SP_INVTaxCategory_GetByBranch
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT TaxCategoryID, TaxCategoryName, ISNULL(SSGSTPercentage, 0) AS SSGSTPercentage, ISNULL(SCGSTPercentage, 0) AS SCGSTPercentage,
        ISNULL(SIGSTPercentage, 0) AS SIGSTPercentage, ISNULL(SCessPercentage, 0) AS SCessPercentage,
        ISNULL(SAddCessPercentage, 0) AS SAddCessPercentage, ISNULL(SCCessPercentage, 0) AS SCCessPercentage,
        ISNULL(PSGSTPercentage, 0) AS PSGSTPercentage, ISNULL(PCGSTPercentage, 0) AS PCGSTPercentage,
        ISNULL(PIGSTPercentage, 0) AS PIGSTPercentage, ISNULL(PCessPercentage, 0) AS PCessPercentage,
        ISNULL(PAddCessPercentage, 0) AS PAddCessPercentage, ISNULL(PCCessPercentage, 0) AS PCCessPercentage, SVatPerc, PVatPerc,
        TaxCategoryID AS taxprofileID, TaxCategoryName AS taxprofileName, ISNULL(SSGSTPercentage, 0) AS SSGSTPerc,
        ISNULL(SCGSTPercentage, 0) AS SCGSTPerc, ISNULL(SIGSTPercentage, 0) AS SIGSTPerc, ISNULL(SCessPercentage, 0) AS SCessPerc,
        ISNULL(SAddCessPercentage, 0) AS SAddCessPerc, ISNULL(SCCessPercentage, 0) AS SCCessPerc,
        ISNULL(PSGSTPercentage, 0) AS PSGSTPerc, ISNULL(PCGSTPercentage, 0) AS PCGSTPerc, ISNULL(PIGSTPercentage, 0) AS PIGSTPerc,
        ISNULL(PCessPercentage, 0) AS PCessPerc, ISNULL(PAddCessPercentage, 0) AS PAddCessPerc, ISNULL(PCCessPercentage, 0) AS PCCessPerc
    FROM InvTaxCategory WHERE BranchID = @BranchID ORDER BY TaxCategoryID
END
GO
