-- Privilege Card Report (frmPrivilageCardReport): the branch's vouchers of the period that name a privilege card (of
-- the card number given; empty: every card), one row a voucher: its date, number, the card and its holder (else the
-- voucher's party), the amount it added to the card (PrivilageAddAMount) and the amount redeemed on it
-- (PrivilageRedeem). The report runs the balance.
CREATE PROCEDURE rspPrivilageCardReport
    @BRANCHID BIGINT, @CardNo NVARCHAR(100) = '', @DateFrom DATETIME, @DateTo DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.TransactionDate AS [Date], ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, '') AS [Rcpt.No],
        ISNULL(C.CardNumber, '') AS [Card No], ISNULL(NULLIF(C.CardHolderName, ''), ISNULL(M.PartyName, '')) AS [Party Name],
        CAST(ISNULL(M.PrivilageAddAMount, 0) AS FLOAT) AS Amt, CAST(ISNULL(M.PrivilageRedeem, 0) AS FLOAT) AS [Total Discount]
    FROM tb_InvTransactionMaster M
        INNER JOIN PrivilageCards C ON C.PrivilageCardsID = M.PrivilageCardId
    WHERE M.BranchID = @BRANCHID AND ISNULL(M.PrivilageCardId, 0) > 0 AND ISNULL(M.Status, '') <> 'D'
        AND (ISNULL(@CardNo, '') = '' OR C.CardNumber = @CardNo)
        AND M.TransactionDate >= CAST(@DateFrom AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@DateTo AS DATE))
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
