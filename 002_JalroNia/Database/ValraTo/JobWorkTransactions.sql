-- The procedures of the employee project log (frmJobWorkEntry, ValraTo.Transactions.JobWorkTransactions). Saving a
-- new voucher (ID 0) returns its ID, 0 when the branch has its number; saving an existing one rewrites it and drops
-- its lines, which the form saves again. Delete returns 1 when the voucher went.
CREATE PROCEDURE Sp_SaveJobWorkMaster
    @JobWarkMasterID INT = 0, @Vprefix NVARCHAR(20) = '', @Vno BIGINT, @BranchId INT, @AccledgerID BIGINT = 0,
    @TransDate DATETIME, @GrandTotal DECIMAL(18,4) = 0, @FINANCIALYEARID INT = NULL, @AccTransMasterID BIGINT = 0,
    @Descriptions NVARCHAR(500) = '', @Userid INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM JobWorkMaster WHERE BranchId = @BranchId AND Vno = @Vno
               AND ISNULL(Vprefix, '') = ISNULL(@Vprefix, '') AND JobWarkMasterID <> ISNULL(@JobWarkMasterID, 0))
    BEGIN
        SELECT 0
        RETURN
    END
    IF ISNULL(@JobWarkMasterID, 0) > 0
    BEGIN
        UPDATE JobWorkMaster SET Vprefix = @Vprefix, Vno = @Vno, AccledgerID = @AccledgerID, TransDate = @TransDate,
            GrandTotal = @GrandTotal, AccTransMasterID = @AccTransMasterID, Descriptions = @Descriptions, UserID = @Userid
        WHERE JobWarkMasterID = @JobWarkMasterID AND BranchId = @BranchId
        DELETE FROM JobWorkDetails WHERE JobWarkMasterID = @JobWarkMasterID
        SELECT @JobWarkMasterID
        RETURN
    END
    INSERT INTO JobWorkMaster (BranchId, Vprefix, Vno, AccledgerID, AccTransMasterID, TransDate, GrandTotal, Descriptions,
        FinancialYearID, UserID)
    VALUES (@BranchId, @Vprefix, @Vno, @AccledgerID, @AccTransMasterID, @TransDate, @GrandTotal, @Descriptions,
        @FINANCIALYEARID, @Userid)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE Sp_SaveJobWorkdetail
    @JobWarkMasterID INT, @SlNo INT = 0, @EmployeeID INT, @EmployeeName NVARCHAR(200) = '', @JobID INT = 0,
    @JobCode NVARCHAR(50) = '', @JobName NVARCHAR(100) = '', @qty DECIMAL(18,4) = 0, @rate DECIMAL(18,4) = 0,
    @Amount DECIMAL(18,4) = 0, @Remarks NVARCHAR(500) = ''
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO JobWorkDetails (JobWarkMasterID, SlNo, EmployeeID, EmployeeName, JobID, JobCode, JobName, Qty, Rate,
        Amount, Remarks)
    VALUES (@JobWarkMasterID, @SlNo, @EmployeeID, @EmployeeName, @JobID, @JobCode, @JobName, @qty, @rate, @Amount,
        @Remarks)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE Sp_LoadJobTransMaster
    @Vno BIGINT, @Vprefix NVARCHAR(20) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT JobWarkMasterID, Vprefix, Vno, AccledgerID AS AccLedgerID, AccTransMasterID, TransDate, GrandTotal,
        Descriptions
    FROM JobWorkMaster WHERE Vno = @Vno AND ISNULL(Vprefix, '') = ISNULL(@Vprefix, '')
END
GO
CREATE PROCEDURE Sp_LoadJobTransDetails
    @JobWarkMasterID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT SlNo, EmployeeID, EmployeeName, JobID, JobCode, JobName, Qty, Rate, Amount, Remarks
    FROM JobWorkDetails WHERE JobWarkMasterID = @JobWarkMasterID ORDER BY SlNo, JobWorkDetailID
END
GO
CREATE PROCEDURE Sp_DeleteJobWorkMaster
    @JobWarkMasterID INT, @BranchId INT
AS
BEGIN
    SET NOCOUNT ON
    IF NOT EXISTS (SELECT 1 FROM JobWorkMaster WHERE JobWarkMasterID = @JobWarkMasterID AND BranchId = @BranchId)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM JobWorkDetails WHERE JobWarkMasterID = @JobWarkMasterID
    DELETE FROM JobWorkMaster WHERE JobWarkMasterID = @JobWarkMasterID AND BranchId = @BranchId
    SELECT 1
END
GO
CREATE PROCEDURE spLoadEmployeeDetailsOnJobWroks
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT EmployeeID, EmployeeCode, EmployeeName FROM Employees WHERE BranchID = @BranchID AND IsResign = 0
    ORDER BY EmployeeName
END
GO
