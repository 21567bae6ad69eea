using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.General.Classes;
using Xunit;

namespace JalroNia.Tests
{
    // The shift closing report that frmCounterShift shows when a shift closes (frmCounterShiftClosingReport), and its
    // date-wise form, over a shift of two cash bills and a return saved as the POS save keeps them. Branch 2604 is this
    // file's own.
    public class PosShiftReportTests
    {
        [Fact]
        public void TheShiftClosingReportAddsUpTheShiftsBillsAndReturns()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2604);
                long cash = PosTests.Ledger("Shift Cash T", 10), sales = PosTests.Ledger("Shift Sales T", 5);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Counters (BranchID, CounterName, CashLedgerID) VALUES (2604, 'Till R', " + cash + ")");
                long counter = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(CounterID) FROM Counters"));
                ZenbeVia.General.COUNTERID = counter; ZenbeVia.General.COUNTERSHIFTID = 0;
                long shift = new CounterShift { CounterID = counter, OpeningCash = 100, isOpenCounter = true, Remarks = "" }.Save();
                long pen = SalesInvoiceTests.Product("Pen Shift"), ink = SalesInvoiceTests.Product("Ink Shift");
                PosTests.Bill("Sales POS", "9101", cash, sales, 100, (pen, 2, 12.5), (ink, 1, 60));
                PosTests.Bill("Sales POS", "9102", cash, sales, 60, (ink, 1, 60));
                PosTests.Bill("Sales Return", "9103", cash, sales, 0, (pen, 1, 10));
                new CounterShift { CounterID = counter, CounterShiftID = shift, ClosingCash = 235, isOpenCounter = false, IsAccSettled = true, Remarks = "" }.Save();
                ZenbeVia.General.COUNTERID = 0;

                Func<Form, Func<string, double>> figures = report =>
                {
                    var lines = ((DataGridView)report.Controls.Find("dgvReport", true)[0]).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue.ToString()).ToArray();
                    return label => Convert.ToDouble(lines.Single(l => l.TrimStart().StartsWith(label)).Split(':')[1].Replace("(-)", "").Trim());
                };
                FormTests.OnUiThread(() =>
                {
                    var report = new JalroNia.General.frmCounterShiftClosingReport(shift);
                    var line = figures(report);
                    // The cash taken (85 after 15 change, and 60), the bills' total and the cash less the return.
                    Assert.Equal((145.0, 145.0, 135.0, 10.0), (line("CASH SALES(+)"), line("NET TOTAL SALES(+)"), line("NET CASH SALES"), line("CASH SALE RETURN AMT(-)")));
                    report.Dispose();
                    // The date's shifts together; a date with no shift reports nothing sold.
                    report = new JalroNia.General.frmCounterShiftClosingReport(DateTime.Today);
                    Assert.Equal(145.0, figures(report)("CASH SALE  "));
                    report.Dispose();
                    report = new JalroNia.General.frmCounterShiftClosingReport(DateTime.Today.AddDays(-400));
                    Assert.Equal(0.0, figures(report)("NET TOTAL SALE "));
                    report.Dispose();
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
