-- A temporary stock transfer (physical stock statement) waiting to be accepted; frmTempStockTransfer removes it once
-- accepted into a stock transfer (the only statement of the code on it).
CREATE TABLE TempStockTransferMaster (
    TempTransferMasterID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL DEFAULT 1
)
GO
