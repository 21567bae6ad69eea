/*
 * Drives the Stock Aging dialog end to end against the shared test database. It books two
 * purchases and a sale of its own items and puts those items in a group the dialog can filter by.
 * It then shows the report twice: first with the dialog's preset brackets, which are refused with
 * a message, then with ascending ones. The report window the dialog opens is read cell by cell and
 * checked against what is left of each receipt.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;
using static JalroNia.Tests.InventoryReportStockTests;

namespace JalroNia.Tests
{
    public class InventoryReportAgingTests
    {
        // Inventory > Reports > Stock Aging: what is left of each receipt on the as-on date, the sales taken from the
        // oldest receipt first, in the brackets the dialog names; the dialog's own preset brackets (365 before 180) are
        // refused first.
        [Fact]
        public void TheStockAgingSplitsWhatIsLeftOfEachReceiptByAge()
        {
            // Held for the whole test so no other test writes to the shared database while these
            // vouchers are saved and read.
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = Item("Pen AG", 6, 10);
                var ink = Item("Ink AG", 2, 3);
                DateTime day = new DateTime(1997, 3, 1);
                Save("PUR", "8501", 41, day, (pen, 10, 6));
                Save("PUR", "8502", 41, day.AddDays(40), (pen, 5, 6), (ink, 8, 2));
                // Pen trace: 10 are bought on day 0 and 5 on day 40, then 7 are sold on day 50.
                // Taken oldest first, the sale leaves 3 of 8501 and all 5 of 8502, and the 8 ink
                // of 8502 are untouched.
                Save("SAL", "8501", 42, day.AddDays(50), (pen, 7, 10));
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductGroups (BranchID, GroupName) VALUES (1, 'Pens AG')");   // the dialog filters by one
                object group = ZenbeVia.DB.ExecuteScalar("SELECT MAX(ProductGroupID) FROM Master_ProductGroups");
                ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_Products SET ProductGroupID = " + group + " WHERE ProductID IN (" + pen.product + ", " + ink.product + ")");
                
                WithoutMainWindow(() =>
                {
                    using (var dialog = new frmStockAgingReportDialog())
                    {
                        dialog.Show();
                        dialog.dtpTo.Value = day.AddDays(60);
                        // Only the two items put in the new group are reported, so receipts saved
                        // by other tests stay out of the grid.
                        dialog.cbProductGroup.SelectedValue = Convert.ToInt32(group);
                        string shown = AccountsMasterTests.Answering(() => AccountsMasterTests.Click(dialog, "btnShow_Click"));
                        Assert.Contains("P3 cannot be greater than P4", shown);
                        var boxes = new[] { "30", "45", "60", "90", "120", "150" };
                        // These are ascending brackets from 30 to 150 days. With the as-on date at
                        // day 60, receipt 8502 is 20 days old and 8501 is 60.
                        for (int i = 0; i < 6; i++) AccountsMasterTests.Get<Control>(dialog, "txtP" + (i + 1)).Text = boxes[i];
                        shown = AccountsMasterTests.Answering(() => AccountsMasterTests.Click(dialog, "btnShow_Click"));
                        // An empty answer means no message box was shown, so the report window was
                        // opened.
                        Assert.True(shown == "", shown);
                    }
                    var report = Opened<frmStockAging>();
                    var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                    // Rows with no product name are skipped, and DBNull cells join as empty text.
                    // So the 20-day receipts fill DAYOLD1 and DAYOLD3, while the 60-day one fills
                    // PENDINGQTY1 and PENDINGQTY2.
                    Assert.Equal(new[] { "Ink AG|PUR | 8502|20|8||8||8", "Pen AG|PUR | 8501|60||3|3|3|3", "Pen AG|PUR | 8502|20|5||5||5" },
                        grid.Rows.Cast<DataGridViewRow>().Where(r => "" + r.Cells["PRODUCTNAME"].Value != "")
                            .Select(r => r.Cells["PRODUCTNAME"].Value + "|" + r.Cells["VOUCHER"].Value + "|" + r.Cells["REFERENCENO"].Value + string.Concat(
                                new[] { "DB", "DAYOLD1", "PENDINGQTY1", "DAYOLD3", "PENDINGQTY2", "TOTAL" }.Select(c => "|" + (r.Cells[c].Value is DBNull ? "" : "" + ZenbeVia.General.Val(r.Cells[c].Value))))));
                    report.Close();
                });
            }
        }
    }
}
