/*
 * Switches AutoPostingTransaction off while two invoices and their accounts vouchers are saved,
 * restoring the setting afterwards. The test then drives the Post Transactions screen by
 * reflection: it picks the voucher type, lists the unposted vouchers, ticks one and posts it.
 * Posting is confirmed both in the re-shown list and in tAccTransactionMaster. A Vouchers row is
 * added first so the type can be chosen, and removed at the end.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // Post Transactions (frmPostTransactions, the global main window's Pos Transactions): with AutoPostingTransaction off
    // an invoice's accounts voucher is saved unposted; the screen lists the unposted vouchers of the voucher and form
    // chosen, and the ticked ones are posted and leave the list.
    public class SalesPostTransactionsTests
    {
        [Fact]
        public void UnpostedVouchersAreListedAndPosted()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long bowl = SalesInvoiceTests.Product("Bowl SPT");
                // The Vouchers row pairs type SPT with form Retail SPT, which the screen's form
                // combo is expected to show once the type is chosen.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Vouchers (BranchID, FinancialYearID, VoucherType, FormType) VALUES (1, " + ZenbeVia.General.FINANCIALYEARID + ", 'SPT', 'Retail SPT')");
                DateTime today = DateTime.Today;
                // The prior value is kept and restored in finally, so other tests see it even if a
                // save throws.
                bool auto = ZenbeVia.Settings.MainSettings.AutoPostingTransaction;
                ZenbeVia.Settings.MainSettings.AutoPostingTransaction = false;   // the settings window's choice that this test exercises
                long[] acc;
                try
                {
                    // Voucher 991 is worth 12 and 992 is worth 30. Each line's quantity is amount
                    // / 6 at rate 6, so 2 bowls and 5 bowls.
                    acc = new[] { ("991", 12.0), ("992", 30.0) }.Select(v =>
                    {
                        long inv = SalesInvoiceTests.Save(0, "SPT", v.Item1, 81, (bowl, v.Item2 / 6, 6));
                        // IsPosted is left unset, unlike in the invoice test, so the voucher stays
                        // unposted.
                        return new CydaVo.Transactions.AccTransactionMaster { BranchID = 1, InvTransactionID = inv, VoucherType = "SPT", FormType = "Retail SPT",
                            VoucherNumber = Convert.ToInt32(v.Item1), VoucherPrefix = "", TotalDebit = v.Item2, DrCr = "Dr", Particulars = "Party 81", TransactionDate = today,
                            BankDate = today, ReferenceDate = today, DueDate = today, CheckBouncedDate = today, CurrencyID = 1, CurrencyRate = 1 }.Save();
                    }).ToArray();
                }
                finally { ZenbeVia.Settings.MainSettings.AutoPostingTransaction = auto; }
                Assert.All(acc, id => Assert.True(id > 0));
                using (var form = new JalroNia.Inventory.Transactions.frmPostTransactions())
                {
                    form.Show();
                    FormTests.Pump();
                    T Field<T>(string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    void Click(string handler) => form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    var type = Field<ComboBox>("cbVoucherType");
                    // The type is chosen by its display text. First throws if no item reads SPT.
                    type.SelectedIndex = Enumerable.Range(0, type.Items.Count).First(i => type.GetItemText(type.Items[i]) == "SPT");
                    Assert.Equal("Retail SPT", Field<ComboBox>("cbFormType").Text);
                    var grid = Field<DataGridView>("dgvTransaction");
                    Click("btnShow_Click");
                    // The list holds both vouchers, in number order, with their party and
                    // TotalDebit as the amount.
                    Assert.Equal(new[] { ("991", "Party 81", 12.0), ("992", "Party 81", 30.0) }, grid.Rows.Cast<DataGridViewRow>()
                        .Select(r => (r.Cells["VoucherNo"].Value.ToString(), r.Cells["Party"].Value.ToString(), Convert.ToDouble(r.Cells["Amount"].Value))));
                    // Only the first row (991) is ticked for posting.
                    grid.Rows[0].Cells["IsPost"].Value = true;
                    Click("btnPost_Click");
                    Click("btnShow_Click");
                    // Re-showing the list leaves only 992, and the database confirms 991 is now
                    // posted.
                    Assert.Equal(new[] { "992" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["VoucherNo"].Value.ToString()));
                    Assert.True(Convert.ToBoolean(ZenbeVia.DB.ExecuteScalar("SELECT IsPosted FROM tAccTransactionMaster WHERE AccTransactionMasterID = " + acc[0])));
                    form.Close();
                }
                // The Vouchers master's forms fill the voucher screens' form combos: the row made here goes.
                ZenbeVia.DB.ExecuteNonQuery("DELETE FROM Vouchers WHERE VoucherType = 'SPT'");
            });
        }
    }
}
