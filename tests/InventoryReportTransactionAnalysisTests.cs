using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Inventory > Reports > Transaction Analysis (frmTransactionAnalysisReport): for a user type other than ADMINISTRATOR,
    // one row a month of the financial period, dated the month's first day.
    public class InventoryReportTransactionAnalysisTests
    {
        [Fact]
        public void TheTransactionAnalysisListsTheFinancialPeriodsMonths()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                int year = ZenbeVia.General.FINANCIALPERIODFROM.Year;   // the template's financial year: a calendar year
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    var report = new frmTransactionAnalysisReport();
                    report.Show();
                    Assert.Equal(Enumerable.Range(1, 12).Select(m => new DateTime(year, m, 1).ToString("yyyy-MM-dd")),
                        AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>().Take(12).Select(r => "" + r.Cells["Year"].Value));
                    report.Close();
                });
            }
        }
    }
}
