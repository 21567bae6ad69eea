/*
 * Saves voided items through ZenbeVia.General.SaveVoidItems and reads them back through the void
 * report as a user opens it, checking its rows and TOTAL line. The voids differ in reason, user
 * and day, so each filter of the dialog (date range, status and user) is shown to drop exactly the
 * rows outside it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;
using static JalroNia.Tests.AccountsMasterTests;

namespace JalroNia.Tests
{
    // Items voided off a bill (ZenbeVia.General.SaveVoidItems, as the POS screen's void panel calls it) listed by the void
    // report (Inventory > Reports > Void Report: frmVoidReportDialog -> frmVoidReport) with their totals.
    public class PosVoidTests
    {
        /// <summary>
        /// Creates a product and a batch whose StdPurchasePrice is the cost. The report's COST
        /// column is this cost times the voided quantity, so cake at 20 voided twice shows 40.
        /// </summary>
        static long Batch(string name, double cost)
        {
            long product = SalesInvoiceTests.Product(name);
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductBatch (ProductID, BranchID, BatchNo, StdPurchasePrice) VALUES (" + product + ", 1, 'VOID', " + cost + ")");
            return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(ProductBatchID) FROM Master_ProductBatch"));
        }

        [Fact]
        public void TheVoidReportListsTheItemsVoidedOffTheBillsOfThePeriod()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                // A fixed day long past, so no other test's voids fall in the report's range.
                DateTime day = new DateTime(1992, 3, 17);   // a day of its own
                long tea = Batch("Tea VOIDR", 6), cake = Batch("Cake VOIDR", 20);
                ZenbeVia.General.SaveVoidItems(tea, 1, day, 501, "PB", "POS", 10);
                ZenbeVia.General.SaveVoidItems(cake, 2, day, 502, "PB", "DELETE ITEM", 70);
                // Bill 503 is saved under another user id, so it appears unfiltered but not under
                // user 1. The user is set back to 1 at once for the following saves.
                ZenbeVia.General.USERID = 999999;   // another user's
                ZenbeVia.General.SaveVoidItems(cake, 1, day, 503, "PB", "POS", 35);
                ZenbeVia.General.USERID = 1;
                // Dated the next day, this void lies outside the one-day range and never appears.
                ZenbeVia.General.SaveVoidItems(cake, 1, day.AddDays(1), 504, "PB", "POS", 35);   // another day
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    // Fills the dialog (status filter on only when a status is given, user filter
                    // set to user 1 when asked), presses Show, and flattens the opened report's
                    // grid into comma-joined rows of pipe-joined cells.
                    Func<string, bool, string> show = (status, byUser) =>
                    {
                        var dialog = new frmVoidReportDialog();
                        dialog.Show();
                        dialog.dtpFromDate.Value = day; dialog.dtpToDate.Value = day;
                        dialog.chkStatus.Checked = status != null; dialog.cbStatus.Text = status ?? "";
                        dialog.ckbUsers.Checked = byUser;
                        if (byUser) dialog.cbUsers.SelectedValue = "1";
                        Click(dialog, "btnShow_Click");
                        using (var report = InventoryReportStockTests.Opened<frmVoidReport>())
                            return string.Join(",", Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>()
                                .Select(r => r.Cells["VOID_DATE"].Value + "|" + r.Cells["INVOICE_REF"].Value + "|" + r.Cells["ITEM_DESC"].Value + "|"
                                    + r.Cells["REASON"].Value + "|" + ZenbeVia.General.Val(r.Cells["TOTAL"].Value) + "|" + ZenbeVia.General.Val(r.Cells["COST"].Value)));
                    };
                    // VOID_DATE is expected as the current date, not the void day, while the
                    // From/To filter still selects on the void day.
                    string today = DateTime.Now.ToString("dd/MM/yyyy");
                    string tea = today + "|PB 501|Tea VOIDR|POS|10|6", cake = today + "|PB 502|Cake VOIDR|DELETE ITEM|70|40";
                    // All three voids of the day: TOTAL 10+70+35 = 115 and COST 6+40+20 = 66.
                    Assert.Equal(tea + "," + cake + "," + today + "|PB 503|Cake VOIDR|POS|35|20,TOTAL||||115|66", show(null, false));
                    Assert.Equal(cake + ",TOTAL||||70|40", show("DELETE ITEM", false));
                    // User 1 only, which drops bill 503: 10+70 = 80 and 6+40 = 46.
                    Assert.Equal(tea + "," + cake + ",TOTAL||||80|46", show(null, true));
                });
            }
        }
    }
}
