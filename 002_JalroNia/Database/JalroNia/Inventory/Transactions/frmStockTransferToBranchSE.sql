-- frmStockTransferToBranchSE: whether stock may be sent to or from the branch: N when it keeps no stock of its own but
-- uses the main branch's (Branch.UseMainBranchInventory), Y otherwise.
CREATE PROCEDURE ALWFROMBRANCH @PRMBranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT CASE WHEN UseMainBranchInventory = 1 THEN 'N' ELSE 'Y' END AS KeyValue FROM Branch WHERE BranchID = @PRMBranchID
END
GO
-- The branch chosen to send to (@INVTRANSMASTERID holds the branch id): C when it is closed (not active), O when open.
CREATE PROCEDURE SP_BRANCHMASTER_SELECTIONSTATUS @INVTRANSMASTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT CASE WHEN ISNULL(Active, 1) = 0 THEN 'C' ELSE 'O' END AS INVSTATUS, BranchName FROM Branch WHERE BranchID = @INVTRANSMASTERID
END
GO
-- Before a transfer is accepted: 0 when the branch has the stock of every line, else minus the number of lines it is
-- short of (the screen accepts only at 0 or above); -1 when there is no such transfer.
CREATE PROCEDURE SP_CHECK_PRODUCTQTYINSTOCK_BTI @BRANCHID BIGINT, @INVTRANSMASTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    IF NOT EXISTS (SELECT 1 FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = @INVTRANSMASTERID)
    BEGIN
        SELECT -1
        RETURN
    END
    SELECT -COUNT(*) FROM tb_InvTransactionDetails L
    WHERE L.InvTransactionMasterID = @INVTRANSMASTERID
        AND L.Quantity > ISNULL((SELECT SUM(S.StockIn - S.StockOut) FROM tb_InvTransactionDetails S
                                 WHERE S.ProductID = L.ProductID AND S.BranchID = @BRANCHID), 0)
END
GO
-- After the receiving branch accepted the transfer: how many of its lines were sent against a goods request (an order
-- line, SourceTransDetailID; their quantity was added to the order line's AdjQty when the transfer was saved). 0 tells
-- the screen that no order quantity was pending.
CREATE PROCEDURE SP_UPDATE_TOTALORDERQTY_AFTERSTOCKTRANSFERTOBRANCH @BRANCHID BIGINT, @INVTRANSMASTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM tb_InvTransactionDetails L INNER JOIN tb_InvTransactionDetails O ON O.InvTransDetailID = L.SourceTransDetailID
    WHERE L.InvTransactionMasterID = @INVTRANSMASTERID AND ISNULL(L.SourceTransDetailID, 0) > 0
END
GO
-- IssetToPI: 1 when a purchase was made from the transfer @SalesID (a voucher that names it as its source), else 0.
CREATE PROCEDURE USP_HOSalesMaster_SelectExists @BranchID BIGINT, @SalesID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT CASE WHEN EXISTS (SELECT 1 FROM tb_InvTransactionMaster WHERE RefInvTransactionMasterID = @SalesID
        AND InvTransactionMasterID <> @SalesID AND ISNULL(Status, '') <> 'D') THEN 1 ELSE 0 END
END
GO
