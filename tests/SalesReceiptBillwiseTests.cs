using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using T = JalroNia.Tests.SalesReceiptTests;

namespace JalroNia.Tests
{
    // The cash counter tender for a bill-wise party: the receipt of the party's two invoices, set against them in the
    // bill-wise window (its Bill-wise button), is saved with one settlement a bill: the party owes nothing and has no bill left
    // open. Nothing received, nothing saved.
    public class SalesReceiptBillwiseTests
    {
        // The invoice's accounts voucher as the sales invoice form posts it (SaveAccMaster, SaveAccDetails): the party
        // debited, the sales account credited.
        static void Post(long invoice, long number, double amount)
        {
            DateTime today = DateTime.Today;
            long acc = new CydaVo.Transactions.AccTransactionMaster { BranchID = 1, InvTransactionID = invoice, VoucherType = "SAL", VoucherNumber = number,
                VoucherPrefix = "", TotalDebit = amount, DrCr = "Dr", IsPosted = true, Particulars = "Customer RB", TransactionDate = today, BankDate = today,
                ReferenceDate = today, DueDate = today, CheckBouncedDate = today, CurrencyID = 1, CurrencyRate = 1, ReferenceNumber = "", CommonNarration = "",
                Remarks = "", FormType = "", OnlineTrans = "", UUID = Guid.NewGuid().ToString() }.Save();
            Assert.True(new CydaVo.Transactions.AccTransactionDetails { AccTransactionMasterID = acc, voucherType = "SAL", LedgerID = 7470, RelatedLedgerID = 4,
                Amount = amount, Narration = "", isDisplay = true }.Save() > 0);
        }

        [Fact]
        public void ATenderIsSetAgainstThePartysTwoBills()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                {
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Ledgers (LedgerID, LedgerName, AccGroupID, IsBillwiseApplicable) VALUES (7470, 'Customer RB', 400102, 1)");
                    long soap = SalesInvoiceTests.Product("Soap RB");
                    Post(SalesInvoiceTests.Save(0, "SAL", "7471", 7470, (soap, 2, 10)), 7471, 20);
                    Post(SalesInvoiceTests.Save(0, "SAL", "7472", 7470, (soap, 1, 10)), 7472, 10);
                    Func<Form, DataGridView> bills = w => T.Get<DataGridView>(w, "dgvBillwise");
                    using (var form = new JalroNia.Inventory.Transactions.frmCashCounterTender())
                    {
                        form.Show();
                        FormTests.Pump();
                        T.Get<TextBox>(form, "txtInvoiceNumber").Text = "7471";
                        form.GetType().GetMethod("txtVoucherNumber_KeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(form, new object[] { null, new KeyEventArgs(Keys.Return) });
                        // Nothing ticked, nothing received: the tender is refused.
                        Assert.Contains("Please enter the Received amount", AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click")));
                        foreach (DataGridViewRow r in T.Get<DataGridView>(form, "dgvInvoices").Rows) r.Cells[0].Value = true;
                        Assert.Equal(30.0, Convert.ToDouble(T.Get<TextBox>(form, "txtCashReceived").Text));
                        // The bill-wise window as its button opens it: the party's two bills; set against them oldest first.
                        using (var window = new JalroNia.Accounts.Transactions.frmBillwise(form, "", 30, "7470",
                            ZenbeVia.General.VT_CASHCOUNTER_TENDER, "Customer RB"))
                        {
                            Assert.Equal(new[] { 20.0, 10.0 }, bills(window).Rows.Cast<DataGridViewRow>().Select(r => ZenbeVia.General.Val(r.Cells["Balance"].Value)));
                            AccountsMasterTests.Answering(() => AccountsMasterTests.Click(window, "btnAutoPost_Click"));
                            AccountsMasterTests.Click(window, "saveButton1_Click");
                        }
                        Assert.Equal("", AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click")));
                    }
                    // Read back: one settlement a bill, of the receipt's line, and nothing left open for the party.
                    Assert.Equal(new[] { 10.0, 20.0 }, ZenbeVia.DB.ExecuteQuery("SELECT B.Amount FROM AccTransactionBillwise B JOIN tAccTransactionDetails D ON "
                        + "D.AccTransactionDetailsID = B.TransDetailID JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID "
                        + "WHERE M.VoucherType = 'VT_CASHCOUNTER_TENDER' AND D.RelatedLedgerID = 7470 ORDER BY B.Amount").Tables[0].Rows.Cast<System.Data.DataRow>()
                        .Select(r => Convert.ToDouble(r[0])));
                    Assert.Equal(0.0, new CydaVo.Masters.AccountLedgers().GetLedgerBalance(7470), 3);   // the bills' 30 received
                    var after = ZenbeVia.DB.ExecuteQuery_SP("st_BillWise_TransactionDataSet_Get", new object[,] { { "@LedgerID", 7470 }, { "@BranchID", 1 }, { "@DRCR", "CR" }, { "@AccTransactionDetailID", 0 } });
                    Assert.Equal(0, after.Tables[0].Rows.Count);
                }
            });
        }
    }
}
