-- Branch accounts (CydaVo.Masters.BranchLedgers): a branch's ledgers for another branch saved (new when BranchLedgerID
-- is 0; another row of the same two branches refused with 0), deleted, listed with the names, and those of one other
-- branch (AccLedgerID, the receivable ledger that a transfer to that branch posts to).
CREATE PROCEDURE STP_BranchLedgers_Insert
    @BranchLedgerID INT, @BranchID INT, @RefBranchID INT, @PurchaseLedgerID BIGINT, @ReceivableLedgerID BIGINT, @BranchPayableLedgerID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    IF @RefBranchID <= 0 OR EXISTS (SELECT 1 FROM BranchLedgers WHERE BranchID = @BranchID AND RefBranchID = @RefBranchID AND BranchLedgerID <> @BranchLedgerID)
    BEGIN
        SELECT 0
        RETURN
    END
    IF @BranchLedgerID > 0
    BEGIN
        UPDATE BranchLedgers SET RefBranchID = @RefBranchID, PurchaseLedgerID = @PurchaseLedgerID, ReceivableLedgerID = @ReceivableLedgerID,
            BranchPayableLedgerID = @BranchPayableLedgerID
        WHERE BranchLedgerID = @BranchLedgerID AND BranchID = @BranchID
        IF @@ROWCOUNT = 0 SELECT 0 ELSE SELECT @BranchLedgerID
        RETURN
    END
    INSERT INTO BranchLedgers (BranchID, RefBranchID, PurchaseLedgerID, ReceivableLedgerID, BranchPayableLedgerID)
    VALUES (@BranchID, @RefBranchID, @PurchaseLedgerID, @ReceivableLedgerID, @BranchPayableLedgerID)
    SELECT SCOPE_IDENTITY()
END
GO
CREATE PROCEDURE STP_BranchLedgers_Delete
    @BranchLedgerID INT, @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM BranchLedgers WHERE BranchLedgerID = @BranchLedgerID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE STP_Load_BranchLedgers
    @branchid INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.BranchLedgerID, B.BranchID, B.RefBranchID, B.RefBranchID AS ABranchID, ISNULL(R.BranchName, '') AS Branch,
           B.PurchaseLedgerID, ISNULL(P.LedgerName, '') AS PurchaseLedger, B.ReceivableLedgerID, ISNULL(A.LedgerName, '') AS ReceivableLedger,
           B.BranchPayableLedgerID, ISNULL(Y.LedgerName, '') AS BranchPayableLedger
    FROM BranchLedgers B LEFT JOIN Branch R ON R.BranchID = B.RefBranchID LEFT JOIN Ledgers P ON P.LedgerID = B.PurchaseLedgerID
         LEFT JOIN Ledgers A ON A.LedgerID = B.ReceivableLedgerID LEFT JOIN Ledgers Y ON Y.LedgerID = B.BranchPayableLedgerID
    WHERE B.BranchID = @branchid
    ORDER BY R.BranchName
END
GO
CREATE PROCEDURE STP_getLedgerofRefBranches
    @branchid INT, @RefBranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ReceivableLedgerID AS AccLedgerID, BranchLedgerID, PurchaseLedgerID, ReceivableLedgerID, BranchPayableLedgerID
    FROM BranchLedgers WHERE BranchID = @branchid AND RefBranchID = @RefBranchID
END
GO
