-- The sections of a branch and the procedures that IxdeNex.Masters.Sections calls (save, edit, delete, list by branch):
-- save returns the new SectionID, edit the SectionID it changed and delete the rows it removed (0 when nothing was
-- done, which the forms show as "Not saved" / "Not deleted"). Edit and delete touch only a section of the given
-- branch; the list holds the branch's sections and the common ones (isCommon) of every branch, with the columns the
-- master view and the section combo read.
CREATE TABLE tblSections (
    SectionID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SectionCode NVARCHAR(50) NULL,
    SectionName NVARCHAR(100) NOT NULL,
    ShortName NVARCHAR(50) NULL,
    Remarks NVARCHAR(500) NULL,
    isCommon BIT NOT NULL DEFAULT 0,
    BranchID INT NOT NULL,
    CreatedUser INT NULL,
    CreatedAt DATETIME NULL,
    UpdatedUser INT NULL,
    UpdatedAt DATETIME NULL
)
GO
