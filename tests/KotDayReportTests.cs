using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The KOT app's daily cash balance (other menus -> frmDailyCashBalanceReport) over two days of cash bills and a cash
    // return posted as the POS and KOT saves post them. Branch 2603 is this file's own.
    public class KotDayReportTests
    {
        [Fact]
        public void TheDailyCashBalanceCarriesEachDaysClosingCashIntoTheNext()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                ZenbeVia.General.BRANCHID = 2603; ZenbeVia.General.USERID = 1;
                long cash = PosTests.Ledger("Day Cash T", 10), sales = PosTests.Ledger("Day Sales T", 5);
                long tea = SalesInvoiceTests.Product("Tea Day"), cake = SalesInvoiceTests.Product("Cake Day");
                DateTime today = DateTime.Today;
                ZenbeVia.General.SoftwareDate = today.AddDays(-1);
                PosTests.Bill("Sales POS", "8101", cash, sales, 100, (tea, 2, 12.5), (cake, 1, 60));
                ZenbeVia.General.SoftwareDate = today;
                PosTests.Bill("Sales POS", "8102", cash, sales, 60, (cake, 1, 60));
                PosTests.Bill("Sales Return", "8103", cash, sales, 0, (tea, 1, 10));

                FormTests.OnUiThread(() =>
                {
                    var report = new GarteFen.Report.frmDailyCashBalanceReport();
                    report.Show();
                    FormTests.Pump();
                    ((DateTimePicker)report.Controls.Find("dtpFrom", true)[0]).Value = today.AddDays(-1);
                    ((DateTimePicker)report.Controls.Find("dtpTo", true)[0]).Value = today;
                    ((Button)report.Controls.Find("btnShow", true)[0]).PerformClick();
                    var grid = (DataGridView)report.Controls.Find("dgvReport", true)[0];
                    string[] columns = { "Opening Balance", "Collection", "Total", "Payment", "Closing Balance" };
                    var rows = grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", columns.Select(c => Convert.ToDouble("0" + r.Cells[c].Value)))).ToArray();
                    // Yesterday's bill, today's bill and return, then the totals row the window adds.
                    Assert.Equal(new[] { "0 85 85 0 85", "85 60 145 10 135", "85 145 230 10 220" }, rows);
                    report.Dispose();
                });
                ZenbeVia.General.BRANCHID = 1; ZenbeVia.General.SoftwareDate = today;
            }
        }
    }
}
