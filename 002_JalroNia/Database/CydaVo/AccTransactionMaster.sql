-- The procedures that CydaVo.Transactions.AccTransactionMaster and AccTransactionDetails call: the accounts vouchers
-- (tAccTransactionMaster) and their lines (tAccTransactionDetails). A new voucher whose number its type and prefix
-- already hold in the branch and year is refused with -100 (frmAccTransaction then takes the next number); saving an
-- existing voucher rewrites its header and drops its old lines, which the caller saves again. Deleting marks the voucher
-- deleted, so no report counts it. Before an edit or a delete the voucher as it stands is kept (AccTransactionHst_Keep:
-- tAccTransactionHst, its postings in tAccTransactionHstDetails) for the transaction history report.
CREATE PROCEDURE AccTransactionMaster_Save
    @AccTransactionMasterID INT = 0,
    @BranchID INT,
    @FinancialYearID INT = 0,
    @EmployeeID INT = 0,
    @CounterID INT = 0,
    @InvTransactionID INT = 0,
    @TransactionDate DATETIME,
    @BankDate DATETIME = NULL,
    @VoucherPrefix NVARCHAR(20) = '',
    @VoucherNumber INT = 0,
    @ReferenceNumber NVARCHAR(100) = NULL,
    @ReferenceDate DATETIME = NULL,
    @DueDate DATETIME = NULL,
    @Particulars NVARCHAR(500) = NULL,
    @TotalDebit DECIMAL(18,4) = 0,
    @TotalCredit DECIMAL(18,4) = 0,
    @BillwiseTotalAdjAmt DECIMAL(18,4) = 0,
    @EmpIncentive DECIMAL(18,4) = 0,
    @CommonNarration NVARCHAR(1000) = NULL,
    @LocationID INT = 0,
    @Remarks NVARCHAR(1000) = NULL,
    @VoucherType NVARCHAR(50),
    @FormType NVARCHAR(100) = NULL,
    @DebitNoteTransID INT = 0,
    @CreditNoteTransID INT = 0,
    @CurrencyID INT = 0,
    @CurrencyRate DECIMAL(18,6) = 0,
    @DrCr NVARCHAR(10) = NULL,
    @CounterShiftID INT = 0,
    @IsSalesView BIT = 0,
    @IsPosted BIT = 1,
    @RefBranchID INT = 0,
    @OnlineTrans NVARCHAR(10) = NULL,
    @RandomKey INT = 0,
    @UUID NVARCHAR(50) = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM tAccTransactionMaster WHERE BranchID = @BranchID AND FinancialYearID = @FinancialYearID
               AND VoucherType = @VoucherType AND VoucherPrefix = ISNULL(@VoucherPrefix, '') AND VoucherNumber = @VoucherNumber
               AND IsDeleted = 0 AND AccTransactionMasterID <> ISNULL(@AccTransactionMasterID, 0))
    BEGIN
        SELECT -100
        RETURN
    END
    IF ISNULL(@AccTransactionMasterID, 0) > 0
    BEGIN
        EXEC AccTransactionHst_Keep @AccTransactionMasterID, @BranchID, 'Edited', @LocationID
        UPDATE tAccTransactionMaster SET EmployeeID = @EmployeeID, CounterID = @CounterID, InvTransactionID = @InvTransactionID,
               TransactionDate = @TransactionDate, BankDate = @BankDate, VoucherPrefix = ISNULL(@VoucherPrefix, ''),
               VoucherNumber = @VoucherNumber, ReferenceNumber = @ReferenceNumber, ReferenceDate = @ReferenceDate, DueDate = @DueDate,
               Particulars = @Particulars, TotalDebit = @TotalDebit, TotalCredit = @TotalCredit, EmpIncentive = @EmpIncentive,
               CommonNarration = @CommonNarration, Remarks = @Remarks, FormType = @FormType, CurrencyID = @CurrencyID,
               CurrencyRate = @CurrencyRate, DrCr = @DrCr, IsPosted = @IsPosted, OnlineTrans = @OnlineTrans,
               RandomKey = @RandomKey, LastUpdatedUserID = @LocationID
        WHERE AccTransactionMasterID = @AccTransactionMasterID AND BranchID = @BranchID AND IsDeleted = 0
        IF @@ROWCOUNT = 0
        BEGIN
            SELECT 0
            RETURN
        END
        DELETE FROM tAccTransactionDetails WHERE AccTransactionMasterID = @AccTransactionMasterID
        SELECT @AccTransactionMasterID
        RETURN
    END
    INSERT INTO tAccTransactionMaster (BranchID, FinancialYearID, EmployeeID, CounterID, InvTransactionID, TransactionDate, BankDate,
           VoucherPrefix, VoucherNumber, ReferenceNumber, ReferenceDate, DueDate, Particulars, TotalDebit, TotalCredit,
           BillwiseTotalAdjAmt, EmpIncentive, CommonNarration, LocationID, Remarks, VoucherType, FormType, DebitNoteTransID,
           CreditNoteTransID, CurrencyID, CurrencyRate, DrCr, CounterShiftID, IsSalesView, IsPosted, RefBranchID, OnlineTrans,
           RandomKey, UUID, UserID)
    VALUES (@BranchID, @FinancialYearID, @EmployeeID, @CounterID, @InvTransactionID, @TransactionDate, @BankDate,
           ISNULL(@VoucherPrefix, ''), @VoucherNumber, @ReferenceNumber, @ReferenceDate, @DueDate, @Particulars, @TotalDebit, @TotalCredit,
           @BillwiseTotalAdjAmt, @EmpIncentive, @CommonNarration, @LocationID, @Remarks, @VoucherType, @FormType, @DebitNoteTransID,
           @CreditNoteTransID, @CurrencyID, @CurrencyRate, @DrCr, @CounterShiftID, @IsSalesView, @IsPosted, @RefBranchID, @OnlineTrans,
           @RandomKey, @UUID, @LocationID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE AccTransactionMaster_DetailedEdit
    @AccTransactionMasterID INT = 0,
    @BranchID INT,
    @FinancialYearID INT = 0,
    @EmployeeID INT = 0,
    @CounterID INT = 0,
    @InvTransactionID INT = 0,
    @TransactionDate DATETIME,
    @BankDate DATETIME = NULL,
    @VoucherPrefix NVARCHAR(20) = '',
    @VoucherNumber INT = 0,
    @ReferenceNumber NVARCHAR(100) = NULL,
    @ReferenceDate DATETIME = NULL,
    @DueDate DATETIME = NULL,
    @Particulars NVARCHAR(500) = NULL,
    @TotalDebit DECIMAL(18,4) = 0,
    @TotalCredit DECIMAL(18,4) = 0,
    @BillwiseTotalAdjAmt DECIMAL(18,4) = 0,
    @EmpIncentive DECIMAL(18,4) = 0,
    @CommonNarration NVARCHAR(1000) = NULL,
    @LocationID INT = 0,
    @Remarks NVARCHAR(1000) = NULL,
    @VoucherType NVARCHAR(50),
    @FormType NVARCHAR(100) = NULL,
    @DebitNoteTransID INT = 0,
    @CreditNoteTransID INT = 0,
    @CurrencyID INT = 0,
    @CurrencyRate DECIMAL(18,6) = 0,
    @DrCr NVARCHAR(10) = NULL,
    @CounterShiftID INT = 0,
    @IsSalesView BIT = 0,
    @IsPosted BIT = 1,
    @RefBranchID INT = 0,
    @OnlineTrans NVARCHAR(10) = NULL,
    @RandomKey INT = 0,
    @UUID NVARCHAR(50) = NULL
AS
BEGIN
    SET NOCOUNT ON
    EXEC AccTransactionMaster_Save @AccTransactionMasterID, @BranchID, @FinancialYearID, @EmployeeID, @CounterID, @InvTransactionID,
         @TransactionDate, @BankDate, @VoucherPrefix, @VoucherNumber, @ReferenceNumber, @ReferenceDate, @DueDate, @Particulars,
         @TotalDebit, @TotalCredit, @BillwiseTotalAdjAmt, @EmpIncentive, @CommonNarration, @LocationID, @Remarks, @VoucherType,
         @FormType, @DebitNoteTransID, @CreditNoteTransID, @CurrencyID, @CurrencyRate, @DrCr, @CounterShiftID, @IsSalesView,
         @IsPosted, @RefBranchID, @OnlineTrans, @RandomKey, @UUID
END
GO
CREATE PROCEDURE AccTransactionMaster_Delete
    @AccTransactionMasterID INT,
    @BranchID INT,
    @LastUpdatedUSERID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM tAccTransactionMaster WHERE AccTransactionMasterID = @AccTransactionMasterID AND BranchID = @BranchID
               AND IsDeleted = 0 AND IsLocked = 0)
        EXEC AccTransactionHst_Keep @AccTransactionMasterID, @BranchID, 'Deleted', @LastUpdatedUSERID
    UPDATE tAccTransactionMaster SET IsDeleted = 1, LastUpdatedUserID = @LastUpdatedUSERID
    WHERE AccTransactionMasterID = @AccTransactionMasterID AND BranchID = @BranchID AND IsDeleted = 0 AND IsLocked = 0
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE AccTransactionMaster_Unlock
    @BranchID INT,
    @AccTransactionMasterID INT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tAccTransactionMaster SET IsLocked = 0 WHERE AccTransactionMasterID = @AccTransactionMasterID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
