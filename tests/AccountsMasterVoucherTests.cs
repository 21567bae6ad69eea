/*
 * Seeds two voucher forms and three bank payment vouchers in the signed-in branch and year, then
 * opens the global master view on FMVOUCH and clicks its update button. A timer answers the
 * confirmation, and the test reads each grid row's type, prefix and number. The year, branch and
 * user type that the sign-in changes are put back before the assertion.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Transactions;
using Xunit;

namespace JalroNia.Tests
{
    // The global window's vouchers list (System > Vouchers, FMVOUCH): its Update gives each voucher form the prefix and
    // number of the last accounts voucher saved under it in the branch and year.
    public class AccountsMasterVoucherTests
    {
        [Fact]
        public void TheVouchersListsUpdateTakesEachFormsLastAccountsVoucher()
        {
            // Every test takes DatabaseTests.Gate because they all share one database and the
            // static settings in ZenbeVia.General.
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                // The user type is kept so it can be restored at the end, together with the year
                // read just after the sign-in.
                string userType = ZenbeVia.General.USERTYPECODE;
                InventoryMasterProductTests.SignIn(2202);
                long year = ZenbeVia.General.FINANCIALYEARID;
                foreach (var type in new[] { "BankPayment", "JournalVoucher" })
                    new CydaVo.Masters.Vouchers { VoucherType = type, FormType = "", Descriptions = "", LastVoucherPrefix = "", PrintDesignFileName = "" }.Save();
                // P/3 is saved last, yet Q/7 is expected, so the update does not simply take the
                // last voucher saved. JournalVoucher has no vouchers and ends with an empty prefix
                // and 0.
                foreach (var (prefix, number) in new[] { ("P/", 2), ("Q/", 7), ("P/", 3) })
                    new AccTransactionMaster
                    {
                        VoucherType = "BankPayment", VoucherNumber = number, VoucherPrefix = prefix, TransactionDate = DateTime.Today, BankDate = DateTime.Today,
                        ReferenceDate = DateTime.Today, DueDate = DateTime.Today, ReferenceNumber = "", Particulars = "", CommonNarration = "", Remarks = "",
                        FormType = "", OnlineTrans = "", DrCr = "", UUID = Guid.NewGuid().ToString()
                    }.Save();
                string rows = "";
                FormTests.OnUiThread(() =>
                {
                    using (var list = new JalroNia.Accounts.Masters.frmMasterViewAdvancedGlobal("FMVOUCH", "Vouchers", 500, 500))
                    {
                        list.Show();
                        var timer = new Timer { Interval = 100 };
                        // The confirmation is modal, so Click does not return until it closes. A
                        // Forms timer still ticks inside that modal loop, and every 100 ms it sets
                        // Yes on any open message box.
                        timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList()) f.DialogResult = DialogResult.Yes; };
                        timer.Start();
                        AccountsMasterTests.Click(list, "btnVoucherUpdate_Click"); // "Are you sure to update voucher Number?" Yes
                        timer.Stop();
                        var grid = (DevExpress.XtraGrid.GridControl)StockTests.Field(list, "gdMaster");
                        // Prefix and number are joined with nothing between them, so a form with
                        // an empty prefix shows as just its number.
                        rows = string.Join(" ", ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r["VType"] + ":" + r["LastVoucherPrefix"] + r["LastVoucherNumber"]));
                    }
                });
                // This runs before the assert so that a failing comparison cannot leave the next
                // test in this year, branch and user type.
                ZenbeVia.General.FINANCIALYEARID = year; ZenbeVia.General.BRANCHID = 1; ZenbeVia.General.USERTYPECODE = userType;
                Assert.Equal("BankPayment:Q/7 JournalVoucher:0", rows);
            }
        }
    }
}
