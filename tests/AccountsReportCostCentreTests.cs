/*
 * Checks that the profit and loss by cost centre counts only the vouchers tagged with the chosen
 * cost centre. Two cost centres are saved, and three vouchers are written directly as
 * AccTransactionMaster and AccTransactionDetails rows, each detail carrying a CostCentreID. Two
 * vouchers go to the shop centre and one goes to the van centre. The report is filtered to the
 * shop centre and read back as rows of its four columns, with blank separator rows dropped.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Transactions;
using Xunit;

namespace JalroNia.Tests
{
    // The profit and loss by cost centre (frmProfitAndLossByCostCentre): the income and expense ledgers of the vouchers
    // entered for the chosen cost centre by group, and the net profit; another cost centre's voucher left out.
    public class AccountsReportCostCentreTests
    {
        [Fact]
        public void TheProfitAndLossOfACostCentreTakesItsVouchersAlone()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2155);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                ZenbeVia.General.objFrmMain = null;
                long rent = AccountsReportPaymentTests.Ledger("Acc PC Rent", 8), sales = AccountsReportPaymentTests.Ledger("Acc PC Sales", 5);
                // Save returns the new cost centre's id, which the voucher details and the report
                // filter both use.
                int shop = new CydaVo.Masters.CostCenter { CostCentreName = "Acc PC Shop", ShortName = "S", remarks = "" }.Save();
                int van = new CydaVo.Masters.CostCenter { CostCentreName = "Acc PC Van", ShortName = "V", remarks = "" }.Save();
                DateTime day = new DateTime(2025, 9, 3);
                // Each tuple holds the voucher type, number, debit ledger, credit ledger, amount
                // and cost centre. The shop gets a 1000 sale receipt and a 300 rent payment; the
                // van gets a 100 rent payment.
                foreach (var (type, number, debit, credit, amount, centre) in new[] { ("Receipt", 1, 1L, sales, 1000.0, shop), ("Payment", 1, rent, 1L, 300.0, shop), ("Payment", 2, rent, 1L, 100.0, van) })
                {
                    // Save on the master returns its id, which links the detail row to it. Each
                    // voucher gets a fresh UUID.
                    long master = new AccTransactionMaster { VoucherType = type, VoucherNumber = number, VoucherPrefix = "", TransactionDate = day, BankDate = day, ReferenceDate = day, DueDate = day,
                        ReferenceNumber = "", Particulars = "", CommonNarration = "", Remarks = "", FormType = "", OnlineTrans = "", DrCr = "", UUID = Guid.NewGuid().ToString() }.Save();
                    // One detail row carries both ledgers through LedgerID and RelatedLedgerID,
                    // together with the amount and the cost centre.
                    Assert.True(new AccTransactionDetails { AccTransactionMasterID = master, voucherType = type, LedgerID = debit, RelatedLedgerID = credit, Amount = amount, CostCentreID = centre,
                        Narration = "", isDisplay = true }.Save() > 0);
                }

                FormTests.OnUiThread(() =>
                {
                    using (var report = new JalroNia.Accounts.GridviewReports.frmProfitAndLossByCostCentre())
                    {
                        report.Show();
                        FormTests.Pump();
                        // From and to are set to the same day in one statement, so the report
                        // covers just the vouchers' day.
                        AccountsMasterTests.Get<DateTimePicker>(report, "dtpDateFrom").Value = AccountsMasterTests.Get<DateTimePicker>(report, "dtpTo").Value = day;
                        AccountsMasterTests.Get<CheckBox>(report, "chkCostCenter").Checked = true;
                        // With the cost centre box ticked, only the shop's vouchers are counted,
                        // so the van's 100 is left out.
                        AccountsMasterTests.Get<ComboBox>(report, "cbCostCenter").SelectedValue = shop;
                        AccountsMasterTests.Click(report, "btnShow_Click");
                        // Each row is read as Particulars|Ledger|Amount|Solution3::Source2, with
                        // ".00" and commas stripped. Rows that are blank in all four columns are
                        // skipped.
                        var rows = AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>()
                            .Select(r => string.Join("|", new[] { "Particulars", "Ledger", "Amount", "Solution3::Source2" }.Select(c => ("" + r.Cells[c].Value).Replace(".00", "").Replace(",", ""))))
                            .Where(r => r != "|||").ToArray();
                        // Income appears in Amount and expenses in Solution3::Source2. The -1 row
                        // holds both side totals, 1000 and 300, and the net profit is 1000 - 300 =
                        // 700, with no sign of the van's 100.
                        Assert.Equal(new[] { "Sales Account||1000|0", "|Acc PC Sales|1000|", "Total||1000|", "In Direct Expenses|||300", "|Acc PC Rent||300", "Total|||300",
                            "|-1|1000|300", "|Net Profit|700|" }, rows);
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
