-- The counter shifts JalroNia.General.Classes.CounterShift reads: the open shift of a counter (its ShiftID and business
-- date DateBs), latest first.
CREATE PROCEDURE Sp_Counters_SelectAll
    @BranchID BIGINT,
    @CounterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.CounterShiftID, S.ShiftID, S.DateBs, S.CounterID, C.CounterName, S.EmployeeID, S.UserID, S.OpenedOn, S.Remarks
    FROM CounterShift S LEFT JOIN Counters C ON C.CounterID = S.CounterID
    WHERE S.BranchID = @BranchID AND S.CounterID = @CounterID AND S.IsClosed = 0
    ORDER BY S.CounterShiftID DESC
END
GO
