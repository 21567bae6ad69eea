-- The procedures of CydaVo.Masters.BankCards and UPI (table PaymentTypes). Save returns the new id (0 for an empty
-- name or one the branch has among its cards, or its UPI accounts), Edit the rows changed; the lists give the names the
-- master views and the sale screens read; a card's or UPI account's ledger is looked up by its id and name (LEDGER_ID
-- for frmPOS and the KOT screens, EDepLedger for frmPOSGlobal).
CREATE PROCEDURE Sp_Save_BankCards
    @BranchID BIGINT,
    @CardName NVARCHAR(100),
    @Remarks NVARCHAR(500) = NULL,
    @CommunicationMode NVARCHAR(50) = 'Card',
    @LedgerID BIGINT = 0,
    @UserID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@CardName, ''))) = ''
        OR EXISTS (SELECT 1 FROM PaymentTypes WHERE BranchID = @BranchID AND CommunicationMode = 'Card' AND Name = @CardName)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO PaymentTypes (BranchID, Name, CommunicationMode, LedgerID, Remarks, UserID)
    VALUES (@BranchID, @CardName, 'Card', ISNULL(@LedgerID, 0), @Remarks, @UserID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE Sp_Edit_BankCards
    @BranchID BIGINT,
    @CardName NVARCHAR(100),
    @Remarks NVARCHAR(500) = NULL,
    @CommunicationMode NVARCHAR(50) = 'Card',
    @LedgerID BIGINT = 0,
    @UserID BIGINT = 0,
    @PaymentTypeID INT
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@CardName, ''))) = ''
        OR EXISTS (SELECT 1 FROM PaymentTypes WHERE BranchID = @BranchID AND CommunicationMode = 'Card' AND Name = @CardName AND PaymentTypeID <> @PaymentTypeID)
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE PaymentTypes SET Name = @CardName, Remarks = @Remarks, LedgerID = ISNULL(@LedgerID, 0), UserID = @UserID
    WHERE PaymentTypeID = @PaymentTypeID AND BranchID = @BranchID AND CommunicationMode = 'Card'
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE Sp_Select_Bank_Cards
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.PaymentTypeID, P.Name AS CardName, P.Remarks, P.LedgerID, L.LedgerName, P.PaymentTypeID AS CARDID
    FROM PaymentTypes P LEFT JOIN Ledgers L ON L.LedgerID = P.LedgerID
    WHERE P.BranchID = @BranchID AND P.CommunicationMode = 'Card' ORDER BY P.Name
END
GO
CREATE PROCEDURE Sp_Card_Type_Ledger_ID
    @BranchID BIGINT,
    @CARDID NVARCHAR(20),
    @CARDNAME NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    SELECT LedgerID AS LEDGER_ID, LedgerID AS EDepLedger FROM PaymentTypes
    WHERE BranchID = @BranchID AND CommunicationMode = 'Card' AND CAST(PaymentTypeID AS NVARCHAR(20)) = @CARDID AND Name = @CARDNAME
END
GO
CREATE PROCEDURE Sp_Save_UPI
    @BranchID BIGINT,
    @UPIName NVARCHAR(100),
    @Remarks NVARCHAR(500) = NULL,
    @CommunicationMode NVARCHAR(50) = 'UPI',
    @LedgerID BIGINT = 0,
    @UserID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@UPIName, ''))) = ''
        OR EXISTS (SELECT 1 FROM PaymentTypes WHERE BranchID = @BranchID AND CommunicationMode <> 'Card' AND Name = @UPIName)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO PaymentTypes (BranchID, Name, CommunicationMode, LedgerID, Remarks, UserID)
    VALUES (@BranchID, @UPIName, ISNULL(NULLIF(@CommunicationMode, ''), 'UPI'), ISNULL(@LedgerID, 0), @Remarks, @UserID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE Sp_Edit_UPI
    @BranchID BIGINT,
    @UPIName NVARCHAR(100),
    @Remarks NVARCHAR(500) = NULL,
    @CommunicationMode NVARCHAR(50) = 'UPI',
    @LedgerID BIGINT = 0,
    @UserID BIGINT = 0,
    @PaymentTypeID INT
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@UPIName, ''))) = ''
        OR EXISTS (SELECT 1 FROM PaymentTypes WHERE BranchID = @BranchID AND CommunicationMode <> 'Card' AND Name = @UPIName AND PaymentTypeID <> @PaymentTypeID)
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE PaymentTypes SET Name = @UPIName, Remarks = @Remarks, CommunicationMode = ISNULL(NULLIF(@CommunicationMode, ''), CommunicationMode),
           LedgerID = ISNULL(@LedgerID, 0), UserID = @UserID
    WHERE PaymentTypeID = @PaymentTypeID AND BranchID = @BranchID AND CommunicationMode <> 'Card'
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE Sp_Select_UPI
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT P.PaymentTypeID, P.PaymentTypeID AS UPIID, P.Name AS UPIName, P.CommunicationMode AS PaymentType, P.Remarks, P.LedgerID,
           L.LedgerName
    FROM PaymentTypes P LEFT JOIN Ledgers L ON L.LedgerID = P.LedgerID
    WHERE P.BranchID = @BranchID AND P.CommunicationMode <> 'Card' ORDER BY P.Name
END
GO
CREATE PROCEDURE Sp_UPI_Type_Ledger_ID
    @BranchID BIGINT,
    @UNPID NVARCHAR(20),
    @UPINAME NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    SELECT LedgerID AS LEDGER_ID, LedgerID AS LEDGERID, LedgerID AS EDepLedger FROM PaymentTypes
    WHERE BranchID = @BranchID AND CommunicationMode <> 'Card' AND CAST(PaymentTypeID AS NVARCHAR(20)) = @UNPID AND Name = @UPINAME
END
GO
-- The sale screens' card and UPI combos (ZenleTo.BankCard, ZenleTo.UPICombo: LoadBankCardtypeCombo, LoadUPItypeCombo)
-- list the branch's cards and UPI accounts, Id and Name, the pair they then look the ledger up by (Sp_Card_Type_Ledger_ID,
-- Sp_UPI_Type_Ledger_ID); both combos call this one procedure with the branch alone, so both list both kinds.
CREATE PROCEDURE Sp_Select_Payment_Type
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT PaymentTypeID AS Id, Name, CommunicationMode FROM PaymentTypes WHERE BranchID = @BranchID ORDER BY Name
END
GO
