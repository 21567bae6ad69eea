-- A month of the cash flow or bank flow ledger-wise (frmCashFlowDetailedViewRpt, which a month of the month-wise flow
-- opens with Show Details ticked): one row a posting (AccPostings) in @YEAR/@MONTH to the branch's cash-in-hand ledgers
-- (@TYPE 'BankFlow': its bank ledgers; @LEDGERID above 0 that ledger alone) by date: the ledger on the other side
-- (LedgerName; an inventory voucher's posting its voucher type), the money in (Debit) and out (Credit) and its side
-- (BALANCETYPE), the voucher as '<type> <form>' (VNo) and '<prefix> <number>' (VoucherPrefix), as the view splits them
-- to open it.
CREATE PROCEDURE USPREPORTCASHFLOWDETAILEDVIEW
    @BRANCH INT,
    @YEAR INT,
    @MONTH INT,
    @TYPE NVARCHAR(50) = 'CashFlow',
    @LEDGERID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @GroupType NVARCHAR(50) = CASE WHEN @TYPE = 'BankFlow' THEN 'Bank Account' ELSE 'Cash In Hand' END
    SELECT P.TransDate AS VDate, ISNULL(P.VoucherPrefix, '') + ' ' + P.VoucherNumber AS VoucherPrefix,
           P.VoucherType + ' ' + ISNULL(M.FormType, '') AS VNo, ISNULL(O.LedgerName, P.VoucherType) AS LedgerName, ISNULL(M.FormType, '') AS VoucherForm,
           CASE WHEN P.Dr > 0 THEN 'Dr' ELSE 'Cr' END AS BALANCETYPE, P.Dr AS Debit, P.Cr AS Credit
    FROM AccPostings P JOIN Ledgers L ON L.LedgerID = P.LedgerID JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
         LEFT JOIN Ledgers O ON O.LedgerID = P.OtherLedgerID
         LEFT JOIN tAccTransactionMaster M ON P.Source = 'A' AND M.AccTransactionMasterID = P.MasterID
    WHERE P.BranchID = @BRANCH AND YEAR(P.TransDate) = @YEAR AND MONTH(P.TransDate) = @MONTH AND G.GroupType = @GroupType
      AND (ISNULL(@LEDGERID, 0) <= 0 OR P.LedgerID = @LEDGERID)
    ORDER BY P.TransDate, P.MasterID, P.DetailID
END
GO
