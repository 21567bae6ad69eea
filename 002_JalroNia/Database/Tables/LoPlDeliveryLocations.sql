-- The customers' delivery locations of a branch and the procedures that CydaVo.Masters.DeliveryLocations calls for the
-- KOT app's customer search (GarteFen.Transactions.frmSearchCustomer): save and edit share one procedure (no
-- @locationID: a new location, active; with it: that location of the branch changed), returning the LocationID (0 when
-- nothing was done, which the form shows as an error); delete returns the rows it removed. Edit and delete touch only a
-- location of the given branch. The list holds the branch's locations (optionally one party's, or those whose address
-- holds @street) with the columns the form's grid, detail fields and search filters read.
CREATE TABLE LoPlDeliveryLocations (
    LocationID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    PartyID INT NOT NULL DEFAULT 0,
    CustomerName NVARCHAR(200) NOT NULL,
    Address_Bldg NVARCHAR(200) NULL,
    Address_Street NVARCHAR(200) NULL,
    Address_Locality NVARCHAR(200) NULL,
    City NVARCHAR(100) NULL,
    Address_LandMark NVARCHAR(200) NULL,
    Notes NVARCHAR(500) NULL,
    Landline NVARCHAR(50) NULL,
    Mobile NVARCHAR(50) NULL,
    isActive BIT NOT NULL DEFAULT 1
)
GO
