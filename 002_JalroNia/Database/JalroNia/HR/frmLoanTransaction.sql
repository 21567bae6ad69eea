-- The procedures of the loan process (frmLoanTransaction): the instalments of the branch's loans running in the month
-- of @ForDate that no voucher has recovered yet (LedgerMasterID is the loan), a recovery saved (its ID; 0 for a loan
-- whose month is already recovered) and removed (1), a voucher's recoveries loaded, and the accounts voucher it was
-- posted with (the accounts' tAccTransactionMaster).
CREATE PROCEDURE sp_getLossOfPayDetails
    @BranchID INT, @ForDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT e.EmployeeName AS FullName, l.LOAN_AMOUNT / l.NOOFMONTH AS LopAmount, l.EMPID AS EmployeeID,
        l.LOANID AS LedgerMasterID
    FROM HrEmployeeLoanDetails l JOIN Employees e ON e.EmployeeID = l.EMPID
    WHERE l.BRANCHID = @BranchID AND l.CREATEDDATE <= @ForDate AND DATEDIFF(month, l.CREATEDDATE, @ForDate) < l.NOOFMONTH
      AND NOT EXISTS (SELECT 1 FROM EmpLoanRecovery r WHERE r.LoanID = l.LOANID AND r.BranchID = l.BRANCHID
                      AND DATEDIFF(month, r.ForDate, @ForDate) = 0)
    ORDER BY e.EmployeeName
END
GO
CREATE PROCEDURE sp_insertLossOfPayTransaction
    @LopRegisterID INT, @Amount DECIMAL(18,4), @BranchID INT, @ForDate DATETIME, @UserID INT = NULL,
    @Narration NVARCHAR(500) = '', @VoucherNumber BIGINT
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM EmpLoanRecovery WHERE LoanID = @LopRegisterID AND BranchID = @BranchID
               AND DATEDIFF(month, ForDate, @ForDate) = 0)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO EmpLoanRecovery (BranchID, LoanID, VoucherNumber, ForDate, Amount, Narration, UserID)
    VALUES (@BranchID, @LopRegisterID, @VoucherNumber, @ForDate, @Amount, @Narration, @UserID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE sp_RemoveLossOfPayRegister
    @EmpLoanRecoveryID INT, @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM EmpLoanRecovery WHERE EmpLoanRecoveryID = @EmpLoanRecoveryID AND BranchID = @BranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN 1 ELSE 0 END
END
GO
CREATE PROCEDURE sp_LopTransactionLoad
    @BranchID INT, @ForDate DATETIME = NULL, @VoucherNumber BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT r.EmpLoanRecoveryID, r.ForDate, e.EmployeeName AS FullName, r.Amount AS LopAmount, l.EMPID AS EmployeeID,
        r.LoanID AS LedgerMasterID
    FROM EmpLoanRecovery r
    JOIN HrEmployeeLoanDetails l ON l.LOANID = r.LoanID
    JOIN Employees e ON e.EmployeeID = l.EMPID
    WHERE r.BranchID = @BranchID AND r.VoucherNumber = @VoucherNumber
    ORDER BY e.EmployeeName
END
GO
CREATE PROCEDURE sp_getAccTransactionMaster
    @BranchID INT, @VoucherNumber BIGINT, @Prefix NVARCHAR(20) = '', @VoucherType NVARCHAR(50), @FinancialYearID INT = 0,
    @ReferenceNumber NVARCHAR(100) = '', @FormType INT = 1, @BillNumber NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT AccTransactionMasterID FROM tAccTransactionMaster
    WHERE BranchID = @BranchID AND VoucherNumber = @VoucherNumber AND VoucherPrefix = ISNULL(@Prefix, '')
      AND VoucherType = @VoucherType AND FinancialYearID = ISNULL(@FinancialYearID, 0)
END
GO
