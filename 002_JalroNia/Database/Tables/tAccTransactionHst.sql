-- The earlier versions of the accounts vouchers (tAccTransactionMaster), which the transaction history report reads
-- (frmTransactionHistoryDlg -> frmTransHistoryReport, its popup and details): one row each time a voucher is edited or
-- deleted (Action 'Edited' / 'Deleted'), kept by AccTransactionMaster_Save and _Delete before they change it, with who
-- changed it and when, and the voucher's header as it was; its postings as they were are in tAccTransactionHstDetails.
CREATE TABLE tAccTransactionHst (
    TransHstID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AccTransactionMasterID INT NOT NULL,
    BranchID INT NOT NULL,
    Action NVARCHAR(10) NOT NULL,
    ChangedOn DATETIME NOT NULL DEFAULT (GETDATE()),
    ChangedUserID INT NOT NULL DEFAULT 0,
    TransactionDate DATETIME NOT NULL,
    VoucherType NVARCHAR(50) NULL,
    FormType NVARCHAR(100) NULL,
    VoucherPrefix NVARCHAR(20) NULL,
    VoucherNumber INT NOT NULL DEFAULT 0,
    TotalAmount DECIMAL(18,4) NOT NULL DEFAULT 0,
    CommonNarration NVARCHAR(1000) NULL,
    UserID INT NOT NULL DEFAULT 0
)
GO
