-- The procedures of the leave entry (ValraTo.Transactions.LeaveEntry and frmLeaveEntry). A new master
-- (@LeaveEntryMasterID 0) takes the ID branch-and-number and is refused (0) when that number is taken; saving an
-- existing one rewrites its period and drops its employees, which the form then saves again. Delete returns 1 when
-- the entry went. Sp_ClaculateNoLeaveDays gives the salary processing an employee's leave days in its period: the
-- days of the entries whose period lies in it.
CREATE PROCEDURE Sp_SaveLeaveEntryMaster
    @LeaveEntryMasterID BIGINT = 0, @BranchId INT, @VNo BIGINT, @TranceDate DATETIME, @FromDate DATETIME,
    @ToDate DATETIME, @Narration NVARCHAR(500) = '', @NoOfDays DECIMAL(18,2) = 0, @FINANCIALYEARID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @id BIGINT
    IF ISNULL(@LeaveEntryMasterID, 0) = 0
    BEGIN
        SET @id = CAST(CAST(@BranchId AS NVARCHAR(10)) + CAST(@VNo AS NVARCHAR(20)) AS BIGINT)
        IF EXISTS (SELECT 1 FROM EmpLeaveEntryMaster WHERE EmpLeaveEntryMasterID = @id)
        BEGIN
            SELECT 0
            RETURN
        END
        INSERT INTO EmpLeaveEntryMaster (EmpLeaveEntryMasterID, BranchID, VPrefix, VNo, TranceDate, FromDate, ToDate,
            Narration, NoOfDays, FinancialYearID)
        VALUES (@id, @BranchId, '', @VNo, @TranceDate, @FromDate, @ToDate, @Narration, @NoOfDays, @FINANCIALYEARID)
        SELECT @id
    END
    ELSE
    BEGIN
        UPDATE EmpLeaveEntryMaster SET TranceDate = @TranceDate, FromDate = @FromDate, ToDate = @ToDate,
            Narration = @Narration, NoOfDays = @NoOfDays
        WHERE EmpLeaveEntryMasterID = @LeaveEntryMasterID AND BranchID = @BranchId
        IF @@ROWCOUNT = 0
        BEGIN
            SELECT 0
            RETURN
        END
        DELETE FROM EmpLeaveEntryDetails WHERE EmployeeLeaveEntryMasterID = @LeaveEntryMasterID AND BranchID = @BranchId
        SELECT @LeaveEntryMasterID
    END
END
GO
CREATE PROCEDURE Sp_SaveLeaveEntryDetails
    @EmployeeLeaveEntryMasterID BIGINT, @SlNo INT, @EmployeeName NVARCHAR(200), @EmployeeID INT, @Morning BIT,
    @AfterNoon BIT, @NoDays DECIMAL(18,2), @Remarks NVARCHAR(500) = '', @Branchid INT
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO EmpLeaveEntryDetails (EmployeeLeaveEntryMasterID, BranchID, SlNo, EmployeeID, EmployeeName, Morning,
        AfterNoon, NoDays, Remarks)
    VALUES (@EmployeeLeaveEntryMasterID, @Branchid, @SlNo, @EmployeeID, @EmployeeName, @Morning, @AfterNoon, @NoDays,
        @Remarks)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE Sp_DeleteLeaveEntryMaster
    @EmpLeaveEntryMasterID BIGINT, @BranchId INT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM EmpLeaveEntryDetails WHERE EmployeeLeaveEntryMasterID = @EmpLeaveEntryMasterID AND BranchID = @BranchId
    DELETE FROM EmpLeaveEntryMaster WHERE EmpLeaveEntryMasterID = @EmpLeaveEntryMasterID AND BranchID = @BranchId
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN 1 ELSE 0 END
END
GO
CREATE PROCEDURE spHREmployees_Select_ForLeave
    @vBranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT EmployeeID, EmployeeName FROM Employees WHERE BranchID = @vBranchID AND IsResign = 0 ORDER BY EmployeeName
