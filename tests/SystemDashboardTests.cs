using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // The DashBoard menu's reports, as frmMain opens them: two branches of their own compared side by side.
    public class SystemDashboardTests
    {
        static void Pick(ComboBox combo, string text) => combo.SelectedIndex = combo.FindStringExact(text);

        [Fact]
        public void TheDashboardComparesTwoBranchesSalesByVoucherAndByItem()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                var branch = new long[2];
                for (int b = 0; b < 2; b++)
                {
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Branch (CompanyID, BranchCode, BranchName) VALUES (1, 'DB" + b + "', 'Dash Town " + b + "')");
                    branch[b] = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(BranchID) FROM Branch"));
                }
                long tea = SalesInvoiceTests.Product("Dash tea"), jam = SalesInvoiceTests.Product("Dash jam");
                ZenbeVia.General.BRANCHID = branch[0];
                SalesInvoiceTests.Save(0, "SAL", "1", 5, (tea, 2, 10), (jam, 1, 30));
                SalesInvoiceTests.Save(0, "SAL", "2", 5, (tea, 3, 10));
                SalesInvoiceTests.Save(0, "SLR", "1", 5, (tea, 1, 10));
                ZenbeVia.General.BRANCHID = branch[1];
                SalesInvoiceTests.Save(0, "SAL", "1", 5, (jam, 4, 30));
                SignIn();
                var messages = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    messages = InventoryMasterProductTests.CloseMessageBoxes();
                    var summary = new JalroNia.Dashboard.frmDashboardSummary { VoucherType = "SAL" };
                    summary.Show();
                    Pick(Field<ComboBox>(summary, "cbBranch1"), "Dash Town 0");
                    Pick(Field<ComboBox>(summary, "cbBranch2"), "Dash Town 1");
                    Click(summary, "btnCompare_Click");
                    var one = Field<DataGridView>(summary, "dgvSummary1");
                    Assert.Equal(new object[] { "SAL ", "SAL ", "Total:" }, one.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Voucher No"].Value));
                    Assert.Equal(" 2", one.Rows[1].Cells["Prefix"].Value);
                    Assert.Equal("80", one.Rows[2].Cells["Amount"].Value.ToString());
                    Assert.Equal("120", Field<DataGridView>(summary, "dgvSummary2").Rows[1].Cells["Amount"].Value.ToString());
                    summary.Close();

                    var items = new JalroNia.Dashboard.frmDashboardItemWiseReport { VoucherType = "SAL" };
                    items.Show();
                    Pick(Field<ComboBox>(items, "cbBranch1"), "Dash Town 0");
                    Pick(Field<ComboBox>(items, "cbBranch2"), "Dash Town 1");
                    Click(items, "btnCompare_Click");
                    var lines = Field<DataGridView>(items, "dgvSummary1").Rows.Cast<DataGridViewRow>().ToList();
                    Assert.Equal(new object[] { "Dash jam", "Dash tea", DBNull.Value }, lines.Select(r => r.Cells["ItemName"].Value));
                    Assert.Equal(new[] { 1.0, 5, 6 }, lines.Select(r => Convert.ToDouble(r.Cells["Qty"].Value)));
                    Assert.Equal(80.0, Convert.ToDouble(lines[2].Cells["NetAmount"].Value));
                    items.Close();
                });
            }
        }
    }
}
