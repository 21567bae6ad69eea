-- The privilege cards (CydaVo.Masters.PrivilageCard): saved (a new card when PrivilageCardsID is 0; a card number another
-- card of the branch holds is refused with 0), listed, found by number or id with their balance (the opening balance,
-- plus what the sales naming the card added, less what they redeemed) and deleted unless a voucher names the card.
CREATE VIEW vw_PrivilageCardBalances AS
SELECT C.PrivilageCardsID, C.BranchID, C.CardNumber, C.CardHolderName, C.Address1, C.Address2, C.Phone, C.Mobile, C.Email, C.DOB,
       C.ChangeID, C.CardType, C.PriceCategoryID, C.ActivateDate, C.ExpiryDate, C.OPBalance,
       C.OPBalance + ISNULL((SELECT SUM(ISNULL(I.PrivilageAddAMount, 0) - ISNULL(I.PrivilageRedeem, 0)) FROM tb_InvTransactionMaster I
                             WHERE I.PrivilageCardId = C.PrivilageCardsID), 0) AS Balance
FROM PrivilageCards C
GO
CREATE PROCEDURE SP_SAVE_PRIVILEGECARD
    @PrivilageCardsID INT, @BranchID INT, @CardNumber NVARCHAR(100), @CardHolderName NVARCHAR(200), @Address1 NVARCHAR(500),
    @Address2 NVARCHAR(500), @Phone NVARCHAR(50), @Mobile NVARCHAR(50), @Email NVARCHAR(200), @DOB DATETIME, @ChangeID BIGINT,
    @CardType NVARCHAR(100), @PriceCategoryID INT, @ExpiryDate DATETIME, @ActivateDate DATETIME, @UserID BIGINT, @OPBalance FLOAT
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM PrivilageCards WHERE BranchID = @BranchID AND CardNumber = @CardNumber AND PrivilageCardsID <> @PrivilageCardsID)
    BEGIN
        SELECT 0
        RETURN
    END
    IF @PrivilageCardsID > 0
    BEGIN
        UPDATE PrivilageCards SET CardNumber = @CardNumber, CardHolderName = @CardHolderName, Address1 = @Address1, Address2 = @Address2,
            Phone = @Phone, Mobile = @Mobile, Email = @Email, DOB = @DOB, ChangeID = @ChangeID, CardType = @CardType,
            PriceCategoryID = @PriceCategoryID, ExpiryDate = @ExpiryDate, ActivateDate = @ActivateDate, UserID = @UserID, OPBalance = @OPBalance
        WHERE PrivilageCardsID = @PrivilageCardsID AND BranchID = @BranchID
        IF @@ROWCOUNT = 0 SELECT 0 ELSE SELECT @PrivilageCardsID
        RETURN
    END
    INSERT INTO PrivilageCards (BranchID, CardNumber, CardHolderName, Address1, Address2, Phone, Mobile, Email, DOB, ChangeID, CardType,
        PriceCategoryID, ExpiryDate, ActivateDate, UserID, OPBalance)
    VALUES (@BranchID, @CardNumber, @CardHolderName, @Address1, @Address2, @Phone, @Mobile, @Email, @DOB, @ChangeID, @CardType,
        @PriceCategoryID, @ExpiryDate, @ActivateDate, @UserID, @OPBalance)
    SELECT SCOPE_IDENTITY()
END
GO
CREATE PROCEDURE SP_DELETE_PRIVILEGECARD
    @PrivilageCardsID INT, @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM tb_InvTransactionMaster WHERE PrivilageCardId = @PrivilageCardsID)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM PrivilageCards WHERE PrivilageCardsID = @PrivilageCardsID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE SP_SELECT_PRIVILEGECARD
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT PrivilageCardsID, BranchID, CardNumber, CardHolderName, Address1, Address2, Phone, Mobile, Email, DOB, ChangeID, CardType,
           PriceCategoryID, ActivateDate, ExpiryDate, OPBalance, Balance
    FROM vw_PrivilageCardBalances WHERE BranchID = @BranchID
    ORDER BY CardNumber
