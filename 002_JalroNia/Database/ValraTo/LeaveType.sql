-- The procedures (schema HR) that ValraTo.Masters.LeaveType calls. Save returns the new LeaveTypeID, or 0 when the
-- branch has that name; update returns the LeaveTypeID (0 when nothing changed); delete the rows removed.
CREATE PROCEDURE HR.SaveLeaveType
    @LeaveTypeName NVARCHAR(100), @LeaveDescription NVARCHAR(500) = '', @BranchID INT, @AffectOnBasic BIT = 0,
    @CreatedUserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM LeaveTypes WHERE BranchID = @BranchID AND LeaveTypeName = @LeaveTypeName)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO LeaveTypes (BranchID, LeaveTypeName, LeaveDescription, AffectOnBasic, CreatedUserID)
    VALUES (@BranchID, @LeaveTypeName, @LeaveDescription, @AffectOnBasic, @CreatedUserID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE HR.UpdateLeaveType
    @LeaveTypeID INT, @LeaveTypeName NVARCHAR(100), @LeaveDescription NVARCHAR(500) = '', @BranchID INT,
    @AffectOnBasic BIT = 0, @CreatedUserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM LeaveTypes WHERE BranchID = @BranchID AND LeaveTypeName = @LeaveTypeName
               AND LeaveTypeID <> @LeaveTypeID)
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE LeaveTypes SET LeaveTypeName = @LeaveTypeName, LeaveDescription = @LeaveDescription,
        AffectOnBasic = @AffectOnBasic
    WHERE LeaveTypeID = @LeaveTypeID AND BranchID = @BranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @LeaveTypeID ELSE 0 END
END
GO
CREATE PROCEDURE HR.DeleteLeaveType
    @LeaveTypeID INT, @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM LeaveTypes WHERE LeaveTypeID = @LeaveTypeID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE HR.GetAllLeaveType
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT LeaveTypeID, LeaveTypeName, LeaveDescription, AffectOnBasic
    FROM LeaveTypes WHERE BranchID = @BranchID ORDER BY LeaveTypeName
END
GO
