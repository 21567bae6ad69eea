/*
 * Each test saves its own vouchers, opens a tax report the way its screen would, and compares the
 * grid cells, read back as numbers, with sums worked out by hand. The next saved voucher takes its
 * VAT rate from InventoryReportStockTests.Vat. So each test sets the rate before a group of saves
 * and puts it back to zero in a finally block, leaving later tests untaxed. All database work runs
 * inside the lock on DatabaseTests.Gate, so tests that take that gate never mix their data.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Inventory > Reports > Tax Reports > VAT Transaction Summary: the taxed sales (output) or purchases (input) of the
    // period, one row a voucher with its value and tax, and their totals; untaxed lines left out.
    public class InventoryReportTaxTests
    {
        [Fact]
        public void TheVatTransactionSummaryAddsUpTheTaxOfTheSalesAndPurchases()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                var pen = InventoryReportStockTests.Item("Pen TX", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink TX", 2, 3);
                DateTime day = new DateTime(2000, 10, 1);   // a period of its own
                try
                {
                    // At 10%, with each tuple giving item, quantity and rate: the purchase is 10×6
                    // + 20×2 = 100 with tax 10, sale 7901 is 4×10 = 40 with tax 4, and sale 7902
                    // is 2×10 + 5×4 = 40 with tax 4. The third argument is the party, shown in the
                    // grid as Party 95, 96 or 97.
                    InventoryReportStockTests.Vat = 10;
                    InventoryReportStockTests.Save("PUR", "7901", 95, day, (pen, 10, 6), (ink, 20, 2));
                    InventoryReportStockTests.Save("SAL", "7901", 96, day, (pen, 4, 10));
                    InventoryReportStockTests.Save("SAL", "7902", 97, day.AddDays(1), (pen, 2, 10), (ink, 5, 4));
                    InventoryReportStockTests.Vat = 0;
                    // Saved at rate zero, so its 1×3 must not appear in any row or total.
                    InventoryReportStockTests.Save("SAL", "7903", 97, day.AddDays(1), (ink, 1, 3));   // no tax
                }
                finally { InventoryReportStockTests.Vat = 0; }
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    // Runs the dialog for output (false) or input (true) over a range holding both
                    // voucher days. It returns each row as number|ledger|amount|tax, skipping the
                    // new-row placeholder and passing cells through Val so formatting does not
                    // matter.
                    Func<bool, string[]> summary = input =>
                    {
                        var dialog = new frmVATTransactionSummaryReportDialog { IsInput = input };
                        dialog.Show();
                        dialog.dtpDateFrom.Value = day;
                        dialog.dtpDateTo.Value = day.AddDays(2);
                        AccountsMasterTests.Click(dialog, "btnShow_Click");
                        var report = InventoryReportStockTests.Opened<frmVATTransactionSummaryReport>();
                        var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                        var rows = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Number"].Value + "|"
                            + r.Cells["Customer Ledger"].Value + "|" + ZenbeVia.General.Val(r.Cells["Amount"].Value) + "|" + ZenbeVia.General.Val(r.Cells["TaxAmount"].Value)).ToArray();
                        report.Close();
                        return rows;
                    };
                    // Output: sales 7901 and 7902 at 40 and 4 each give totals of 80 and 8. Sale
                    // 7903 is absent because it carries no tax, and the purchase belongs to the
                    // input side.
                    Assert.Equal(new[] { "7901|Party 96|40|4", "7902|Party 97|40|4", "Total||80|8" }, summary(false));
                    // Input: only the purchase, 100 with tax 10, so it and the totals row match.
                    Assert.Equal(new[] { "7901|Party 95|100|10", "Total||100|10" }, summary(true));
                });
            }
        }

        // Tax Reports > VAT Return Form: the standard-rated and zero-rated sales less their returns, the standard-rated
        // purchases with their VAT, and the VAT due for the period (output less input).
        [Fact]
        public void TheVatReturnFormFillsItsBoxesFromTheVouchers()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2451);   // a branch of its own: the sales screens number their next voucher after the largest
                var pen = InventoryReportStockTests.Item("Pen VR", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink VR", 2, 3);
                DateTime day = new DateTime(1993, 9, 14);   // a period of its own
                try
                {
                    // At 10%: the purchase is 10×6 = 60 with tax 6, the sale 4×10 = 40 with tax 4,
                    // and the SLR return 1×10 = 10 with tax 1.
                    InventoryReportStockTests.Vat = 10;
                    InventoryReportStockTests.Save("PUR", "9541", 41, day, (pen, 10, 6));
                    InventoryReportStockTests.Save("SAL", "9541", 42, day, (pen, 4, 10));
                    InventoryReportStockTests.Save("SLR", "9541", 42, day, (pen, 1, 10));
                    InventoryReportStockTests.Vat = 0;
                    InventoryReportStockTests.Save("SAL", "9542", 42, day, (ink, 5, 3));   // zero-rated
                }
                finally { InventoryReportStockTests.Vat = 0; }
                FormTests.OnUiThread(() =>
                {
                    using (var form = new VATReturnForm())
                    {
                        form.Show();
                        AccountsMasterTests.Get<DateTimePicker>(form, "dtpDateFrom").Value = day;
                        AccountsMasterTests.Get<DateTimePicker>(form, "dtpTo").Value = day;
                        AccountsMasterTests.Click(form, "btnShow_Click");
                        var rows = AccountsMasterTests.Get<DataGridView>(form, "dgvReport").Rows;
                        Func<int, int, double> box = (row, cell) => ZenbeVia.General.Val(rows[row].Cells[cell].Value);
                        // Row 1 holds sales less returns, 40 − 10 = 30 with VAT 4 − 1 = 3. Row 3
                        // holds the zero-rated 5×3 = 15, and row 8 the purchases, 60 with VAT 6.
                        // Row 14's VAT due is 3 − 6 = −3, negative because input tax exceeds
                        // output.
                        Assert.Equal(new[] { 30.0, 3, 15, 60, 6, -3 }, new[] { box(1, 1), box(1, 3), box(3, 1), box(8, 1), box(8, 3), box(14, 3) });
                    }
                });
            }
        }

        // Tax Reports (Sales Reports > Tax Reports, the menu passes SI): the taxed sales of the period by voucher and
        // rate, then by rate alone, and the totals row; the untaxed sale left out.
        [Fact]
        public void TheTaxReportListsTheTaxedSalesByVoucherAndRate()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = InventoryReportStockTests.Item("Pen TR", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink TR", 2, 3);
                DateTime day = new DateTime(1996, 5, 1);   // a period of its own
                try
                {
                    // Sale 8801 at 5%: 4×10 + 20×3 = 100, tax 5. Sale 8802 at 10%: 2×10 = 20, tax
                    // 2.
                    InventoryReportStockTests.Vat = 5;
                    InventoryReportStockTests.Save("SAL", "8801", 93, day, (pen, 4, 10), (ink, 20, 3));
                    InventoryReportStockTests.Vat = 10;
                    InventoryReportStockTests.Save("SAL", "8802", 94, day.AddDays(1), (pen, 2, 10));
                    InventoryReportStockTests.Vat = 0;
                    InventoryReportStockTests.Save("SAL", "8803", 94, day.AddDays(1), (ink, 1, 3));
                }
                finally { InventoryReportStockTests.Vat = 0; }
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    // The same data is checked in both layouts, detailed first and then summary.
                    foreach (bool summary in new[] { false, true })
                    {
                        var dialog = new frmTaxReportDialog { VoucherType = "SI" };   // as the menu opens it
                        dialog.Show();
                        dialog.dtpDateFrom.Value = day;
                        dialog.dtpDateTo.Value = day.AddDays(1);
                        AccountsMasterTests.Get<RadioButton>(dialog, summary ? "rbtnSummary" : "rbtnDetailed").Checked = true;
                        AccountsMasterTests.Click(dialog, "btnShow_Click");
                        var report = InventoryReportStockTests.Opened<frmTaxReport>();
                        var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                        var rows = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (summary ? "" : r.Cells["Voucher No"].Value + "|")
                            + string.Join("|", new[] { "Taxable Amount", "LST %", "LST Amount" }.Select(c => "" + ZenbeVia.General.Val(r.Cells[c].Value)))).ToArray();
                        // The totals row sums every column, 120 taxable and 5 + 2 = 7 tax. The
                        // rate column adds to 5 + 10 = 15 in the detailed layout but shows 0 in
                        // the summary.
                        Assert.Equal(summary ? new[] { "100|5|5", "20|10|2", "120|0|7" }
                            : new[] { "SAL 8801|100|5|5", "SAL 8802|20|10|2", "|120|15|7" }, rows);
                        report.Close();
                    }
                });
            }
        }
    }
}
