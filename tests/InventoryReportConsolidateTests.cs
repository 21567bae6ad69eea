/*
 * Saves two POS sales returns, one POS sale and one taxed manual return on a day of their own. It
 * then runs the Consolidate Summary for that day and looks for each expected summary line, in any
 * order, among the rows of the report's data table.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // Toolbar Report > Consolidate Summary Report (frmConsolidateSummaryReport): the period's sales returns, the POS's
    // and the manual ones, by voucher type, payment, tax rate and item.
    public class InventoryReportConsolidateTests
    {
        [Fact]
        public void TheConsolidateSummaryAddsUpTheReturnsOfThePeriod()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                long chai = SalesInvoiceTests.Product("Chai CS"), vada = SalesInvoiceTests.Product("Vada CS");
                var pen = InventoryReportStockTests.Item("Pen CS", 6, 10);
                DateTime day = new DateTime(2000, 11, 25);   // a day of its own
                // POS bills take the software date, so it is moved to the test day and put back to
                // today right after.
                ZenbeVia.General.SoftwareDate = day;
                PosTests.Bill("Sales Return", "9461", 1, 2, 24, (chai, 2, 12));
                PosTests.Bill("Sales Return", "9462", 1, 2, 20, (vada, 1, 20));
                PosTests.Bill("Sales POS", "9463", 1, 2, 12, (chai, 1, 12));   // a sale, not a return
                ZenbeVia.General.SoftwareDate = DateTime.Today;
                InventoryReportStockTests.Vat = 10;
                // Vat is reset in finally so a failed save cannot leave later saves taxed. The pen
                // return is 1 x 10 plus 10% tax, which is 11.
                try { InventoryReportStockTests.Save("SLR", "9464", 42, day, (pen, 1, 10)); }   // a manual return, taxed
                finally { InventoryReportStockTests.Vat = 0; }
                FormTests.OnUiThread(() =>
                {
                    var report = new JalroNia.Inventory.Reports.GridviewReports.frmConsolidateSummaryReport();
                    report.Show();
                    AccountsMasterTests.Get<DateTimePicker>(report, "dtpDateFrom").Value = day;
                    AccountsMasterTests.Get<DateTimePicker>(report, "dtpTo").Value = day;
                    AccountsMasterTests.Click(report, "btnShow_Click_1");
                    // The grid's DataTable is read rather than its rows, joining three columns per
                    // line.
                    var rows = ((DataTable)AccountsMasterTests.Get<DataGridView>(report, "dgvReport").DataSource).Rows.Cast<DataRow>()
                        .Select(r => r["Col1"] + "|" + r["Col2"] + "|" + r["Col3"]).ToList();
                    // The POS returns come to 24 + 20 = 44, and with the manual return the total
                    // is 55 over three vouchers. Formatting commas and ".00" are stripped before
                    // comparing.
                    foreach (var line in new[] { "Sales Return|3|55", "POS|2|44", "Manual|1|11", "By Cash|2|44", "SLR|1|11", "Sales Return|2|44",
                        "Cash|3|55", "10|1|1", "Cha|Chai CS|24", "Pen CS|Pen CS|11", "Vada CS|1|20" })
                        Assert.True(rows.Any(r => r.Replace(".00", "").Replace(",", "") == line), line + " not in " + string.Join(";", rows));
                    Assert.DoesNotContain(rows, r => r.StartsWith("By Card"));   // no card: no card line
                    report.Dispose();
                });
            }
        }
    }
}
