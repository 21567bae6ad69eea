using System;
using System.Data;
using System.Windows.Forms;
using JalroNia.Inventory.Transactions;
using Xunit;
using static JalroNia.Tests.AccountsMasterTests;

namespace JalroNia.Tests
{
    // Receipts against sales (F4 in frmPOSGlobal -> frmRecieptSalesAmount): a bill found by its number, the cash taken
    // posted to the counter's cash against the party, the bill verified so the counter does not take it twice.
    public class PosReceiptTests
    {
        [Fact]
        public void ABillsReceiptIsTakenOnceInFullAgainstItsParty()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.General.COUNTERWISECASHLEDGERID = 0;
                long cash = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID, party = PosTests.Ledger("POS Party RCP", 12), sales = PosTests.Ledger("POS Sales RCP", 5);
                long oil = SalesInvoiceTests.Product("Oil POSRCP"), salt = SalesInvoiceTests.Product("Salt POSRCP");
                long bill = PosTests.Bill("SAL", "7601", party, sales, 0, (oil, 2, 40), (salt, 3, 5));
                FormTests.OnUiThread(() =>
                {
                    var form = new frmRecieptSalesAmount();
                    form.Show();
                    Func<string, Control> c = name => Get<Control>(form, name);
                    Func<string, string> show = number =>
                    {
                        c("txtVoucherNumber").Text = number;
                        Click(form, "btnShow_Click");
                        return c("lblMessage").Text;
                    };
                    Assert.Equal("Source Voucher Not Found!", show("7699"));
                    Assert.Equal("", show("7601"));
                    Assert.Equal((95.0, "Cash"), (ZenbeVia.General.Val(c("lblTotalAmount").Text), c("lblName").Text));
                    c("txtCashAmount").Text = "50";
                    Answering(() => Click(form, "btnSave_Click"));
                    Assert.Equal("Total Receipt is Low", c("lblMessage").Text);
                    Click(form, "btnCash_Click");
                    Assert.Contains("Receipt Saved Successfully", Answering(() => Click(form, "btnSave_Click")));
                    Assert.True(form.IsDisposed || !form.Visible);
                    var again = new frmRecieptSalesAmount();
                    again.Show();
                    Get<Control>(again, "txtVoucherNumber").Text = "7601";
                    Click(again, "btnShow_Click");
                    Assert.Equal("Source Voucher Not Found!", Get<Control>(again, "lblMessage").Text);
                    again.Close();
                });
                DataRow rv = ZenbeVia.DB.ExecuteQuery("SELECT M.TotalCredit, D.DebitLedgerID, D.CreditLedgerID, D.Amount FROM tAccTransactionMaster M JOIN tAccTransactionDetails D ON D.AccTransactionMasterID = M.AccTransactionMasterID WHERE M.VoucherType = 'RV' AND M.ReferenceNumber = '7601'").Tables[0].Rows[0];
                Assert.Equal((95.0, cash, party, 95.0), (Convert.ToDouble(rv[0]), Convert.ToInt64(rv[1]), Convert.ToInt64(rv[2]), Convert.ToDouble(rv[3])));
            }
        }
    }
}
