/*
 * Drives the Generate LPO form on the UI thread. The test sets the form's method and start date
 * and calls its click handlers by reflection on members named as in the form. Two items are bought
 * from one supplier and one from another, then all three are sold past what was bought. Standard
 * purchase prices are set on their batches so the generated order totals can be checked. The
 * resulting purchase orders are read straight from tb_InvTransactionMaster.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // Generate LPO (frmGenerateLPO) on average sales: the items sold beyond their stock are suggested under the supplier
    // of their last purchase, and Generate LPO saves one purchase order a supplier with the suggested lines.
    public class SalesLPOTests
    {
        /// <summary>
        /// Reads a field of the form's own type by name, public or not. A wrong name makes GetField
        /// return null, and the GetValue call then throws.
        /// </summary>
        static object Get(Form f, string name) => f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f);
        /// <summary>
        /// Calls a non-public handler with a null sender and EventArgs.Empty, so the handler must
        /// not rely on its sender.
        /// </summary>
        static void Press(Form f, string handler) =>
            f.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });

        [Fact]
        public void ItemsSoldBeyondTheirStockAreOrderedFromTheirSupplier()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Ledgers (LedgerID, LedgerName, AccGroupID) VALUES (7301, 'Supplier LPO', 600113)");
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Ledgers (LedgerID, LedgerName, AccGroupID) VALUES (7302, 'Mill LPO', 600113)");
                long tea = SalesInvoiceTests.Product("Tea LPO"), rice = SalesInvoiceTests.Product("Rice LPO"), salt = SalesInvoiceTests.Product("Salt LPO");
                SalesInvoiceTests.Save(0, "PUR", "7311", 7301, (tea, 5, 4), (rice, 5, 2));
                SalesInvoiceTests.Save(0, "PUR", "7313", 7302, (salt, 1, 1));
                SalesInvoiceTests.Save(0, "SAL", "7312", 31, (tea, 8, 6), (rice, 3, 3), (salt, 4, 2));
                // Tea's batch is priced 4 and rice's and salt's 2. These prices, times the
                // suggested quantities, give the order totals checked below.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_ProductBatch SET StdPurchasePrice = CASE WHEN ProductID = " + tea + " THEN 4 ELSE 2 END, UnitID = 1 WHERE ProductID IN (" + tea + ", " + rice + ", " + salt + ")");
                using (var form = new JalroNia.Inventory.Transactions.frmGenerateLPO())
                {
                    form.Show();
                    FormTests.Pump();
                    ((ComboBox)Get(form, "cbMethod")).SelectedIndex = 1;   // Use Average Sales
                    ((DateTimePicker)Get(form, "dtpFromDate")).Value = DateTime.Today.AddDays(-1);
                    // The grid is filled from the method and date chosen above.
                    Press(form, "btnShow_Click");
                    var grid = (DataGridView)Get(form, "dgvInventory");
                    // Only rows whose product ends in " LPO" are kept. The null-conditional with
                    // == true skips rows whose product cell is empty.
                    var rows = grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["Product"].Value?.ToString().EndsWith(" LPO") == true)
                        .ToDictionary(r => r.Cells["Product"].Value.ToString(), r => (Convert.ToDouble(r.Cells["Qty"].Value), r.Cells["Supplier"].Value.ToString()));
                    // Tea: 8 sold, 3 short of stock, so 11; rice: 3 sold, 2 left, so 1.
                    Assert.Equal((11.0, "Supplier LPO"), rows["Tea LPO"]);
                    Assert.Equal((1.0, "Supplier LPO"), rows["Rice LPO"]);
                    // Salt is the only item bought from 7302, so it is suggested under that
                    // supplier.
                    Assert.Equal((7.0, "Mill LPO"), rows["Salt LPO"]);   // 4 sold, 3 short
                    // Other tests' items are left out by a quantity of 0 (their rows are skipped).
                    ((CheckBox)Get(form, "chkSkipZeroQtyValidation")).Checked = true;
                    // Rows with no product are left untouched; every other non-LPO row gets
                    // quantity 0.
                    foreach (DataGridViewRow r in grid.Rows)
                        if (r.Cells["Product"].Value != null && !r.Cells["Product"].Value.ToString().EndsWith(" LPO")) r.Cells["Qty"].Value = 0;
                    Press(form, "btnGenerateLPO_Click");
                }
                // Supplier 7301 bought tea and rice, so its single order must hold both lines.
                var order = ZenbeVia.DB.GetDataTable("SELECT M.InvTransactionMasterID, M.GrandTotal, M.PartyName FROM tb_InvTransactionMaster M WHERE M.VoucherType = 'Purchase Order' AND M.LedgerID = 7301");
                Assert.Equal(1, order.Rows.Count);
                // 11 tea × 4 + 1 rice × 2 = 46.
                Assert.Equal(("Supplier LPO", 11 * 4 + 1 * 2.0), (order.Rows[0]["PartyName"].ToString(), Convert.ToDouble(order.Rows[0]["GrandTotal"])));
                // 11 + 1 = 12 units across the order's detail rows.
                Assert.Equal(12.0, Convert.ToDouble(ZenbeVia.DB.ExecuteScalar("SELECT SUM(Quantity) FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = " + order.Rows[0][0])));
                // One order a supplier, each under a number of its own.
                var numbers = ZenbeVia.DB.GetDataTable("SELECT VoucherNumber FROM tb_InvTransactionMaster WHERE VoucherType = 'Purchase Order' AND LedgerID IN (7301, 7302)");
                // Rows numbered "INITIAL" are left out, and the two suppliers' remaining numbers
                // must be distinct.
                Assert.Equal(2, numbers.Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).Where(n => n != "INITIAL").Distinct().Count());
            });
        }
    }
}
