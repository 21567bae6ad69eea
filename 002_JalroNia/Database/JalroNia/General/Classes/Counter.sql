-- The counters master (frmMasterView's counters list, frmCounter through JalroNia.General.Classes.Counter; ZenbeVia.Counter
-- shares the list, the delete and the one-counter read). A name already used in the branch is refused (0).
CREATE PROCEDURE sprc_CounterSave
    @BranchID BIGINT,
    @CounterName NVARCHAR(100),
    @Description NVARCHAR(500) = '',
    @UserID BIGINT = 0,
    @CashLedgerID BIGINT = 0,
    @WarehouseID BIGINT = 0,
    @MaintainShift BIT = 0,
    @VrPrefix NVARCHAR(20) = ''
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@CounterName, ''))) = '' OR EXISTS (SELECT 1 FROM Counters WHERE BranchID = @BranchID AND CounterName = @CounterName)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO Counters (BranchID, CounterName, Descriptions, IsMaintainShift, CounterVRPrefix, CashLedgerID, WarehouseID, EnteredUserID, CreatedDate)
    VALUES (@BranchID, @CounterName, @Description, ISNULL(@MaintainShift, 0), @VrPrefix, ISNULL(@CashLedgerID, 0), ISNULL(@WarehouseID, 0), @UserID, GETDATE())
    SELECT SCOPE_IDENTITY()
END
GO
CREATE PROCEDURE sprc_CounterUpdate
    @CounterID BIGINT,
    @BranchID BIGINT,
    @CounterName NVARCHAR(100),
    @Description NVARCHAR(500) = '',
    @UserID BIGINT = 0,
    @CashLedgerID BIGINT = 0,
    @WarehouseID BIGINT = 0,
    @MaintainShift BIT = 0,
    @VrPrefix NVARCHAR(20) = ''
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@CounterName, ''))) = '' OR EXISTS (SELECT 1 FROM Counters WHERE BranchID = @BranchID AND CounterName = @CounterName AND CounterID <> @CounterID)
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE Counters SET CounterName = @CounterName, Descriptions = @Description, IsMaintainShift = ISNULL(@MaintainShift, 0),
        CounterVRPrefix = @VrPrefix, CashLedgerID = ISNULL(@CashLedgerID, 0), WarehouseID = ISNULL(@WarehouseID, 0), ModifiedUserID = @UserID
    WHERE CounterID = @CounterID AND BranchID = @BranchID
    IF @@ROWCOUNT = 0
        SELECT 0
    ELSE
        SELECT @CounterID
END
GO
-- ZenbeVia.Counter's save: with a CounterID an edit, else a new counter.
CREATE PROCEDURE spCashCounterMasterNEW
    @CounterID BIGINT = 0,
    @BRANCHID BIGINT,
    @COUNTERNAME NVARCHAR(100),
    @DESCRIPTIONS NVARCHAR(500) = '',
    @ENTEREDUSERID BIGINT = 0,
    @MODIFIEDUSERID BIGINT = 0,
    @CASHLEDGERID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@COUNTERNAME, ''))) = '' OR EXISTS (SELECT 1 FROM Counters WHERE BranchID = @BRANCHID AND CounterName = @COUNTERNAME AND CounterID <> @CounterID)
    BEGIN
        SELECT 0
        RETURN
    END
    IF @CounterID > 0
    BEGIN
        UPDATE Counters SET CounterName = @COUNTERNAME, Descriptions = @DESCRIPTIONS, CashLedgerID = ISNULL(@CASHLEDGERID, 0), ModifiedUserID = @MODIFIEDUSERID
        WHERE CounterID = @CounterID AND BranchID = @BRANCHID
        SELECT @CounterID
        RETURN
    END
    INSERT INTO Counters (BranchID, CounterName, Descriptions, CashLedgerID, EnteredUserID, CreatedDate)
    VALUES (@BRANCHID, @COUNTERNAME, @DESCRIPTIONS, ISNULL(@CASHLEDGERID, 0), @ENTEREDUSERID, GETDATE())
    SELECT SCOPE_IDENTITY()
END
GO
-- A counter that no user of the branch works at is deleted (the count of rows, 0 otherwise).
CREATE PROCEDURE spCashCounterDeleteNEW
    @CounterID BIGINT = 0,
    @BRANCHID BIGINT,
    @ID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF @CounterID = 0 SET @CounterID = @ID
    IF EXISTS (SELECT 1 FROM UserBranches UB INNER JOIN UserMaster U ON U.UserID = UB.UserID WHERE UB.BranchID = @BRANCHID AND UB.CounterID = @CounterID AND U.Active = 1)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM Counters WHERE CounterID = @CounterID AND BranchID = @BRANCHID
    SELECT @@ROWCOUNT
END
GO
-- The counters of the branch: the combos take CounterName/CounterID; frmMasterView reads the ID at 0 (edit) and 14 (delete).
CREATE PROCEDURE spCashCounterGetAllNEW
    @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT C.CounterID, C.BranchID, C.CounterName, ISNULL(C.Descriptions, '') AS Descriptions, ISNULL(C.SystemCode, '') AS SystemCode,
        C.IsMaintainShift, ISNULL(C.CounterVRPrefix, '') AS VrPrefix, C.CashLedgerID, C.WarehouseID, ISNULL(W.WarehouseName, '') AS WarehouseName,
        C.CreatedDate, ISNULL(C.EnteredUserID, 0) AS EnteredUserID, ISNULL(U.UserName, '') AS EnteredBy, C.CounterName AS Name, C.CounterID AS ID
    FROM Counters C
    LEFT JOIN WareHouses W ON W.WarehouseID = C.WarehouseID
    LEFT JOIN UserMaster U ON U.UserID = C.EnteredUserID
    WHERE C.BranchID = @BRANCHID
    ORDER BY C.CounterID
END
GO
CREATE PROCEDURE spCashCounterGetByIDNEW
    @BRANCHID BIGINT,
    @COUNTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT CounterID, CounterName, CounterName AS Name, ISNULL(Descriptions, '') AS Descriptions, ISNULL(Descriptions, '') AS Description,
        CashLedgerID, CashLedgerID AS Acc_Lgr_ID, WarehouseID, WarehouseID AS St_WrHouse_ID, IsMaintainShift AS Shift_CloseRqrdYN,
        ISNULL(CounterVRPrefix, '') AS VrPrefix, ISNULL(SystemCode, '') AS SystemCode
    FROM Counters WHERE CounterID = @COUNTERID AND BranchID = @BRANCHID
END
GO
CREATE PROCEDURE sprc_CounterLoadGridByID
    @CounterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT CounterID, BranchID, CounterName, CounterName AS Name, ISNULL(Descriptions, '') AS Description, CashLedgerID AS Acc_Lgr_ID,
        WarehouseID AS St_WrHouse_ID, IsMaintainShift AS Shift_CloseRqrdYN, ISNULL(CounterVRPrefix, '') AS VrPrefix
    FROM Counters WHERE CounterID = @CounterID
END
GO
CREATE PROCEDURE SP_GETCASHLEDGERBYCOUNTERID
    @BRANCHID BIGINT,
    @COUNTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(MAX(CashLedgerID), 0) FROM Counters WHERE BranchID = @BRANCHID AND CounterID = @COUNTERID
END
GO
CREATE PROCEDURE SP_GETWAREHOUSEIDBYCOUNTERID
    @BRANCHID BIGINT,
    @COUNTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(MAX(WarehouseID), 0) FROM Counters WHERE BranchID = @BRANCHID AND CounterID = @COUNTERID
END
GO
