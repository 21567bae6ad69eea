-- The procedures of the employee time management (frmTimeManagement through ValraTo.Masters.EmployeeInOutMasters and
-- ValraTo.Transactions.EmpInOutTransaction, and ValraTo.Transactions.EmpTimeMangement). A voucher returns its new ID,
-- 0 when the branch has its number; each employee line its ID. Sp_GetLastWorkTimeID gives the number the form shows
-- for the next voucher.
CREATE PROCEDURE sp_insertEmpInOutMasters
    @branchid INT, @transdate DATETIME, @remarks NVARCHAR(500) = '', @createdby BIGINT = 0, @createduserid INT = NULL,
    @isactive BIT = 1, @actionstatus NVARCHAR(5) = 'I', @voucherno INT, @VoucherForm NVARCHAR(50) = '',
    @finyear INT = NULL, @VoucherType NVARCHAR(50) = '', @VoucherPrefix NVARCHAR(20) = ''
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM EmpInOutMasters WHERE BranchId = @branchid AND VoucherNumber = @voucherno
               AND ISNULL(VoucherPrefix, '') = ISNULL(@VoucherPrefix, ''))
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO EmpInOutMasters (BranchId, VoucherNumber, VoucherPrefix, VoucherForm, VoucherType, TransationDate, Remarks,
        CreatedBy, CreatedUserId, IsActive, ActionStatus, FinancialYearID)
    VALUES (@branchid, @voucherno, @VoucherPrefix, @VoucherForm, @VoucherType, @transdate, @remarks, @createdby,
        @createduserid, @isactive, @actionstatus, @finyear)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE STP_FM_EmpInOut_Insert
    @EmpMasterId INT, @EmpID INT, @InTime DATETIME = NULL, @OutTime DATETIME = NULL, @IntimeNo DECIMAL(18,4) = 0,
    @OuttimeNo DECIMAL(18,4) = 0, @Date DATETIME = NULL, @BRANCHID INT
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO EmpInOutTransaction (EmpMasterId, BranchID, EmpID, InTime, OutTime, IntimeNo, OuttimeNo, Date)
    VALUES (@EmpMasterId, @BRANCHID, @EmpID, @InTime, @OutTime, @IntimeNo, @OuttimeNo, @Date)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE STP_FM_EmpInOut_Edit
    @EmpTransId INT, @InTime DATETIME = NULL, @OutTime DATETIME = NULL, @IntimeNo DECIMAL(18,4) = 0,
    @OuttimeNo DECIMAL(18,4) = 0
AS
BEGIN
    SET NOCOUNT ON
    UPDATE EmpInOutTransaction SET InTime = @InTime, OutTime = @OutTime, IntimeNo = @IntimeNo, OuttimeNo = @OuttimeNo
    WHERE EmpTransId = @EmpTransId
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE STP_FM_EmpInOut_Delete
    @EmpTransId INT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM EmpInOutTransaction WHERE EmpTransId = @EmpTransId
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE Sp_GetLastWorkTimeID
    @branchId INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(MAX(VoucherNumber), 0) + 1 FROM EmpInOutMasters WHERE BranchId = @branchId
END
GO
CREATE PROCEDURE spSAveEmpTimeMangement
    @empid INT, @branchId INT, @InTime NVARCHAR(50) = '', @OutTime NVARCHAR(50) = '', @Userid INT = NULL,
    @createdby INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO EmpWorkTime (BranchId, WrkEmpId, InTime, OutTime, UserId, CreatedBy, CreatedDate)
    VALUES (@branchId, @empid, @InTime, @OutTime, @Userid, @createdby, GETDATE())
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE spEditEmpTimemangement
    @wrkempid INT, @wrkIntime NVARCHAR(50) = '', @wrkoutTime NVARCHAR(50) = '', @wrkuserid INT = NULL, @wrk_Id INT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE EmpWorkTime SET WrkEmpId = @wrkempid, InTime = @wrkIntime, OutTime = @wrkoutTime, UserId = @wrkuserid
    WHERE Wrk_Id = @wrk_Id
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE Sp_DeleteEmpWorkTime
    @empId INT = NULL, @branchId INT = NULL, @prodid INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM EmpWorkTime WHERE Wrk_Id = ISNULL(@empId, @prodid) AND (@branchId IS NULL OR BranchId = @branchId)
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE spPEmpTimeMangement
    @branchId INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT w.Wrk_Id, w.WrkEmpId, e.EmployeeCode AS EmpCode, e.EmployeeName AS EmpName, w.InTime, w.OutTime
    FROM EmpWorkTime w JOIN Employees e ON e.EmployeeID = w.WrkEmpId
    WHERE w.BranchId = @branchId
    ORDER BY w.Wrk_Id
END
GO