END
GO
-- A card by number or id, under the names the sale screens read it by (the coupon panels take CouponCardNo, a card whose
-- type names a coupon). (pos) The POS screen's card panel and its all-in-one payment: the card's number, holder, mobile
-- and id, an expired card blocked, the master's percentage (no 6- or 10-month cards), the balance under CurrentBalance;
-- the panel adds Points to OldBalance (the whole balance), so Points is 0.
CREATE PROCEDURE SP_SELECT_LOYALTYCARD_BY_CARDID
    @BranchID INT, @PrivilageCardsID INT = 0, @CardNo NVARCHAR(100) = NULL, @AllBranches BIT = 0, @OnlyActive BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT PrivilageCardsID, PrivilageCardsID AS ID, PrivilageCardsID AS nPrivilegeCardID, BranchID, CardNumber,
           CASE WHEN CardType LIKE '%Coupon%' THEN CardNumber ELSE '' END AS CouponCardNo, CardHolderName, CardHolderName AS HolderName,
           CardHolderName AS cCardHolderName, CardHolderName AS Customer, ISNULL(Address1, '') + ' ' + ISNULL(Address2, '') AS cCardHolderAddress,
           Address1, Address2, Phone, Mobile, Mobile AS cCardHolderMobileNo, Mobile AS MobileNumber, Email, CardType, PriceCategoryID,
           ActivateDate, ExpiryDate, CASE WHEN ExpiryDate IS NULL OR ExpiryDate >= CAST(GETDATE() AS DATE) THEN 1 ELSE 0 END AS cIsActive,
           OPBalance, OPBalance AS fOpeningBalance, Balance, Balance AS fBalance, Balance AS BALANCEAMOUNT, Balance AS PointsBal,
           Balance AS OldBalance, Balance AS CurrentBalanceDue, 0 AS ChargesBalance, 0 AS SalesPersonID,
           CardNumber AS CardNo, PrivilageCardsID AS PrivilageCardID, CardHolderName AS PartyName, CardHolderName AS CustomerName,
           '' AS Title, ISNULL(Address1, '') + ' ' + ISNULL(Address2, '') AS Address, Mobile AS MobileNo, Balance AS CurrentBalance,
           CASE WHEN ExpiryDate IS NULL OR ExpiryDate >= CAST(GETDATE() AS DATE) THEN 0 ELSE 1 END AS IsBlocked,
           0 AS Is6Months, 0 AS Is10Months, CAST(0 AS FLOAT) AS Points
    FROM vw_PrivilageCardBalances
    WHERE (@AllBranches = 1 OR BranchID = @BranchID) AND (PrivilageCardsID = @PrivilageCardsID OR CardNumber = @CardNo)
      AND (@OnlyActive = 0 OR ExpiryDate IS NULL OR ExpiryDate >= CAST(GETDATE() AS DATE))
END
GO
CREATE PROCEDURE SP_SELECT_LOYALTYCARD_BY_CARDNUMBER
    @BranchID INT, @CardNo NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    EXEC SP_SELECT_LOYALTYCARD_BY_CARDID @BranchID, 0, @CardNo, 0, 0
END
GO
-- A card of the branch that has not expired.
CREATE PROCEDURE SP_GET_LOYALTYCARD_AVAILABLE
    @BranchID INT, @CardNo NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    EXEC SP_SELECT_LOYALTYCARD_BY_CARDID @BranchID, 0, @CardNo, 0, 1
END
GO
-- A card of any branch that has not expired.
CREATE PROCEDURE SP_SELECT_LOYALTYCARD_BY_CARDNUMBER_AVAILABLE_ALLBRANCH
    @BranchID INT, @CardNo NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    EXEC SP_SELECT_LOYALTYCARD_BY_CARDID @BranchID, 0, @CardNo, 1, 1
