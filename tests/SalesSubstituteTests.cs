/*
 * Opens the substitute popup for one product after two others are registered as its substitutes.
 * It checks the grid's names and stock, the search filter, and the lookup for a product that has
 * no substitutes.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The sales screens' substitute popup (frmSubstituteItem, S on a line's quantity): the batches the substitute master
    // offers for the line's item, each with its stock in the chosen warehouse; its search box keeps the
    // names that contain the text typed; an item without substitutes lists nothing.
    public class SalesSubstituteTests
    {
        [Fact]
        public void TheSubstitutesOfALineItemAreListedWithTheirStock()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long cola = SalesInvoiceTests.Product("Cola SB"), pepsi = SalesInvoiceTests.Product("Pepsi SB"), soda = SalesInvoiceTests.Product("Soda SB");
                // Substitutes are linked batch to batch: each call ties a substitute's batch to
                // the main product's batch.
                foreach (long sub in new[] { pepsi, soda })
                    ZenbeVia.DB.ExecuteNonQuery("EXEC SUB_PRODUCT_SAVE @BranchID = 1, @MAINPRODUCTBATCHID = " + SalesInvoiceTests.Batch(cola)
                        + ", @SUBPRODUCTBATCHID = " + SalesInvoiceTests.Batch(sub));
                // A purchase of 5 gives Pepsi stock; Soda is never bought, so its stock is
                // expected as 0.
                SalesInvoiceTests.Save(0, "PUR", "SB1", 31, (pepsi, 5, 10));
                // The warehouse the purchase went into is the one passed to the popup, so stock is
                // counted there.
                long warehouse = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(WareHouseID) FROM tb_InvTransactionDetails WHERE ProductID = " + pepsi));
                // An empty line grid is passed to the popup, along with a null last argument.
                using (var lines = new ZenbeVia.Windows.Forms.DataGridView())
                using (var form = new JalroNia.Inventory.Transactions.frmSubstituteItem(cola, (int)warehouse, lines, (object)null))
                {
                    form.Show();
                    var grid = (DataGridView)form.GetType().GetField("dgvSubProducts", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    Assert.Equal(new[] { ("Pepsi SB", 5.0), ("Soda SB", 0.0) }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => (r.Cells["PRODUCT_NAME"].Value.ToString(), Convert.ToDouble(r.Cells["STOCK"].Value))));
                    ((TextBox)form.GetType().GetField("txtSubSearch", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = "pep";
                    Assert.Equal(new[] { "Pepsi SB" }, grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && !r.IsNewRow).Select(r => r.Cells["PRODUCT_NAME"].Value.ToString()));
                }
                // Soda was registered only as a substitute, never as a main product, so the
                // procedure returns no rows for it.
                Assert.Equal(0, ZenbeVia.DB.ExecuteQuery_SP("USP_INV_GetSubstituteProducts", new object[,] { { "@BRANCH_ID", 1 },
                    { "@PRODUCT_ID", soda }, { "@WAREHOUSE_ID", warehouse } }).Tables[0].Rows.Count);
            });
        }
    }
}
