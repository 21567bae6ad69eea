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
