CREATE PROCEDURE spSections_Save
    @SectionName NVARCHAR(100),
    @SectionCode NVARCHAR(50),
    @ShortName NVARCHAR(50),
    @BranchID INT,
    @Remarks NVARCHAR(500),
    @isCommon BIT,
    @UserID INT
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO tblSections (SectionCode, SectionName, ShortName, Remarks, isCommon, BranchID, CreatedUser, CreatedAt)
    VALUES (@SectionCode, @SectionName, @ShortName, @Remarks, @isCommon, @BranchID, @UserID, GETDATE())
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE spSections_Edit
    @SectionID INT,
    @SectionName NVARCHAR(100),
    @ShortName NVARCHAR(50),
    @isCommon BIT,
    @BranchID INT,
    @SectionCode NVARCHAR(50),
    @Remarks NVARCHAR(500),
    @UserID INT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tblSections SET SectionCode = @SectionCode, SectionName = @SectionName, ShortName = @ShortName,
        Remarks = @Remarks, isCommon = @isCommon, UpdatedUser = @UserID, UpdatedAt = GETDATE()
    WHERE SectionID = @SectionID AND BranchID = @BranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @SectionID ELSE 0 END
END
GO
CREATE PROCEDURE spSections_Delete
    @SectionID INT,
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM tblSections WHERE SectionID = @SectionID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE spSections_GetAll
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT SectionID, SectionCode, SectionName, ShortName, Remarks, isCommon,
        CreatedUser, CreatedAt AS [Created At], UpdatedUser, UpdatedAt AS [Updated At]
    FROM tblSections WHERE BranchID = @BranchID OR isCommon = 1 ORDER BY SectionName
END
GO
