using System;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Transactions;
using JalroNia.Accounts.Transactions;
using Xunit;

namespace JalroNia.Tests
{
    // The voucher screens of the Accounts menus (FrmAccTransactionBank as TransactionInvoker opens it for frmMainGlobal,
    // frmAccTransaction for frmMain): Create New Voucher takes the prefix of the last voucher of its type and the number
    // above it; a voucher line opened again brings back the bills it settled, and a ledger's open bills are found by side
    // and offered in the bill-wise window.
    public class AccountsVoucherScreenTests
    {
        static long Voucher(string type, string prefix, long number, DateTime day) => new AccTransactionMaster
        {
            VoucherType = type, VoucherNumber = number, VoucherPrefix = prefix, TransactionDate = day, BankDate = day, ReferenceDate = day, DueDate = day,
            ReferenceNumber = "", Particulars = "", CommonNarration = "", Remarks = "", FormType = "", OnlineTrans = "", DrCr = "", UUID = Guid.NewGuid().ToString()
        }.Save();

        static object Call(object form, string method, params object[] args) =>
            form.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, args);

        [Fact]
        public void ANewVoucherTakesTheLastPrefixAndALineBringsBackItsBills()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2191);
                ZenbeVia.General.objFrmMain = null;
                DateTime day = new DateTime(2026, 2, 10), soft = ZenbeVia.General.SoftwareDate;
                ZenbeVia.General.SoftwareDate = day;
                Voucher("PaymentBank", "BP/", 4, day); Voucher("PaymentBank", "BQ/", 1, day); Voucher("Journal", "J", 7, day);
                long party = AccountsReportPaymentTests.Ledger("Acc VS Party", 12), other = AccountsReportPaymentTests.Ledger("Acc VS Other", 12);
                long bill = new AccTransactionDetails { AccTransactionMasterID = Voucher("Journal", "J", 8, day), voucherType = "Journal", Narration = "", isDisplay = true }
                    .Save_SingleEntry(party, 2, 800, 0);
                long receipt = new AccTransactionDetails { AccTransactionMasterID = Voucher("ReceiptBank", "", 1, day), voucherType = "ReceiptBank", LedgerID = 1,
                    RelatedLedgerID = party, Amount = 300, Narration = "", isDisplay = true }.Save();
                Assert.True(new AccTransactionMaster().SaveBillwiseDetails(receipt, bill, 300) > 0);
                long bill2 = new AccTransactionDetails { AccTransactionMasterID = Voucher("Journal", "J", 9, day.AddDays(1)), voucherType = "Journal", Narration = "", isDisplay = true }
                    .Save_SingleEntry(party, 2, 200, 0);
                string shown = "";
                FormTests.OnUiThread(() =>
                {
                    FrmAccTransactionBank bank = null; frmAccTransaction acc = null;
                    shown += AccountsMasterTests.Answering(() =>
                    {
                        bank = new FrmAccTransactionBank("PaymentBank", "", "", "PaymentBank", "InterBranchPaymentBankToPaymentBank", "Bank", 0);
                        bank.Show();
                        AccountsMasterTests.Click(bank, "btnCreateNewVoucher_Click");
                    });
                    Assert.Equal("BQ/ 2", AccountsMasterTests.Get<TextBox>(bank, "txtVrPrefix").Text + " " + AccountsMasterTests.Get<TextBox>(bank, "txtVrNumber").Text);
                    AccountsMasterTests.Get<ComboBox>(bank, "cbLedger").SelectedValue = party; // its group shown from the ledger details
                    Assert.Equal("Sundry Debtors", AccountsMasterTests.Get<Control>(bank, "lblGroupName").Text);
                    Assert.Equal(bill + ",300.0000|", Call(bank, "LoadBillwiseTransactions", receipt));
                    bank.Close();
                    // frmAccTransaction's cheque check reads the row's grdChequeNo as it shows: an empty one is no cheque used before
                    // (the grid had no such column, so the check said "PDC Transacion already done" and turned Add and Save off).
                    shown += AccountsMasterTests.Answering(() =>
                    {
                        acc = new frmAccTransaction("Journal", "", "", "Journal", "Favourite2", "Bank", 0);
                        acc.Show();
                        AccountsMasterTests.Click(acc, "btnCreateNewVoucher_Click");
                    });
                    Assert.Equal("J 10", AccountsMasterTests.Get<TextBox>(acc, "txtVrPrefix").Text + " " + AccountsMasterTests.Get<TextBox>(acc, "txtVrNumber").Text);
                    Assert.True(AccountsMasterTests.Get<Button>(acc, "btnAdd").Enabled);
                    Assert.Equal(bill + "^300.0000|", Call(acc, "LoadBillwiseTransactions", receipt));
                    acc.Close();
                    // The bank screen's receipt type asks for the ledger's bills still to be received.
                    var receiptScreen = new FrmAccTransactionBank("VRRCT", "", "", "", "", "");
                    Assert.Equal(new object[] { true, false }, new[] { Call(receiptScreen, "IsBillwiseTransAdjustmentExists", party.ToString()), Call(receiptScreen, "IsBillwiseTransAdjustmentExists", other.ToString()) });
                    receiptScreen.Dispose();
                    // The bill-wise window of a new receipt of 600 from the party: its two open bills (the receipt of 300 used up),
                    // auto-posted oldest first (the question to save answered No).
                    var billwise = new frmBillwise("", 600, party.ToString(), "CR", "Acc VS Party", 0);
                    var rows = AccountsMasterTests.Get<DataGridView>(billwise, "dgvBillwise").Rows.Cast<DataGridViewRow>();
                    Assert.Equal(new[] { "DR 500", "DR 200" }, rows.Select(r => r.Cells["DrCrCol"].Value + " " + ZenbeVia.General.Val(r.Cells["Balance"].Value)));
                    shown += AccountsMasterTests.Answering(() => AccountsMasterTests.Click(billwise, "btnAutoPost_Click")).Contains("adjusted") ? "" : "no question";
                    Assert.Equal(bill + "^500|" + bill2 + "^100|", ((string)Call(billwise, "GetBillwiseString", new object[] { null })).Replace(".00", ""));
                    billwise.Dispose();
                });
                ZenbeVia.General.SoftwareDate = soft;
                Assert.True(shown == "", shown);
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // The ledger master posts each new ledger's opening balance as a voucher numbered one above the last of its type
        // (it asked the number for a type other than the one it saves, so the second ledger's voucher repeated it and
        // the ledger was refused).
        [Fact]
        public void EachNewLedgerPostsItsOpeningBalance()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2192);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                string shown = "";
                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.Accounts.Masters.frmAccLedgers())
                    {
                        form.Show();
                        foreach (var (name, amount) in new[] { ("Acc VS Van", "2500"), ("Acc VS Truck", "700") })
                        {
                            AccountsMasterTests.Get<TextBox>(form, "txtName").Text = name;
                            form.cbGroup.SelectedValue = 8L;
                            AccountsMasterTests.Get<TextBox>(form, "txtAmount").Text = amount;
                            shown += AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click"));
                        }
                    }
                });
                Assert.True(shown == "", shown);
                var ledgers = new CydaVo.Masters.AccountLedgers();
                var all = ledgers.LoadAccLedgers().Tables[0].Rows.Cast<System.Data.DataRow>();
                Assert.Equal(new[] { 2500.0, 700 }, new[] { "Acc VS Van", "Acc VS Truck" }
                    .Select(n => ledgers.GetLedgerBalance(Convert.ToInt64(all.Single(r => (string)r["ALName"] == n)["ALID"]))));
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
