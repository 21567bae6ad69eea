/*
 * Two new branches get sales invoices, and then the dashboard summary and item-wise forms compare
 * them by voucher and by item. Their totals are checked against the quantities and rates that were
 * saved. The chart test builds branch 2806's monthly data by calling frmChartView's loaders
 * through reflection on an instance made without its constructor. It also queries the income and
 * expenses procedure directly. Every test holds DatabaseTests.Gate and signs in again once its
 * data is saved.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.SystemUserTests;
using V = JalroNia.Tests.AccountsReportPaymentTests;

namespace JalroNia.Tests
{
    // The DashBoard menu's reports, as frmMain opens them: two branches of their own compared side by side.
    public class SystemDashboardTests
    {
        /// <summary>
        /// Chooses the item whose text matches exactly; no match gives -1, which clears the
        /// selection.
        /// </summary>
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
                    // The names Dash Town 0 and Dash Town 1 are what the branch combos are matched
                    // on below.
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Branch (CompanyID, BranchCode, BranchName) VALUES (1, 'DB" + b + "', 'Dash Town " + b + "')");
                    // MAX(BranchID) right after the insert is the branch just added.
                    branch[b] = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(BranchID) FROM Branch"));
                }
                long tea = SalesInvoiceTests.Product("Dash tea"), jam = SalesInvoiceTests.Product("Dash jam");
                ZenbeVia.General.BRANCHID = branch[0];
                // Branch 0's SAL 1 is 2 tea at 10 plus 1 jam at 30, which is 50. SAL 2 is 3 tea at
                // 10, which is 30, so the branch's sales total 80. The SLR voucher of 1 tea at 10
                // must not be counted in the SAL comparison.
                SalesInvoiceTests.Save(0, "SAL", "1", 5, (tea, 2, 10), (jam, 1, 30));
                SalesInvoiceTests.Save(0, "SAL", "2", 5, (tea, 3, 10));
                SalesInvoiceTests.Save(0, "SLR", "1", 5, (tea, 1, 10));
                ZenbeVia.General.BRANCHID = branch[1];
                // Branch 1 has one voucher of 4 jam at 30, which is 120: the Amount of the total
                // row in the second grid.
                SalesInvoiceTests.Save(0, "SAL", "1", 5, (jam, 4, 30));
                // Signing in resets BRANCHID after the saves switched it between branches.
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
                    // There are three rows, one per SAL voucher plus Total, and the return is
                    // absent. The voucher number shows under Prefix, " 2" on the second row.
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
                    // Quantity per item: jam 1, tea 2 + 3 = 5, and the total row 6; the total
                    // row's net amount is 50 + 30 = 80.
                    Assert.Equal(new[] { 1.0, 5, 6 }, lines.Select(r => Convert.ToDouble(r.Cells["Qty"].Value)));
                    Assert.Equal(80.0, Convert.ToDouble(lines[2].Cells["NetAmount"].Value));
                    // A period without sales empties the grids, and a moved window keeps its first grid at its left edge.
                    Field<DateTimePicker>(items, "dtpFrom").Value = Field<DateTimePicker>(items, "dtpTo").Value = new DateTime(2020, 1, 1);
                    Click(items, "btnCompare_Click");
                    Assert.Equal(0, Field<DataGridView>(items, "dgvSummary1").Rows.Count);
                    // The window is moved and widened, and the first grid must still sit at Left
                    // 10.
                    items.Left = 300;
                    items.Width += 10;
                    Assert.Equal(10, Field<DataGridView>(items, "dgvSummary1").Left);
                    items.Close();
                });
            }
        }

        // The toolbar's dashboard chart (frmChartView) with its selector's kinds: the sales of each month of the period
        // (a return not among them), the income and expenses, and the ledgers' debit balances at each month's end. Mono's
        // chart control is not implemented (the form cannot be made), so its loaders run on a form left unmade and the
        // income and expenses query is passed what loadIEChart passes.
        [Fact]
        public void TheDashboardChartGivesEachMonthsSalesIncomeExpensesAndBalances()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                ZenbeVia.General.BRANCHID = 2806;
                // The period runs from 1 January to 28 February 2026, and the vouchers are dated
                // inside it in January and February.
                DateTime jan = new DateTime(2026, 1, 10), feb = new DateTime(2026, 2, 3), from = new DateTime(2026, 1, 1), to = new DateTime(2026, 2, 28);
                long pen = SalesInvoiceTests.Product("Chart pen");
                // Each voucher sells one pen at its rate: SAL 50 in January, SAL 30 in February,
                // and SLR 10 in January.
                foreach (var (type, number, rate, date) in new[] { ("SAL", "1", 50.0, jan), ("SAL", "2", 30.0, feb), ("SLR", "1", 10.0, jan) })
                {
                    long id = SalesInvoiceTests.Save(0, type, number, 5, (pen, 1, rate));
                    // The date is set afterwards straight in tb_InvTransactionMaster, by the id
                    // Save returns.
                    ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET TransactionDate = '" + date.ToString("yyyy-MM-dd") + "' WHERE InvTransactionMasterID = " + id);
                }
                long cash = V.Ledger("Chart cash", 10), rent = V.Ledger("Chart rent", 8), fees = V.Ledger("Chart fees", 9);
                // A payment of 70 in January and a receipt of 120 in February are the amounts the
                // debit-balance chart and the income and expenses query expect in those months.
                V.Voucher("Payment", 1, jan, rent, cash, 70);
                V.Voucher("Receipt", 1, feb, cash, fees, 120);
                Func<string, string, System.Data.DataTable> load = (kind, loader) =>
                {
                    // GetUninitializedObject creates the form without running its constructor, so
                    // every field not set below keeps its default value.
                    var chart = (JalroNia.Inventory.Reports.Charts.frmChartView)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(JalroNia.Inventory.Reports.Charts.frmChartView));
                    // Suppressing the finalizer keeps it from running on an object whose
                    // constructor never ran.
                    GC.SuppressFinalize(chart);
                    chart.VoucherType = kind; chart.BranchID = 2806; chart.FromDate = from; chart.ToDate = to;
                    // GetMethod with only a name finds public methods only; the loader fills the
                    // dsReport field, which is read back.
                    chart.GetType().GetMethod(loader).Invoke(chart, null);
                    return Field<System.Data.DataTable>(chart, "dsReport");
                };
                // Each row becomes group2-group1:values, where the values are every column after
                // the first two joined by "/", for example "01/January-2026:50".
                Func<System.Data.DataTable, string[]> rows = t => t.Rows.Cast<System.Data.DataRow>()
                    .Select(r => r["__group2"] + "-" + r["__group1"] + ":" + string.Join("/", t.Columns.Cast<System.Data.DataColumn>().Skip(2).Select(c => Convert.ToDouble(r[c])))).ToArray();
                // The sales kind gives January 50, with the return of 10 not among them, and
                // February 30.
                Assert.Equal(new[] { "01/January-2026:50", "02/February-2026:30" }, rows(load("SLI", "LoadData")));
                Assert.Equal(new[] { "01/January-2026:70", "02/February-2026:120" }, rows(load("Debit-------Value", "LoadCData")));
                // The procedure is passed the branch and period the same way loadIEChart passes
                // them.
                var ie = ZenbeVia.DB.ExecuteQuery_SP("[dbo].[spRptMonthlySaleSinglevalue]", new object[,] { { "@BranchID", 2806L }, { "@DateFrom", from }, { "@DateTo", to } }).Tables[0];
                // Three value columns per month: January 70/70/0 and February 0/0/120.
                Assert.Equal(new[] { "01/January-2026:70/70/0", "02/February-2026:0/0/120" }, rows(ie));
                SignIn();
            }
        }
    }
}
