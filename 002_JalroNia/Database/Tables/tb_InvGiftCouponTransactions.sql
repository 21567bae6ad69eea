-- The gift coupons taken against an invoice (SaveGiftCouponsTransactions: the coupon, its card type and amount).
CREATE TABLE tb_InvGiftCouponTransactions (
    GiftCouponTransactionID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InvTransactionMasterID BIGINT NOT NULL,
    BranchID BIGINT NOT NULL DEFAULT 1,
    CardType NVARCHAR(100) NULL,
    CouponID NVARCHAR(100) NULL,
    Amount FLOAT NOT NULL DEFAULT 0
)
GO
