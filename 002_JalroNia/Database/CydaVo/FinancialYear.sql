-- The financial years CydaVo.Masters.FinancialYear offers when the login starts (those visible on start-up).
CREATE PROCEDURE SpLoadOnFinancialStartup
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT FinancialYearID AS FINANCIALYEARID, DateFrom AS FINANCIALPERIODFROM, DateTo AS FINANCIALPERIODTO, Status AS INVENTORYSTATUS, Remarks
    FROM FinancialYear WHERE BranchID = @BranchID AND VisibleOnStartUp = 1 ORDER BY DateFrom DESC
END
GO
-- The financial-year master (CydaVo.Masters.FinancialYear, frmFinancialYear, the master views): a year saved (returns
-- its ID; 0 when it overlaps another year of the branch), edited (returns its ID, 0 when nothing changed or it would
-- overlap), deleted (1, 0 when the branch has no other year left to work in); the list by name as the master views
-- read it (FinancialYearID, DateFrom, DateTo, FStatus, Remarks, PrevStockValue, VisibleOnStartUp).
CREATE PROCEDURE Sp_FinancialYearSave
    @BranchID BIGINT, @DateFrom DATETIME, @DateTo DATETIME, @Status NVARCHAR(20), @Remarks NVARCHAR(500), @UserID BIGINT,
    @VisibleOnStartUp BIT, @PrevStockValue DECIMAL(18,4) = 0
AS
BEGIN
    SET NOCOUNT ON
    IF @DateTo < @DateFrom OR EXISTS (SELECT 1 FROM FinancialYear WHERE BranchID = @BranchID AND DateFrom <= @DateTo AND DateTo >= @DateFrom)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO FinancialYear (BranchID, DateFrom, DateTo, Status, Remarks, VisibleOnStartUp, PrevStockValue, CreatedUserID)
    VALUES (@BranchID, @DateFrom, @DateTo, @Status, @Remarks, @VisibleOnStartUp, ISNULL(@PrevStockValue, 0), @UserID)
    SELECT SCOPE_IDENTITY()
END
GO
CREATE PROCEDURE Sp_FinancialYearUpdate
    @FinancialYearID BIGINT, @BranchID BIGINT, @DateFrom DATETIME, @DateTo DATETIME, @Status NVARCHAR(20), @Remarks NVARCHAR(500),
    @UserID BIGINT, @VisibleOnStartUp BIT, @PrevStockValue DECIMAL(18,4) = 0
AS
BEGIN
    SET NOCOUNT ON
    IF @DateTo < @DateFrom OR EXISTS (SELECT 1 FROM FinancialYear WHERE BranchID = @BranchID AND FinancialYearID <> @FinancialYearID AND DateFrom <= @DateTo AND DateTo >= @DateFrom)
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE FinancialYear SET DateFrom = @DateFrom, DateTo = @DateTo, Status = @Status, Remarks = @Remarks,
        VisibleOnStartUp = @VisibleOnStartUp, PrevStockValue = ISNULL(@PrevStockValue, 0)
    WHERE FinancialYearID = @FinancialYearID AND BranchID = @BranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @FinancialYearID ELSE 0 END
END
GO
CREATE PROCEDURE Sp_FinancialYearDelete
    @FinancialYearID BIGINT,
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM FinancialYear WHERE FinancialYearID = @FinancialYearID AND BranchID = @BranchID
        AND EXISTS (SELECT 1 FROM FinancialYear F WHERE F.BranchID = @BranchID AND F.FinancialYearID <> @FinancialYearID)
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN 1 ELSE 0 END
END
GO
CREATE PROCEDURE Sp_FinancialYearLoad
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT FinancialYearID, DateFrom, DateTo, Status AS FStatus, Remarks, BranchID, CreatedDate, PrevStockValue, VisibleOnStartUp
    FROM FinancialYear WHERE BranchID = @BranchID ORDER BY DateFrom DESC
END
GO
CREATE PROCEDURE Sp_FinancialYear_LoadByID
    @FinancialID BIGINT,
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT FinancialYearID, DateFrom, DateTo, Status AS FStatus, Remarks, BranchID, CreatedDate, PrevStockValue, VisibleOnStartUp
    FROM FinancialYear WHERE FinancialYearID = @FinancialID AND BranchID = @BranchID
END
GO
-- The branch's financial year that covers today, else its latest (0 without one).
CREATE PROCEDURE Sp_Getfid
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 FinancialYearID FROM FinancialYear WHERE BranchID = @BranchID
        ORDER BY CASE WHEN GETDATE() >= DateFrom AND GETDATE() < DATEADD(day, 1, DateTo) THEN 0 ELSE 1 END, DateFrom DESC), 0)
END
GO
