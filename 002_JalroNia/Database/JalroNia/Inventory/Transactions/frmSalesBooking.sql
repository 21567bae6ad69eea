-- frmSalesBooking's product information panel (RefreshProductInfo): the product's purchases and sales at the branch
-- (@CompanyID), of one party when the screen passes it (as @BranchID, its party filter), as the service invoice's panel
-- lists them.
CREATE PROCEDURE Product_Purchase_Sales_Details_By_ProductID @CompanyID BIGINT, @ProductID NVARCHAR(50), @BranchID BIGINT = 0,
    @DecimalPt INT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC spGetProductDetailsWrtVch @CompanyID, @ProductID, @BranchID, 0
END
GO
-- The serial numbers of a product's batches still in the branch's stock (the batch pick opens the serial choice when
-- there are any): each serial's lines counted in and out by their voucher's stock direction.
CREATE PROCEDURE ProductSerialNosAvailable_Get @ProductID BIGINT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM (
        SELECT S.SerialNo FROM tb_InvTransSerials S
            JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = S.InvTransactionMasterID
            JOIN Master_ProductBatch B ON B.ProductBatchID = S.ProductBatchID
        WHERE B.ProductID = @ProductID AND S.BranchID = @BranchID
        GROUP BY S.SerialNo
        HAVING SUM(dbo.fn_InvStockDirection(M.VoucherType)) > 0) T
END
GO
