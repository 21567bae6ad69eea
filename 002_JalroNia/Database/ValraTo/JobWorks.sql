-- The schema of the HR procedures (these and ValraTo/LeaveType.sql).
CREATE SCHEMA HR
GO
-- The procedures (schema HR) that ValraTo.Masters.JobWorks calls. SaveJobWorks inserts when @JobID is 0 and updates
-- that job otherwise, returning its JobID, or 0 when the branch has another job of that code or name; delete returns
-- the rows removed. The list gives the columns frmJobWorks' grid sizes ("Job Code", "Job Name", "Unit Rate").
CREATE PROCEDURE HR.SaveJobWorks
    @JobID INT = 0, @JobCode NVARCHAR(50), @JobName NVARCHAR(100), @Remarks NVARCHAR(500) = '',
    @UnitRate DECIMAL(18,4) = 0, @BranchID INT, @CreatedUserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM JobWorks WHERE BranchID = @BranchID AND JobID <> ISNULL(@JobID, 0)
               AND (JobCode = @JobCode OR JobName = @JobName))
    BEGIN
        SELECT 0
        RETURN
    END
    IF ISNULL(@JobID, 0) = 0
    BEGIN
        INSERT INTO JobWorks (BranchID, JobCode, JobName, UnitRate, Remarks, CreatedUserID)
        VALUES (@BranchID, @JobCode, @JobName, @UnitRate, @Remarks, @CreatedUserID)
        SELECT CAST(SCOPE_IDENTITY() AS INT)
    END
    ELSE
    BEGIN
        UPDATE JobWorks SET JobCode = @JobCode, JobName = @JobName, UnitRate = @UnitRate, Remarks = @Remarks
        WHERE JobID = @JobID AND BranchID = @BranchID
        SELECT CASE WHEN @@ROWCOUNT > 0 THEN @JobID ELSE 0 END
    END
END
GO
CREATE PROCEDURE HR.DeleteJobWorks
    @JobID INT, @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM JobWorks WHERE JobID = @JobID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE HR.GetAllJobWorks
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT JobID, JobCode AS [Job Code], JobName AS [Job Name], UnitRate AS [Unit Rate], Remarks
    FROM JobWorks WHERE BranchID = @BranchID ORDER BY JobName
END
GO
