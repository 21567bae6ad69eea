/*
 * Checks two report windows of the KOT app against data the tests post themselves: the daily cash
 * balance over a two-day range, and the reservation report for a delivery day. Each test signs in
 * to its own branch so that only its own rows are counted. The cash test moves the software date
 * to place each bill on a chosen day. Both tests set branch 1 back at the end because it is a
 * shared static that other tests read.
 */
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
                InventoryMasterProductTests.SignIn(2603);
                // Cash and sales ledgers made fresh for this branch; every bill below is posted
                // between these two.
                long cash = PosTests.Ledger("Day Cash T", 10), sales = PosTests.Ledger("Day Sales T", 5);
                long tea = SalesInvoiceTests.Product("Tea Day"), cake = SalesInvoiceTests.Product("Cake Day");
                DateTime today = DateTime.Today;
                // The software date in force at each save is what dates the bill: yesterday gets
                // one bill, today gets a bill and a return.
                ZenbeVia.General.SoftwareDate = today.AddDays(-1);
                PosTests.Bill("Sales POS", "8101", cash, sales, 100, (tea, 2, 12.5), (cake, 1, 60));
                ZenbeVia.General.SoftwareDate = today;
                PosTests.Bill("Sales POS", "8102", cash, sales, 60, (cake, 1, 60));
                PosTests.Bill("Sales Return", "8103", cash, sales, 0, (tea, 1, 10));

                FormTests.OnUiThread(() =>
                {
                    var report = new GarteFen.Report.frmDailyCashBalanceReport();
                    report.Show();
                    // Pump runs after Show so that the window's pending messages are handled
                    // before the pickers are set.
                    FormTests.Pump();
                    ((DateTimePicker)report.Controls.Find("dtpFrom", true)[0]).Value = today.AddDays(-1);
                    ((DateTimePicker)report.Controls.Find("dtpTo", true)[0]).Value = today;
                    ((Button)report.Controls.Find("btnShow", true)[0]).PerformClick();
                    var grid = (DataGridView)report.Controls.Find("dgvReport", true)[0];
                    string[] columns = { "Opening Balance", "Collection", "Total", "Payment", "Closing Balance" };
                    // Blank cells read as 0 because "0" is put in front of each value before
                    // conversion. Each row becomes its five figures joined by spaces.
                    var rows = grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", columns.Select(c => Convert.ToDouble("0" + r.Cells[c].Value)))).ToArray();
                    // Yesterday's bill, today's bill and return, then the totals row the window adds.
                    Assert.Equal(new[] { "0 85 85 0 85", "85 60 145 10 135", "85 145 230 10 220" }, rows);
                    report.Dispose();
                });
                // Both values are shared statics; they are reset so that later tests run as branch
                // 1 on today's date.
                ZenbeVia.General.BRANCHID = 1; ZenbeVia.General.SoftwareDate = today;
            }
        }
    

        // The reservation report (other menus -> frmReservationReport) for the day the reservations are to be delivered:
        // the items' totals (summary) and the reservations' lines; another day lists none.
        [Fact]
        public void TheReservationReportListsTheDaysReservationsByItemAndByLine()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2608);
                long cake = SalesInvoiceTests.Product("Cake Resv"), bun = SalesInvoiceTests.Product("Bun Resv");
                DateTime party = DateTime.Today.AddDays(3);
                // Two reservations: R1 with two cakes and ten buns, R2 with one cake. All are
                // taken today and due three days ahead.
                foreach (var (number, name, lines) in new[] { ("R1", "Asha", new[] { (cake, 2.0), (bun, 10.0) }), ("R2", "Babu", new[] { (cake, 1.0) }) })
                {
                    var m = new IxdeNex.Transaction.InventoryTransactionMaster
                    {
                        VoucherType = "PRS", VoucherForm = "", VoucherPrefix = "", VoucherNumber = number, TransactionDate = DateTime.Today, LedgerID = 1,
                        PartyName = name, FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID, ActiveStatus = true
                    };
                    // Every date field is given today, then DeliveryDate alone is moved to the
                    // party day; that is the day on which the report lists them.
                    m.OrderDate = m.QuotationDate = m.DueDate = m.PurchaseInvoiceDate = m.DespatchDate = DateTime.Today;
                    m.DeliveryDate = party;
                    // One details object is reused for every line of a reservation, and each
                    // SaveDetails writes the current field values. A result above zero is taken as
                    // success.
                    var d = new IxdeNex.Transaction.InventoryTransactionsDetails { InvTransactionMasterID = m.SaveMaster(), VoucherType = "PRS" };
                    foreach (var (item, qty) in lines)
                    {
                        d.ProductID = item; d.Quantity = qty; d.UnitPrice = 50; d.UnitID = 1; d.GrossValue = d.NetValue = d.NetAmount = qty * 50;
                        Assert.True(d.SaveDetails() > 0);
                    }
                }
                FormTests.OnUiThread(() =>
                {
                    var report = new GarteFen.Report.frmReservationReport();
                    var grid = (DataGridView)report.Controls.Find("dgvReport", true)[0];
                    var date = (DateTimePicker)report.Controls.Find("dtpDate", true)[0];
                    var summary = (CheckBox)report.Controls.Find("chkSummaryOnly", true)[0];
                    report.Show();
                    FormTests.Pump();
                    // Reads one column plus Quantity for each real row, skipping the grid's
                    // new-row placeholder.
                    Func<string, string[]> rows = c => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[c].FormattedValue + "|" + Convert.ToDouble(r.Cells["Quantity"].Value)).ToArray();
                    // The summary box is ticked before the date is set, so the date change loads
                    // the per-item totals: cake 2 + 1 = 3 and bun 10, listed bun first.
                    summary.Checked = true;
                    date.Value = party;
                    Assert.Equal(new[] { "Bun Resv|10", "Cake Resv|3" }, rows("Item"));
                    summary.Checked = false;
                    // Unticking shows the lines themselves: R1's two lines (10 buns, 2 cakes) and
                    // R2's single cake.
                    Assert.Equal(new[] { "R1|10", "R1|2", "R2|1" }, rows("Reservation No"));
                    date.Value = party.AddDays(1);
                    // The day after the party day has no reservations due, so the grid has no
                    // rows.
                    Assert.Empty(rows("Reservation No"));
                    report.Dispose();
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
