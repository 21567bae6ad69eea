using System;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Transaction;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Inventory > Reports > Sales > pending order report: the period's sales orders with what is still to invoice, the
    // part of it the stock holds, and the totals row; a line the invoice took over in full is left out.
    public class InventoryReportPendingOrderTests
    {
        [Fact]
        public void ThePendingOrderReportListsWhatTheInvoicesLeft()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = InventoryReportStockTests.Item("Pen PO", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink PO", 2, 3);
                DateTime day = new DateTime(2000, 10, 3);   // a period of its own
                InventoryReportStockTests.Save("PUR", "9401", 0, day, (pen, 2, 6), (ink, 9, 2));
                long order = InventoryReportStockTests.Save("SOR", "9402", 0, day, (pen, 5, 10), (ink, 3, 3));
                long sale = InventoryReportStockTests.Save("SAL", "9403", 0, day);
                foreach (var line in ZenbeVia.DB.ExecuteQuery("SELECT InvTransDetailID, ProductID, ProductBatchID, Quantity FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = "
                    + order + " AND ProductID = " + ink.product).Tables[0].Rows.Cast<System.Data.DataRow>())
                    Assert.True(new InventoryTransactionsDetails { InvTransactionMasterID = sale, VoucherType = "SAL", StockUpdate = true, UnitID = 1,
                        ProductID = ink.product, ProductBatchID = ink.batch, Quantity = 3, UnitPrice = 3, OrderTransDetailID = Convert.ToInt64(line["InvTransDetailID"]) }.SaveDetails() > 0);
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    using (var dialog = new frmPendingSalesOrderReportDialog())
                    {
                        dialog.Show();
                        dialog.dtpFrom.Value = dialog.dtpTo.Value = day;
                        AccountsMasterTests.Click(dialog, "btnShow_Click");   // no order type chosen: nothing opens
                        Assert.Empty(Application.OpenForms.OfType<frmPendingSOReport>());
                        AccountsMasterTests.Get<ComboBox>(dialog, "cbVoucherType").SelectedIndex = 0;
                        AccountsMasterTests.Click(dialog, "btnShow_Click");
                    }
                    var report = InventoryReportStockTests.Opened<frmPendingSOReport>();
                    report.Show();
                    var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                    Assert.Equal(new[] { "9402|Pen PO|5|50|2|20", "TOTAL||5|50|2|20" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => r.Cells["SONo"].Value + "|" + r.Cells["ItemName"].Value + "|" + ZenbeVia.General.Val(r.Cells["ThisSOInOrderWT"].Value)
                            + "|" + ZenbeVia.General.Val(r.Cells["ThisSOInOrderINR"].Value) + "|" + ZenbeVia.General.Val(r.Cells["ThisSOInClosingStockWT"].Value)
                            + "|" + ZenbeVia.General.Val(r.Cells["ThisSOInClosingStockINR"].Value)));
                    foreach (var line in ZenbeVia.DB.ExecuteQuery("SELECT InvTransDetailID FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = "
                        + order + " AND ProductID = " + pen.product).Tables[0].Rows.Cast<System.Data.DataRow>())   // the pens invoiced too: nothing pending
                        Assert.True(new InventoryTransactionsDetails { InvTransactionMasterID = sale, VoucherType = "SAL", StockUpdate = true, UnitID = 1,
                            ProductID = pen.product, ProductBatchID = pen.batch, Quantity = 5, UnitPrice = 10, OrderTransDetailID = Convert.ToInt64(line["InvTransDetailID"]) }.SaveDetails() > 0);
                    AccountsMasterTests.Click(report, "btnRefresh_Click");
                    Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow);
                    report.Close();
                });
            }
        }

        // Advanced Reports > Branch Inventory Request Pending: another branch's order to this branch, a line still to send
        // with its balance; with Show Pending Only, a line sent in full is left out.
        [Fact]
        public void TheBranchRequestReportListsWhatIsLeftToSend()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = InventoryReportStockTests.Item("Pen BR", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink BR", 2, 3);
                DateTime day = new DateTime(2000, 10, 9);   // a period of its own
                long order = InventoryReportStockTests.Save("SOR", "9481", 0, day, (pen, 5, 10), (ink, 3, 3));
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET BranchID = 2171, RefBranchID = 1 WHERE InvTransactionMasterID = " + order);
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionDetails SET AdjQty = CASE WHEN ProductID = " + pen.product + " THEN 5 ELSE 1 END"
                    + " WHERE InvTransactionMasterID = " + order);   // the pens sent, one ink of three
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    foreach (var (pendingOnly, expected) in new[] { (false, "Pen BR|5|5|0,Ink BR|3|1|2"), (true, "Ink BR|3|1|2") })
                    {
                        using (var dialog = new frmBranchInventoryPendingOrderRequest())
                        {
                            dialog.Show();
                            dialog.dtpDateFrom.Value = day; dialog.dtpDateTo.Value = day;
                            dialog.chkShowPendingOnly.Checked = pendingOnly;
                            AccountsMasterTests.Click(dialog, "btnShow_Click");
                        }
                        var report = InventoryReportStockTests.Opened<frmBranchInventoryPendingOrderRequestReport>();
                        report.Show();
                        Assert.Equal(expected, string.Join(",", AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                            .Select(r => r.Cells["Item Name"].Value + "|" + string.Join("|", new[] { "Ordered", "Issued", "BALANCE" }.Select(c => ZenbeVia.General.Val(r.Cells[c].Value))))));
                        report.Close();
                    }
                });
            }
        }

        // Statistical Pending Order Report, purchase orders: the period's purchase orders line by line with what the bills
        // have not yet taken over; a line taken over in full is left out.
        [Fact]
        public void ThePendingPurchaseOrderReportListsWhatIsStillToCome()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = InventoryReportStockTests.Item("Pen PP", 6, 10);
                var ink = InventoryReportStockTests.Item("Ink PP", 2, 3);
                DateTime day = new DateTime(2000, 10, 9);   // a period of its own
                long order = InventoryReportStockTests.Save("PO", "9411", 41, day, (pen, 5, 6), (ink, 3, 2));
                InventoryReportStockTests.Save("PO", "9412", 41, day.AddDays(1), (ink, 4, 2));   // after the period
                foreach (var (line, qty) in new[] { (0, 2.0), (1, 3.0) })   // a bill takes over 2 pens and all the ink
                    ZenbeVia.DB.ExecuteScalar_SP("UpdateOrderAdjQty", new object[,] { { "@BranchID", 1 }, { "@OrderTransDetailID",
                        ZenbeVia.DB.ExecuteScalar("SELECT MIN(InvTransDetailID) + " + line + " FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = " + order) }, { "@AdjQty", qty } });
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    // Opened as the dialog's Show opens it: in the whole suite Mono's supplier combo of the dialog (every
                    // ledger) can stall.
                    new frmPendingPOReport { dtFrom = day, dtTo = day }.Show();
                    using (var report = InventoryReportStockTests.Opened<frmPendingPOReport>())
                        Assert.Equal("9411|Pen PP|5|2|3|18", string.Join(",", AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>()
                            .Where(r => ("" + r.Cells["ItemName"].Value).EndsWith(" PP")).Select(r => r.Cells["InternalVoucherNo"].Value + "|" + r.Cells["ItemName"].Value
                                + "|" + string.Join("|", new[] { "OrderedQty", "ReceivedQty", "PendingQty", "PendingValue" }.Select(c => ZenbeVia.General.Val(r.Cells[c].Value))))));
                });
            }
        }
    }
}
