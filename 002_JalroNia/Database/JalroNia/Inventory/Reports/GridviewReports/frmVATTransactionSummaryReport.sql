-- frmVATTransactionSummaryReport (Inventory > Reports > Tax Reports > VAT Transaction Summary): the branch's vouchers
-- between two dates that carry tax, one row a voucher: output tax on the sales (SAL; with @Return the sales returns,
-- SLR), input tax on the purchases (PUR; with @Return the purchase returns, PRN). Amount adds up the lines' values
-- before tax, TaxAmount their tax; only the lines of the rate (@VATPerc) or of the items' tax category
-- (@TaxCategoryId) when given (-1 is any). Configure is the voucher's id. Customer Ledger is the party.
CREATE PROCEDURE SP_TaxTransactionsSummary
    @FromDate DATETIME, @ToDate DATETIME, @VATPerc FLOAT = -1, @BranchId BIGINT, @IsInput BIT = 0, @FormType NVARCHAR(100) = '',
    @TaxCategoryId BIGINT = -1, @Return BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Type NVARCHAR(10)
    SET @Type = CASE WHEN @IsInput = 1 AND @Return = 1 THEN 'PRN' WHEN @IsInput = 1 THEN 'PUR' WHEN @Return = 1 THEN 'SLR' ELSE 'SAL' END
    CREATE TABLE #R (Seq INT IDENTITY(1,1), MasterID BIGINT, TransDate DATETIME, Type NVARCHAR(50), Number NVARCHAR(80),
        RefNo NVARCHAR(50), LedgerCode NVARCHAR(50), Party NVARCHAR(200), Amount FLOAT, TaxAmount FLOAT)
    INSERT INTO #R (MasterID, TransDate, Type, Number, RefNo, LedgerCode, Party, Amount, TaxAmount)
    SELECT M.InvTransactionMasterID, M.TransactionDate, M.VoucherType, ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, ''),
        ISNULL(M.PurchaseInvoiceNumber, ''), ISNULL(L.LedgerCode, ''), ISNULL(L.LedgerName, ISNULL(M.PartyName, '')),
        SUM(ISNULL(D.NetValue, 0)), SUM(ISNULL(D.TotalVatAmount, 0))
    FROM tb_InvTransactionMaster M
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Ledgers L ON L.LedgerID = M.LedgerID
    WHERE M.BranchID = @BranchId AND M.VoucherType = @Type AND M.TransactionDate >= CAST(@FromDate AS DATE) AND M.TransactionDate < DATEADD(day, 1, CAST(@ToDate AS DATE))
        AND ISNULL(D.TotalVatAmount, 0) <> 0
        AND (ISNULL(@VATPerc, -1) < 0 OR D.VatPercentage = @VATPerc)
        AND (ISNULL(@TaxCategoryId, -1) <= 0 OR P.TaxCategoryID = @TaxCategoryId)
    GROUP BY M.InvTransactionMasterID, M.TransactionDate, M.VoucherType, M.VoucherPrefix, M.VoucherNumber, M.PurchaseInvoiceNumber,
        L.LedgerCode, L.LedgerName, M.PartyName
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
    SELECT Seq AS sNo, CONVERT(NVARCHAR(10), TransDate, 103) AS TransDate, Type, Number, RefNo AS Ref_No,
        LedgerCode AS [Ledger Code], Party AS [Customer Ledger], Party AS ledger, Amount, TaxAmount, MasterID AS Configure
    FROM #R ORDER BY Seq
END
GO
-- Each voucher's tax by rate (idno the voucher's id), for the summary's tax-by-rate columns.
CREATE PROCEDURE SP_VatTransactionsSummaryVATValues
    @FromDate DATETIME, @ToDate DATETIME, @VATPerc FLOAT = -1, @BranchId BIGINT, @IsInput BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID AS idno, D.VatPercentage AS VATPerc, SUM(ISNULL(D.TotalVatAmount, 0)) AS Tax
    FROM tb_InvTransactionMaster M
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
    WHERE M.BranchID = @BranchId AND M.VoucherType = CASE WHEN @IsInput = 1 THEN 'PUR' ELSE 'SAL' END
        AND M.TransactionDate >= CAST(@FromDate AS DATE) AND M.TransactionDate < DATEADD(day, 1, CAST(@ToDate AS DATE)) AND ISNULL(D.TotalVatAmount, 0) <> 0
        AND (ISNULL(@VATPerc, -1) < 0 OR D.VatPercentage = @VATPerc)
    GROUP BY M.InvTransactionMasterID, D.VatPercentage
END
GO
