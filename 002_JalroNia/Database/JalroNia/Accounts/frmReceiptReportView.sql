-- The collection (receipts) report (frmReceiptReport -> frmReceiptReportView): one row a line of the receipt vouchers
-- between the dates: the ledger received from (credited, chrLedger), the kind of receipt by the ledger that took it
-- (debited: a cash-in-hand ledger 'Cash Receipt', a bank account 'Bank Receipt'; with a cheque number 'Cheque Receipt'),
-- the amount and discount; the view adds them up day by day. '@RECEIPT_TYPE' 'Cash Receipts', 'Bank Receipts' and
-- 'Cheque Receipts' narrow to that kind, anything else takes all; a group, ledger, route, employee or cost centre of -1
-- is no filter; a group takes its sub-groups.
CREATE PROCEDURE RS_R_RECEIPT
    @FROM_DATE DATETIME,
    @TO_DATE DATETIME,
    @BRANCH_ID INT,
    @ACCOUNTS_GROUP_ID BIGINT = -1,
    @ACCOUNTS_LEDGER_ID BIGINT = -1,
    @RECEIPT_TYPE NVARCHAR(50) = '',
    @SALES_ROUTE_ID BIGINT = -1,
    @EMPLOYEE_ID BIGINT = -1,
    @COST_CENTER_ID BIGINT = -1,
    @INCLUDE_SI_CR BIT = 0,
    @BILL_TO_BILL BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @From DATETIME = CAST(@FROM_DATE AS DATE)
    DECLARE @To DATETIME = DATEADD(day, 1, CAST(@TO_DATE AS DATE))
    SELECT CAST(M.TransactionDate AS DATE) AS dtmDate, ISNULL(M.VoucherPrefix, '') + ' ' + CAST(M.VoucherNumber AS NVARCHAR(20)) AS chrVoucherNumber,
           ISNULL(M.ReferenceNumber, '') AS chrDocNumber, L.LedgerName AS chrLedger,
           CASE WHEN ISNULL(D.ChequeNumber, '') <> '' THEN 'Cheque Receipt' WHEN PG.GroupType = 'Bank Account' THEN 'Bank Receipt'
                WHEN PG.GroupType = 'Cash In Hand' THEN 'Cash Receipt' ELSE 'Receipt' END AS chrType,
           ISNULL(C.CostCentreName, '') AS intCostCenterDepartment, ISNULL(D.Narration, '') AS chrReference, ISNULL(R.RouteName, '') AS chrSalesRouteArea,
           '' AS chrInvoiceNumReceived, D.Amount AS ldblAmount, D.Discount AS monDiscount, D.Amount AS monAmount, M.FinancialYearID AS chintFinancialYearID
    FROM tAccTransactionDetails D
    JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
    JOIN Ledgers L ON L.LedgerID = D.CreditLedgerID
    JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    JOIN Ledgers P ON P.LedgerID = D.DebitLedgerID
    JOIN acc_groups PG ON PG.AccountGroupID = P.AccGroupID
    LEFT JOIN Parties PT ON PT.LedgerID = L.LedgerID
    LEFT JOIN SalesRoutes R ON R.SalesRouteID = PT.SalesRouteID
    LEFT JOIN CostCentres C ON C.CostCentreID = D.CostCentreID
    WHERE M.IsDeleted = 0 AND M.VoucherType = 'Receipt' AND M.BranchID = @BRANCH_ID AND M.TransactionDate >= @From AND M.TransactionDate < @To
      AND (@RECEIPT_TYPE <> 'Cash Receipts' OR (PG.GroupType = 'Cash In Hand' AND ISNULL(D.ChequeNumber, '') = ''))
      AND (@RECEIPT_TYPE <> 'Bank Receipts' OR (PG.GroupType = 'Bank Account' AND ISNULL(D.ChequeNumber, '') = ''))
      AND (@RECEIPT_TYPE <> 'Cheque Receipts' OR ISNULL(D.ChequeNumber, '') <> '')
      AND (@ACCOUNTS_GROUP_ID < 0 OR G.AccountGroupID = @ACCOUNTS_GROUP_ID OR G.ParentGroupID = @ACCOUNTS_GROUP_ID)
      AND (@ACCOUNTS_LEDGER_ID < 0 OR L.LedgerID = @ACCOUNTS_LEDGER_ID)
      AND (@SALES_ROUTE_ID < 0 OR PT.SalesRouteID = @SALES_ROUTE_ID)
      AND (@EMPLOYEE_ID < 0 OR M.EmployeeID = @EMPLOYEE_ID)
      AND (@COST_CENTER_ID < 0 OR D.CostCentreID = @COST_CENTER_ID)
    ORDER BY M.TransactionDate, M.VoucherNumber, D.AccTransactionDetailsID
END
GO
