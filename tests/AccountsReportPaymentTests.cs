/*
 * Supplies the helpers that the other report tests call to create ledgers and one-line vouchers.
 * It also has a helper that drives a report dialog to the report form it opens. The test posts
 * cash and bank payments and receipts in June 2025 and one receipt in July. It then reads the
 * payment report filtered to cash and the receipt report over all receipts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Transactions;
using Xunit;

namespace JalroNia.Tests
{
    // The payment and collection reports, opened from their dialogs as the Accounts > Report menu opens them, over
    // vouchers saved as the voucher screens save them.
    public class AccountsReportPaymentTests
    {
        /// <summary>
        /// Returns whatever Save returns, and the tests use that as the ledger id in their
        /// postings.
        /// </summary>
        internal static long Ledger(string name, long group) =>
            new CydaVo.Masters.AccountLedgers { LedgerName = name, AccGroupID = group, LedgerCode = "", AliasName = "", remarks = "", IsActive = true }.Save();

        /// <summary>
        /// Saves a master with every date set to date and one detail line whose LedgerID is debit
        /// and RelatedLedgerID is credit. For example, Voucher("Payment", 1, d, rent, 1, 200)
        /// records rent against ledger 1 for 200.
        /// </summary>
        internal static void Voucher(string type, long number, DateTime date, long debit, long credit, double amount)
        {
            long master = new AccTransactionMaster
            {
                VoucherType = type, VoucherNumber = number, VoucherPrefix = "", TransactionDate = date, BankDate = date, ReferenceDate = date, DueDate = date,
                ReferenceNumber = "", Particulars = "", CommonNarration = "", Remarks = "", FormType = "", OnlineTrans = "", DrCr = "", UUID = Guid.NewGuid().ToString()
            }.Save();
            // The detail save must return a positive value; the master's result is used only as
            // its id.
            Assert.True(new AccTransactionDetails { AccTransactionMasterID = master, voucherType = type, LedgerID = debit, RelatedLedgerID = credit, Amount = amount, Narration = "", isDisplay = true }.Save() > 0);
        }

        /// <summary>
        /// The range is fixed to June 2025, so any voucher dated outside that month is left out of
        /// every report opened through here.
        /// </summary>
        static Form Open(Form dialog, Action<Form> fill)
        {
            dialog.Show();
            AccountsMasterTests.Get<DateTimePicker>(dialog, "dtpFromDate").Value = new DateTime(2025, 6, 1);
            AccountsMasterTests.Get<DateTimePicker>(dialog, "dtpToDate").Value = new DateTime(2025, 6, 30);
            AccountsMasterTests.Get<CheckBox>(dialog, "chkStdFormat").Checked = false; // the grid view, not the print layout
            AccountsMasterTests.Get<CheckBox>(dialog, "chkAccGroup").Checked = false;           // all groups
            fill(dialog);
            // The forms open before the click are recorded so that the report can be told apart
            // from the dialog and any other open form.
            var before = Application.OpenForms.Cast<Form>().ToList();
            AccountsMasterTests.Click(dialog, "btnShow_Click");
            FormTests.Pump();
            // The dialog was in the recorded list, so closing it does not change which form counts
            // as new. Single fails unless exactly one report opened.
            dialog.Close();
            return Application.OpenForms.Cast<Form>().Except(before).Single();
        }

        [Fact]
        public void PaymentAndCollectionReportsListTheVouchersOfTheirKind()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2101);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                ZenbeVia.General.objFrmMain = null;
                long rent = Ledger("Acc R Rent", 8), customer = Ledger("Acc R Customer", 12), bank = Ledger("Acc R Bank", 11);
                DateTime day = new DateTime(2025, 6, 10);
                Voucher("Payment", 1, day, rent, 1, 200);        // rent paid in cash
                Voucher("Payment", 2, day.AddDays(1), rent, bank, 500); // and from the bank
                Voucher("Receipt", 1, day, 1, customer, 300);     // the customer pays in cash
                Voucher("Receipt", 2, day.AddDays(2), bank, customer, 700); // and into the bank
                Voucher("Receipt", 3, day.AddMonths(1), 1, customer, 50);   // after the period

                FormTests.OnUiThread(() =>
                {
                    // Filtered to cash, the report shows only the 200 rent paid in cash and leaves
                    // out the 500 paid from the bank.
                    using (var view = Open(new JalroNia.Accounts.GridviewReports.frmPaymentReport(),
                        d => AccountsMasterTests.Get<ComboBox>(d, "cbPaymentType").Text = "Cash"))
                    {
                        var grid = AccountsMasterTests.Get<DataGridView>(view, "dgvReport");
                        // The first row is the payment and the second is the total. The number
                        // cell is compared with the leading space the report gives it.
                        Assert.Equal(new[] { "Acc R Rent|Cash|200| 1", "Total||200|" }, grid.Rows.Cast<DataGridViewRow>().Take(2)
                            .Select(r => r.Cells["ledger"].Value + "|" + r.Cells["PartyName"].Value + "|" + ZenbeVia.General.Val(r.Cells["Amount"].Value) + "|" + r.Cells["Number"].Value));
                        view.Close();
                    }
                    using (var view = Open(new JalroNia.Accounts.GridviewReports.frmReceiptReport(),
                        d => AccountsMasterTests.Get<ComboBox>(d, "cbReceiptType").Text = "All Receipts"))
                    {
                        var grid = AccountsMasterTests.Get<DataGridView>(view, "dgvReport");
                        // Each receipt is followed by its own subtotal row. The grand total is 300
                        // + 700 = 1000, without the July 50.
                        Assert.Equal(new[] { "Acc R Customer|Cash Receipt|300", "||300", "Acc R Customer|Bank Receipt|700", "||700", "|Total|1000" },
                            grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                                .Select(r => r.Cells["chrLedger"].Value + "|" + r.Cells["chrType"].Value + "|" + ZenbeVia.General.Val(r.Cells["monAmount"].Value)));
                        view.Close();
                    }
                });
                // Puts the static branch back to 1 for the tests that follow.
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
