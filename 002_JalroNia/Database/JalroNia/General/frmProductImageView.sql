-- The item picture window (JalroNia.General.frmProductImageView, from the sales invoice and the stock reports with the
-- setting UseProductImages): an item's picture kept in the database for the branch (the global item master's,
-- ProductImages) when the image folder holds none, as the first column.
CREATE PROCEDURE GetItemByItemCode
    @BranchId BIGINT,
    @productID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ProductImage FROM ProductImages WHERE BranchID = @BranchId AND ProductID = @productID
END
GO
