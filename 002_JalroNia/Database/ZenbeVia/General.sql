-- The procedures ZenbeVia.General calls on the login's path: the signed-in system's record, the counter tied to this
-- system, and the branch's current financial year.
CREATE PROCEDURE spTPoS_SystemLoggerDetails_Save
    @BranchID BIGINT,
    @PollerPC NVARCHAR(200),
    @SystemCode NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM SystemLoggerDetails WHERE BranchID = @BranchID AND PollerPC = @PollerPC)
        UPDATE SystemLoggerDetails SET SystemCode = @SystemCode, LastLoggedOn = GETDATE() WHERE BranchID = @BranchID AND PollerPC = @PollerPC
    ELSE
        INSERT INTO SystemLoggerDetails (BranchID, PollerPC, SystemCode, LastLoggedOn) VALUES (@BranchID, @PollerPC, @SystemCode, GETDATE())
    SELECT 1
END
GO
CREATE PROCEDURE spSelect_Counter_BySystemIdentity
    @BranchID BIGINT,
    @SystemCode NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT CounterID, CounterName, IsMaintainShift, ISNULL(CounterVRPrefix, '') AS CounterVRPrefix, CashLedgerID, WarehouseID
    FROM Counters WHERE BranchID = @BranchID AND SystemCode = @SystemCode
END
GO
-- The branch's open financial year that covers today, else its latest.
CREATE PROCEDURE spGetGeneralValues
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 FinancialYearID, DateFrom AS FinancialPeriodFrom, DateTo AS FinancialPeriodTo, Status
    FROM FinancialYear WHERE BranchID = @BranchID
    ORDER BY CASE WHEN Status = 'OPEN' AND GETDATE() >= DateFrom AND GETDATE() < DATEADD(day, 1, DateTo) THEN 0 ELSE 1 END, DateFrom DESC
END
GO
