using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // Tax on expenses (Accounts > Transactions > Tax On Expense > Cash Payment, frmTaxOnExpensesTransaction as frmMain
    // opens it): saved with no line it refuses; two expense lines, one with tax, added and saved against cash; each line posts its expense net of tax,
    // the tax to the purchase tax account and the whole to cash, once a ledger.
    public class AccountsTaxOnExpensesTests
    {
        [Fact]
        public void ACashPaymentWithTaxOnExpensesPostsEachLedgerOnce()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2181);
                ZenbeVia.General.objFrmMain = null;
                DateTime day = new DateTime(2026, 2, 10), from = ZenbeVia.General.FINANCIALPERIODFROM, to = ZenbeVia.General.FINANCIALPERIODTO, soft = ZenbeVia.General.SoftwareDate;
                ZenbeVia.General.SoftwareDate = day; ZenbeVia.General.FINANCIALPERIODFROM = day.AddDays(-10); ZenbeVia.General.FINANCIALPERIODTO = day.AddDays(10);
                long rent = AccountsReportPaymentTests.Ledger("Acc TOE Rent", 8), power = AccountsReportPaymentTests.Ledger("Acc TOE Power", 8),
                    tax = AccountsReportPaymentTests.Ledger("Acc TOE Tax", 8), cash = AccountsReportPaymentTests.Ledger("Acc TOE Cash", 10);
                long taxAccount = ZenbeVia.Settings.InventorySettings.purchaseTaxAccount;
                ZenbeVia.Settings.InventorySettings.purchaseTaxAccount = tax;   // the tax account a user chooses in the settings window
                string shown = "";
                FormTests.OnUiThread(() =>
                {
                    var f = new JalroNia.Accounts.Transactions.frmTaxOnExpensesTransaction(JalroNia.Accounts.Transactions.frmTaxOnExpensesTransaction.TOE_CASH_PAYMENT_VOUCHER_TYPE,
                        "", "ACC_TOE_TYPE", "ACC_TOE_NO", "ACC_PAYMENT_TYPE", "ACC_MAIN_LEDGER_CODE");
                    shown += AccountsMasterTests.Answering(f.Show);
                    AccountsMasterTests.Get<ComboBox>(f, "cbMasterAccount").SelectedValue = cash;
                    Assert.Contains("cannot be Zero", AccountsMasterTests.Answering(() => AccountsMasterTests.Click(f, "btnSave_Click"))); // no line yet
                    foreach (var (ledger, amount, vat) in new[] { (rent, "115", "15"), (power, "50", "0") })
                    {
                        AccountsMasterTests.Get<ComboBox>(f, "cbLedger").SelectedValue = ledger;
                        AccountsMasterTests.Get<TextBox>(f, "txtAmount").Text = amount;
                        AccountsMasterTests.Get<TextBox>(f, "txtTaxAmt").Text = vat;
                        shown += AccountsMasterTests.Answering(() => AccountsMasterTests.Click(f, "btnAdd_Click"));
                    }
                    shown += AccountsMasterTests.Answering(() => AccountsMasterTests.Click(f, "btnSave_Click"));
                    f.Close();
                });
                ZenbeVia.Settings.InventorySettings.purchaseTaxAccount = taxAccount;
                ZenbeVia.General.SoftwareDate = soft; ZenbeVia.General.FINANCIALPERIODFROM = from; ZenbeVia.General.FINANCIALPERIODTO = to;
                Assert.True(shown == "", shown);
                var balance = new CydaVo.Masters.AccountLedgers();
                Assert.Equal(new[] { 100.0, 50, 15, -165 }, new[] { rent, power, tax, cash }.Select(l => balance.GetLedgerBalance(l)));
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
