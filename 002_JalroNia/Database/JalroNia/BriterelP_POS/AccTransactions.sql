-- The procedures that BriterelP_POS.PPOSTransaction.Class.AccTransactions calls as van sales downloads a van device's
-- receipts and payments into the company: the voucher and its lines, saved as the accounts vouchers are
-- (AccTransactionMaster_Save, spAccTransaction_Details). The device's code is the voucher's particulars.
CREATE PROCEDURE spInsertUpdate_AccTransMasterPPOS
    @AccTransactionMasterID BIGINT = 0, @BranchID INT, @FinancialYearID INT = 0, @EmployeeID BIGINT = 0, @DepartmentID INT = 0,
    @InvTransactionID BIGINT = 0, @TransactionDate DATETIME, @BankDate DATETIME = NULL, @VoucherPrefix NVARCHAR(20) = '',
    @VoucherNumber BIGINT = 0, @ReferenceNumber NVARCHAR(100) = NULL, @ReferenceDate DATETIME = NULL, @DueDate DATETIME = NULL,
    @Particulars NVARCHAR(500) = NULL, @TotalDebit DECIMAL(18,4) = 0, @TotalCredit DECIMAL(18,4) = 0, @BillwiseMasterID INT = 0,
    @EmpIncentive DECIMAL(18,4) = 0, @CommonNarration NVARCHAR(1000) = NULL, @UserID INT = 0, @Remarks NVARCHAR(1000) = NULL,
    @VoucherType NVARCHAR(50), @FormType NVARCHAR(100) = NULL, @DebitNoteTransID INT = 0, @CreditNoteTransID INT = 0,
    @CurrencyID INT = 0, @CurrencyRate DECIMAL(18,6) = 0, @DrCr NVARCHAR(10) = NULL, @CostCentreID INT = 0, @IsSalesView BIT = 0,
    @IsPosted BIT = 1, @DeviceCode NVARCHAR(50) = NULL
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Device NVARCHAR(500) = CASE WHEN ISNULL(@Particulars, '') = '' THEN @DeviceCode ELSE @Particulars END
    EXEC AccTransactionMaster_Save @AccTransactionMasterID = @AccTransactionMasterID, @BranchID = @BranchID,
         @FinancialYearID = @FinancialYearID, @EmployeeID = @EmployeeID, @InvTransactionID = @InvTransactionID,
         @TransactionDate = @TransactionDate, @BankDate = @BankDate, @VoucherPrefix = @VoucherPrefix, @VoucherNumber = @VoucherNumber,
         @ReferenceNumber = @ReferenceNumber, @ReferenceDate = @ReferenceDate, @DueDate = @DueDate, @Particulars = @Device,
         @TotalDebit = @TotalDebit, @TotalCredit = @TotalCredit, @EmpIncentive = @EmpIncentive, @CommonNarration = @CommonNarration,
         @LocationID = @UserID, @Remarks = @Remarks, @VoucherType = @VoucherType, @FormType = @FormType,
         @DebitNoteTransID = @DebitNoteTransID, @CreditNoteTransID = @CreditNoteTransID, @CurrencyID = @CurrencyID,
         @CurrencyRate = @CurrencyRate, @DrCr = @DrCr, @IsSalesView = @IsSalesView, @IsPosted = @IsPosted
END
GO
CREATE PROCEDURE spInsertUpdate_AccTransDetailsPPOS
    @AccTransactionMasterID BIGINT, @BranchID INT, @LedgerID BIGINT, @RelatedLedgerID BIGINT, @Amount DECIMAL(18,4) = 0,
    @Discount DECIMAL(18,4) = 0, @Incentives DECIMAL(18,4) = 0, @Narration NVARCHAR(1000) = NULL, @AdjAmount DECIMAL(18,4) = 0,
    @BankDate DATETIME = NULL, @ChequeNumber NVARCHAR(50) = NULL, @ParticularsLedgerID BIGINT = 0, @isDr BIT = 1,
    @isDisplay BIT = 1, @CheckStatus NVARCHAR(20) = NULL, @CheckBouncedDate DATETIME = NULL, @BillwiseDetails NVARCHAR(4000) = NULL,
    @CostCentreID INT = 0, @ChequeDate DATETIME = NULL
AS
BEGIN
    SET NOCOUNT ON
    EXEC spAccTransaction_Details @AccTransactionMasterID = @AccTransactionMasterID, @BranchID = @BranchID, @LedgerID = @LedgerID,
         @RelatedLedgerID = @RelatedLedgerID, @Amount = @Amount, @Discount = @Discount, @Incentives = @Incentives,
         @Narration = @Narration, @AdjAmount = @AdjAmount, @BankDate = @BankDate, @ChequeNumber = @ChequeNumber,
         @ParticularsLedgerID = @ParticularsLedgerID, @isDr = @isDr, @isDisplay = @isDisplay, @CheckStatus = @CheckStatus,
         @CheckBouncedDate = @CheckBouncedDate, @BillwiseDetails = @BillwiseDetails, @CostCentreID = @CostCentreID
END
GO
