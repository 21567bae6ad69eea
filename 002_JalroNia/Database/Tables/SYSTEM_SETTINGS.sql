-- The accounts that van sales' download books a device's bills to, by key (CASHACCLEDGERID, SALESACCLEDGERID, ...) for
-- the branch in DEVICECODE (BriterelP_POS.PPOSMaster.Class.DownloadTransactions); none set keeps its default ledgers.
CREATE TABLE SYSTEM_SETTINGS (
    DEVICECODE INT NOT NULL,
    KEYS NVARCHAR(200) NOT NULL,
    VALUE NVARCHAR(MAX) NULL
)
GO
