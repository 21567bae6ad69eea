-- A customer's eye-test readings (frmOptics_details): one row a reading type (SGL, DIS, NEA, or the other-details
-- types), the right eye's and the left eye's values as typed, the remarks of the whole record.
CREATE TABLE INVOptic_Details (
    ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    PartyID INT NOT NULL,
    Ctype NVARCHAR(50) NULL,
    RE_SPH NVARCHAR(50) NULL,
    RE_CYL NVARCHAR(50) NULL,
    RE_AXIS NVARCHAR(200) NULL,
    RE_VN NVARCHAR(50) NULL,
    LE_SPH NVARCHAR(50) NULL,
    LE_CYL NVARCHAR(50) NULL,
    LE_AXIS NVARCHAR(50) NULL,
    LE_VN NVARCHAR(50) NULL,
    REMARKS NVARCHAR(500) NULL
)
