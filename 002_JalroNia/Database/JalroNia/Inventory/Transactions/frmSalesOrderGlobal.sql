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
