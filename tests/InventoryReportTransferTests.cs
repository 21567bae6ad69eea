/*
 * Adds a second branch, saves two transfers out and one transfer in, and points all three at that
 * branch through RefBranchID. It then checks the detailed transfer-out report and both transfer
 * summaries against totals worked by hand. The UPDATE uses the master ids that Save returns, and
 * it runs before any report is opened, so every group is headed by Transfer Town.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Inventory > Reports > Branch Transfer Out: the branch's transfers out of the period, each headed by the receiving
    // branch and totalled, then the grand total; a transfer in is not listed with them. The transfer summaries: the
    // transfers out (in) by the other branch.
    public class InventoryReportTransferTests
    {
        [Fact]
        public void TheBranchTransferReportListsTheTransfersOut()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Branch (CompanyID, BranchCode, BranchName) VALUES (1, 'TR2', 'Transfer Town')");
                // The new branch's id is read back as the largest BranchID.
                long town = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(BranchID) FROM Branch"));
                var pen = InventoryReportStockTests.Item("Pen BT", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink BT", 2, 3);
                DateTime day = new DateTime(2000, 7, 1);   // a period of its own
                // Transfer 7601 is 4×6 + 5×2 = 34 over 9 units, and 7602 is 1×6 = 6. The BTI
                // voucher is the transfer in, 3×2 = 6.
                var transfers = new[] {
                    InventoryReportStockTests.Save("BTO", "7601", 0, day, (pen, 4, 6), (ink, 5, 2)),
                    InventoryReportStockTests.Save("BTO", "7602", 0, day.AddDays(1), (pen, 1, 6)),
                    InventoryReportStockTests.Save("BTI", "7603", 0, day.AddDays(1), (ink, 3, 2)) };
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET RefBranchID = " + town + " WHERE InvTransactionMasterID IN ("
                    + string.Join(",", transfers) + ")");
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    using (var dialog = new frmBranchTransferDlg { VType = "Branch Transfer Out" })
                    {
                        dialog.Show();
                        dialog.dtpFrom.Value = day;
                        dialog.dtpTo.Value = day.AddDays(2);
                        AccountsMasterTests.Click(dialog, "btnShow_Click");
                    }
                    // The dialog has already been disposed, yet the report it opened is still
                    // found and read.
                    var report = InventoryReportStockTests.Opened<frmBranchTransferReport>();
                    var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                    // Each transfer gives a header row (branch in the date column, voucher number
                    // under Particulars, zero amounts), then its item rows and a Total of 9|34 or
                    // 1|6. The grand total is 10|40. UOM text is kept only on total rows, so the
                    // items' units drop out.
                    Assert.Equal(new[] { "Transfer Town|7601||0|0", "|Pen BT||4|24", "|Ink BT||5|10", "||Total|9|34", "Transfer Town|7602||0|0",
                        "|Pen BT||1|6", "||Total|1|6", "||Gr. Total|10|40" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => r.Cells["TDate"].Value + "|" + r.Cells["Particulars"].Value + r.Cells["ItemName"].Value + "|" + (("" + r.Cells["UOM"].Value).Contains("Total") ? r.Cells["UOM"].Value : "")   // the totals' labels
                            + "|" + ZenbeVia.General.Val(r.Cells["Qty"].Value) + "|" + ZenbeVia.General.Val(r.Cells["NetAmount"].Value)));
                    report.Close();
                    // SALES INVOICE counts the two transfers out, 34 + 6 = 40.
                    // CREDIT_PURCHASE_INVOICE finds the one transfer in, 6. Rows with an empty
                    // branch name are skipped.
                    foreach (var (kind, expected) in new[] { ("SALES INVOICE", "Transfer Town|2|40,Grand Total:|0|40"), ("CREDIT_PURCHASE_INVOICE", "Transfer Town|1|6,Grand Total:|0|6") })
                        using (var summary = new frmBranchTransferSummaryReport(kind))   // Branch Transfer (In) Summary, from the first of this month
                        {
                            // Set explicitly, because the screen's default start would not cover
                            // this period.
                            AccountsMasterTests.Get<DateTimePicker>(summary, "dtpDateFrom").Value = day;
                            AccountsMasterTests.Get<DateTimePicker>(summary, "dtpTo").Value = day.AddDays(2);
                            AccountsMasterTests.Click(summary, "btnShow_Click");
                            Assert.Equal(expected, string.Join(",", AccountsMasterTests.Get<DataGridView>(summary, "dgvReport").Rows.Cast<DataGridViewRow>()
                                .Where(r => !r.IsNewRow && "" + r.Cells["BRANCH_NAME"].Value != "").Select(r => r.Cells["BRANCH_NAME"].Value + "|"
                                    + ZenbeVia.General.Val(r.Cells["TRANSFERS"].Value) + "|" + ZenbeVia.General.Val(r.Cells["TOTAL"].Value))));
                        }
                });
            }
        }
    }
}
