-- The employee designations of a branch and the two procedures that ValraTo.Masters.Designations calls. Save, edit and
-- delete all go to USP_DESIGNATIONS_S, told apart by what the model sends: no @DESIGNATIONID is a new designation;
-- with it, @USERID (sent by Edit, not by Delete) is an edit, and without it a delete. Each returns the designation's
-- ID, or 0 when no row of the branch changed: a designation not editable (IsEditable) is not edited and one not
-- deletable (IsDeletable) is not deleted, as the master views and frmEmpDesignation allow. The list gives the columns
-- frmMasterView reads and formats.
CREATE TABLE EmpDesignations (
    DesignationID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    DesignationName NVARCHAR(100) NOT NULL,
    ShortName NVARCHAR(50) NULL,
    Remarks NVARCHAR(500) NULL,
    IsEditable BIT NOT NULL DEFAULT 1,
    IsDeletable BIT NOT NULL DEFAULT 1,
    UserRole NVARCHAR(100) NULL,
    UserGroupID INT NULL,
    AttendanceCategory NVARCHAR(100) NULL,
    PaymentMode NVARCHAR(50) NULL,
    CreatedUserID INT NULL,
    CreatedDate DATETIME NULL,
    ModifiedUserID INT NULL,
    ModifiedDate DATETIME NULL
)
GO
