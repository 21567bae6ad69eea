-- The counter shifts JalroNia.General.Classes.CounterShift reads: the open shift of a counter (its ShiftID and business
-- date DateBs), latest first.
CREATE PROCEDURE Sp_Counters_SelectAll
    @BranchID BIGINT,
    @CounterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.CounterShiftID, S.ShiftID, S.DateBs, S.CounterID, C.CounterName, S.EmployeeID, S.UserID, S.OpenedOn, S.Remarks,
        S.OpeningCash
    FROM CounterShift S LEFT JOIN Counters C ON C.CounterID = S.CounterID
    WHERE S.BranchID = @BranchID AND S.CounterID = @CounterID AND S.IsClosed = 0
    ORDER BY S.CounterShiftID DESC
END
GO
-- frmCounterShift's open (@isOpenCounter 1, a new shift numbered after the counter's last, dated today or the day
-- before) and close (the shift @CounterShiftID with its closing cash); the shift's id, which the form tests > 0.
CREATE PROCEDURE Sp_Counters_InsertUpdate
    @CounterShiftID BIGINT, @BranchID BIGINT, @UserID BIGINT, @CounterID BIGINT, @isOpenCounter BIT,
    @OpeningCash FLOAT, @OpeningCashBySystem FLOAT, @ClosingCash FLOAT, @ClosingCashBySystem FLOAT,
    @EmployeeID BIGINT, @Remarks NVARCHAR(500), @IsAccSettled BIT, @IsOpenOnPreviousDate BIT
AS
BEGIN
    SET NOCOUNT ON
    IF @isOpenCounter = 1
    BEGIN
        IF EXISTS (SELECT 1 FROM CounterShift WHERE BranchID = @BranchID AND CounterID = @CounterID AND IsClosed = 0)
        BEGIN
            SELECT 0
            RETURN
        END
        DECLARE @ShiftID BIGINT, @DateBs DATETIME
        SELECT @ShiftID = ISNULL(MAX(ShiftID), 0) + 1 FROM CounterShift WHERE BranchID = @BranchID AND CounterID = @CounterID
        SET @DateBs = CAST(CONVERT(VARCHAR(10), GETDATE(), 120) AS DATETIME)
        IF @IsOpenOnPreviousDate = 1 SET @DateBs = DATEADD(DAY, -1, @DateBs)
        INSERT INTO CounterShift (BranchID, CounterID, ShiftID, DateBs, EmployeeID, UserID, Remarks, OpenedOn, IsClosed,
            OpeningCash, OpeningCashBySystem)
        VALUES (@BranchID, @CounterID, @ShiftID, @DateBs, ISNULL(@EmployeeID, 0), @UserID, @Remarks, GETDATE(), 0,
            @OpeningCash, @OpeningCashBySystem)
        SELECT SCOPE_IDENTITY()
        RETURN
    END
    UPDATE CounterShift SET ClosingCash = @ClosingCash, ClosingCashBySystem = @ClosingCashBySystem, ClosedOn = GETDATE(),
        IsClosed = 1, IsAccSettled = @IsAccSettled, Remarks = @Remarks
    WHERE CounterShiftID = @CounterShiftID AND BranchID = @BranchID AND IsClosed = 0
    IF @@ROWCOUNT = 0 SELECT 0 ELSE SELECT @CounterShiftID
