/*
 * Drives the goods receipt screens through their own handlers on the UI thread while the shared
 * database gate is held, reaching private controls and handlers through StockTests.Field and
 * StockTests.Call. The first test fills two grid lines as a product pick would. It then checks
 * that saving without a supplier is refused, and that saving with one writes a single master row,
 * its two detail lines and the stock. The second test takes the global receipt's size panel from
 * the Clothing type to its generated sizes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The goods receipt note as frmMain's Goods Receipts menu opens it (frmGoodsReceiptNote).
    public class PurchaseGrnTests
    {
        [Fact]
        public void AReceiptOfTwoItemsIsRefusedWithoutASupplierThenSavedBringingTheirStockIn()
        {
            // The lock wraps the whole UI-thread call, so no other database test runs until the
            // form work and its checks finish.
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long supplier = PosTests.Ledger("Supplier GRN", 13);
                long pen = SalesInvoiceTests.Product("Pen GRN"), ink = SalesInvoiceTests.Product("Ink GRN");
                var form = new JalroNia.Inventory.Transactions.frmGoodsReceiptNote("GOODS RECEIPT NOTE", "", "", "1", "1");
                form.Show();
                FormTests.Pump();
                var grid = (DataGridView)StockTests.Field(form, "dgvInventory");
                // Each tuple is product id, name, quantity and rate. The pen is created first, so
                // its lower id puts it first in the detail query's ProductID order below.
                var lines = new[] { (pen, "Pen GRN", 4.0, 2.0), (ink, "Ink GRN", 1.0, 3.0) };
                for (int i = 0; i < lines.Length; i++)
                {
                    // The cells the product pick fills, then the quantity and rate typed.
                    var row = grid.Rows[i];
                    // The code cell gets the name's first three letters, 'Pen' and 'Ink'.
                    row.Cells["PCode"].Value = lines[i].Item2.Substring(0, 3);
                    row.Cells["ProductID"].Value = lines[i].Item1;
                    row.Cells["ProductBatchID"].Value = SalesInvoiceTests.Batch(lines[i].Item1);
                    row.Cells["Product"].Value = lines[i].Item2;
                    row.Cells["UnitID"].Value = 1;
                    row.Cells["Qty"].Value = lines[i].Item3;
                    row.Cells["UnitPrice"].Value = lines[i].Item4;
                }
                var party = (ComboBox)StockTests.Field(form, "cbParty");
                Action save = () => StockTests.Call(form, "btnSave_Click", null, EventArgs.Empty);
                // Index, text and index again leave the box with no supplier, which the first save
                // must refuse.
                party.SelectedIndex = -1;
                party.Text = "";
                party.SelectedIndex = -1;
                Assert.Contains("Select Supplier ", PurchaseTests.Said(save));
                party.SelectedValue = supplier;
                // An empty result means this save raised no message.
                Assert.Empty(PurchaseTests.Said(save));

                // Single fails if the refused save also wrote a row, or if this save wrote two.
                DataRow m = ZenbeVia.DB.ExecuteQuery("SELECT * FROM tb_InvTransactionMaster WHERE VoucherType = 'GOODS RECEIPT NOTE' AND LedgerID = " + supplier).Tables[0].Rows.Cast<DataRow>().Single();
                var saved = ZenbeVia.DB.ExecuteQuery("SELECT ProductID, Quantity, UnitPrice FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = "
                    + m["InvTransactionMasterID"] + " ORDER BY ProductID").Tables[0].Rows.Cast<DataRow>();
                Assert.Equal(new[] { (pen, 4.0, 2.0), (ink, 1.0, 3.0) }, saved.Select(r => (Convert.ToInt64(r[0]), Convert.ToDouble(r[1]), Convert.ToDouble(r[2]))));
                // The receipt brings its quantities in.
                Assert.Equal((4.0, 1.0), (PurchaseTests.Stock(pen), PurchaseTests.Stock(ink)));
                form.Close();
            });
        }

        // The global receipt's size panel (frmGoodsReceiptNoteGlobal) for the Clothing type, with the XS to XL range that
        // leaving the type box fills in. The form is built as its designer builds it: the voucher constructor stops in
        // InitializeSummaryColumns, whose code column is not in this grid.
        [Fact]
        public void TheGlobalReceiptsSizePanelGeneratesTheFiveClothingSizes()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                using (var form = new JalroNia.Inventory.Transactions.frmGoodsReceiptNoteGlobal())
                {
                    form.Show();
                    FormTests.Pump();
                    var grid = (DataGridView)StockTests.Field(form, "dgvInventory");
                    grid.Rows.Add(2);
                    // The first line gets a cost of 100 and is made current at its Qty cell before
                    // the size type is chosen.
                    grid.Rows[0].Cells[((DataGridViewColumn)StockTests.Field(form, "Cost")).Name].Value = "100";
                    grid.CurrentCell = grid.Rows[0].Cells["Qty"];
                    ((ComboBox)StockTests.Field(form, "cbSizeTypes")).Text = "Clothing";
                    // Leave is called directly because focus never moves here; it fills the XS to
                    // XL range that the generate handler then reads.
                    StockTests.Call(form, "cbSizeTypes_Leave", null, EventArgs.Empty);
                    StockTests.Call(form, "btnSizeGenerate_Click", null, EventArgs.Empty);
                    // The grid's new-row placeholder is skipped, so only generated sizes are
                    // compared.
                    var sizes = ((DataGridView)StockTests.Field(form, "dgvSize")).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow);
                    Assert.Equal(new[] { "XS", "S", "M", "L", "XL" }, sizes.Select(r => Convert.ToString(r.Cells[0].Value)));
                }
            });
        }
    }
}
