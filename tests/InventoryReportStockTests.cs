/*
 * Holds the helpers the report tests share and the stock report tests themselves. Item inserts a
 * product and one batch and returns both ids. Save builds a voucher master and one detail line per
 * item through the transaction classes and returns the master id. Opened finds the single open
 * form of a report type, and WithoutMainWindow runs a step on the UI thread with the main window
 * detached. Each test signs in, creates items with a name suffix of its own, saves vouchers, opens
 * the report through its dialog, compares figures as text and closes the report so the next Opened
 * finds only one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Transaction;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Inventory > Reports: purchases and sales of two items saved as the transaction screens save them
    // (InventoryTransactionMaster.SaveMaster, InventoryTransactionsDetails.SaveDetails), then the report opened as the
    // menu opens it and its figures read off its grid.
    public class InventoryReportStockTests
    {
        // An item with one batch (the batch the lines name), its purchase and sales prices.
        internal static (long product, long batch) Item(string name, double purchase, double sales)
        {
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (1, '" + name + "', '" + name + "')");
            // The new id is read back as the highest ProductID. That is right only while no other
            // insert runs between the two statements, which the callers' lock on
            // DatabaseTests.Gate provides.
            long product = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(ProductID) FROM Master_Products"));
            // The batch number is B followed by the product id, as the product summary test
            // expects. The sales price is what the Standard Format report values retail stock at:
            // 16 pens at 10 is 160.
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductBatch (ProductID, BranchID, BatchNo, StdPurchasePrice, StdSalesPrice) VALUES ("
                + product + ", 1, 'B" + product + "', " + purchase + ", " + sales + ")");
            // The batch id is read back the same way, as the highest ProductBatchID.
            return (product, Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(ProductBatchID) FROM Master_ProductBatch")));
        }

        // The tax rate (%) that Save puts on its lines, as the screens compute it: the tax on the value, added to the amount.
        internal static double Vat;

        /// <summary>
        /// Saves a voucher of the given type, number, party id and date with one detail line per
        /// item, quantity and rate, and returns the master id. GrandTotal is the lines' sum with
        /// Vat added: 40 + 30 at Vat 10 gives 77. The party name is Party followed by the id, which
        /// is what report rows show.
        /// </summary>
        internal static long Save(string type, string number, long party, DateTime day, params ((long product, long batch) item, double qty, double rate)[] lines)
        {
            var m = new InventoryTransactionMaster
            {
                VoucherType = type, VoucherForm = "", VoucherPrefix = "", VoucherNumber = number, TransactionDate = day,
                LedgerID = party, PartyName = "Party " + party, FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID,
                CashOrCredit = "CREDIT", GrandTotal = lines.Sum(l => l.qty * l.rate) * (1 + Vat / 100), IsInvoiced = true, StockUpdate = true
            };
            // Every date the master carries is the voucher day, so a report that reads any of them
            // finds the voucher in the same period.
            m.OrderDate = m.QuotationDate = m.DueDate = m.DeliveryDate = m.PurchaseInvoiceDate = m.DespatchDate = day;
            long master = m.SaveMaster();
            // The master must have an id above 0 before lines are tied to it.
            Assert.True(master > 0);
            // One details object serves every line; each field that differs per line is assigned
            // again in the loop before SaveDetails.
            var d = new InventoryTransactionsDetails { InvTransactionMasterID = master, VoucherType = type, StockUpdate = true };
            foreach (var l in lines)
            {
                d.ProductID = l.item.product; d.ProductBatchID = l.item.batch;
                d.Quantity = l.qty; d.UnitPrice = l.rate; d.UnitID = 1;
                d.GrossValue = d.NetValue = l.qty * l.rate;
                // At Vat 10, a line of 4 at 10 has value 40, tax 4 and amount 44; at Vat 0 the
                // amount equals the value.
                d.VatPercentage = Vat; d.TotalVatAmount = d.NetValue * Vat / 100; d.NetAmount = d.NetValue + d.TotalVatAmount;
                Assert.True(d.SaveDetails() > 0);
            }
            return master;
        }

        /// <summary>
        /// Single throws InvalidOperationException when no form of the type is open, or more than
        /// one. The ledger test relies on that to show none opened, and every test closes its
        /// report before opening another of the same type.
        /// </summary>
        internal static T Opened<T>() => Application.OpenForms.OfType<T>().Single();

        // The reports open as children of the main window when one is there (General.objFrmMain); a main window that
        // another test left unshown would keep them from loading, so they open on their own here.
        internal static void WithoutMainWindow(Action action)
        {
            var main = ZenbeVia.General.objFrmMain;
            ZenbeVia.General.objFrmMain = null;
            // The main window is put back in finally, even when the action throws.
            try { FormTests.OnUiThread(action); } finally { ZenbeVia.General.objFrmMain = main; }
        }

        [Fact]
        public void TheStockReportAndStockLedgerFollowThePurchasesAndSales()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = Item("Pen RS", 6, 10);
                var ink = Item("Ink RS", 2, 3);
                // Pen: 10 at 6 yesterday and 10 at 8 today, 4 sold. Ink: 20 at 2, 5 sold.
                Save("PUR", "7101", 41, DateTime.Today.AddDays(-1), (pen, 10, 6), (ink, 20, 2));
                Save("PUR", "7102", 41, DateTime.Today, (pen, 10, 8));
                Save("SAL", "7101", 42, DateTime.Today, (pen, 4, 10), (ink, 5, 3));
                WithoutMainWindow(() =>
                {
                    using (var dialog = new frmStockReportDialogue())
                    {
                        dialog.Show();
                        // The text Answering returns must be empty; otherwise it becomes the
                        // assertion's message.
                        string shown = AccountsMasterTests.Answering(() => AccountsMasterTests.Click(dialog, "btnShow_Click"));
                        Assert.True(shown == "", shown);
                        var report = Opened<frmStockReports>();
                        var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                        // row picks the single grid row with the product's name and joins its
                        // receipts, issues, closing quantity and closing value.
                        Func<string, string> row = name => grid.Rows.Cast<DataGridViewRow>().Where(r => "" + r.Cells["PRODUCT"].Value == name)
                            .Select(r => string.Join("|", new[] { "RECEIPTQTY", "ISSUEQTY", "CLOSEQTY", "CLOSEVAL" }.Select(c => ZenbeVia.General.Val(r.Cells[c].Value)))).Single();
                        Assert.Equal("20|4|16|112", row("Pen RS"));   // 16 at the mean cost of 7
                        // Ink: 20 in, 5 out, 15 left at its only cost 2, 30.
                        Assert.Equal("20|5|15|30", row("Ink RS"));
                        report.Close();
                    }
                    using (var dialog = new frmStockLedgerDialog())
                    {
                        dialog.Show();
                        dialog.cbProduct.SelectedValue = (int)pen.product;   // as the user picks it (the list holds int ids)
                        // From today, yesterday's purchase of 10 becomes the opening line,
                        // followed by today's purchase of 10 and sale of 4.
                        dialog.dtpFromDate.Value = DateTime.Today;
                        string shown = AccountsMasterTests.Answering(() => AccountsMasterTests.Click(dialog, "btnShow_Click"));
                        Assert.True(shown == "", shown);
                        var ledger = Opened<frmStockLedgerReport>();
                        var grid = AccountsMasterTests.Get<DataGridView>(ledger, "dgvReport");
                        Assert.Equal(new[] { "Opening|10|0", "PUR|10|0", "SAL|0|4" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                            .Select(r => r.Cells["VoucherType"].Value + "|" + r.Cells["Inwards"].Value + "|" + r.Cells["Outwards"].Value));
                        ledger.Close();
                    }
                    // A product not chosen: the dialog stays, no ledger opens.
                    using (var dialog = new frmStockLedgerDialog())
                    {
                        dialog.Show();
                        dialog.cbProduct.SelectedIndex = -1;
                        AccountsMasterTests.Click(dialog, "btnShow_Click");
                        // No ledger form is open, so Opened throws.
                        Assert.Throws<InvalidOperationException>(() => Opened<frmStockLedgerReport>());
                        dialog.Close();
                    }
                });
            }
        }

        // The Stock Report's stock levels: All lists every item, also one whose stock went below nothing; Below
        // ReorderLevel the items under their reorder level.
        [Fact]
        public void TheStockReportsLevelsListTheirItems()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = Item("Pen LV", 6, 10);
                var ink = Item("Ink LV", 2, 3);
                var cap = Item("Cap LV", 1, 2);
                // Cap's reorder level is 5, above the 2 it will hold.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_Products SET ReOrderLevel = 5 WHERE ProductID = " + cap.product);
                Save("PUR", "8901", 41, DateTime.Today, (pen, 10, 6), (cap, 2, 1));
                Save("SAL", "8901", 42, DateTime.Today, (ink, 3, 3));   // sold before any came in
                WithoutMainWindow(() =>
                {
                    // With Below ReorderLevel unticked all three items are listed, Ink at -3.
                    // Ticked, it lists Cap at 2 under its level 5 and Ink at -3, while Pen at 10
                    // is left out.
                    foreach (var (reorder, expected) in new[] { (false, "Cap LV|2,Ink LV|-3,Pen LV|10"), (true, "Cap LV|2,Ink LV|-3") })
                        using (var dialog = new frmStockReportDialogue())
                        {
                            dialog.Show();
                            dialog.rbBelowReorderlevel.Checked = reorder;
                            string shown = AccountsMasterTests.Answering(() => AccountsMasterTests.Click(dialog, "btnShow_Click"));
                            Assert.True(shown == "", shown);
                            var report = Opened<frmStockReports>();
                            // Only rows ending in LV are kept and they are sorted as text, so the
                            // grid's own order does not matter.
                            Assert.Equal(expected, string.Join(",", AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>()
                                .Where(r => ("" + r.Cells["PRODUCT"].Value).EndsWith(" LV")).Select(r => r.Cells["PRODUCT"].Value + "|"
                                + ZenbeVia.General.Val(r.Cells["CLOSEQTY"].Value)).OrderBy(x => x)));
                            report.Close();
                        }
                });
            }
        }

        // Inventory > Reports > Stock Report with Standard Format ticked: the formatted report (DevExpress frmStockReports),
        // each item's stock at its mean cost and at its sales price, today and as on an earlier day.
        [Fact]
        public void TheStandardFormatStockReportValuesTheStock()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = Item("Pen SF", 6, 10);
                var ink = Item("Ink SF", 2, 3);
                Save("PUR", "7951", 41, DateTime.Today.AddDays(-1), (pen, 10, 6), (ink, 20, 2));
                Save("PUR", "7952", 41, DateTime.Today, (pen, 10, 8));
                Save("SAL", "7951", 42, DateTime.Today, (pen, 4, 10), (ink, 5, 3));
                WithoutMainWindow(() =>
                {
                    // Today, pen is 16 at the mean cost 7, 112, and at the sales price 10, 160;
                    // ink is 15 at 2 and at 3, 30 and 45. As on yesterday only the first purchase
                    // counts: pen 10, 60 and 100; ink 20, 40 and 60.
                    foreach (var (day, expected) in new[] { (DateTime.Today, "Ink SF|15|30|45,Pen SF|16|112|160"),
                        (DateTime.Today.AddDays(-1), "Ink SF|20|40|60,Pen SF|10|60|100") })
                    {
                        using (var dialog = new frmStockReportDialogue())
                        {
                            dialog.Show();
                            dialog.chkStdFormat.Checked = true;   // kept in StockReport_Format.txt: unticked again below
                            dialog.dtpAsOnDate.Value = day;
                            // The finally unticks Standard Format even when the click throws.
                            try { AccountsMasterTests.Click(dialog, "btnShow_Click"); } finally { dialog.chkStdFormat.Checked = false; }
                        }
                        // With Standard Format ticked, the DevExpress report of the same class
                        // name opens, hence the full name. Its figures are read from the grid's
                        // data table rather than from cells.
                        var report = Opened<JalroNia.Inventory.Reports.DevExpressReports.frmStockReports>();
                        var rows = ((System.Data.DataTable)report.gdMaster.DataSource).Rows.Cast<System.Data.DataRow>();
                        Assert.Equal(expected, string.Join(",", rows.Where(r => ("" + r["PRODUCTNAME"]).EndsWith(" SF")).OrderBy(r => r["PRODUCTNAME"])
                            .Select(r => r["PRODUCTNAME"] + "|" + string.Join("|", new[] { "STOCK", "StockValueCost", "StockValueRetail" }.Select(c => ZenbeVia.General.Val(r[c]))))));
                        report.Close();
                    }
                });
            }
        }

        // The same levels in the Standard Format report: Negative lists the items below nothing, Above Max those over
        // their maximum stock.
        [Fact]
        public void TheStandardFormatStockLevelsListTheirItems()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = Item("Pen LX", 6, 10);
                var ink = Item("Ink LX", 2, 3);
                var cap = Item("Cap LX", 1, 2);
                // Pen's maximum is 8 and it will hold 10.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_Products SET StockMax = 8 WHERE ProductID = " + pen.product);
                ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_Products SET ReOrderLevel = 5 WHERE ProductID = " + cap.product);
                Save("PUR", "8911", 41, DateTime.Today, (pen, 10, 6), (cap, 2, 1));
                Save("SAL", "8911", 42, DateTime.Today, (ink, 3, 3));
                WithoutMainWindow(() =>
                {
                    // Negative lists Ink alone, at -3 from a sale with no purchase; Above Max
                    // lists Pen, 10 against its maximum 8.
                    foreach (var (negative, expected) in new[] { (true, "Ink LX|-3"), (false, "Pen LX|10") })
                    {
                        using (var dialog = new frmStockReportDialogue())
                        {
                            dialog.Show();
                            dialog.chkStdFormat.Checked = true;   // kept in StockReport_Format.txt: unticked again below
                            (negative ? dialog.rbNegativeStock : dialog.rbAboveMaxStock).Checked = true;
                            try { AccountsMasterTests.Click(dialog, "btnShow_Click"); } finally { dialog.chkStdFormat.Checked = false; }
                        }
                        var report = Opened<JalroNia.Inventory.Reports.DevExpressReports.frmStockReports>();
                        // Rows are filtered to the LX items and sorted as text.
                        Assert.Equal(expected, string.Join(",", ((System.Data.DataTable)report.gdMaster.DataSource).Rows.Cast<System.Data.DataRow>()
                            .Where(r => ("" + r["PRODUCTNAME"]).EndsWith(" LX")).Select(r => r["PRODUCTNAME"] + "|" + ZenbeVia.General.Val(r["STOCK"])).OrderBy(x => x)));
                        report.Close();
                    }
                });
            }
        }

        // Inventory > Reports > Stock Flow: each item's opening, purchases, sales, returns and transfers of the period and its
        // closing stock; an item asked for before it moved opens no report.
        [Fact]
        public void TheStockFlowFollowsEachKindOfMovement()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = Item("Pen FL", 6, 10);
                var ink = Item("Ink FL", 2, 3);
                DateTime day = new DateTime(1997, 3, 1);   // a period of its own
                // Pen: 10 bought the day before the period, then in the period 10 more at 8, 4
                // sold and 1 returned. Ink: 20 bought before, then 5 sold and 3 moved out by the
                // BTO voucher.
                Save("PUR", "7971", 41, day.AddDays(-1), (pen, 10, 6), (ink, 20, 2));
                Save("PUR", "7972", 41, day, (pen, 10, 8));
                Save("SAL", "7971", 42, day, (pen, 4, 10), (ink, 5, 3));
                Save("SLR", "7971", 42, day.AddDays(1), (pen, 1, 10));
                Save("BTO", "7971", 0, day.AddDays(1), (ink, 3, 2));
                WithoutMainWindow(() =>
                {
                    foreach (var from in new[] { day.AddDays(-30), day })   // the pen asked for before it moved: no report
                        using (var dialog = new frmStockFlowDialoge())
                        {
                            dialog.Show();
                            dialog.dtpDateFrom.Value = from;
                            dialog.dtpDateTo.Value = from.AddDays(1);
                            // The first pass limits the report to the pen over a month before its
                            // first purchase, so the dialog answers No Records and opens nothing.
                            // The second pass, unticked, lists every item.
                            dialog.chkProducts.Checked = from < day;
                            dialog.cbProduct.SelectedValue = (int)pen.product;
                            string shown = AccountsMasterTests.Answering(() => AccountsMasterTests.Click(dialog, "btnShow_Click"));
                            if (from == day) Assert.True(shown == "", shown); else Assert.Contains("No Records", shown);
                        }
                    // Only the second pass opened a report, so there is a single one to find.
                    var report = Opened<frmStockFlowReport>();
                    var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                    // Pen closes at 10 + 10 + 1 - 4 = 17, valued 119 at the mean cost 7; ink
                    // closes at 20 - 5 - 3 = 12, valued 24 at 2. Purchases are 10 at 8, 80, and
                    // sales are 4 at 10, 40, and 5 at 3, 15.
                    Assert.Equal(new[] { "Pen FL|10|10|80|1|4|40|0|0|17|119", "Ink FL|20|0|0|0|5|15|0|3|12|24" }, new[] { "Pen FL", "Ink FL" }.Select(n =>
                        grid.Rows.Cast<DataGridViewRow>().Single(r => "" + r.Cells["Code No"].Value == n)).Select(r => r.Cells["Code No"].Value + "|"
                        + string.Join("|", new[] { "OPStk", "PIStk", "PIAmt", "SRStk", "SIStk", "SIAmt", "PRStk", "STOutStk", "CLStk", "CLAmt" }
                        .Select(c => ZenbeVia.General.Val(r.Cells[c].Value)))));
                    report.Close();
                });
            }
        }

        // Stock Flow's Refresh reads the movements again: a sale saved while the report is open shows after it.
        [Fact]
        public void TheStockFlowRefreshShowsWhatWasSavedSince()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = Item("Pen RF", 6, 10);
                DateTime day = new DateTime(1996, 5, 1);   // a period of its own
                Save("PUR", "8921", 41, day, (pen, 10, 6));
                Save("SAL", "8921", 42, day, (pen, 4, 10));
                WithoutMainWindow(() =>
                {
                    using (var dialog = new frmStockFlowDialoge())
                    {
                        dialog.Show();
                        // From and To are one day, the day both vouchers carry.
                        dialog.dtpDateFrom.Value = dialog.dtpDateTo.Value = day;
                        string shown = AccountsMasterTests.Answering(() => AccountsMasterTests.Click(dialog, "btnShow_Click"));
                        Assert.True(shown == "", shown);
                    }
                    var report = Opened<frmStockFlowReport>();
                    var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                    // row reads pen's sold and closing quantities from the grid as it stands when
                    // called.
                    Func<string> row = () => string.Join("|", new[] { "SIStk", "CLStk" }.Select(c => ZenbeVia.General.Val(grid.Rows.Cast<DataGridViewRow>()
                        .Single(r => "" + r.Cells["Code No"].Value == "Pen RF").Cells[c].Value)));
                    // 4 sold of 10 leaves 6.
                    Assert.Equal("4|6", row());
                    Save("SAL", "8922", 42, day, (pen, 2, 10));
                    AccountsMasterTests.Click(report, "btnRefresh_Click");
                    // After Refresh the second sale of 2 is counted: 6 sold, 4 left.
                    Assert.Equal("6|4", row());
                    report.Close();
                });
            }
        }

        // Inventory > Reports > Expiry Report: the batches expiring in the period that still hold stock.
        [Fact]
        public void TheExpiryReportListsTheBatchesExpiringWithStock()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = Item("Pen EX", 6, 10);
                var ink = Item("Ink EX", 2, 3);
                var cap = Item("Cap EX", 1, 2);
                DateTime day = new DateTime(1998, 6, 1);   // expiries of their own
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblBrands (BranchID, BrandName) VALUES (1, 'Brand EX')");   // the report groups by brand
                object brand = ZenbeVia.DB.ExecuteScalar("SELECT MAX(BrandID) FROM tblBrands");
                // Pen expires 10 days in and cap 20 days in; ink expires 100 days in, outside the
                // 30 days asked for below.
                foreach (var (batch, expiry) in new[] { (pen.batch, day.AddDays(10)), (ink.batch, day.AddDays(100)), (cap.batch, day.AddDays(20)) })
                    ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_ProductBatch SET BrandID = " + brand + ", ExpiryDate = '" + expiry.ToString("yyyy-MM-dd")
                        + "' WHERE ProductBatchID = " + batch);
                Save("PUR", "8101", 41, day, (pen, 10, 6), (ink, 20, 2), (cap, 3, 1));
                Save("SAL", "8101", 42, day, (pen, 4, 10), (cap, 3, 2));   // the caps all sold
                WithoutMainWindow(() =>
                {
                    using (var dialog = new frmExpiryReportDialog())
                    {
                        dialog.Show();
                        dialog.dtpFromDate.Value = day;
                        dialog.dtpToDate.Value = day.AddDays(30);
                        string shown = AccountsMasterTests.Answering(() => AccountsMasterTests.Click(dialog, "btnShow_Click"));
                        Assert.True(shown == "", shown);
                    }
                    var report = Opened<frmExpiryReport>();
                    var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                    // Only Pen is expected: 6 left of 10, at 6 each, 36. Cap expires in the period
                    // but holds no stock, and ink expires after it. Rows with an empty ExpDate are
                    // left out.
                    Assert.Equal(new[] { "Pen EX|6|36|11/06/1998" }, grid.Rows.Cast<DataGridViewRow>().Where(r => "" + r.Cells["ExpDate"].Value != "")
                        .Select(r => r.Cells["ProductName"].Value + "|" + ZenbeVia.General.Val(r.Cells["CurrStock"].Value) + "|"
                            + ZenbeVia.General.Val(r.Cells["CurrStockValue"].Value) + "|" + r.Cells["ExpDate"].Value));
                    report.Close();
                });
            }
        }

        // Stock Report with images (global main window, "with image" ticked, which ticks Standard Format too): each item's
        // row carries the picture kept for it in the database when the image folder has none; also in the grid report,
        // Standard Format unticked again.
        [Fact]
        public void TheStockReportWithImagesShowsTheItemsPictures()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                var pen = Item("Pen IM", 6, 10);
                var ink = Item("Ink IM", 2, 3);
                Save("PUR", "8701", 41, DateTime.Today, (pen, 10, 6), (ink, 20, 2));
                // A 3 by 2 PNG is drawn in memory; its bytes serve the insert and the size checks
                // below.
                byte[] png;
                using (var bitmap = new System.Drawing.Bitmap(3, 2))
                using (var stream = new System.IO.MemoryStream()) { bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png); png = stream.ToArray(); }
                // BitConverter gives hex pairs joined by dashes; with the dashes removed and 0x in
                // front, it is a binary literal in the SQL.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO ProductImages (BranchID, ProductID, ProductImage) VALUES (1, " + pen.product + ", 0x"
                    + BitConverter.ToString(png).Replace("-", "") + ")");
                // The three shared settings are saved here and restored in the finally below,
                // whatever the outcome.
                bool global = ZenbeVia.General.IS_APP_GLOBAL, images = ZenbeVia.Settings.InventorySettings.UseProductImages;
                string folder = ZenbeVia.Settings.InventorySettings.ProductImagePath;
                ZenbeVia.General.IS_APP_GLOBAL = ZenbeVia.Settings.InventorySettings.UseProductImages = true;   // the settings window's choice that this test exercises
                ZenbeVia.Settings.InventorySettings.ProductImagePath = System.IO.Path.GetTempPath();   // no file of these items
                try
                {
                    WithoutMainWindow(() =>
                    {
                        foreach (bool standard in new[] { true, false })
                            using (var dialog = new frmStockReportDialogue())
                            {
                                dialog.Show();
                                // Image is ticked before Standard Format is set, because ticking
                                // it ticks Standard Format too; the next line then gives Standard
                                // Format this pass's value.
                                dialog.chkReportwithImage.Checked = true;   // kept in StockReport_Format.txt: unticked again below
                                dialog.chkStdFormat.Checked = standard;
                                try { AccountsMasterTests.Click(dialog, "btnShow_Click"); }
                                finally { dialog.chkReportwithImage.Checked = false; }
                                string[] rows;
                                if (standard)
                                {
                                    var report = Opened<JalroNia.Inventory.Reports.DevExpressReports.frmStockReports>();
                                    rows = ((System.Data.DataTable)report.gdMaster.DataSource).Rows.Cast<System.Data.DataRow>().Where(r => ("" + r["PRODUCTNAME"]).EndsWith(" IM"))
                                        .Select(r => r["PRODUCTNAME"] + "|" + ZenbeVia.General.Val(r["STOCK"]) + "|" + ((r["Image"] as byte[])?.Length ?? 0)).ToArray();
                                    report.Close();
                                }
                                else
                                {
                                    var report = Opened<frmStockReports>();
                                    rows = AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>().Where(r => ("" + r.Cells["PRODUCT"].Value).EndsWith(" IM"))
                                        .Select(r => r.Cells["PRODUCT"].Value + "|" + ZenbeVia.General.Val(r.Cells["CLOSEQTY"].Value) + "|"
                                            + (r.Cells["PRODIMG"].Value is System.Drawing.Image i ? i.Width * i.Height * png.Length : 0)).ToArray();
                                    report.Close();
                                }
                                // Pen's stock is 10 and ink's 20 in both reports; pen's picture
                                // figure is 1 or 6 times the PNG length, as worked out above.
                                Assert.Equal(new[] { "Ink IM|20|0", "Pen IM|10|" + (standard ? 1 : 6) * png.Length }, rows.OrderBy(x => x));
                            }
                    });
                }
                finally
                {
                    ZenbeVia.General.IS_APP_GLOBAL = global; ZenbeVia.Settings.InventorySettings.UseProductImages = images;
                    ZenbeVia.Settings.InventorySettings.ProductImagePath = folder;
                }
            }
        }
    }
}
