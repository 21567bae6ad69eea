-- The procedures of CydaVo.Masters.Departments (table Departments; ids BIGINT as the model holds them, given by the
-- save as highest + 1). Save returns the new id (0 for an empty name or one the branch has), Update and Delete the
-- rows changed.
CREATE PROCEDURE SpDepartmentsSave
    @BRANCHID BIGINT,
    @DepartmentName NVARCHAR(100),
    @ShortName NVARCHAR(50) = NULL,
    @Remarks NVARCHAR(500) = NULL,
    @UserID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@DepartmentName, ''))) = '' OR EXISTS (SELECT 1 FROM Departments WHERE BranchID = @BRANCHID AND DepartmentName = @DepartmentName)
    BEGIN
        SELECT 0
        RETURN
    END
    DECLARE @ID BIGINT = (SELECT ISNULL(MAX(DepartmentID), 0) + 1 FROM Departments)
    INSERT INTO Departments (DepartmentID, BranchID, DepartmentName, ShortName, Remarks, UserID)
    VALUES (@ID, @BRANCHID, @DepartmentName, @ShortName, @Remarks, @UserID)
    SELECT @ID
END
GO
CREATE PROCEDURE SpDepartmentsUpdate
    @DepartmentID BIGINT,
    @BRANCHID BIGINT,
    @DepartmentName NVARCHAR(100),
    @ShortName NVARCHAR(50) = NULL,
    @Remarks NVARCHAR(500) = NULL,
    @UserID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@DepartmentName, ''))) = ''
        OR EXISTS (SELECT 1 FROM Departments WHERE BranchID = @BRANCHID AND DepartmentName = @DepartmentName AND DepartmentID <> @DepartmentID)
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE Departments SET DepartmentName = @DepartmentName, ShortName = @ShortName, Remarks = @Remarks, UserID = @UserID
    WHERE DepartmentID = @DepartmentID AND BranchID = @BRANCHID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE Sp_DepartmentsDelete
    @DepartmentID BIGINT,
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM Departments WHERE DepartmentID = @DepartmentID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE sp_DeleteDepartments
    @DepartmentID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM Departments WHERE DepartmentID = @DepartmentID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE Sp_DepartmentsLoad
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DepartmentID, DepartmentName, ShortName, Remarks FROM Departments WHERE BranchID = @BranchID ORDER BY DepartmentName
END
GO
CREATE PROCEDURE sp_LoadDepartments
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC Sp_DepartmentsLoad @BranchID
END
GO
CREATE PROCEDURE Sp_Department_LoadBySearch
    @BranchID BIGINT,
    @SearchValue NVARCHAR(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT DepartmentID, DepartmentName, ShortName, Remarks FROM Departments
    WHERE BranchID = @BranchID AND DepartmentName LIKE '%' + ISNULL(@SearchValue, '') + '%' ORDER BY DepartmentName
END
GO
CREATE PROCEDURE Sp_Department_LoadByID
    @DepartmentID BIGINT,
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DepartmentID, DepartmentName, ShortName, Remarks FROM Departments WHERE DepartmentID = @DepartmentID AND BranchID = @BranchID
END
GO
