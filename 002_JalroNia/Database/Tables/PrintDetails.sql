-- The print log: one row each time a voucher is printed (JalroNia.Accounts.Transactions.PrintTrans.InsertInvPrintDetails,
-- which the sales, purchase, service and stock screens call after a print): the inventory or accounts voucher, when,
-- on which system, by which user, its type, form and prefix as the screen gives them. The reprint check
-- (spGetPrintedCountofTrans), the reprint authorisation window and Print Details read it.
CREATE TABLE PrintDetails (
    PrintDetailsID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    InvTransactionMasterID BIGINT NOT NULL DEFAULT 0,
    AccTransactionMasterID BIGINT NOT NULL DEFAULT 0,
    PrintTime DATETIME NOT NULL DEFAULT GETDATE(),
    MachineName NVARCHAR(200) NULL,
    EnteredUserID BIGINT NOT NULL DEFAULT 0,
    VoucherType NVARCHAR(50) NULL,
    VoucherForm NVARCHAR(50) NULL,
    FinancialYearID BIGINT NOT NULL DEFAULT 0,
    VoucherPrefix NVARCHAR(20) NULL
)
GO
