-- frmBranchTransfer and the stock transfer to branch screens: whether a branch keeps no stock of its own but uses the
-- main branch's (Branch.UseMainBranchInventory); a transfer to or from such a branch is refused.
CREATE PROCEDURE BranchChkCommonInventory @BranchId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT UseMainBranchInventory AS IsCommonInventory, BranchName FROM Branch WHERE BranchID = @BranchId
END
GO
-- frmStockTransferToBranch: the same, Y when the branch keeps its own stock and N when it uses the main branch's.
CREATE PROCEDURE FSPTRN_COMMONSTOCK_CHECK @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT CASE WHEN UseMainBranchInventory = 1 THEN 'N' ELSE 'Y' END AS CommonStock FROM Branch WHERE BranchID = @BranchID
END
GO
-- frmBranchTransferGlobal: the branch's name (the screen refuses the branch named "Common Manu").
CREATE PROCEDURE pro_products_fetch_branch_name @Branch_Id BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT BranchName AS Branch_Name, BranchID FROM Branch WHERE BranchID = @Branch_Id
END
GO
-- frmStockTransferToBranch's goods request: the stock warehouse of the branch asked, 0 when it has none.
CREATE PROCEDURE SP_CHECKBRANCHWAREHOUSE @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT MIN(WarehouseID) FROM WareHouses WHERE BranchID = @BRANCHID AND ISNULL(IsStockWarehouse, 1) = 1), 0) AS WAREHOUSEID
END
GO
-- frmStockTransferToBranch's approval: -1 when there is no such transfer, 1 while it waits for approval, 0 once it is
-- accepted or rejected (the screen approves an existing one and then reads 0 as approved).
CREATE PROCEDURE SP_CheckApproveOrRejectTransMaster @BranchID BIGINT, @InvTransMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT CASE WHEN ISNULL(ApprovalStatus, '') = '' THEN 1 ELSE 0 END FROM tb_InvTransactionMaster
        WHERE InvTransactionMasterID = @InvTransMasterID AND ISNULL(Status, '') <> 'D'), -1)
END
GO
-- frmStockTransferToBranch: after a save, as PProcInventoryMaster_Update_VoucherNo (frmPurchaseOrdersGlobal.sql), a
-- transfer whose number another user took meanwhile moves to the next free one; returns its number.
CREATE PROCEDURE SP_Inv_GetVoucherNumber @BranchID BIGINT, @InvTransMasterID BIGINT, @VoucherType NVARCHAR(50),
    @FormName NVARCHAR(50), @VoucherPrefix NVARCHAR(20), @FinancialYearId INT
AS
BEGIN
    SET NOCOUNT ON
    EXEC PProcInventoryMaster_Update_VoucherNo @BranchID = @BranchID, @InvMasterId = @InvTransMasterID, @VoucherType = @VoucherType,
        @FormType = @FormName, @VoucherPrefix = @VoucherPrefix, @FinancialYr = @FinancialYearId
END
GO
-- The schema of frmBranchTransfer's approval check (the code names the procedure with it).
CREATE SCHEMA BriterelERPss
GO
-- frmBranchTransfer's Approve (a transfer opened from the main window's pending panel): -1 when the branch has no such
-- voucher (nothing is approved), else the number of accept or reject records it has (0 while it waits, 1 once done).
CREATE PROCEDURE BriterelERPss.CheckIfAcceptRejectRecordExists @BranchID BIGINT, @InvTransMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT CASE WHEN ISNULL(ApprovalStatus, '') = '' THEN 0 ELSE 1 END FROM tb_InvTransactionMaster
        WHERE InvTransactionMasterID = @InvTransMasterID AND BranchID = @BranchID AND ISNULL(Status, '') <> 'D'), -1)
END
GO
