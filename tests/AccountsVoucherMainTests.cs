using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Accounts.Transactions;
using Xunit;

namespace JalroNia.Tests
{
    // frmMain's voucher screen (frmAccTransaction) as its Bank Payments, Cash Receipts and Journal Entry menus open it
    // (frmVoucherSelector, TransactionInvoker): saved with no lines it says so; a line typed without its amount is refused;
    // the lines added show in the grid under the names its save reads, with their total (its Add wrote names no column
    // bore, so each line was dropped in silence). Its save stops at a check by hidden names (README).
    public class AccountsVoucherMainTests
    {
        [Fact]
        public void LinesEnteredOnTheMainWindowsVoucherScreenShowWithTheirTotal()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                string userType = ZenbeVia.General.USERTYPECODE; bool global = ZenbeVia.General.IS_APP_GLOBAL;
                DateTime soft = ZenbeVia.General.SoftwareDate;
                InventoryMasterProductTests.SignIn(2237); ZenbeVia.General.objFrmMain = null;
                ZenbeVia.General.IS_APP_GLOBAL = false; ZenbeVia.General.SoftwareDate = new DateTime(2026, 5, 12);
                long rent = AccountsReportPaymentTests.Ledger("Acc VM Rent", 8), party = AccountsReportPaymentTests.Ledger("Acc VM Party", 12);
                string shown = "", added = "";
                try
                {
                    FormTests.OnUiThread(() =>
                    {
                        foreach (var (menu, lines) in new[] { ("Accounts-BankPayment", new[] { (rent, ""), (rent, "300"), (party, "200") }),
                            ("Accounts-CashReceipt", new[] { (party, "450") }), ("Accounts-JournalEntry", new[] { (rent, "50"), (party, "75") }) })
                        {
                            new JalroNia.General.frmVoucherSelector(menu, null, "", "New");
                            var form = Application.OpenForms.OfType<frmAccTransaction>().Single();
                            shown += AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click")) == "" ? "no message;" : "";
                            AccountsMasterTests.Get<ComboBox>(form, "cbMasterAccount").SelectedValue = 1L; // Cash
                            foreach (var (ledger, amount) in lines)
                            {
                                AccountsMasterTests.Get<ComboBox>(form, "cbLedger").SelectedValue = ledger;
                                AccountsMasterTests.Get<TextBox>(form, "txtAmount").Text = amount;
                                shown += AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnAdd_Click"));
                            }
                            added += string.Join(",", AccountsMasterTests.Get<DataGridView>(form, "dgvAccounts").Rows.Cast<DataGridViewRow>()
                                .TakeWhile(r => "" + r.Cells["LedgerID"].Value != "").Select(r => r.Cells["Particulars"].Value + " " + r.Cells["Amount"].Value))
                                + " = " + ZenbeVia.General.Val(AccountsMasterTests.Get<Control>(form, "txtTotAmount").Text) + ";";
                            form.Close();
                        }
                    });
                }
                finally
                {
                    ZenbeVia.General.SoftwareDate = soft; ZenbeVia.General.BRANCHID = 1; ZenbeVia.General.IS_APP_GLOBAL = global; ZenbeVia.General.USERTYPECODE = userType;
                }
                Assert.Equal("JalroNia|Please Enter Amount  ;", shown);
                Assert.Equal("Acc VM Rent 300,Acc VM Party 200 = 500;Acc VM Party 450 = 450;Acc VM Rent 50,Acc VM Party 75 = 125;", added);
            }
        }
    }
}
