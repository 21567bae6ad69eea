-- Discount Report > Collection (frmCollectionDiscountDialog -> frmCollectionDiscountReport): the discounts allowed on
-- the branch's receipts of the period (a receipt line's Discount, as the receipt screen saves it beside the amount
-- received from the party its line names), of the parties of one sales route when one is chosen (-1 any): the date,
-- route, party, voucher, discount (ColAmount), whether it came by cheque or in cash, the cheque's status, the receipt's
-- salesman (else the route's) and the line's remarks; ColVtype the voucher's type and form, and the voucher number
-- "prefix number", as the report's double-click opens the receipt.
CREATE PROCEDURE rptCollectionDiscountReport
    @BranchID BIGINT, @FromDate DATETIME, @ToDate DATETIME, @SalesRouteID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #R (ColSno INT IDENTITY(1, 1), ColDate NVARCHAR(10), ColSalesRoute NVARCHAR(150), ColName NVARCHAR(200),
        ColVoucherNo NVARCHAR(50), ColAmount FLOAT, ColMode NVARCHAR(10), ColStatus NVARCHAR(20), ColSalemanName NVARCHAR(200),
        ColRemarks NVARCHAR(1000), ColVtype NVARCHAR(100))
    INSERT INTO #R (ColDate, ColSalesRoute, ColName, ColVoucherNo, ColAmount, ColMode, ColStatus, ColSalemanName, ColRemarks, ColVtype)
    SELECT CONVERT(NVARCHAR(10), M.TransactionDate, 103), ISNULL(R.RouteName, ''), ISNULL(L.LedgerName, ''),
        ISNULL(M.VoucherPrefix, '') + ' ' + CAST(M.VoucherNumber AS NVARCHAR(20)), CAST(D.Discount AS FLOAT),
        CASE WHEN ISNULL(D.ChequeNumber, '') <> '' THEN 'Cheque' ELSE 'Cash' END, ISNULL(D.CheckStatus, ''),
        ISNULL(ISNULL(E.EmployeeName, RE.EmployeeName), ''), ISNULL(D.Narration, ''),
        M.VoucherType + ' ' + ISNULL(M.FormType, '')
    FROM tAccTransactionDetails D
        INNER JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
        LEFT JOIN Ledgers L ON L.LedgerID = D.RelatedLedgerID
        LEFT JOIN Parties P ON P.LedgerID = D.RelatedLedgerID
        LEFT JOIN SalesRoutes R ON R.SalesRouteID = P.SalesRouteID
        LEFT JOIN Employees E ON E.EmployeeID = M.EmployeeID
        LEFT JOIN Employees RE ON RE.EmployeeID = R.SalesManID
    WHERE M.BranchID = @BranchID AND M.VoucherType = 'Receipt' AND M.IsDeleted = 0 AND D.isDisplay = 1 AND D.Discount <> 0
        AND M.TransactionDate >= CAST(@FromDate AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@ToDate AS DATE))
        AND (@SalesRouteID <= 0 OR P.SalesRouteID = @SalesRouteID)
    ORDER BY M.TransactionDate, M.AccTransactionMasterID, D.AccTransactionDetailsID
    SELECT ColSno, ColDate, ColSalesRoute, ColName, ColVoucherNo, ColAmount, ColMode, ColStatus, ColSalemanName, ColRemarks, ColVtype
    FROM #R ORDER BY ColSno
END
GO
