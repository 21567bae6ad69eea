-- Daily Statements > All (frmDailyStatementAllReport): the branch's vouchers of the period kind by kind, one row a voucher,
-- then the cash in hand before the period and after it.
-- The inventory vouchers of a kind (SALES_INV, PURCHASE_INV, SALES_RET, PURCHASE_RET; the global window also TRANSFERS,
-- DAMAGE, ALTERATION): the party, the voucher, its gross value, tax, discount and net total (what the bill added to or
-- took off afterwards: none is kept, 0).
CREATE PROCEDURE SP_TRN_DAYBOOK_GREDVIEW_REPORT
    @pBRANCH_ID BIGINT, @pDATE_FROM DATETIME, @pDATE_TO DATETIME, @pVOUCHER_TYPE NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #T (Code NVARCHAR(50))
    IF @pVOUCHER_TYPE = 'SALES_INV' INSERT INTO #T SELECT 'SAL' UNION ALL SELECT 'Sales POS' UNION ALL SELECT 'POS' UNION ALL SELECT 'Sales Invoice'
    IF @pVOUCHER_TYPE = 'PURCHASE_INV' INSERT INTO #T SELECT 'PUR' UNION ALL SELECT 'Purchase Invoice'
    IF @pVOUCHER_TYPE = 'SALES_RET' INSERT INTO #T SELECT 'SLR' UNION ALL SELECT 'Sales Return'
    IF @pVOUCHER_TYPE = 'PURCHASE_RET' INSERT INTO #T SELECT 'PRN' UNION ALL SELECT 'Purchase Return'
    IF @pVOUCHER_TYPE = 'TRANSFERS' INSERT INTO #T SELECT 'BTO' UNION ALL SELECT 'BTI' UNION ALL SELECT 'STJ'
    IF @pVOUCHER_TYPE = 'DAMAGE' INSERT INTO #T SELECT '205' UNION ALL SELECT 'DmgStockJournal'
    IF @pVOUCHER_TYPE = 'ALTERATION' INSERT INTO #T SELECT '2016' UNION ALL SELECT '312' UNION ALL SELECT 'StSE' UNION ALL SELECT 'StSS'
    SELECT ISNULL(M.PartyName, '') AS PARTICULARS, M.VoucherType AS VOUCHER_TYPE, ISNULL(M.VoucherForm, '') AS VOUCHER_FORM,
        ISNULL(M.VoucherPrefix, '') + ' ' + ISNULL(M.VoucherNumber, '') AS VOUCHER_FULL_NUMBER,
        CAST(ISNULL((SELECT SUM(D.GrossValue) FROM tb_InvTransactionDetails D WHERE D.InvTransactionMasterID = M.InvTransactionMasterID), 0) AS FLOAT) AS GROSS_AMOUNT,
        CAST(ISNULL((SELECT SUM(D.TotalVatAmount) FROM tb_InvTransactionDetails D WHERE D.InvTransactionMasterID = M.InvTransactionMasterID), 0) AS FLOAT) AS VAT_AMOUNT,
        CAST(ISNULL((SELECT SUM(D.TotalDiscount) FROM tb_InvTransactionDetails D WHERE D.InvTransactionMasterID = M.InvTransactionMasterID), 0)
            + ISNULL(M.BillDiscount, 0) AS FLOAT) AS DISCOUNT_AMOUNT,
        CAST(ISNULL(M.GrandTotal, 0) AS FLOAT) AS TOTAL_AMOUNT, CAST(0 AS FLOAT) AS AMEND_AMOUNT
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @pBRANCH_ID AND M.VoucherType IN (SELECT Code FROM #T) AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate >= CAST(@pDATE_FROM AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@pDATE_TO AS DATE))
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
-- The accounts vouchers of a kind (RECEIPT, PAYMENT, JOURNAL, DEBITNOTE, CREDITNOTE, OPENING_BALANCE, CONTRAGENERAL, as
-- the accounts screens save them: Receipt, Payment, ...): the voucher's particulars and its amount.
CREATE PROCEDURE SP_TRN_DAYBOOK_ACC_GREDVIEW_REPORT
    @pBRANCH_ID BIGINT, @pDATE_FROM DATETIME, @pDATE_TO DATETIME, @pACCOUNT_TYPE_CODE NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Type NVARCHAR(50)
    SET @Type = CASE @pACCOUNT_TYPE_CODE WHEN 'RECEIPT' THEN 'Receipt' WHEN 'PAYMENT' THEN 'Payment' WHEN 'JOURNAL' THEN 'Journal'
        WHEN 'DEBITNOTE' THEN 'Debit Note' WHEN 'CREDITNOTE' THEN 'Credit Note' WHEN 'OPENING_BALANCE' THEN 'Opening Balance'
        WHEN 'CONTRAGENERAL' THEN 'Contra' ELSE @pACCOUNT_TYPE_CODE END
    SELECT ISNULL(M.Particulars, '') AS PARTICULARS, M.VoucherType AS VOUCHER_TYPE, ISNULL(M.FormType, '') AS VOUCHER_FORM,
        ISNULL(M.VoucherPrefix, '') + ' ' + CAST(M.VoucherNumber AS NVARCHAR(20)) AS VOUCHER_FULL_NUMBER,
        CAST(M.TotalDebit AS FLOAT) AS GROSS_AMOUNT, CAST(0 AS FLOAT) AS VAT_AMOUNT, CAST(0 AS FLOAT) AS DISCOUNT_AMOUNT,
        CAST(M.TotalDebit AS FLOAT) AS TOTAL_AMOUNT, CAST(0 AS FLOAT) AS AMEND_AMOUNT
    FROM tAccTransactionMaster M
    WHERE M.BranchID = @pBRANCH_ID AND M.VoucherType = @Type AND M.IsDeleted = 0 AND ISNULL(M.InvTransactionID, 0) = 0
        AND M.TransactionDate >= CAST(@pDATE_FROM AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@pDATE_TO AS DATE))
    ORDER BY M.TransactionDate, M.AccTransactionMasterID
END
GO
-- The branch's cash in hand (the ledgers of the Cash In Hand groups) before a date: their postings' debits less credits.
CREATE PROCEDURE FN_GET_COMPANY_BALANCE
    @pBRANCH_ID BIGINT, @pDATE DATETIME, @pACCOUNT_TYPE_CODE NVARCHAR(50) = 'CASHONLY'
AS
BEGIN
    SET NOCOUNT ON
    SELECT CAST(ISNULL(SUM(ISNULL(P.Dr, 0) - ISNULL(P.Cr, 0)), 0) AS FLOAT) AS Balance
    FROM AccPostings P
        INNER JOIN Ledgers L ON L.LedgerID = P.LedgerID
        INNER JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE P.BranchID = @pBRANCH_ID AND G.GroupType = 'Cash In Hand' AND P.TransDate < CAST(@pDATE AS DATE)
END
GO