END
GO
-- Looked up by branch-and-number (frmLeaveEntry.LeaveMaster); EmpLeaveEntryMasterID is given as the number, to which
-- the form puts the branch in front again.
CREATE PROCEDURE spHREmpLeaveEntryMaster_SelectByMasterID
    @vEmpLeaveEntryMasterID BIGINT, @vBranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT VNo AS EmpLeaveEntryMasterID, VNo, TranceDate AS Date1, FromDate AS LeaveFrom, ToDate AS LeaveTo,
        NoOfDays AS NoDays, Narration AS Description
    FROM EmpLeaveEntryMaster WHERE EmpLeaveEntryMasterID = @vEmpLeaveEntryMasterID AND BranchID = @vBranchID
END
GO
CREATE PROCEDURE spHREmpLeaveEntryMaster_SelectByVNo
    @VPrefix NVARCHAR(20) = '', @VNumber BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT EmpLeaveEntryMasterID, VNo, TranceDate AS Date1, FromDate AS LeaveFrom, ToDate AS LeaveTo,
        NoOfDays AS NoDays, Narration AS Description
    FROM EmpLeaveEntryMaster WHERE VNo = @VNumber AND ISNULL(VPrefix, '') = ISNULL(@VPrefix, '')
END
GO
CREATE PROCEDURE spHREmpLeaveEntryDetails_SelectByMasterID
    @vEmpLeaveEntryMasterID BIGINT, @vBranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT d.EmployeeID, ISNULL(e.EmployeeName, d.EmployeeName) AS EmployeeName, d.Morning, d.AfterNoon AS Noon,
        d.NoDays AS NoOfDays, d.Remarks AS Remark
    FROM EmpLeaveEntryDetails d LEFT JOIN Employees e ON e.EmployeeID = d.EmployeeID
    WHERE d.EmployeeLeaveEntryMasterID = @vEmpLeaveEntryMasterID AND d.BranchID = @vBranchID
    ORDER BY d.SlNo
END
GO
-- An employee's leaves (all employees for @vEmployeeID 0) in the entries whose period meets @vFrom..@vTo.
CREATE PROCEDURE spHREmployeeLeaveEntry_Select_ByDate
    @vEmployeeID INT = 0, @vBranchID INT, @vFrom DATETIME, @vTo DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT m.VNo AS MVNo, ISNULL(e.EmployeeName, d.EmployeeName) AS EmployeeName, m.FromDate AS LeaveFrom,
        m.ToDate AS LeaveTo, d.Morning, d.AfterNoon AS Noon, d.NoDays, m.Narration AS Description
    FROM EmpLeaveEntryDetails d
    JOIN EmpLeaveEntryMaster m ON m.EmpLeaveEntryMasterID = d.EmployeeLeaveEntryMasterID
    LEFT JOIN Employees e ON e.EmployeeID = d.EmployeeID
    WHERE d.BranchID = @vBranchID AND (ISNULL(@vEmployeeID, 0) = 0 OR d.EmployeeID = @vEmployeeID)
      AND m.FromDate <= @vTo AND m.ToDate >= @vFrom
    ORDER BY m.FromDate, m.VNo
END
GO
CREATE PROCEDURE Sp_ClaculateNoLeaveDays
    @EmployeeID INT, @Fromdate DATETIME, @Todate DATETIME, @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT SUM(d.NoDays) AS NoOfDays
    FROM EmpLeaveEntryDetails d
    JOIN EmpLeaveEntryMaster m ON m.EmpLeaveEntryMasterID = d.EmployeeLeaveEntryMasterID
    WHERE d.EmployeeID = @EmployeeID AND d.BranchID = @BranchID AND m.FromDate >= @Fromdate AND m.ToDate <= @Todate
END
GO
-- The employees the leave entry's grid starts with (frmLeaveEntry's load button; the model sends no branch).
CREATE PROCEDURE Proc_PLoadEmployeeToGrid
AS
BEGIN
    SET NOCOUNT ON
    SELECT EmployeeID, EmployeeName FROM Employees WHERE IsResign = 0 ORDER BY EmployeeName
END
GO
