-- The POS screens (PelneTo.frmPOSGlobal, frmPOS, frmPOSInventory): a sales order, or a credit note redeemed in the
-- bill, marked invoiced once the bill that takes it is saved (its number is then refused as already settled).
CREATE PROCEDURE SpSetSalesOrderInvoiced
    @InvTransactionMasterID BIGINT, @InvDestinationTransactionMasterId BIGINT
AS
BEGIN
    -- frmPOSGlobal.Save passes the branch as @InvTransactionMasterID and the order as the destination.
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET IsInvoiced = 1
    WHERE BranchID = @InvTransactionMasterID AND InvTransactionMasterID = @InvDestinationTransactionMasterId
END
GO
CREATE PROCEDURE SET_SO_INVOICED
    @BranchId BIGINT, @TransType BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET IsInvoiced = 1 WHERE BranchID = @BranchId AND InvTransactionMasterID = @TransType
END
GO
CREATE PROCEDURE spSALES_ORDER_SET_SO_INVOICED
    @BRANCHID BIGINT, @TRANSMASTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC SET_SO_INVOICED @BranchId = @BRANCHID, @TransType = @TRANSMASTERID
END
GO
CREATE PROCEDURE PROC_SetFlagSOInvoiced
    @FLG_BRANCH_ID BIGINT, @FLG_INVTRANSMASTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC SET_SO_INVOICED @BranchId = @FLG_BRANCH_ID, @TransType = @FLG_INVTRANSMASTERID
END
GO
CREATE PROCEDURE PROC_SetFlagCreditNoteInvoiced
    @FLG_BRANCH_ID BIGINT, @FLG_PURTRANSMASTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC SET_SO_INVOICED @BranchId = @FLG_BRANCH_ID, @TransType = @FLG_PURTRANSMASTERID
END
GO
-- The party code box (frmPOSGlobal.txtLedCode): the party of the branch by its code, with its address and mobile.
CREATE PROCEDURE POSI_GetPartyDetailsFromPartyCode
    @BranchID BIGINT, @LedCode NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.LedgerID AS LedID, P.PartyName AS LedName, ISNULL(P.Address1, '') AS Address, ISNULL(P.MobilePhone, '') AS MobileNo
    FROM Parties P WHERE (P.BranchID = @BranchID OR P.IsCommon = 1) AND P.PartyCode = @LedCode AND ISNULL(P.IsActive, 1) = 1
END
GO
