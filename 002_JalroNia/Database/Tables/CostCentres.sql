-- The cost centres of a branch and the procedures that CydaVo.Masters.CostCenter calls (save, edit, delete, list by
-- branch): Insert returns the new CostCentreID, Edit and Delete the number of rows changed (0 on failure). The list
-- gives the columns the master views read: CCID/CCName (frmMasterViewAdvanced), CostCentreID/CostCentreName and
-- C_COST_CENTRE_ID (frmMasterViewAdvancedGlobal), ShortName and Remarks (both).
CREATE TABLE CostCentres (
    CostCentreID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    CostCentreName NVARCHAR(100) NOT NULL,
    ShortName NVARCHAR(50) NULL,
    Remarks NVARCHAR(500) NULL,
    UserID INT NULL
)
GO
