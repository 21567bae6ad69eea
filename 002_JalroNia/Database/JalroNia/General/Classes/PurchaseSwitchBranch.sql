-- JalroNia.General.Classes.PurchaseSwitchBranch (frmSwitchPurchaseFromOtherBranchToMain, the main windows' shortcut):
-- the other branches' purchases (table 0) and purchase returns (table 1) between two dates, not cancelled.
-- The screen's conversion reads a row's cells as frmPurchaseInvoice/frmPurchaseReturn.ChangeToMainBranch and
-- frmBranchTransfer.ConvertPurchaseToBTO take them: VoucherNumber the voucher's id, VoucherTypeId its branch,
-- LedgerCode its form type, ReferenceNumber its prefix, Narration its voucher type, ReferenceNumber1 its number and
-- RedirectVoucherTypeId its branch's warehouse. BranchCode, EnteredBySP, AuthorisedBySP and SessionID it hides.
CREATE PROCEDURE Sp_Purchase_SelectOthBranchPurchase @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.BranchName, M.VoucherNumber AS ReferenceNumber1, M.TransactionDate, ISNULL(L.LedgerName, M.PartyName) AS Party,
        M.PurchaseInvoiceNumber AS BillNo, M.GrandTotal, M.InvTransactionMasterID AS VoucherNumber, M.BranchID AS VoucherTypeId,
        ISNULL(M.VoucherForm, '') AS LedgerCode, ISNULL(M.VoucherPrefix, '') AS ReferenceNumber, M.VoucherType AS Narration,
        ISNULL(M.FromWarehouseID, 0) AS RedirectVoucherTypeId, B.BranchCode, ISNULL(M.UserID, 0) AS EnteredBySP,
        0 AS AuthorisedBySP, 0 AS SessionID
    INTO #v
    FROM tb_InvTransactionMaster M
    LEFT JOIN Branch B ON B.BranchID = M.BranchID
    LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
    WHERE M.VoucherType IN ('PUR', 'PRN') AND M.BranchID <> @BranchID AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate >= @FromDate AND M.TransactionDate < DATEADD(DAY, 1, @ToDate)

    SELECT * FROM #v WHERE Narration = 'PUR' ORDER BY TransactionDate, VoucherNumber
    SELECT * FROM #v WHERE Narration = 'PRN' ORDER BY TransactionDate, VoucherNumber
END
GO
