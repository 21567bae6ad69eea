-- The payment report (frmPaymentReport -> frmPaymentReportView): one row a line of the payment vouchers between the
-- dates (the contra vouchers when the type is 'Contra'): the ledger paid (debited) and its code, the ledger it was
-- paid from (credited, PartyName), the amount, the voucher's number as '<prefix> <number>' and its type and form as
-- '<type> <form>' (the view opens the voucher from them). The type narrows the paying ledger: 'Cash' a cash-in-hand
-- ledger, 'Bank' a bank account, 'Card' a bank card's ledger (PaymentTypes); a group, ledger, sales route, employee or
-- cost centre of -1 is no filter; a group takes its sub-groups.
CREATE PROCEDURE spRptPayReceiptAnalysis
    @FromDate DATETIME,
    @ToDate DATETIME,
    @BranchID INT,
    @AccGroupID BIGINT = -1,
    @AccLedgerID BIGINT = -1,
    @VoucherType NVARCHAR(50) = '',
    @SalesRouteID BIGINT = -1,
    @EmployeeID BIGINT = -1,
    @CostCenterID BIGINT = -1,
    @IncludePI_CP BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@FromDate AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@ToDate AS DATE))
    SELECT CONVERT(NVARCHAR(10), M.TransactionDate, 103) AS [Date], M.VoucherType + ' ' + ISNULL(M.FormType, '') AS VoucherNo,
           ISNULL(M.VoucherPrefix, '') + ' ' + CAST(M.VoucherNumber AS NVARCHAR(20)) AS Number, ISNULL(L.LedgerCode, '') AS Code,
           L.LedgerName AS ledger, P.LedgerName AS PartyName, ISNULL(D.Narration, '') AS Description, ISNULL(R.RouteName, '') AS Area,
           ISNULL(C.CostCentreName, '') AS CostCenter, ISNULL(E.EmployeeName, '') AS EmployeeName, D.Amount, D.Amount - D.Discount AS NetAmount,
           M.FinancialYearID
    FROM tAccTransactionDetails D
    JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
    JOIN Ledgers L ON L.LedgerID = D.DebitLedgerID
    JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    JOIN Ledgers P ON P.LedgerID = D.CreditLedgerID
    JOIN acc_groups PG ON PG.AccountGroupID = P.AccGroupID
    LEFT JOIN Parties PT ON PT.LedgerID = L.LedgerID
    LEFT JOIN SalesRoutes R ON R.SalesRouteID = PT.SalesRouteID
    LEFT JOIN CostCentres C ON C.CostCentreID = D.CostCentreID
    LEFT JOIN Employees E ON E.EmployeeID = M.EmployeeID
    WHERE M.IsDeleted = 0 AND M.BranchID = @BranchID AND M.TransactionDate >= @From AND M.TransactionDate < @To
      AND M.VoucherType = CASE WHEN @VoucherType = 'Contra' THEN 'Contra' ELSE 'Payment' END
      AND (@VoucherType <> 'Cash' OR PG.GroupType = 'Cash In Hand')
      AND (@VoucherType <> 'Bank' OR PG.GroupType = 'Bank Account')
      AND (@VoucherType <> 'Card' OR P.LedgerID IN (SELECT LedgerID FROM PaymentTypes WHERE CommunicationMode = 'Card'))
      AND (@AccGroupID < 0 OR G.AccountGroupID = @AccGroupID OR G.ParentGroupID = @AccGroupID)
      AND (@AccLedgerID < 0 OR L.LedgerID = @AccLedgerID)
      AND (@SalesRouteID < 0 OR PT.SalesRouteID = @SalesRouteID)
      AND (@EmployeeID < 0 OR M.EmployeeID = @EmployeeID)
      AND (@CostCenterID < 0 OR D.CostCentreID = @CostCenterID)
    ORDER BY M.TransactionDate, M.VoucherNumber, D.AccTransactionDetailsID
END
GO
