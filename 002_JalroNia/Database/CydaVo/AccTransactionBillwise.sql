-- The bill-wise procedures of CydaVo.Transactions.AccTransactionMaster. Saving an adjustment returns its id, -15 when
-- the bill's line is not there (or is the settling line itself) and -2 when the amount is more than the bill still has
-- pending (its amount less what other lines settled); the voucher screens stop on a result below 0. Rolling back
-- removes the adjustments a line made.
CREATE PROCEDURE AccTransactionDetailsBillwise_Save
    @TransDetailID INT,
    @BranchID BIGINT,
    @Amount1 DECIMAL(18,4),
    @AdjustedTransDetailID INT,
    @IsPDC BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Bill DECIMAL(18,4) = (SELECT Amount FROM tAccTransactionDetails WHERE AccTransactionDetailsID = @AdjustedTransDetailID)
    IF @Bill IS NULL OR @AdjustedTransDetailID = @TransDetailID
    BEGIN
        SELECT -15
        RETURN
    END
    IF @Amount1 > @Bill - ISNULL((SELECT SUM(B.Amount) FROM AccTransactionBillwise B JOIN tAccTransactionDetails D ON D.AccTransactionDetailsID = B.TransDetailID
                                  JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
                                  WHERE B.AdjustedTransDetailID = @AdjustedTransDetailID AND M.IsDeleted = 0), 0)
    BEGIN
        SELECT -2
        RETURN
    END
    INSERT INTO AccTransactionBillwise (BranchID, TransDetailID, AdjustedTransDetailID, Amount, IsPDC)
    VALUES (@BranchID, @TransDetailID, @AdjustedTransDetailID, @Amount1, ISNULL(@IsPDC, 0))
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE AccTransactionDetailsBillwisePDC_Save
    @TransDetailID INT,
    @BranchID BIGINT,
    @Amount1 DECIMAL(18,4),
    @AdjustedTransDetailID INT
AS
BEGIN
    SET NOCOUNT ON
    EXEC AccTransactionDetailsBillwise_Save @TransDetailID, @BranchID, @Amount1, @AdjustedTransDetailID, 1
END
GO
CREATE PROCEDURE AccTransactionMasterBillwiseRollBack
    @AccTransactionDetailID INT,
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM AccTransactionBillwise WHERE TransDetailID = @AccTransactionDetailID
    SELECT @@ROWCOUNT
END
GO
-- The accounts voucher that an inventory voucher of a branch posted (0 when none).
CREATE PROCEDURE GetAccTransactionMasterID
    @RefBranchID BIGINT,
    @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 AccTransactionMasterID FROM tAccTransactionMaster
                   WHERE BranchID = @RefBranchID AND InvTransactionID = @InvTransactionMasterID AND IsDeleted = 0 ORDER BY AccTransactionMasterID), 0)
END
GO
