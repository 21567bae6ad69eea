using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The main windows' shortcut to frmSwitchPurchaseFromOtherBranchToMain: the other branches' purchases and purchase
    // returns of a period, listed to be taken over by the main branch.
    public class PurchaseSwitchBranchTests
    {
        [Fact]
        public void TheOtherBranchesPurchasesAndReturnsOfThePeriodAreListed()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Branch (CompanyID, BranchCode, BranchName) VALUES (1, 'SW2', 'Switch Town')");
                long town = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(BranchID) FROM Branch"));
                // Two purchases and a return of the other branch, one purchase of this branch and one of the other branch
                // before the period.
                Func<string, string, double, long, int, long> voucher = (type, number, total, branch, daysAgo) =>
                {
                    long id = StockTests.SaveMaster(type, number, 0, total);
                    ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET BranchID = " + branch + ", TransactionDate = '" + DateTime.Today.AddDays(-daysAgo).ToString("yyyy-MM-dd") + "' WHERE InvTransactionMasterID = " + id);
                    return id;
                };
                long first = voucher("PUR", "6611", 120, town, 3);
                long second = voucher("PUR", "6612", 80, town, 1);
                voucher("PUR", "6613", 50, 1, 1);
                voucher("PUR", "6614", 70, town, 60);
                long ret = voucher("PRN", "6615", 30, town, 2);

                var form = new JalroNia.Inventory.Transactions.frmSwitchPurchaseFromOtherBranchToMain();
                form.Show();
                FormTests.Pump();
                var grid = (DataGridView)StockTests.Field(form, "dgvSwitch");
                Func<long[]> listed = () => ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Where(r => Convert.ToInt64(r["VoucherTypeId"]) == town)
                    .Select(r => Convert.ToInt64(r["VoucherNumber"])).ToArray();
                StockTests.Call(form, "btnShowPurchaseInvoice_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { first, second }, listed());
                Assert.DoesNotContain(((DataTable)grid.DataSource).Rows.Cast<DataRow>(), r => Convert.ToInt64(r["VoucherTypeId"]) == 1);
                Assert.False(grid.Columns["SessionID"].Visible);
                // The returns, as the other choice is made.
                ((RadioButton)StockTests.Field(form, "rdPurchaseReturn")).Checked = true;
                Assert.Equal(new[] { ret }, listed());
                form.Close();
            });
        }
    }
}
