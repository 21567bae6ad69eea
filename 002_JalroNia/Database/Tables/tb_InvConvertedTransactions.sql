-- Which earlier vouchers (orders, deliveries, receipts) a voucher was made from (InsertConvertedSOGDTransactions).
CREATE TABLE tb_InvConvertedTransactions (
    ConvertedTransactionID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    InvTransMasterID BIGINT NOT NULL,
    SOTransMasterID BIGINT NOT NULL,
    SOBranchID INT NOT NULL DEFAULT 0,
    CreatedDate DATETIME NULL DEFAULT GETDATE()
)
GO
