/*
 * Each test opens the sales invoice form in new mode on the UI thread under the shared database
 * lock, puts lines of one product batch into the item grid by named cells and then calls the
 * form's private scheme methods directly by reflection. A timer clicks the first button of any
 * message box every 50 ms and records its text, so an empty list afterwards means no message was
 * shown. The order matters: Show and Pump lay out the form, btnNew_Click readies the grid for new
 * lines, and the lines are filled before a scheme method is called.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The sales invoice's scheme lookups (frmSalesInvoices.SchemeDiscounts.cs), on a price scheme saved through the scheme master's
    // model with a batch's special price: the item's scheme discount, and two lines of the batch whose quantities reach
    // the scheme's limit repriced to the special price (ApplySpecialSpriceExactQtyLimitReached), one short of it not. The
    // item lookup that calls them writes the found item under other cells (README), so they are called as it calls them.
    public class SalesInvoiceSchemeTests
    {
        [Fact]
        public void TwoLinesReachingTheSchemeLimitTakeTheSpecialPriceAndTheItemItsSchemeDiscount()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                // The form selects the first price category of branch 1 as it opens, so one is
                // made if the branch has none.
                if (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM Master_PriceCategories WHERE BranchID = 1")) == 0)
                    new IxdeNex.Masters.PriceCategory { PriceCategoryName = "Retail", ShortName = "R", Remarks = "" }.Save();
                // The scheme runs from yesterday to five days ahead, so today falls inside it; the
                // dates are passed as yyyy-MM-dd text and its 12 percent is what
                // LoadSchemeDiscount later reads back.
                long scheme = new IxdeNex.Masters.Schems { SchemeCode = "SIS", SchemeName = "Offer SIS", SchemeType = "Price",
                    DateFrom = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), DateTo = DateTime.Today.AddDays(5).ToString("yyyy-MM-dd"), DiscPerc = 12 }.Save();
                long pen = SalesInvoiceTests.Product("Pen SIS"), batch = SalesInvoiceTests.Batch(pen);
                // The batch's special selling price of 8 is stored against this scheme for unit 1;
                // this is the price the limit check puts on the lines.
                ZenbeVia.DB.ExecuteQuery_SP("Sp_ProductBatchSetSplPrice", new object[,] { { "@BranchID", 1 }, { "@SchemeID", scheme },
                    { "@ProductBatchID", batch }, { "@SellingPrice", 8.0 }, { "@UnitID", 1 } });
                // The product is tied to the scheme by its ID.
                ZenbeVia.DB.ExecuteQuery_SP("PRO_SCHEMEINSERT_FORPRODUCTS", new object[,] { { "@BRANCHID", 1 }, { "@SCHEMEID", scheme }, { "@PRODUCTID", pen } });
                var shown = new System.Collections.Generic.List<string>();
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        ((Button[])box.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box))[0].PerformClick();
                    }
                };
                timer.Start();
                using (var form = new JalroNia.Inventory.Transactions.frmSalesInvoices("SAL", "", "", "New", "SI"))
                try
                {
                    form.Show();
                    FormTests.Pump();
                    // The helper finds a non-public instance method by name and returns whatever
                    // it returns, so callers cast the result themselves.
                    object Call(string method, params object[] args) => form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
                    var grid = (DataGridView)form.GetType().GetField("dgvInventory", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Call("btnNew_Click", null, EventArgs.Empty);
                    foreach (var (row, qty) in new[] { (0, 1.0), (1, 2.0) })
                    {
                        var cells = grid.Rows[row].Cells;
                        // All three code cells hold the product ID as text, the same value in
                        // each.
                        cells["PCode"].Value = cells["BarCode"].Value = cells["ProductCode"].Value = pen.ToString();
                        cells["ProductID"].Value = pen; cells["ProductBatchID"].Value = batch; cells["UnitID"].Value = 1;
                        cells["DiscPerc"].Value = 0; cells["Qty"].Value = qty; cells["UnitPrice"].Value = 10.0;
                        cells["SchemeItemType"].Value = "NORMAL"; cells["TAXAmount"].Value = 0;
                        grid.CurrentCell = cells["Qty"];
                        // Before repricing, the lines come to 1 × 10 = 10 and 2 × 10 = 20.
                        form.CalculateRowAmount(row);
                    }
                    ((ZenbeVia.Windows.Forms.DataGridView)grid).ShowAutoSummary = false;   // Mono raises a value change for each cell set (README)
                    // The two lines hold 1 + 2 = 3 of the batch, below a limit of 4, so no line is
                    // repriced.
                    Assert.False((bool)Call("ApplySpecialSpriceExactQtyLimitReached", 4, 1));   // 3 of a limit of 4
                    // At a limit of 3 the quantity is reached and both lines take the price of 8.
                    Assert.True((bool)Call("ApplySpecialSpriceExactQtyLimitReached", 3, 1));
                    // Repriced, the totals are 1 × 8 = 8 and 2 × 8 = 16.
                    Assert.Equal(new[] { 8.0, 16.0 }, new[] { 0, 1 }.Select(r => Convert.ToDouble(grid.Rows[r].Cells["Total"].Value)));
                    Call("LoadSchemeDiscount", batch);
                    // The scheme's DiscPerc of 12 comes back in the form's SchemeDiscount field.
                    Assert.Equal(12.0, (double)form.GetType().GetField("SchemeDiscount", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    // Neither scheme call showed a message.
                    Assert.Empty(shown);
                }
                finally { form.Close(); timer.Stop(); }
            });
        }
        // A quantity scheme (2 free once more than 3 are bought): the second line of the batch that takes the quantity past the
        // limit becomes the free line, its quantity 0 and its free quantity 2, the cell the save reads as the line's free quantity.
        [Fact]
        public void ALinePassingTheQuantityLimitTakesTheFreeQuantity()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long pen = SalesInvoiceTests.Product("Pen SIQ"), batch = SalesInvoiceTests.Batch(pen);
                var shown = new System.Collections.Generic.List<string>();
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        ((Button[])box.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box))[0].PerformClick();
                    }
                };
                timer.Start();
                using (var form = new JalroNia.Inventory.Transactions.frmSalesInvoices("SAL", "", "", "New", "SI"))
                try
                {
                    form.Show();
                    FormTests.Pump();
                    var grid = (DataGridView)form.GetType().GetField("dgvInventory", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    // Here the summary is switched off before any cell is set, so none of the sets
                    // below recalculates a line.
                    form.GetType().GetMethod("btnNew_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    ((ZenbeVia.Windows.Forms.DataGridView)grid).ShowAutoSummary = false;
                    // Both lines hold the same batch, each with a quantity of 2, and neither is
                    // priced through CalculateRowAmount.
                    foreach (int row in new[] { 0, 1 })
                    {
                        var cells = grid.Rows[row].Cells;
                        cells["ProductID"].Value = pen; cells["ProductBatchID"].Value = batch; cells["UnitID"].Value = 1;
                        cells["Qty"].Value = 2.0; cells["UnitPrice"].Value = 10.0; cells["SchemeItemType"].Value = "NORMAL";
                        grid.CurrentCell = cells["Qty"];
                    }
                    // The first line's 2 stays within the limit of 3; the second brings the batch
                    // to 4, past it, and is the one turned into the free line.
                    form.GetType().GetMethod("ApplyQtyDiscount", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { 3, 2, 1 });
                    Assert.Empty(shown);
                    // The first line is left as it was; only the second line's cells change.
                    Assert.Equal((0.0, 2.0), (ZenbeVia.General.Val(grid.Rows[1].Cells["Qty"].Value), ZenbeVia.General.Val(grid.Rows[1].Cells["Free"].Value)));
                }
                finally { form.Close(); timer.Stop(); }
            });
        }
    }
}
