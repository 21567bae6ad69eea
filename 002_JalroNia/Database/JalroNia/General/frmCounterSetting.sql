-- Counter Setting (frmCounterSetting): the systems that have signed in to the branch (SystemLoggerDetails) with the
-- counter each works as (Counters.SystemCode, which the login's counter step reads), and a system set to a counter.
CREATE PROCEDURE Proc_GetNodeCounter
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.PollerPC AS SysName, S.SystemCode AS SysCode, ISNULL(C.CounterName, '') AS CounterName, ISNULL(C.CounterID, 0) AS CounterID
    FROM SystemLoggerDetails S
    LEFT JOIN Counters C ON C.BranchID = S.BranchID AND C.SystemCode = S.SystemCode
    WHERE S.BranchID = @BranchID
    ORDER BY S.PollerPC
END
GO
-- A system (by its code) is set to one counter of the branch: 0 without a code or a counter of the branch.
CREATE PROCEDURE Proc_SaveNodeCounter
    @BranchID BIGINT,
    @SystemCode NVARCHAR(200),
    @CounterID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@SystemCode, '') = '' OR NOT EXISTS (SELECT 1 FROM Counters WHERE BranchID = @BranchID AND CounterID = @CounterID)
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE Counters SET SystemCode = NULL WHERE BranchID = @BranchID AND SystemCode = @SystemCode
    UPDATE Counters SET SystemCode = @SystemCode WHERE BranchID = @BranchID AND CounterID = @CounterID
    SELECT @@ROWCOUNT
END
GO
