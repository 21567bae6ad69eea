-- Gift on billing (the gift tab of frmSpecialPriceSchemeGlobal, Save_GiftOnBillData): a bill whose amount falls in
-- RangeFrom..RangeTo gets Qty of the gift batch at Price (or a cash coupon of CashCouponValue).
CREATE TABLE GiftOnBillData (
    GiftBillingID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    RangeFrom FLOAT NOT NULL DEFAULT 0,
    RangeTo FLOAT NOT NULL DEFAULT 0,
    ProductBatchID INT NULL,
    Qty FLOAT NOT NULL DEFAULT 0,
    CashCouponValue FLOAT NOT NULL DEFAULT 0,
    Price FLOAT NOT NULL DEFAULT 0
)
GO
