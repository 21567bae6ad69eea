-- Bill-to-bill settlement (frmBillToBillReceipt, the Cash Tender's Bill To Bill list): the receipt with the party's
-- balance before the day and the cash given, its new id read by the form.
CREATE PROCEDURE prtSaveBankReceipts @TransactionDate DATETIME, @BranchID BIGINT, @BalanceAmount FLOAT, @CostCentreID BIGINT,
    @DepartmentID BIGINT, @Rate FLOAT, @Amount FLOAT, @CashGiven FLOAT, @Changed FLOAT, @Action BIGINT, @SAHYOGI NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO prtBankReceipts (TransactionDate, BranchID, BalanceAmount, CostCentreID, DepartmentID, Rate, Amount, CashGiven,
        Changed, Action, SAHYOGI)
    VALUES (@TransactionDate, @BranchID, ISNULL(@BalanceAmount, 0), ISNULL(@CostCentreID, 0), ISNULL(@DepartmentID, 0),
        ISNULL(@Rate, 0), ISNULL(@Amount, 0), ISNULL(@CashGiven, 0), ISNULL(@Changed, 0), ISNULL(@Action, 0), @SAHYOGI)
    SELECT SCOPE_IDENTITY()
END
GO
-- The party's bills still open in the branch, each with what is left of it.
CREATE PROCEDURE prtGetBilToBillBalance @LedgerID BIGINT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT BillToBillID, LedgerID, BalAmount AS Amount FROM prtBillToBill
    WHERE LedgerID = @LedgerID AND BranchID = @BranchID AND BalAmount > 0
    ORDER BY BillToBillID
END
GO
-- One bill settled by the receipt: its line, and the party's bill of that amount left with nothing to pay (the form
-- then takes the settled bills off). The new line's id (0 would roll the receipt back).
CREATE PROCEDURE prtSaveBankReceiptsDetails @ReceiptID BIGINT, @LedgerID BIGINT, @BranchID BIGINT, @TransactionDate DATETIME,
    @Amount FLOAT, @Status NVARCHAR(20), @AccTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO prtBankReceiptsDetails (ReceiptID, LedgerID, BranchID, TransactionDate, Amount, Status, AccTransactionMasterID)
    VALUES (@ReceiptID, @LedgerID, @BranchID, @TransactionDate, ISNULL(@Amount, 0), ISNULL(@Status, ''), ISNULL(@AccTransactionMasterID, 0))
    DECLARE @ID BIGINT
    SET @ID = SCOPE_IDENTITY()
    UPDATE prtBillToBill SET BalAmount = 0 WHERE LedgerID = @LedgerID AND BranchID = @BranchID AND BalAmount = @Amount
    SELECT @ID
END
GO
