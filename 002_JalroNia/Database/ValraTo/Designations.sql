CREATE PROCEDURE USP_DESIGNATIONS_S
    @DESIGNATIONID INT = 0,
    @BRANCHID INT,
    @NAME NVARCHAR(100) = NULL,
    @SHORTNAME NVARCHAR(50) = NULL,
    @REMARKS NVARCHAR(500) = NULL,
    @USERID INT = NULL,
    @ISDELETABLE BIT = 1,
    @ISEDITABLE BIT = 1
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@DESIGNATIONID, 0) = 0
    BEGIN
        INSERT INTO EmpDesignations (BranchID, DesignationName, ShortName, Remarks, IsEditable, IsDeletable, CreatedUserID, CreatedDate)
        VALUES (@BRANCHID, @NAME, @SHORTNAME, @REMARKS, @ISEDITABLE, @ISDELETABLE, @USERID, GETDATE())
        SELECT CAST(SCOPE_IDENTITY() AS INT)
    END
    ELSE IF @USERID IS NULL
    BEGIN
        DELETE FROM EmpDesignations WHERE DesignationID = @DESIGNATIONID AND BranchID = @BRANCHID AND IsDeletable = 1
        SELECT CASE WHEN @@ROWCOUNT > 0 THEN @DESIGNATIONID ELSE 0 END
    END
    ELSE
    BEGIN
        UPDATE EmpDesignations SET DesignationName = @NAME, ShortName = @SHORTNAME, Remarks = @REMARKS,
            ModifiedUserID = @USERID, ModifiedDate = GETDATE()
        WHERE DesignationID = @DESIGNATIONID AND BranchID = @BRANCHID AND IsEditable = 1
        SELECT CASE WHEN @@ROWCOUNT > 0 THEN @DESIGNATIONID ELSE 0 END
    END
END
GO
CREATE PROCEDURE USP_RULES_DESIGNATIONS_DISPLAY
    @BRANCHID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DesignationID, DesignationName, ShortName, Remarks, IsEditable, IsDeletable,
           UserRole, UserGroupID, AttendanceCategory, PaymentMode
    FROM EmpDesignations WHERE BranchID = @BRANCHID ORDER BY DesignationName
END
GO
