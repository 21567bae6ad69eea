-- The central loyalty card service's local side (ZenbeVia.CentralizedLoyaltyCardServices): the last change id downloaded
-- for the branch, the service's id stored on an uploaded card, and the card transactions (the branch's bills that name a
-- card: the points each added and redeemed, by the bill's id) after the last one the service holds.
CREATE FUNCTION fn_getTempPrivilegeCard_LastChangeID (@BranchID INT)
RETURNS BIGINT
AS
BEGIN
    RETURN (SELECT ISNULL(MAX(ChangeID), 0) FROM PrivilageCards WHERE BranchID = @BranchID)
END
GO
CREATE PROCEDURE spTempPrivilageCards_UpdateCorporateCardID
    @CardNumber NVARCHAR(100), @BranchID INT, @CorporateCardId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE PrivilageCards SET CorporateCardId = @CorporateCardId WHERE CardNumber = @CardNumber AND BranchID = @BranchID
END
GO
CREATE VIEW vw_PrivilegeCardTransactions AS
SELECT I.InvTransactionMasterID AS PrivilegeCardTransactionsID, I.BranchID, C.CardNumber, C.CorporateCardId, I.TransactionDate,
       ISNULL(I.VoucherPrefix, '') + ISNULL(I.VoucherNumber, '') AS VoucherNo, CAST(ISNULL(I.PrivilageAddAMount, 0) AS FLOAT) AS PrivilageAddAMount,
       CAST(ISNULL(I.PrivilageRedeem, 0) AS FLOAT) AS PrivilageRedeem
FROM tb_InvTransactionMaster I INNER JOIN PrivilageCards C ON C.PrivilageCardsID = I.PrivilageCardId
GO
-- The highest transaction id after @LastTransactionId (0 when there is none).
CREATE PROCEDURE spTempPrivilageCards_Transactions_MAXPrivilegeCardTransactionsID
    @BranchID INT, @ClientMasterID BIGINT, @LastTransactionId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(MAX(PrivilegeCardTransactionsID), 0) FROM vw_PrivilegeCardTransactions
    WHERE BranchID = @BranchID AND PrivilegeCardTransactionsID > @LastTransactionId
END
GO
-- The transactions after @LastTransactionId in id order (the caller moves its mark to the last row's id).
CREATE PROCEDURE spTempPrivilageCards_Transactions_SelectAll
    @BranchID INT, @ClientMasterID BIGINT, @LastTransactionId BIGINT, @End BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT PrivilegeCardTransactionsID, BranchID, CardNumber, CorporateCardId, TransactionDate, VoucherNo, PrivilageAddAMount, PrivilageRedeem
    FROM vw_PrivilegeCardTransactions
    WHERE BranchID = @BranchID AND PrivilegeCardTransactionsID > @LastTransactionId
    ORDER BY PrivilegeCardTransactionsID
END
GO
