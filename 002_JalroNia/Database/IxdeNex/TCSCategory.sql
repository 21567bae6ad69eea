-- The TCS category procedures IxdeNex.Masters.TCSCategory (PaymentTypes.cs) calls. One procedure adds (no category
-- number) and edits (the edit passes its number as @vTCSCategoryID); a second category of the same name in the branch
-- is refused (0). The list gives the columns under the combo's names and under the names the master view's edit
-- reads (TCSCategoryID, ...).
CREATE PROCEDURE _TCSCategoryIU
    @iTCSCategoryID INT = 0, @vTCSCategoryID INT = 0, @vBranchId INT = 1, @vTCSCategoryName NVARCHAR(150) = NULL,
    @dTCSCategoryPerc FLOAT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @id INT
    SET @id = CASE WHEN ISNULL(@vTCSCategoryID, 0) > 0 THEN @vTCSCategoryID ELSE ISNULL(@iTCSCategoryID, 0) END
    IF ISNULL(@vTCSCategoryName, '') = '' OR EXISTS (SELECT 1 FROM TCSCategories WHERE vBranchId = @vBranchId
        AND vTCSCategoryName = @vTCSCategoryName AND iTCSCategoryID <> @id)
    BEGIN
        SELECT 0
        RETURN
    END
    IF @id = 0
    BEGIN
        INSERT INTO TCSCategories (vBranchId, vTCSCategoryName, dTCSCategoryPerc) VALUES (@vBranchId, @vTCSCategoryName, @dTCSCategoryPerc)
        SELECT CAST(SCOPE_IDENTITY() AS INT)
    END
    ELSE
    BEGIN
        UPDATE TCSCategories SET vTCSCategoryName = @vTCSCategoryName, dTCSCategoryPerc = @dTCSCategoryPerc
        WHERE iTCSCategoryID = @id AND vBranchId = @vBranchId
        SELECT CASE WHEN @@ROWCOUNT > 0 THEN @id ELSE 0 END
    END
END
GO
CREATE PROCEDURE _TCSCategorySelect
    @vBranchId INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT iTCSCategoryID, vTCSCategoryName, dTCSCategoryPerc, iTCSCategoryID AS TCSCategoryID,
        vTCSCategoryName AS TCSCategoryName, dTCSCategoryPerc AS TCSCategoryPerc
    FROM TCSCategories WHERE vBranchId = @vBranchId ORDER BY vTCSCategoryName
END
GO
CREATE PROCEDURE _TCSCategoryDelete
    @iTCSCategoryID INT = 0, @vBranchId INT = 1
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM TCSCategories WHERE iTCSCategoryID = @iTCSCategoryID AND vBranchId = @vBranchId
    SELECT @@ROWCOUNT
END
GO