END
GO
-- The open shifts of a branch (frmCounterShift's grid for the administrator).
CREATE PROCEDURE Sp_Counters_SelectOpenedShifts
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT C.CounterName, S.ShiftID, S.DateBs, S.OpenedOn, S.OpeningCash, S.CounterShiftID, S.CounterID
    FROM CounterShift S LEFT JOIN Counters C ON C.CounterID = S.CounterID
    WHERE S.BranchID = @BranchID AND S.IsClosed = 0
    ORDER BY S.CounterShiftID
END
GO
-- The last closed shift of a counter (its closing time shown when no shift is open).
CREATE PROCEDURE Sp_Counters_LoadLastClosedShift
    @BranchID BIGINT,
    @CounterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 CounterShiftID, ShiftID, DateBs, OpenedOn, ClosedOn, OpeningCash, ClosingCash, ClosingCashBySystem
    FROM CounterShift WHERE BranchID = @BranchID AND CounterID = @CounterID AND IsClosed = 1
    ORDER BY ClosedOn DESC, CounterShiftID DESC
END
GO
-- The cash the system counts in a counter: the balance of its cash ledger (@ReferenceType) in the vouchers of the shift
-- (of the counter up to the date while no shift is given).
CREATE PROCEDURE Sp_Counters_GetCounterBalance
    @BranchID BIGINT, @ReferenceType BIGINT, @CounterID BIGINT, @CounterShiftID BIGINT, @UpToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(SUM(D.Debit - D.Credit), 0)
    FROM tAccTransactionDetails D INNER JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
    WHERE M.BranchID = @BranchID AND D.LedgerID = @ReferenceType AND M.IsDeleted = 0 AND M.TransactionDate <= @UpToDate
      AND ((@CounterShiftID > 0 AND M.CounterShiftID = @CounterShiftID) OR (@CounterShiftID = 0 AND M.CounterID = @CounterID))
END
GO
-- The shift dates of the POS screens' save: the open shift's business date (frmPOSGlobal: ShiftStartDate, frmPOS:
-- FROMDATE).
CREATE PROCEDURE spGetCounterShiftDate
    @FirmID BIGINT, @CounterID BIGINT, @CounterShiftID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DateBs AS ShiftStartDate, OpenedOn, IsClosed FROM CounterShift WHERE CounterShiftID = @CounterShiftID AND BranchID = @FirmID
END
GO
CREATE PROCEDURE POS_GET_COUNTERDATE
    @BRANCHID BIGINT, @COUNTERID BIGINT, @SHIFTID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DateBs AS FROMDATE, ClosedOn AS TODATE FROM CounterShift WHERE CounterShiftID = @SHIFTID AND BranchID = @BRANCHID
END
GO
-- The KOT screens' shift checks before a bill or a settlement: the shift's business date and opening (its user).
CREATE PROCEDURE spgetcountershift
    @BRANCHID BIGINT, @COUNTERID BIGINT, @SHIFTID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DateBs AS SHIFTDATE, OpenedOn, IsClosed FROM CounterShift WHERE CounterShiftID = @SHIFTID AND BranchID = @BRANCHID
END
GO
CREATE PROCEDURE Inv_GetCounterShift
    @BranchId BIGINT, @CounterId BIGINT, @CounterShiftId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DateBs AS StartDateTime, OpenedOn, IsClosed FROM CounterShift WHERE CounterShiftID = @CounterShiftId AND BranchID = @BranchId
END
GO
CREATE PROCEDURE S_GetCounterShiftLoginStatus
    @BranchID BIGINT, @CounterID BIGINT, @CounterShiftID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DateBs AS openingdate, UserID AS userid, IsClosed FROM CounterShift WHERE CounterShiftID = @CounterShiftID AND BranchID = @BranchID
END
GO
CREATE PROCEDURE spGetLastIncomeDate
    @BranchID BIGINT, @CounterID BIGINT, @CounterShiftID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DateBs AS INCOME_DATE FROM CounterShift WHERE CounterShiftID = @CounterShiftID AND BranchID = @BranchID
END
GO
-- The shift combo of the counter shift report's options (frmInvCounterShiftDlg): the branch's shifts of the date, the
-- id (CounterShiftID, what the report takes as its shift) first and the text shown second.
CREATE PROCEDURE Sp_Counters_SelectAll_ForCombo
    @BranchID BIGINT, @UpToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.CounterShiftID, ISNULL(C.CounterName, '') + ' - Shift ' + CAST(S.ShiftID AS NVARCHAR(20)) AS ShiftName
    FROM CounterShift S LEFT JOIN Counters C ON C.CounterID = S.CounterID
    WHERE S.BranchID = @BranchID AND S.DateBs >= CAST(CONVERT(VARCHAR(10), @UpToDate, 120) AS DATETIME)
      AND S.DateBs < DATEADD(DAY, 1, CAST(CONVERT(VARCHAR(10), @UpToDate, 120) AS DATETIME))
    ORDER BY S.CounterShiftID
END
GO
