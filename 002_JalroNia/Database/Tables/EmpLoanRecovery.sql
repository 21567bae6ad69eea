-- The loan instalments recovered in a loan process voucher (frmLoanTransaction, menu "Loan Process"): one row a loan
-- (HrEmployeeLoanDetails) a voucher, for the month of ForDate.
CREATE TABLE EmpLoanRecovery (
    EmpLoanRecoveryID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    LoanID INT NOT NULL,
    VoucherNumber BIGINT NOT NULL,
    ForDate DATETIME NOT NULL,
    Amount DECIMAL(18,4) NOT NULL DEFAULT 0,
    Narration NVARCHAR(500) NULL,
    UserID INT NULL
)
GO
