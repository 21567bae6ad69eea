-- frmSalesOrderGlobal's product information panel (RefreshProductInfo, the line's product): the product's purchases and
-- sales at the branch, of one party when @PartyID is given, as the service invoice's panel lists them.
CREATE PROCEDURE st_ProductReportData @BranchID BIGINT, @ProductID NVARCHAR(50), @PartyID BIGINT = 0, @MaxResultset INT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC spGetProductDetailsWrtVch @BranchID, @ProductID, @PartyID, 0
END
GO
-- A sales order accepted in the global order screen's accept mode (btnSetApproved, SetISOAcceptMode: "set SO as
-- accepted"): the order leaves the main windows' list of orders waiting for approval. 1 when the order was found.
CREATE PROCEDURE Inventory_SalesOrder_Approved @BranchID BIGINT, @InvtransMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET ApprovalStatus = 'APPROVED'
    WHERE InvTransactionMasterID = @InvtransMasterID AND BranchID = @BranchID AND ISNULL(Status, '') <> 'D'
    SELECT @@ROWCOUNT
END
GO
-- The line's scheme discount (LoadSchemeDiscount, when schemes are kept): the discount of the scheme the product is put
-- under (Master_Products.SchemeID, frmSchemeSettings) while it runs on the date, as the POS and touch screens read it.
CREATE PROCEDURE sp_TM_GetSchemeDiscount @CompanyID BIGINT, @ProductID BIGINT, @SchemeFromDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT dbo.GetSaleSchemeDiscount(@CompanyID, ISNULL(P.SchemeID, 0), @SchemeFromDate) AS DiscountPercentage
    FROM Master_Products P WHERE P.ProductID = @ProductID AND ISNULL(P.SchemeID, 0) > 0
END
GO
-- After an order is saved (UpdateVoucherNumberAfterSave): the order moves to the next free number when another voucher
-- of its type, form, prefix and year took the same number meanwhile. Returns its number.
CREATE PROCEDURE sp_IT_UpdateVoucherNumberAfterSave @BranchID BIGINT, @InvTransactionMasterId BIGINT, @VoucherType NVARCHAR(50),
    @FormType NVARCHAR(50), @VoucherPrefix NVARCHAR(20), @FinancialYearId INT
AS
BEGIN
    SET NOCOUNT ON
    EXEC PProcInventoryMaster_Update_VoucherNo @BranchID, @InvTransactionMasterId, @VoucherType, @FormType, @VoucherPrefix, @FinancialYearId
END
GO
