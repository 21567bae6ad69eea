-- frmGRConsolidate (frmMainGlobal's GR Consolidation): the goods receipt notes' lines (GOODS RECEIPT NOTE as frmMain
-- saves them, GoodsReceiptNote as frmMainGlobal does) not yet consolidated are listed by supplier; Generate saves one
-- MRS voucher of a supplier's pending lines and marks each line taken (tb_GRDetails).

-- Takes the receipts' lines saved since into tb_GRDetails as pending; 1 when done (the screen lists only then).
CREATE PROCEDURE tb_GRDetailsUpdateDirect
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO tb_GRDetails (InvTransDetailID, MRSMasterID)
    SELECT D.InvTransDetailID, 0
    FROM tb_InvTransactionDetails D
    INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
    WHERE M.VoucherType IN ('GOODS RECEIPT NOTE', 'GoodsReceiptNote')
      AND NOT EXISTS (SELECT 1 FROM tb_GRDetails G WHERE G.InvTransDetailID = D.InvTransDetailID)
    SELECT 1
END
GO
-- The pending receipt lines with their receipt and supplier. LedgerID and PartyLedgerID are both the receipt's
-- supplier (the screen filters on the first, hides both); MinTransDetID is the line's batch, which the consolidated
-- line takes as its own, and MRSID the receipt line that tb_GRDetailsUpdateTrans marks. Tax is half the line's tax:
-- the screen's line amount adds it twice (its two halves, CGST and SGST).
CREATE VIEW vw_GRConsolidatePending
AS
SELECT M.BranchID, ISNULL(M.LedgerID, 0) AS LedgerID, ISNULL(M.LedgerID, 0) AS PartyLedgerID, M.VoucherNumber, M.TransactionDate,
    ISNULL(L.LedgerName, M.PartyName) AS Party, D.InvTransDetailID AS MRSID, D.ProductBatchID AS MinTransDetID,
    D.ProductID AS PID, P.ProductName, D.UnitID, D.Quantity AS Qty, D.UnitPrice, ISNULL(D.TotalVatAmount, 0) / 2 AS Tax,
    ISNULL(D.TotalVatAmount, 0) AS TaxAmount, D.CostPerItem, D.StdSalesPrice, D.CGSTPerc, D.CGST AS CGSTValue,
    D.SGSTPerc, D.SGST AS SGSTValue, D.CessPerc, D.Cess AS CessValue, D.AdditionalCessPerc,
    D.AdditionalCess AS AdditionalCessValue
FROM tb_GRDetails G
INNER JOIN tb_InvTransactionDetails D ON D.InvTransDetailID = G.InvTransDetailID
INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
WHERE G.MRSMasterID = 0
GO
-- The list the screen shows: each pending line under its receipt's number and supplier.
CREATE PROCEDURE rptGRAgainstParty
AS
BEGIN
    SET NOCOUNT ON
    SELECT VoucherNumber, TransactionDate, Party, ProductName, Qty, UnitPrice, TaxAmount, MinTransDetID, PID, UnitID,
        PartyLedgerID, LedgerID, BranchID
    FROM vw_GRConsolidatePending
    ORDER BY Party, VoucherNumber, MRSID
END
GO
-- The pending lines that Generate saves into the consolidated voucher (it keeps those of the ticked supplier).
CREATE PROCEDURE getPOForConsolidate
AS
BEGIN
    SET NOCOUNT ON
    SELECT BranchID, LedgerID, PartyLedgerID, MRSID, MinTransDetID, PID, UnitID, Qty, UnitPrice, Tax, CostPerItem,
        StdSalesPrice, CGSTPerc, CGSTValue, SGSTPerc, SGSTValue, CessPerc, CessValue, AdditionalCessPerc,
        AdditionalCessValue
    FROM vw_GRConsolidatePending
    ORDER BY MRSID
END
GO
-- The consolidated voucher's totals: the gross (GT) and with tax (NetAmt) of the supplier's pending lines, of the
-- branch given (0: all branches).
CREATE PROCEDURE tb_GRDetailsTransOfNonMRSWithAssets @branchid BIGINT, @partyid BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(SUM(Qty * UnitPrice), 0) AS GT, ISNULL(SUM(Qty * UnitPrice + TaxAmount), 0) AS NetAmt
    FROM vw_GRConsolidatePending
    WHERE LedgerID = @partyid AND (@branchid = 0 OR BranchID = @branchid)
END
GO
-- Marks a receipt line (@unitid) of the batch (@referanceid) as taken into the consolidated voucher (@stockunit);
-- the number of lines marked (0: it was no pending line).
CREATE PROCEDURE tb_GRDetailsUpdateTrans @stockid BIGINT, @partyid BIGINT, @referanceid BIGINT, @stockunit BIGINT, @unitid BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_GRDetails SET MRSMasterID = @stockunit
    WHERE InvTransDetailID = @unitid AND MRSMasterID = 0
      AND EXISTS (SELECT 1 FROM tb_InvTransactionDetails D WHERE D.InvTransDetailID = @unitid AND D.ProductBatchID = @referanceid)
    SELECT @@ROWCOUNT
END
GO
