-- The procedures that JalroNia.FAM.Classes.AssetDepartment calls: insert returns the new ID (0 when the branch has
-- that code or name), edit the ID it changed (0 when none, or the code or name is another's), delete the rows removed
-- (0 for a department that assets are in).
CREATE PROCEDURE AssetDepartmentInsert
    @AssetDepartmentName NVARCHAR(100), @AssetDepartmentCode NVARCHAR(50), @Remarks NVARCHAR(500) = '', @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM AssetDepartments WHERE BranchID = @BranchID
               AND (AssetDepartmentCode = @AssetDepartmentCode OR AssetDepartmentName = @AssetDepartmentName))
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO AssetDepartments (BranchID, AssetDepartmentCode, AssetDepartmentName, Remarks)
    VALUES (@BranchID, @AssetDepartmentCode, @AssetDepartmentName, @Remarks)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE AssetDepartmentEdit
    @AssetDepartmentID INT, @AssetDepartmentName NVARCHAR(100), @AssetDepartmentCode NVARCHAR(50),
    @Remarks NVARCHAR(500) = '', @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM AssetDepartments WHERE BranchID = @BranchID AND AssetDepartmentID <> @AssetDepartmentID
               AND (AssetDepartmentCode = @AssetDepartmentCode OR AssetDepartmentName = @AssetDepartmentName))
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE AssetDepartments SET AssetDepartmentCode = @AssetDepartmentCode, AssetDepartmentName = @AssetDepartmentName,
        Remarks = @Remarks
    WHERE AssetDepartmentID = @AssetDepartmentID AND BranchID = @BranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @AssetDepartmentID ELSE 0 END
END
GO
CREATE PROCEDURE AssetDepartmentDelete
    @AssetDepartmentID INT, @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM AssetDepartments WHERE AssetDepartmentID = @AssetDepartmentID AND BranchID = @BranchID
        AND NOT EXISTS (SELECT 1 FROM Master_Assets WHERE AssetDepartmentID = @AssetDepartmentID)
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE AssetDepartmentLoad
    @BRANCHID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT AssetDepartmentID, AssetDepartmentCode, AssetDepartmentName, Remarks
    FROM AssetDepartments WHERE BranchID = @BRANCHID ORDER BY AssetDepartmentName
END
GO
