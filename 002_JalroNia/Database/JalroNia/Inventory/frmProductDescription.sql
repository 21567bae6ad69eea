-- The product description master (frmProductDescription): a group's item notes in the branch, replaced as a whole on
-- save (the form deletes them, then inserts each filled line: @DescriptionID carries the note's text, as the form
-- passes it, and @GroupDescriptionID its head).
CREATE PROCEDURE spGetProductDescriptions
    @ProductGroupID BIGINT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT (SELECT COUNT(*) FROM POSProductDescriptions X WHERE X.ProductGroupID = D.ProductGroupID AND X.BranchID = D.BranchID
        AND X.DescriptionID <= D.DescriptionID) AS SI, DescriptionID, Description, ISNULL(DescriptionHead, '') AS DescriptionHead
    FROM POSProductDescriptions D WHERE ProductGroupID = @ProductGroupID AND BranchID = @BranchID ORDER BY DescriptionID
END
GO
CREATE PROCEDURE spDeleteProductDescriptions
    @ProductGroupID BIGINT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM POSProductDescriptions WHERE ProductGroupID = @ProductGroupID AND BranchID = @BranchID
END
GO
CREATE PROCEDURE spInsertProductDescription
    @BranchID BIGINT, @ProductGroupID BIGINT, @DescriptionID NVARCHAR(300), @GroupDescriptionID NVARCHAR(150) = NULL
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO POSProductDescriptions (BranchID, ProductGroupID, Description, DescriptionHead)
    VALUES (@BranchID, @ProductGroupID, LTRIM(RTRIM(@DescriptionID)), @GroupDescriptionID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
