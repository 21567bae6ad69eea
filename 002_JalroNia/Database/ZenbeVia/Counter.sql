-- The cash ledger and warehouse of a branch's counter that ZenbeVia.Counter reads (counter 0: none, so the branch's
-- default cash ledger stays).
CREATE PROCEDURE spGetCentersCashLedger
    @BRANCHID BIGINT,
    @COUNTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT CounterID AS COUNTERID, CashLedgerID AS CASHLEDGERID, WarehouseID AS WAREHOUSEID FROM Counters
    WHERE BranchID = @BRANCHID AND CounterID = @COUNTERID
END
GO