END
GO
CREATE PROCEDURE SP_SELECT_LOYALTYCARD_BALANCE
    @BranchID INT, @CardNo NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 Balance FROM vw_PrivilageCardBalances WHERE BranchID = @BranchID AND CardNumber = @CardNo), 0)
END
GO
-- The sales that a coupon (a card by number) was already used on.
CREATE PROCEDURE SP_SELECT_COUPOON_CARDNUMBER
    @BranchID INT, @CardNo NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(I.VoucherPrefix, '') + I.VoucherNumber AS InvoiceNo, I.TransactionDate AS InvoiceDate
    FROM tb_InvTransactionMaster I JOIN PrivilageCards C ON C.PrivilageCardsID = I.PrivilageCardId
    WHERE C.BranchID = @BranchID AND C.CardNumber = @CardNo
    ORDER BY I.TransactionDate
END
GO
-- The central loyalty card service's side (ZenbeVia.CentralizedLoyaltyCardServices): the branch's cards not uploaded yet,
-- under the names the upload sends; a card downloaded from the service saved by its number (the branch's card that holds
-- it, or a new one), with the service's id, change id and balance.
CREATE PROCEDURE SP_SELECT_NOT_UPLOADED_PRIVILEGECARD
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT PrivilageCardsID, CardNumber, CardHolderName, ISNULL(NULLIF(Mobile, ''), ISNULL(Phone, '')) AS PhoneNo, ISNULL(Email, '') AS EmailID,
           LTRIM(ISNULL(Address1, '') + ' ' + ISNULL(Address2, '')) AS Address, ISNULL(CardType, '') AS CardType
    FROM PrivilageCards WHERE BranchID = @BranchID AND CorporateCardId IS NULL
    ORDER BY PrivilageCardsID
END
GO
CREATE PROCEDURE SP_SAVE_CENTRALIZEDPRIVILEGECARD
    @PrivilageCardsID BIGINT, @BranchID INT, @CardNumber NVARCHAR(100), @CardHolderName NVARCHAR(200), @Address1 NVARCHAR(500),
    @Address2 NVARCHAR(500), @Phone NVARCHAR(50), @Mobile NVARCHAR(50), @Email NVARCHAR(200), @DOB DATETIME, @ChangeID BIGINT,
    @CardType NVARCHAR(100), @PriceCategoryID INT, @ExpiryDate DATETIME, @ActivateDate DATETIME, @UserID BIGINT, @OPBalance FLOAT,
    @CardBalance FLOAT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @ID INT
    SELECT @ID = PrivilageCardsID FROM PrivilageCards WHERE BranchID = @BranchID AND (CorporateCardId = @PrivilageCardsID OR CardNumber = @CardNumber)
    IF @ID IS NULL
    BEGIN
        INSERT INTO PrivilageCards (BranchID, CardNumber, CardHolderName, Address1, Address2, Phone, Mobile, Email, DOB, ChangeID, CardType,
            PriceCategoryID, ExpiryDate, ActivateDate, UserID, OPBalance, CorporateCardId, CardBalance)
        VALUES (@BranchID, @CardNumber, @CardHolderName, @Address1, @Address2, @Phone, @Mobile, @Email, @DOB, @ChangeID, @CardType,
            @PriceCategoryID, @ExpiryDate, @ActivateDate, @UserID, @OPBalance, @PrivilageCardsID, @CardBalance)
        SELECT SCOPE_IDENTITY()
        RETURN
    END
    UPDATE PrivilageCards SET CardHolderName = @CardHolderName, Phone = @Phone, Mobile = @Mobile, Email = @Email, CardType = @CardType,
        ChangeID = @ChangeID, CorporateCardId = @PrivilageCardsID, CardBalance = @CardBalance
    WHERE PrivilageCardsID = @ID
    SELECT @ID
END
GO