-- The header of one voucher, under the names the voucher screens read.
CREATE PROCEDURE AccTransactionMaster_SelectByVouchNo
    @BranchID INT,
    @VoucherNumber INT = 0,
    @VoucherPrefix NVARCHAR(20) = '',
    @VoucherType NVARCHAR(50),
    @FinancialYearID INT = 0,
    @FormType NVARCHAR(100) = NULL,
    @SearchWithMannualInvoiceNumber BIT = 0,
    @MannualInvoiceNumber NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.AccTransactionMasterID, M.AccTransactionMasterID AS AccTransMasterID, M.BranchID, M.FinancialYearID,
           M.TransactionDate, M.TransactionDate AS VoucherDate, M.VoucherPrefix, M.VoucherNumber, M.VoucherType, M.FormType,
           M.ReferenceNumber, M.ReferenceNumber AS RefNo, M.ReferenceDate, M.ReferenceDate AS RefDate, M.DueDate,
           M.Particulars, M.TotalDebit, M.TotalCredit, M.CommonNarration, M.Remarks, M.EmployeeID, M.EmployeeID AS EmployeeMasterID,
           M.CurrencyID, M.CurrencyID AS CurrencyMasterID, M.CurrencyRate, M.CurrencyRate AS ExchangeRate, M.DrCr,
           M.DrCr AS AccTransactionDetailMasterID, M.OnlineTrans, M.OnlineTrans AS Online_Trans, M.IsLocked, M.IsLocked AS Locked,
           M.IsPosted, M.InvTransactionID, M.UUID
    FROM tAccTransactionMaster M
    WHERE M.BranchID = @BranchID AND M.VoucherType = @VoucherType AND M.IsDeleted = 0
      AND (@FinancialYearID = 0 OR M.FinancialYearID = @FinancialYearID)
      AND ((ISNULL(@SearchWithMannualInvoiceNumber, 0) = 0 AND M.VoucherNumber = @VoucherNumber AND M.VoucherPrefix = ISNULL(@VoucherPrefix, ''))
        OR (@SearchWithMannualInvoiceNumber = 1 AND M.ReferenceNumber = @MannualInvoiceNumber))
