using System;
using System.Linq;
using System.Windows.Forms;
using GarteFen.Transactions;
using Xunit;

namespace JalroNia.Tests
{
    // The KOT app's finished items of the day (other menus -> frmDailyFinishedStocks): an item marked finished moves to
    // the finished list, once however often it is marked, and comes back when taken back. Branch 2607 is this file's own.
    public class KotFinishedItemsTests
    {
        [Fact]
        public void AnItemMarkedFinishedForTheDayMovesListsAndComesBack()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2607);
                foreach (var name in new[] { "Biryani F", "Dosa F", "Idli F" })
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (2607, '" + name.Substring(0, 3) + "', '" + name + "')");
                FormTests.OnUiThread(() =>
                {
                    var form = new frmDailyFinishedStocks();
                    form.Show();
                    FormTests.Pump();
                    var available = (DataGridView)form.Controls.Find("dgvAvailableList", true)[0];
                    var finished = (DataGridView)form.Controls.Find("dgvFinishedList", true)[0];
                    Func<DataGridView, string[]> names = g => g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PRODUCTNAME"].FormattedValue.ToString()).Where(n => n != "").ToArray();
                    Assert.Equal(new[] { "Biryani F", "Dosa F", "Idli F" }, names(available));
                    Assert.Empty(names(finished));
                    available.CurrentCell = available.Rows.Cast<DataGridViewRow>().First(r => r.Cells["PRODUCTNAME"].Value.ToString() == "Dosa F").Cells["PRODUCTNAME"];
                    long dosa = Convert.ToInt64(available.CurrentRow.Cells["PRODUCTID"].Value);
                    ((Button)form.Controls.Find("btnFinshed", true)[0]).PerformClick();
                    Assert.Equal(1, new IxdeNex.Masters.Products().InsertDailyFinishedStock(dosa));   // marked again: still once
                    Assert.Equal(new[] { "Biryani F", "Idli F" }, names(available));
                    Assert.Equal(new[] { "Dosa F" }, names(finished));
                    finished.CurrentCell = finished.Rows[0].Cells["PRODUCTNAME"];
                    ((Button)form.Controls.Find("btnNotFinished", true)[0]).PerformClick();
                    Assert.Equal(3, names(available).Length);
                    Assert.Empty(names(finished));
                    form.Dispose();
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    

        // The kitchen production list (other menus -> frmCookingList): a dish found by name, put on for 20 minutes, listed with
        // its minutes to go; taken off, the list is empty again. Branch 2609.
        [Fact]
        public void ADishPutOnToCookIsListedWithItsMinutesToGo()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2609);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (2609, 'VB', 'Veg Biryani K')");
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductBatch (ProductID, BranchID, BatchNo, UnitID) SELECT MAX(ProductID), 2609, 'VB1', 1 FROM Master_Products");
                FormTests.OnUiThread(() =>
                {
                    var form = new frmCookingList(true);
                    form.Show();
                    FormTests.Pump();
                    var dishes = (DataGridView)form.Controls.Find("dgvProducts", true)[0];
                    form.Controls.Find("txtData", true)[0].Text = "Biryani";
                    Assert.Equal("Veg Biryani K", dishes.Rows[0].Cells["Product_Name"].FormattedValue);
                    dishes.CurrentCell = dishes.Rows[0].Cells["Product_Name"];
                    typeof(frmCookingList).GetMethod("dgvProducts_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(form, new object[] { dishes, new KeyEventArgs(Keys.Enter) });
                    form.Controls.Find("txtQty", true)[0].Text = "5";
                    form.Controls.Find("cbMinutes", true)[0].Text = "20";
                    ((Button)form.Controls.Find("btnAdd", true)[0]).PerformClick();
                    // The list as the window loads it (on Mono a one-dish list lands in the grid's new-row placeholder, whose
                    // values Mono drops, so it is read from the model the window calls).
                    var row = new IxdeNex.Masters.ProductionStatus().LoadCookingStatus().Tables[0].Rows.Cast<System.Data.DataRow>().Single();
                    Assert.Equal(("Veg Biryani K", 5.0, 20), (row["Product"].ToString(), Convert.ToDouble(row["Qty"]), Convert.ToInt32(row["Minutes"])));
                    Assert.InRange(Convert.ToInt32(row["TimeRemaining"]), 19, 20);
                    Assert.Equal(1, new IxdeNex.Masters.ProductionStatus { CookingStatusId = Convert.ToInt64(row["CookingStatusId"]) }.Delete());
                    Assert.Empty(new IxdeNex.Masters.ProductionStatus().LoadCookingStatus().Tables[0].Rows);
                    // A dish chosen and then retyped without choosing again is refused, not put on under the first dish.
                    form.Controls.Find("txtData", true)[0].Text = "Biryani";
                    dishes.CurrentCell = dishes.Rows[0].Cells["Product_Name"];
                    typeof(frmCookingList).GetMethod("dgvProducts_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(form, new object[] { dishes, new KeyEventArgs(Keys.Enter) });
                    form.Controls.Find("txtData", true)[0].Text = "Paneer";
                    form.Controls.Find("txtQty", true)[0].Text = "5";
                    Assert.Contains("Invalid Dish name", AccountsMasterTests.Answering(() => ((Button)form.Controls.Find("btnAdd", true)[0]).PerformClick()));
                    Assert.Empty(new IxdeNex.Masters.ProductionStatus().LoadCookingStatus().Tables[0].Rows);
                    form.Dispose();
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
