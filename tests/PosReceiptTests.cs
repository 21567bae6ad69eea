/*
 * Opens the sales receipt form and takes payment against SAL bills saved through PosTests.Bill. A
 * bill is looked up by its number with btnShow, and a receipt lower than the bill total is
 * refused. A full receipt is saved as an RV voucher that debits cash or bank and credits the
 * bill's party. After that, the same number is no longer found. The three tests also cover an
 * unknown number clearing the form's save, and a receipt split between cash and bank posting one
 * voucher for each part.
 */
using System;
using System.Data;
using System.Linq;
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
                // With no counter cash ledger set, the cash side of the receipt goes to the
                // settings' default cash ledger, which is read into cash below.
                ZenbeVia.General.COUNTERWISECASHLEDGERID = 0;
                long cash = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID, party = PosTests.Ledger("POS Party RCP", 12), sales = PosTests.Ledger("POS Sales RCP", 5);
                long oil = SalesInvoiceTests.Product("Oil POSRCP"), salt = SalesInvoiceTests.Product("Salt POSRCP");
                // Bill 7601 totals 2 × 40 + 3 × 5 = 95 and is charged to the party ledger.
                long bill = PosTests.Bill("SAL", "7601", party, sales, 0, (oil, 2, 40), (salt, 3, 5));
                FormTests.OnUiThread(() =>
                {
                    var form = new frmRecieptSalesAmount();
                    form.Show();
                    Func<string, Control> c = name => Get<Control>(form, name);
                    // The helper types a number, clicks Show and returns whatever the form's
                    // message label then says.
                    Func<string, string> show = number =>
                    {
                        c("txtVoucherNumber").Text = number;
                        Click(form, "btnShow_Click");
                        return c("lblMessage").Text;
                    };
                    Assert.Equal("Source Voucher Not Found!", show("7699"));
                    // A known number clears the message and loads the bill.
                    Assert.Equal("", show("7601"));
                    Assert.Equal((95.0, "Cash"), (ZenbeVia.General.Val(c("lblTotalAmount").Text), c("lblName").Text));
                    c("txtCashAmount").Text = "50";
                    Answering(() => Click(form, "btnSave_Click"));
                    // A cash amount of 50 against the bill's 95 is refused.
                    Assert.Equal("Total Receipt is Low", c("lblMessage").Text);
                    Click(form, "btnCash_Click");
                    // After btnCash the save succeeds where 50 was refused.
                    Assert.Contains("Receipt Saved Successfully", Answering(() => Click(form, "btnSave_Click")));
                    // After a successful save the form has either been disposed or hidden.
                    Assert.True(form.IsDisposed || !form.Visible);
                    var again = new frmRecieptSalesAmount();
                    again.Show();
                    Get<Control>(again, "txtVoucherNumber").Text = "7601";
                    Click(again, "btnShow_Click");
                    // A fresh form no longer finds 7601 once its receipt is saved, so the bill
                    // can't be received twice.
                    Assert.Equal("Source Voucher Not Found!", Get<Control>(again, "lblMessage").Text);
                    again.Close();
                });
                // The receipt is found as the RV voucher whose ReferenceNumber is the bill's
                // number.
                DataRow rv = ZenbeVia.DB.ExecuteQuery("SELECT M.TotalCredit, D.DebitLedgerID, D.CreditLedgerID, D.Amount FROM tAccTransactionMaster M JOIN tAccTransactionDetails D ON D.AccTransactionMasterID = M.AccTransactionMasterID WHERE M.VoucherType = 'RV' AND M.ReferenceNumber = '7601'").Tables[0].Rows[0];
                // The voucher totals 95 and its line debits the default cash ledger and credits
                // the bill's party.
                Assert.Equal((95.0, cash, party, 95.0), (Convert.ToDouble(rv[0]), Convert.ToInt64(rv[1]), Convert.ToInt64(rv[2]), Convert.ToDouble(rv[3])));
            }
        }

        [Fact]
        public void ANumberNotFoundAfterABillLeavesNothingToSave()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                long party = PosTests.Ledger("POS Party RCN", 12), sales = PosTests.Ledger("POS Sales RCN", 5);
                PosTests.Bill("SAL", "7604", party, sales, 0, (SalesInvoiceTests.Product("Tea POSRCN"), 1, 20));
                FormTests.OnUiThread(() =>
                {
                    var form = new frmRecieptSalesAmount();
                    form.Show();
                    Get<Control>(form, "txtVoucherNumber").Text = "7604";
                    Click(form, "btnShow_Click");
                    // Loading a found bill enables Save.
                    Assert.True(Get<Control>(form, "btnSave").Enabled);
                    Get<Control>(form, "txtVoucherNumber").Text = "7698";
                    Click(form, "btnShow_Click");
                    Assert.Equal("Source Voucher Not Found!", Get<Control>(form, "lblMessage").Text);
                    // Showing an unknown number afterwards disables Save again, so the earlier
                    // bill can't be saved from the form.
                    Assert.False(Get<Control>(form, "btnSave").Enabled);
                    form.Close();
                });
            }
        }

        [Fact]
        public void AReceiptPartlyByCardPostsEachVoucherAtItsOwnAmount()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                long party = PosTests.Ledger("POS Party RCC", 12), sales = PosTests.Ledger("POS Sales RCC", 5);
                PosTests.Bill("SAL", "7603", party, sales, 0, (SalesInvoiceTests.Product("Rice POSRCC"), 1, 95));
                // The card part goes to the default bank account (the settings' default; no card account set).
                long bank = ZenbeVia.Settings.AccountsSettings.DefaultBankAccID, card = ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID;
                ZenbeVia.Settings.AccountsSettings.DefaultBankAccID = PosTests.Ledger("POS Bank RCC", 11);
                ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID = 0;
                try
                {
                    FormTests.OnUiThread(() =>
                    {
                        var form = new frmRecieptSalesAmount();
                        form.Show();
                        Get<Control>(form, "txtVoucherNumber").Text = "7603";
                        Click(form, "btnShow_Click");
                        Get<Control>(form, "txtCashAmount").Text = "45";
                        Get<Control>(form, "txtBankAmount").Text = "50";
                        // Here 45 in cash and 50 by bank together cover the bill's 1 × 95.
                        Assert.Contains("Receipt Saved Successfully", Answering(() => Click(form, "btnSave_Click")));
                    });
                }
                finally { ZenbeVia.Settings.AccountsSettings.DefaultBankAccID = bank; ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID = card; }
                // The rows are sorted by amount, so the cash part (45) comes before the bank part
                // (50).
                var rv = ZenbeVia.DB.GetDataTable("SELECT M.TotalCredit, D.Amount FROM tAccTransactionMaster M JOIN tAccTransactionDetails D ON D.AccTransactionMasterID = M.AccTransactionMasterID WHERE M.VoucherType = 'RV' AND M.ReferenceNumber = '7603' ORDER BY D.Amount");
                // Each voucher's total equals its own single line, 45 and 50, rather than one
                // voucher of 95.
                Assert.Equal(new[] { (45.0, 45.0), (50.0, 50.0) }, rv.Rows.Cast<DataRow>().Select(r => (Convert.ToDouble(r[0]), Convert.ToDouble(r[1]))).ToArray());
            }
        }
    }
}
