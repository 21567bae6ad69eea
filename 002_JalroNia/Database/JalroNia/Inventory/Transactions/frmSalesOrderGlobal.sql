-- frmSalesOrderGlobal's product information panel (RefreshProductInfo, the line's product): the product's purchases and
-- sales at the branch, of one party when @PartyID is given, as the service invoice's panel lists them.
CREATE PROCEDURE st_ProductReportData @BranchID BIGINT, @ProductID NVARCHAR(50), @PartyID BIGINT = 0, @MaxResultset INT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC spGetProductDetailsWrtVch @BranchID, @ProductID, @PartyID, 0
END
GO
