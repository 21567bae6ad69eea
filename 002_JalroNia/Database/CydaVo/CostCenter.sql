CREATE PROCEDURE STP_CostCenter_Insert
    @BranchID INT,
    @CostCentreName NVARCHAR(100),
    @ShortName NVARCHAR(50),
    @Remarks NVARCHAR(500),
    @USERID INT
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO CostCentres (BranchID, CostCentreName, ShortName, Remarks, UserID)
    VALUES (@BranchID, @CostCentreName, @ShortName, @Remarks, @USERID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE STP_CostCenter_Edit
    @CostCentreID INT,
    @BranchID INT,
    @CostCentreName NVARCHAR(100),
    @ShortName NVARCHAR(50),
    @Remarks NVARCHAR(500),
    @USERID INT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE CostCentres SET CostCentreName = @CostCentreName, ShortName = @ShortName, Remarks = @Remarks, UserID = @USERID
    WHERE CostCentreID = @CostCentreID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE STP_CostCenter_Delete
    @CostCentreID INT,
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM CostCentres WHERE CostCentreID = @CostCentreID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE STP_Load_CostCentre
    @branchid INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT CostCentreID AS CCID, CostCentreName AS CCName, ShortName, Remarks,
           CostCentreID, CostCentreName, CostCentreID AS C_COST_CENTRE_ID
    FROM CostCentres WHERE BranchID = @branchid ORDER BY CostCentreName
END
GO
-- The count of other cost centres of the branch with the name (the one being edited left out).
CREATE PROCEDURE STP_CostCenter_CheckExistingData
    @BranchID INT,
    @CostCentreName NVARCHAR(100),
    @Action NVARCHAR(20) = NULL,
    @CostCentreID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM CostCentres WHERE BranchID = @BranchID AND CostCentreName = @CostCentreName AND CostCentreID <> ISNULL(@CostCentreID, 0)
END
GO
CREATE PROCEDURE STP_Load_CostCentre_search
    @branchid INT,
    @SearchValue NVARCHAR(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT CostCentreID AS CCID, CostCentreName AS CCName, ShortName, Remarks, CostCentreID, CostCentreName
    FROM CostCentres WHERE BranchID = @branchid AND CostCentreName LIKE '%' + ISNULL(@SearchValue, '') + '%' ORDER BY CostCentreName
END
GO
CREATE PROCEDURE STP_Load_CostCentreByCostCenterID
    @CostCentreID INT,
    @BranchID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT CostCentreID, CostCentreName, ShortName, Remarks, BranchID FROM CostCentres WHERE CostCentreID = @CostCentreID
END
GO
CREATE PROCEDURE STP_Load_CostCentreByCostCenterName
    @branchid INT,
    @CostCentreName NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    SELECT CostCentreID, CostCentreName, ShortName, Remarks FROM CostCentres WHERE BranchID = @branchid AND CostCentreName = @CostCentreName
END
GO
CREATE PROCEDURE STP_Load_CostCentre_Dropdown
    @branchid INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT CostCentreID, CostCentreName FROM CostCentres WHERE BranchID = @branchid ORDER BY CostCentreName
END
GO
