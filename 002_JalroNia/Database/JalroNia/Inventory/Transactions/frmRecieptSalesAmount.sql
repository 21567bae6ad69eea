-- The POS counter's receipt against a sales bill or payment of a sales return (frmRecieptSalesAmount, F4 in the POS
-- screen), through IxdeNex.Transaction.InventoryTransactionMaster.
-- A bill by its type ('SI': the sales bills of the ERP, POS and KOT; 'SR': their returns), prefix and number in the
-- year, not yet verified (a bill whose receipt the counter took is not found again): its amount (the grand total), the
-- party and its address, whether it is cancelled (Status 'D') and the advance its order took (AdvanceAmt, which this
-- screen cannot adjust; no other receipt is kept against a bill before this screen's, so none remains); then the bill's
-- postings (Tables[1]) under the names the screen filters them by.
CREATE PROCEDURE CD_SP_SelectSoPoVoucherAmount @Branch_ID BIGINT, @FinancialYearID INT, @VoucherType NVARCHAR(50),
    @Prefix NVARCHAR(20), @VoucherNumber NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @ID BIGINT
    SET @ID = 0
    SELECT TOP 1 @ID = M.InvTransactionMasterID FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @Branch_ID AND M.FinancialYearID = @FinancialYearID AND M.VoucherNumber = @VoucherNumber
      AND ISNULL(M.VoucherPrefix, '') = ISNULL(@Prefix, '') AND ISNULL(M.IsVerified, 0) = 0
      AND ((@VoucherType = 'SI' AND M.VoucherType IN ('SI', 'SAL', 'Sales POS', 'POS', 'Sales Invoice'))
        OR (@VoucherType = 'SR' AND M.VoucherType IN ('SR', 'SLR', 'Sales Return')))
    ORDER BY M.InvTransactionMasterID DESC
    SELECT M.InvTransactionMasterID, M.LedgerID, ISNULL(M.GrandTotal, 0) AS BillAmount,
        CAST(CASE WHEN ISNULL(M.Status, '') = 'D' THEN 1 ELSE 0 END AS BIT) AS isCancelled,
        ISNULL(M.AdvanceAmt, 0) AS AdvanceAmountRemaining, CAST(0 AS FLOAT) AS ReceiptAmountRemaining,
        ISNULL(NULLIF(M.PartyName, ''), L.LedgerName) AS PartyName,
        ISNULL(P.Address1, ISNULL(M.Address1, '')) AS Address, ISNULL(P.StateName, '') AS State,
        ISNULL(P.Country, '') AS Country, ISNULL(P.PostalCode, '') AS Pincode,
        M.TransactionDate
    FROM tb_InvTransactionMaster M
    LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
    LEFT JOIN Parties P ON P.LedgerID = M.LedgerID AND P.LedgerID <> 0
    WHERE M.InvTransactionMasterID = @ID
    SELECT A.InvTransAccountsID AS AccTransactionDetailsID, A.LedgerID, A.InvTransactionMasterID AS ReferenceID,
        'InvTransactionMaster' AS ReferenceType, ISNULL(A.Debit, 0) AS Debit, ISNULL(A.Credit, 0) AS Credit
    FROM InvTransactionsAccounts A
    WHERE A.InvTransactionMasterID = @ID AND A.BranchID = @Branch_ID
END
GO
-- The bill's receipt taken (frmRecieptSalesAmount's save, in its transaction): the bill is verified.
CREATE PROCEDURE p_UpdateInvTransactionMasterVerified @Branch_ID BIGINT, @InvTransactionMaster_ID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET IsVerified = 1 WHERE BranchID = @Branch_ID AND InvTransactionMasterID = @InvTransactionMaster_ID
    SELECT @@ROWCOUNT
END
GO