END
GO
CREATE PROCEDURE AccTransactionMaster_SelectByVouchNoForPDC
    @BranchID INT,
    @VoucherNumber INT = 0,
    @VoucherPrefix NVARCHAR(20) = '',
    @VoucherType NVARCHAR(50),
    @FinancialYearID INT = 0,
    @FormType NVARCHAR(100) = NULL,
    @SearchWithMannualInvoiceNumber BIT = 0,
    @MannualInvoiceNumber NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    EXEC AccTransactionMaster_SelectByVouchNo @BranchID, @VoucherNumber, @VoucherPrefix, @VoucherType, @FinancialYearID, @FormType,
         @SearchWithMannualInvoiceNumber, @MannualInvoiceNumber
END
GO
-- One line: the non-journal callers send Amount (LedgerID debited, RelatedLedgerID credited), the journal callers
-- Debit or Credit for LedgerID against RelatedLedgerID. Returns the new line's id.
CREATE PROCEDURE spAccTransaction_Details
    @AccTransactionMasterID INT,
    @BranchID INT,
    @LedgerID INT,
    @RelatedLedgerID INT,
    @Amount DECIMAL(18,4) = NULL,
    @Discount DECIMAL(18,4) = 0,
    @Debit DECIMAL(18,4) = 0,
    @Credit DECIMAL(18,4) = 0,
    @Incentives DECIMAL(18,4) = 0,
    @Narration NVARCHAR(1000) = NULL,
    @AdjAmount DECIMAL(18,4) = 0,
    @BankDate DATETIME = NULL,
    @ChequeNumber NVARCHAR(50) = NULL,
    @ParticularsLedgerID INT = 0,
    @isDr BIT = 1,
    @isDisplay BIT = 1,
    @CheckStatus NVARCHAR(20) = NULL,
    @CheckBouncedDate DATETIME = NULL,
    @BillwiseDetails NVARCHAR(4000) = NULL,
    @CostCentreID INT = 0,
    @BankName NVARCHAR(200) = NULL,
    @NameOnCheque NVARCHAR(200) = NULL,
    @ProjectID INT = 0,
    @RandomKey INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @dr INT = @LedgerID, @cr INT = @RelatedLedgerID, @amt DECIMAL(18,4) = ISNULL(@Amount, 0)
    IF @Amount IS NULL
    BEGIN
        IF ISNULL(@Credit, 0) > 0
        BEGIN
            SET @dr = @RelatedLedgerID
            SET @cr = @LedgerID
            SET @amt = @Credit
        END
        ELSE
            SET @amt = ISNULL(@Debit, 0)
    END
    INSERT INTO tAccTransactionDetails (AccTransactionMasterID, BranchID, LedgerID, RelatedLedgerID, ParticularsLedgerID, DebitLedgerID,
           CreditLedgerID, Amount, Discount, Debit, Credit, Incentives, Narration, AdjAmount, BankDate, ChequeNumber, isDr, isDisplay,
           CheckStatus, CheckBouncedDate, BillwiseDetails, CostCentreID, BankName, NameOnCheque, ProjectID, RandomKey)
    VALUES (@AccTransactionMasterID, @BranchID, @LedgerID, @RelatedLedgerID, @ParticularsLedgerID, @dr, @cr, @amt, ISNULL(@Discount, 0),
           ISNULL(@Debit, 0), ISNULL(@Credit, 0), ISNULL(@Incentives, 0), @Narration, ISNULL(@AdjAmount, 0), @BankDate, @ChequeNumber,
           @isDr, @isDisplay, @CheckStatus, @CheckBouncedDate, @BillwiseDetails, ISNULL(@CostCentreID, 0), @BankName, @NameOnCheque,
           ISNULL(@ProjectID, 0), ISNULL(@RandomKey, 0))
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
-- The lines of one voucher, under the names frmAccTransaction (AccTrans...) and FrmAccTransactionBank (upper case) read.
CREATE PROCEDURE spAccTransaction_GetDataByID
    @AccTransactionMasterID INT,
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT D.AccTransactionDetailsID AS AccTransDetailsID, D.AccTransactionMasterID,
           D.DebitLedgerID AS AccTransMasterDebitLedgerID, D.CreditLedgerID AS AccTransMasterCreditLedgerID,
           D.DebitLedgerID AS DEBITACCOUNTID, DL.LedgerCode AS DEBITACCOUNTCODE, DL.LedgerName AS DEBITACCOUNTNAME,
           D.CreditLedgerID AS CREDITACCOUNTID, CL.LedgerCode AS CREDITACCOUNTCODE, CL.LedgerName AS CREDITACCOUNTNAME,
           D.LedgerID, L.LedgerCode, L.LedgerName, D.RelatedLedgerID,
           D.Amount, D.Amount AS AccTransDetailsForeignCurrencyAmountDr, D.Discount,
           CASE WHEN D.DebitLedgerID = D.LedgerID THEN D.Amount ELSE 0 END AS Debit,
           CASE WHEN D.CreditLedgerID = D.LedgerID THEN D.Amount ELSE 0 END AS Credit,
           D.Amount AS DEBITAMOUNT, D.Amount AS CREDITAMOUNT, D.Amount AS DEBITFOREIGNAMOUNT, D.Amount AS CREDITFOREIGNAMOUNT,
           1 AS AccTransDetailsExchangeRate, 1 AS EXCHANGERATE,
           D.ChequeNumber AS AccTransDetailsChequeNumber, D.ChequeNumber AS CHEQUENO, D.BankDate AS AccTransDetailsChequeDate,
           D.BankDate AS CHEQUEDATE, NULL AS CHEQUECLEARDATE, D.BankName AS AccTransDetailsBankName, '' AS AccTransDetailsBankBranch,
           D.NameOnCheque, '' AS AccTransDetailsCashReference, D.Narration AS AccTransDetailsNarration, D.Narration AS NARRATION,
           D.CheckStatus AS AccTransDetailsChequeBounceStatus, D.CheckStatus AS CHEQUESTATUS, M.TransactionDate AS AccTransDetailsTransDate,
           D.ProjectID AS AccTransDetailsProjectID, '' AS ProjectName, '' AS AccountingTag, D.CostCentreID,
           ISNULL(C.CostCentreName, '') AS COSTCENTRENAME, ISNULL(C.CostCentreName, '') AS DEBITCOSTCENTRE,
           ISNULL(C.CostCentreName, '') AS CREDITCOSTCENTRE, ISNULL(C.CostCentreName, '') AS LEDGERCOSTCENTRE, '' AS LEDGERPRODUCTIONCENTRE,
           D.BranchID AS LEDGERBRANCH, 0 AS BANKCASHID, '' AS EMPLOYEENAME, D.BillwiseDetails, D.isDisplay
    FROM tAccTransactionDetails D
    JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
    LEFT JOIN Ledgers L ON L.LedgerID = D.LedgerID
    LEFT JOIN Ledgers DL ON DL.LedgerID = D.DebitLedgerID
    LEFT JOIN Ledgers CL ON CL.LedgerID = D.CreditLedgerID
    LEFT JOIN CostCentres C ON C.CostCentreID = D.CostCentreID
    WHERE D.AccTransactionMasterID = @AccTransactionMasterID AND D.BranchID = @BranchID AND D.isDisplay = 1
    ORDER BY D.AccTransactionDetailsID
