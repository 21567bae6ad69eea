/*
 * Each test saves vouchers on dates no other test uses and opens a sales report, either through
 * its dialog or directly as the menu or shortcut does. It then reads the report grid into
 * pipe-joined strings and closes the report. The summary and net-sales helpers build a new dialog
 * for each call, so every option is set afresh, and they close their report before returning so
 * the next Opened call finds a single one. The all-branch test turns on the shared Vat only around
 * its sales saves.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Inventory > Reports > Sales (Purchase) Invoice Summary: the vouchers saved in the period, one row each, figures
    // from their lines; the menu's SI/PI pick the sales and purchase vouchers. Net Sales: the sales less the returns,
    // by voucher or by party. Sales / Return Report: the day's sales and returns, then each voucher. SI month-wise summary:
    // a month's sales a row (the global window's: its invoices and bookings).
    public class InventoryReportSalesTests
    {
        [Fact]
        public void TheSalesAndPurchaseSummariesListTheVouchersOfThePeriod()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = InventoryReportStockTests.Item("Pen SS", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink SS", 2, 3);
                DateTime day = new DateTime(2000, 3, 1);   // a period of its own
                InventoryReportStockTests.Save("PUR", "7201", 9051, day, (pen, 10, 6), (ink, 20, 2));
                InventoryReportStockTests.Save("SAL", "7201", 9052, day, (pen, 4, 10), (ink, 5, 3));
                InventoryReportStockTests.Save("SAL", "7202", 9053, day.AddDays(1), (pen, 1, 10));
                InventoryReportStockTests.Save("SAL", "7203", 9052, day.AddDays(5), (ink, 1, 3));   // after the period
                InventoryReportStockTests.Save("PO", "7204", 9051, day, (pen, 3, 6));
                InventoryReportStockTests.Save("SALESBOOKING", "7205", 9054, day, (ink, 2, 3));   // the global booking screen's type
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    // summary sets the period from day to day+2, fails with any text Answering
                    // returns, and yields one string per row: voucher number, party, gross amount
                    // and total pieces.
                    Func<string, string[]> summary = type =>
                    {
                        using (var dialog = new frmSummaryReportDialog(false) { VoucherType = type })
                        {
                            dialog.Show();
                            dialog.dtpFromDate.Value = day;
                            dialog.dtpToDate.Value = day.AddDays(2);
                            string shown = AccountsMasterTests.Answering(() => AccountsMasterTests.Click(dialog, "btnShow_Click"));
                            Assert.True(shown == "", shown);
                        }
                        // The dialog is disposed by now; the report it opened is still among the
                        // open forms.
                        var report = InventoryReportStockTests.Opened<frmSummaryReport>();
                        var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                        var rows = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["VoucherNo"].Value + "|" + r.Cells["Name"].Value
                            + "|" + ZenbeVia.General.Val(r.Cells["Gross Amount"].Value) + "|" + ZenbeVia.General.Val(r.Cells["Total Pieces"].Value)).ToArray();
                        report.Close();
                        return rows;
                    };
                    // Sale 7201 is 4 pens at 10 and 5 ink at 3, gross 55 over 9 pieces; 7202 is
                    // one pen, 10. 7203 falls on day+5, outside the period, so the unnamed total
                    // row is 65 and 10.
                    Assert.Equal(new[] { "7201|Party 9052|55|9", "7202|Party 9053|10|1", "||65|10" }, summary("SI"));   // and the total row
                    // The purchase is 10 at 6 plus 20 at 2, 100 over 30 pieces; only the first
                    // row, the voucher's own, is checked.
                    Assert.Equal("7201|Party 9051|100|30", summary("PI")[0]);
                    // The expected first row is the PO voucher 7204: 3 pens at 6, 18.
                    Assert.Equal("7204|Party 9051|18|3", summary("{9459D2BF-F5FE-4556-80CA-FB972A9F089E}")[0]);   // Purchase Order Summary
                    // Under the combined type the booking 7205 is listed, after the invoice of the
                    // same day and before 7202 of the next day; the last row is the total, with no
                    // voucher number.
                    Assert.Equal(new[] { "7201", "7205", "7202", "" }, summary("INVOICE,BOOKING").Select(r => r.Split('|')[0]));   // global Booking Summary
                });
            }
        }

        [Fact]
        public void NetSalesAreTheSalesLessTheReturnsByVoucherOrParty()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                // IS_APP_GLOBAL is a shared static, so it is set off here before the window is
                // built rather than taken from whatever ran before.
                ZenbeVia.General.IS_APP_GLOBAL = false;
                var pen = InventoryReportStockTests.Item("Pen NS", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink NS", 2, 3);
                DateTime day = new DateTime(2000, 11, 1);   // a period of its own
                InventoryReportStockTests.Save("SAL", "8001", 98, day, (pen, 4, 10));
                InventoryReportStockTests.Save("SAL", "8002", 99, day, (ink, 5, 3));
                InventoryReportStockTests.Save("SLR", "8001", 98, day.AddDays(1), (pen, 1, 10));
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    // netSales sets the period, the by-party grouping and the Party tick. With
                    // Party ticked it clears the ledger pick, then returns each row's party, total
                    // and credit.
                    Func<bool, bool, string[]> netSales = (byParty, partyTicked) =>
                    {
                        var dialog = new frmNetSaleRptDialog { VoucherType = "NETSALES_SUMMARY" };
                        dialog.Show();
                        dialog.dtpFromDate.Value = day;
                        dialog.dtpToDate.Value = day.AddDays(2);
                        dialog.chkGroupByParty.Checked = byParty;
                        dialog.ckbParty.Checked = partyTicked;
                        if (partyTicked) dialog.cbAccLedger.SelectedIndex = -1;   // its text cleared
                        AccountsMasterTests.Click(dialog, "btnShow_Click");
                        var report = InventoryReportStockTests.Opened<frmNetSalesReport>();
                        var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                        var rows = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Party"].Value + "|"
                            + ZenbeVia.General.Val(r.Cells["Total"].Value) + "|" + ZenbeVia.General.Val(r.Cells["Credit"].Value)).ToArray();
                        report.Close();
                        return rows;
                    };
                    // By voucher, the return of one pen at 10 is its own Party 98 row of -10, and
                    // the summary is 40 + 15 - 10 = 45.
                    Assert.Equal(new[] { "Party 98|40|40", "Party 99|15|15", "Party 98|-10|-10", "Summary|45|45" }, netSales(false, false));
                    // Grouped by party, Party 98's sale and return net to 40 - 10 = 30.
                    Assert.Equal(new[] { "Party 98|30|30", "Party 99|15|15", "Summary|45|45" }, netSales(true, false));
                    Assert.Equal(new[] { "Party 98|30|30", "Party 99|15|15", "Summary|45|45" }, netSales(true, true));   // Party ticked, no party: every party
                });
            }
        }

        [Fact]
        public void TheSalesReturnReportGivesEachDaysSalesAndReturns()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = InventoryReportStockTests.Item("Pen SR", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink SR", 2, 3);
                DateTime day = new DateTime(2000, 12, 1);   // a period of its own
                InventoryReportStockTests.Save("SAL", "8201", 93, day, (pen, 4, 10));
                InventoryReportStockTests.Save("SAL", "8202", 94, day, (ink, 5, 3));
                InventoryReportStockTests.Save("SLR", "8201", 93, day.AddDays(1), (pen, 1, 10));
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    var report = new frmSalesSalesReturnRpt { FromDate = day, ToDate = day.AddDays(2) };   // as the menu opens it
                    report.Show();
                    // Date columns keep the text the grid shows. Every other column, the voucher
                    // number included, passes through Val, so a blank or label cell there reads 0.
                    Func<string, string[], string[]> rows = (grid, columns) => AccountsMasterTests.Get<DataGridView>(report, grid).Rows.Cast<DataGridViewRow>()
                        .Where(r => !r.IsNewRow).Select(r => string.Join("|", columns.Select(c => ZenbeVia.General.Val(r.Cells[c].Value) is double v && c.EndsWith("Date") ? "" + r.Cells[c].Value : "" + v))).ToArray();
                    // The first day holds both sales, 40 + 15 = 55, all on credit. The return of
                    // 10 falls on the second day, a balance of -10. The totals row nets 55 - 10 =
                    // 45.
                    Assert.Equal(new[] { "01/12/2000|55|55|0|0|55", "02/12/2000|0|0|0|10|-10", "|0|0|0|0|0", "Total|55|55|0|10|45" },
                        rows("dgvRptMaster", new[] { "MDate", "MSalesAmt", "MCreditAmt", "MCashAmt", "MReturnAmt", "MBalance" }));
                    // The details list each voucher, the return against 8201 on a line of its own
                    // with 10 in the return column, then a blank row and the totals 55 and 10.
                    Assert.Equal(new[] { "8201|40|0", "8202|15|0", "8201|0|10", "0|0|0", "0|55|10" }, rows("dgvRptDetails", new[] { "Vno", "DSalesAmt", "DReturnAmt" }));
                    report.Close();
                });
            }
        }

        [Fact]
        public void TheMonthWiseSummaryAddsUpEachMonthsSales()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                var pen = InventoryReportStockTests.Item("Pen MW", 6, 10);
                DateTime day = new DateTime(1999, 1, 20);   // a period of its own
                InventoryReportStockTests.Save("SAL", "8301", 93, day, (pen, 4, 10));
                InventoryReportStockTests.Save("SAL", "8302", 93, day.AddDays(5), (pen, 1, 10));
                InventoryReportStockTests.Save("SAL", "8303", 94, day.AddDays(15), (pen, 2, 10));   // in February
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    var dialog = new frmMonthWiseSummaryDialouge(false) { VoucherType = ZenbeVia.Invoices.CREDIT_SALES_INVOICE };   // as the menu opens it
                    dialog.Show();
                    // The period runs from 1 January to 19 February 1999: 8301 and 8302 fall in
                    // January, 8303 on 4 February.
                    dialog.dtpFromDate.Value = day.AddDays(-19);
                    dialog.dtpToDate.Value = day.AddDays(30);
                    AccountsMasterTests.Click(dialog, "btnShow_Click");
                    var report = InventoryReportStockTests.Opened<frmMonthWiseSummaryReport>();
                    var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                    // January is 40 + 10 = 50 over two vouchers, February 20 over one, and the
                    // total row 70.
                    Assert.Equal(new[] { "Jan 1999|2 vouchers|50", "Feb 1999|1 vouchers|20", "||70" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => r.Cells["MonthYear"].Value + "|" + r.Cells["Decsription"].Value + "|" + ZenbeVia.General.Val(r.Cells["NET_AMOUNT"].Value)));
                    report.Close();
                    dialog.Close();
                    // A booking of 3 pens at 10 on 20 January, saved after the first report so
                    // that only the combined type below counts it.
                    InventoryReportStockTests.Save("SalesBooking", "8304", 95, day, (pen, 3, 10));
                    dialog = new frmMonthWiseSummaryDialouge(false) { VoucherType = "INVOICE,BOOKING" };   // the global window's SI Month Wise
                    dialog.Show();
                    dialog.dtpFromDate.Value = day.AddDays(-19);
                    // The period now ends on 30 January, so the first row is January alone: 40 +
                    // 10 + 30 = 80 over three vouchers.
                    dialog.dtpToDate.Value = day.AddDays(10);
                    AccountsMasterTests.Click(dialog, "btnShow_Click");
                    report = InventoryReportStockTests.Opened<frmMonthWiseSummaryReport>();
                    grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                    Assert.Equal("Jan 1999|3 vouchers|80", grid.Rows[0].Cells["MonthYear"].Value + "|" + grid.Rows[0].Cells["Decsription"].Value + "|" + ZenbeVia.General.Val(grid.Rows[0].Cells["NET_AMOUNT"].Value));
                    report.Close();
                    dialog.Close();
                });
            }
        }

        // The all-branch sales report (shortcut T7): each branch's sales bills of the period with their value, tax and
        // additional cess, a total a branch and the grand total.
        [Fact]
        public void TheAllBranchSalesReportListsTheBranchesBillsWithTheirTax()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = InventoryReportStockTests.Item("Pen AB", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink AB", 2, 3);
                DateTime day = new DateTime(1998, 6, 3);   // a period of its own
                // Vat is read by every Save; the finally puts it back to 0 even if a save fails,
                // so later vouchers carry no tax.
                InventoryReportStockTests.Vat = 10;
                try
                {
                    InventoryReportStockTests.Save("SAL", "8401", 95, day, (pen, 4, 10), (ink, 10, 3));
                    InventoryReportStockTests.Save("SAL", "8402", 96, day.AddDays(1), (pen, 2, 10));
                }
                finally { InventoryReportStockTests.Vat = 0; }
                InventoryReportStockTests.Save("PUR", "8403", 97, day, (pen, 9, 6));   // not a sale
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    var report = new frmAllBranchSalesReport(day, day.AddDays(1));   // as the shortcut opens it
                    report.Show();
                    // 8401 is 4 at 10 plus 10 at 3, 70 with 10% tax of 7; 8402 is 2 at 10, 20 with
                    // tax of 2. The branch and grand totals are 90 and 9, the cess column is 0 as
                    // Save sets none, and the purchase 8403 is not listed.
                    Assert.Equal(new[] { "1|8401|8401|70|7|0", "2|8402|8402|20|2|0", "|BranchTotal||90|9|0", "|||0|0|0", "|GrandTotalToal||90|9|0" },
                        AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value
                        + "|" + r.Cells[1].Value + "|" + r.Cells[2].Value + "|" + string.Join("|", new[] { 3, 4, 5 }.Select(c => ZenbeVia.General.Val(r.Cells[c].Value)))));
                    report.Close();
                });
            }
        }
    }
}
