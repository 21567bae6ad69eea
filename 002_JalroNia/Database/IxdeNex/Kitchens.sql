CREATE PROCEDURE SP_INVKitchens_Insert
    @KitchenID INT,
    @KitchenName NVARCHAR(100),
    @BranchID INT,
    @PrinterName NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    IF @KitchenID = 0
    BEGIN
        INSERT INTO INVKitchens (KitchenName, BranchID, PrinterName) VALUES (@KitchenName, @BranchID, @PrinterName)
        SELECT CAST(SCOPE_IDENTITY() AS INT)
    END
    ELSE
    BEGIN
        UPDATE INVKitchens SET KitchenName = @KitchenName, PrinterName = @PrinterName
        WHERE KitchenID = @KitchenID AND BranchID = @BranchID
        SELECT CASE WHEN @@ROWCOUNT > 0 THEN @KitchenID ELSE 0 END
    END
END
GO
CREATE PROCEDURE SP_INVKitchens_Delete
    @KitchenID INT,
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM INVKitchens WHERE KitchenID = @KitchenID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE SP_INVKitchens_GetByBranch
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT KitchenID, KitchenName, PrinterName FROM INVKitchens WHERE BranchID = @BranchID ORDER BY KitchenName
END
GO