END
GO
CREATE PROCEDURE spAccTransaction_GetDataByID_ForPDC
    @AccTransactionMasterID INT,
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    EXEC spAccTransaction_GetDataByID @AccTransactionMasterID, @BranchID
END
GO
CREATE PROCEDURE spAccTransaction_GetDataByID_TaxOnExp
    @AccTransactionMasterID INT,
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    EXEC spAccTransaction_GetDataByID @AccTransactionMasterID, @BranchID
END
GO
CREATE PROCEDURE spSaveAccPayemntModeReference
    @AccTransactionMasterID INT,
    @BranchID INT,
    @AccTransactionDetailsID INT,
    @PaymentType NVARCHAR(50) = NULL,
    @BankCharge DECIMAL(18,4) = 0
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tAccTransactionDetails SET PaymentType = @PaymentType, BankCharge = ISNULL(@BankCharge, 0)
    WHERE AccTransactionDetailsID = @AccTransactionDetailsID AND AccTransactionMasterID = @AccTransactionMasterID
    SELECT @@ROWCOUNT
END
GO
-- Keeps a voucher as it stands (header and postings) before AccTransactionMaster_Save edits it or _Delete deletes it.
CREATE PROCEDURE AccTransactionHst_Keep
    @AccTransactionMasterID INT,
    @BranchID INT,
    @Action NVARCHAR(10),
    @UserID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF NOT EXISTS (SELECT 1 FROM tAccTransactionMaster WHERE AccTransactionMasterID = @AccTransactionMasterID AND BranchID = @BranchID
                   AND IsDeleted = 0)
        RETURN
    INSERT INTO tAccTransactionHst (AccTransactionMasterID, BranchID, Action, ChangedOn, ChangedUserID, TransactionDate, VoucherType,
           FormType, VoucherPrefix, VoucherNumber, TotalAmount, CommonNarration, UserID)
    SELECT AccTransactionMasterID, BranchID, @Action, GETDATE(), ISNULL(@UserID, 0), TransactionDate, VoucherType, FormType, VoucherPrefix,
           VoucherNumber, ISNULL((SELECT SUM(P.Dr) FROM AccPostings P WHERE P.Source = 'A' AND P.MasterID = @AccTransactionMasterID), 0),
           CommonNarration, UserID
    FROM tAccTransactionMaster WHERE AccTransactionMasterID = @AccTransactionMasterID
    DECLARE @TransHstID INT = SCOPE_IDENTITY()
    INSERT INTO tAccTransactionHstDetails (TransHstID, LedgerID, Dr, Cr, Narration)
    SELECT @TransHstID, LedgerID, Dr, Cr, Narration FROM AccPostings
    WHERE Source = 'A' AND MasterID = @AccTransactionMasterID ORDER BY DetailID, Cr
END
GO
