/*
 * Posts one Sales POS voucher directly through AccTransactionMaster and
 * AccTransactionDetails.Save_SingleEntry, then checks the cash balance and the ledger report of
 * cash and of sales for that one day. The master is saved first so its returned id can tie the
 * three detail lines to it. The report checks run on the UI thread since the report is a form, and
 * the branch is reset to 1 at the end.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Transactions;
using Xunit;

namespace JalroNia.Tests
{
    // A bill posted to accounts as the POS posts it (Save_SingleEntry: one line a ledger, the other side in lines of its
    // own) counts once for each ledger in the ledger report and the ledger's balance.
    public class AccountsSingleEntryTests
    {
        [Fact]
        public void APosBillsSingleEntryLinesShowOnceInTheLedgerReport()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2171);
                ZenbeVia.General.objFrmMain = null;
                long cash = AccountsReportPaymentTests.Ledger("Acc SE Cash", 10), sales = AccountsReportPaymentTests.Ledger("Acc SE Sales", 5),
                    tax = AccountsReportPaymentTests.Ledger("Acc SE Tax", 8);
                DateTime day = new DateTime(2026, 2, 3);
                long master = new AccTransactionMaster { VoucherType = "Sales POS", VoucherNumber = 1, VoucherPrefix = "", TransactionDate = day, BankDate = day,
                    ReferenceDate = day, DueDate = day, ReferenceNumber = "", Particulars = "", CommonNarration = "", Remarks = "", FormType = "", OnlineTrans = "",
                    DrCr = "", UUID = Guid.NewGuid().ToString() }.Save();
                var td = new AccTransactionDetails { AccTransactionMasterID = master, Narration = "", isDisplay = true };
                // Each call passes a ledger, the ledger on the other side, and a debit and a
                // credit amount: sales credited 100, cash debited 110, tax credited 10 against
                // cash. Every save must return a positive id.
                Assert.True(td.Save_SingleEntry(sales, cash, 0, 100) > 0 && td.Save_SingleEntry(cash, sales, 110, 0) > 0 && td.Save_SingleEntry(tax, cash, 0, 10) > 0);
                // The cash balance is 110, its one debit line; the sales and tax lines that name
                // cash as the other side do not add to it.
                Assert.Equal(110, new CydaVo.Masters.AccountLedgers().GetLedgerBalance(cash));
                FormTests.OnUiThread(() =>
                {
                    foreach (var (ledger, name, row) in new[] { (cash, "Acc SE Cash", "Acc SE Sales|110|0|110 Dr"), (sales, "Acc SE Sales", "Acc SE Cash|0|100|100 Cr") })
                        using (var view = new JalroNia.Accounts.GridviewReports.frmLedgerReportView(false)
                        { LedgerID = ledger, LedgerName = name, FromDate = day, ToDate = day, ShowOpeningBal = true, CostCentreID = -1, ProjectID = -1 })
                        {
                            view.Show();
                            // The first grid row is skipped and rows with neither debit nor credit
                            // are dropped; thousands separators are removed from the balance
                            // before comparing.
                            var rows = AccountsMasterTests.Get<DataGridView>(view, "dgvReport").Rows.Cast<DataGridViewRow>().Skip(1)
                                .Where(r => ZenbeVia.General.Val(r.Cells["DEBIT"].Value) + ZenbeVia.General.Val(r.Cells["CREDIT"].Value) != 0)
                                .Select(r => r.Cells["Particulars"].Value + "|" + ZenbeVia.General.Val(r.Cells["DEBIT"].Value) + "|"
                                    + ZenbeVia.General.Val(r.Cells["CREDIT"].Value) + "|" + r.Cells["BALANCE"].Value.ToString().Replace(",", ""));
                            // Exactly one row each: cash shows the sales line, 110 debit, balance
                            // 110 Dr; sales shows the cash line, 100 credit, balance 100 Cr.
                            Assert.Equal(new[] { row }, rows);
                            view.Close();
                        }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
