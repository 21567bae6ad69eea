-- System > Advance Options (JalroNia.General.frmAdvanceOptions), Undo Edit Mode: the branch's inventory vouchers held
-- open for editing (EditRemarks names who holds it, USP_INV_UPDATE_TMASTER_EDIT_Modes sets and clears it).
CREATE PROCEDURE GetEditModeTransactions
    @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT InvTransactionMasterID AS INVTRANSMASTERID, ISNULL(RefInvTransactionMasterID, 0) AS INVPARENTMASTERID,
        VoucherType AS TTYPE, ISNULL(VoucherPrefix, '') AS STRNO, VoucherNumber AS BILLNO, ISNULL(VoucherForm, '') AS TTYPENAME,
        PartyName AS NAME, CONVERT(NVARCHAR(10), TransactionDate, 103) AS DATEBS, EditRemarks
    FROM tb_InvTransactionMaster
    WHERE BranchID = @BRANCHID AND ISNULL(EditRemarks, '') <> '' AND ISNULL(Status, '') <> 'D'
    ORDER BY TransactionDate, InvTransactionMasterID
END
GO
