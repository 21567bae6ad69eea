/*
 * Fills two lines of the goods receipt note screen the way a product pick and typing would, on the
 * UI thread under the database gate. It shows the save refused while no supplier is selected, then
 * saves once the supplier is chosen. It then reads back the saved lines and checks that each
 * product's stock rose by its received quantity.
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
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long supplier = PosTests.Ledger("Supplier GRN", 13);
                long pen = SalesInvoiceTests.Product("Pen GRN"), ink = SalesInvoiceTests.Product("Ink GRN");
                // Constructed with the arguments frmMain's Goods Receipts menu passes.
                var form = new JalroNia.Inventory.Transactions.frmGoodsReceiptNote("GOODS RECEIPT NOTE", "", "", "1", "1");
                form.Show();
                FormTests.Pump();
                var grid = (DataGridView)StockTests.Field(form, "dgvInventory");
                // Each line is product id, name, quantity, rate.
                var lines = new[] { (pen, "Pen GRN", 4.0, 2.0), (ink, "Ink GRN", 1.0, 3.0) };
                for (int i = 0; i < lines.Length; i++)
                {
                    // The cells the product pick fills, then the quantity and rate typed.
                    var row = grid.Rows[i];
                    // PCode is given the first three letters of the name, standing in for the code
                    // a pick would fill.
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
                // The party box is cleared, emptied of text and cleared again, so that no supplier
                // remains selected when the save runs.
                party.SelectedIndex = -1;
                party.Text = "";
                party.SelectedIndex = -1;
                // The expected message keeps its trailing space.
                Assert.Contains("Select Supplier ", PurchaseTests.Said(save));
                party.SelectedValue = supplier;
                Assert.Empty(PurchaseTests.Said(save));

                DataRow m = ZenbeVia.DB.ExecuteQuery("SELECT * FROM tb_InvTransactionMaster WHERE VoucherType = 'GOODS RECEIPT NOTE' AND LedgerID = " + supplier).Tables[0].Rows.Cast<DataRow>().Single();
                var saved = ZenbeVia.DB.ExecuteQuery("SELECT ProductID, Quantity, UnitPrice FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = "
                    + m["InvTransactionMasterID"] + " ORDER BY ProductID").Tables[0].Rows.Cast<DataRow>();
                // Pen's product was created first and so has the lower id, which fixes the ORDER
                // BY ProductID order.
                Assert.Equal(new[] { (pen, 4.0, 2.0), (ink, 1.0, 3.0) }, saved.Select(r => (Convert.ToInt64(r[0]), Convert.ToDouble(r[1]), Convert.ToDouble(r[2]))));
                // The receipt brings its quantities in.
                Assert.Equal((4.0, 1.0), (PurchaseTests.Stock(pen), PurchaseTests.Stock(ink)));
                form.Close();
            });
        }
    }
}
