-- The fixed-asset combos of ZenleTo (AssetTypes, AssetDepartment): the branch's asset types and asset departments as
-- the combos bind them (ID, NAME).
CREATE PROCEDURE POS_ASSETTypes
    @pBranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT AssetTypesID AS ID, AssetTypesName AS NAME FROM AssetTypes WHERE BranchID = @pBranchID ORDER BY AssetTypesName
END
GO
CREATE PROCEDURE PosAssetDepartment
    @pBranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT AssetDepartmentID AS ID, AssetDepartmentName AS NAME FROM AssetDepartments WHERE BranchID = @pBranchID ORDER BY AssetDepartmentName
END
GO
