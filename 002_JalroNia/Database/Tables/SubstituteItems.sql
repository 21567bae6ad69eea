-- The substitute items of a master item (frmSubstituteItems): the batch offered in place of the master item's batch.
CREATE TABLE SubstituteItems (
    SubstituteID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    MainProductBatchID INT NOT NULL,
    SubProductBatchID INT NOT NULL
)
GO
