-- The reminders JalroNia.General.Classes.Remainders saves (no @RemainderID, or 0: a new one), deletes, lists, and
-- offers the main windows when they open: those whose day is at most Numberofdays away (or past). Save and delete
-- return the reminder's ID, 0 when nothing changed.
CREATE PROCEDURE General_Save_Remaindings
    @RemainderID INT = 0,
    @BranchID BIGINT,
    @RemainderName NVARCHAR(200),
    @Descriptions NVARCHAR(1000),
    @RemaindingDate DATETIME,
    @Numberofdays INT
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@RemainderID, 0) = 0
    BEGIN
        INSERT INTO Remainders (BranchID, RemainderName, Descriptions, RemaindingDate, Numberofdays)
        VALUES (@BranchID, @RemainderName, @Descriptions, @RemaindingDate, @Numberofdays)
        SELECT SCOPE_IDENTITY()
        RETURN
    END
    UPDATE Remainders SET RemainderName = @RemainderName, Descriptions = @Descriptions, RemaindingDate = @RemaindingDate,
        Numberofdays = @Numberofdays WHERE RemainderID = @RemainderID AND BranchID = @BranchID
    IF @@ROWCOUNT > 0 SELECT @RemainderID ELSE SELECT 0
END
GO
CREATE PROCEDURE General_Delete_Remaindings
    @RemainderID INT,
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM Remainders WHERE RemainderID = @RemainderID AND BranchID = @BranchID
    IF @@ROWCOUNT > 0 SELECT @RemainderID ELSE SELECT 0
END
GO
-- The list gives the columns the master view reads by position: RemainderID 1, RemainderName 2, Descriptions 4,
-- RemaindingDate 5, Numberofdays 8 (3: the day the reminder starts showing, 6: days left, 7: due now).
CREATE PROCEDURE General_LoadRemaindingsForGrid
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    -- frmMasterView reads the list by position: 1 and 9 the ID, 2 the name, 4 the text, 5 the day, 8 the days before it.
    SELECT (SELECT COUNT(*) FROM Remainders X WHERE X.BranchID = R.BranchID AND X.RemainderID <= R.RemainderID) AS SlNo, RemainderID,
        RemainderName, BranchID, Descriptions, RemaindingDate, DATENAME(weekday, RemaindingDate) AS [Day],
        DATEADD(day, -Numberofdays, RemaindingDate) AS ShowFrom, Numberofdays, RemainderID AS ID,
        CASE WHEN DATEADD(day, -Numberofdays, RemaindingDate) <= GETDATE() THEN 1 ELSE 0 END AS Showing
    FROM Remainders R
    WHERE BranchID = @BranchID ORDER BY RemainderID
END
GO
CREATE PROCEDURE General_LoadRemaindingsForPopUp
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT RemaindingDate, RemainderName, Descriptions FROM Remainders
    WHERE BranchID = @BranchID AND DATEADD(day, -Numberofdays, RemaindingDate) <= GETDATE()
    ORDER BY RemaindingDate
END
GO
-- The main windows' stock alert panel: how many of the branch's items are below their minimum (first result) and above
-- their maximum (second), as the stock alert list (uspStockPosition) lists them.
CREATE PROCEDURE Special_Load_Stock_Remainders_For_PurchaseOrder @BranchID BIGINT, @Purchaser_ID INT = -1
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) AS [count] FROM Master_Products P
    WHERE P.BranchID = @BranchID AND P.IsActive = 1 AND ISNULL(P.StockMin, 0) > 0 AND ISNULL((SELECT SUM(ISNULL(D.StockIn, 0)
        - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D WHERE D.ProductID = P.ProductID AND D.BranchID = @BranchID), 0) < P.StockMin
    SELECT COUNT(*) AS [count] FROM Master_Products P
    WHERE P.BranchID = @BranchID AND P.IsActive = 1 AND ISNULL(P.StockMax, 0) > 0 AND ISNULL((SELECT SUM(ISNULL(D.StockIn, 0)
        - ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D WHERE D.ProductID = P.ProductID AND D.BranchID = @BranchID), 0) > P.StockMax
END
GO
