-- The procedures IxdeNex.Masters.Brands calls: brands; a common one is listed in every branch. A second brand of the
-- same name is refused (0).
CREATE PROCEDURE Sp_tblBrands_Save
    @BrandName NVARCHAR(150) = NULL, @BrandShortName NVARCHAR(50) = NULL, @iBranchID INT = 1, @Remarks NVARCHAR(500) = NULL,
    @isCommon BIT = 0, @UserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@BrandName, '') = '' OR EXISTS (SELECT 1 FROM tblBrands WHERE BrandName = @BrandName AND (BranchID = @iBranchID OR isCommon = 1))
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO tblBrands (BranchID, BrandName, BrandShortName, Remarks, isCommon, UserID)
    VALUES (@iBranchID, @BrandName, @BrandShortName, @Remarks, @isCommon, @UserID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE Sp_tblBrands_Edit
    @BrandID INT = 0, @BrandName NVARCHAR(150) = NULL, @BrandShortName NVARCHAR(50) = NULL, @iBranchID INT = 1,
    @Remarks NVARCHAR(500) = NULL, @isCommon BIT = 0, @UserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM tblBrands WHERE BrandName = @BrandName AND BrandID <> @BrandID AND (BranchID = @iBranchID OR isCommon = 1))
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE tblBrands SET BrandName = @BrandName, BrandShortName = @BrandShortName, Remarks = @Remarks, isCommon = @isCommon,
        UserID = @UserID
    WHERE BrandID = @BrandID AND (BranchID = @iBranchID OR isCommon = 1)
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @BrandID ELSE 0 END
END
GO
CREATE PROCEDURE Sp_tblBrands_Delete
    @BrandID INT = 0, @iBranchID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Master_ProductBatch WHERE BrandID = @BrandID)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM tblBrands WHERE BrandID = @BrandID AND (@iBranchID IS NULL OR BranchID = @iBranchID OR isCommon = 1)
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE SP_tblBrands_SelectAllWind
    @iBranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT BrandID, BrandName, BrandShortName, Remarks, isCommon FROM tblBrands WHERE BranchID = @iBranchID OR isCommon = 1
    ORDER BY BrandName
END
GO
CREATE PROCEDURE SP_tblBrands_SelectAllWind2
    @iBranchID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT BrandID, BrandName, BrandShortName, Remarks, isCommon FROM tblBrands
    WHERE @iBranchID IS NULL OR BranchID = @iBranchID OR isCommon = 1 ORDER BY BrandName
END
GO
CREATE PROCEDURE SP_tblBrands_SelectAllWind_Search
    @iBranchID INT = 1, @SearchValue NVARCHAR(150) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT BrandID, BrandName, BrandShortName, Remarks, isCommon FROM tblBrands
    WHERE (BranchID = @iBranchID OR isCommon = 1) AND BrandName LIKE '%' + ISNULL(@SearchValue, '') + '%' ORDER BY BrandName
END
GO
CREATE PROCEDURE sp_tblBrands_SelectAllForCombo
    @iBranchID INT = 1, @BrandID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT BrandID, BrandName FROM tblBrands
    WHERE (BranchID = @iBranchID OR isCommon = 1) AND (@BrandID IS NULL OR BrandID = @BrandID) ORDER BY BrandName
END
GO
