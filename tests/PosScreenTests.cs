using System;
using System.Data;
using Xunit;

namespace JalroNia.Tests
{
    // frmPOS, the sale screen the POS login opens outside the global edition (Mono cannot load it: the customer display's
    // WPF field), through the calls it makes with the values it passes.
    public class PosScreenTests
    {
        // The item lookup panel (btnItemlookup -> loadNonBarCodeItems, the search box, a row's batches): the branch's items
        // by name, one found by the search box's filter, its batch's barcode for the barcode box; a price category's price
        // in the counters' shared load.
        [Fact]
        public void TheItemLookupListsTheBranchsItemsAndAnItemsBatches()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                const int branch = 931;   // a branch of this test's own
                long Item(string name, double price)
                {
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (931, 'PS', '" + name + "')");
                    long id = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(ProductID) FROM Master_Products"));
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductBatch (ProductID, BranchID, UnitID, StdSalesPrice, MannualBarcode) VALUES ("
                        + id + ", 931, 1, " + price + ", '" + name.Substring(0, 4) + "931')");
                    return id;
                }
                long tea = Item("Tea PosScreen", 12), milk = Item("Milk PosScreen", 30);
                DataTable items = ZenbeVia.DB.ExecuteQuery_SP("V3_ListProduct", new object[,] { { "BranchID", branch }, { "showonlyShortCodeitems", false } }).Tables[0];
                Assert.Equal("Milk PosScreen Tea PosScreen", items.Rows[0]["Item"] + " " + items.Rows[1]["PRODUCT"]);
                items.DefaultView.RowFilter = "PRODUCT like '%tea%'";
                Assert.Equal(tea, Convert.ToInt64(items.DefaultView.ToTable().Rows[0]["ProductID"]));
                DataTable batches = ZenbeVia.DB.ExecuteQuery_SP("x_Sales_ListProductDetailsByProductID", new object[,]
                    { { "BranchID", branch }, { "ProductId", milk }, { "warehouseID", 0 }, { "selectedbatchid", "" } }).Tables[0];
                Assert.Equal("Milk931", batches.Rows[0]["barcode"]);

                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductPrices (BranchID, ProductBatchID, PriceCategoryID, UnitID, SalesPrice) SELECT 931, MIN(ProductBatchID), 2, 1, 28 FROM Master_ProductBatch WHERE ProductID = " + milk);
                DataTable priced = ZenbeVia.DB.ExecuteQuery_SP("GetProductstoPOS", new object[,] { { "@BranchID", branch }, { "@PriceCategoryID", 2 } }).Tables[0];
                Assert.Equal((28.0, 12.0), (Convert.ToDouble(priced.Rows[0]["Rate"]), Convert.ToDouble(priced.Rows[1]["Rate"])));
            }
        }

        // The item search (F2 in the barcode box: frmItemListSearch(txtBarcode)): the branch's items batch by batch, the
        // chosen one's barcode handed to the barcode box with Load Item.
        [Fact]
        public void TheItemSearchHandsTheChosenItemsBarcodeToTheBarcodeBox()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(933);   // a branch of this test's own
                foreach (string name in new[] { "Jam PosSearch", "Oil PosSearch" })
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (933, 'PF', '" + name + "'); "
                        + "INSERT INTO Master_ProductBatch (ProductID, BranchID, UnitID, StdSalesPrice, MannualBarcode) SELECT MAX(ProductID), 933, 1, 5, '"
                        + name.Substring(0, 3) + "933' FROM Master_Products");
                var barcodeBox = new ZenbeVia.Windows.Forms.TextBox();
                string[] listed = null;
                try
                {
                    FormTests.OnUiThread(() =>
                    {
                        var search = new JalroNia.Inventory.Masters.frmItemListSearch(barcodeBox);
                        search.Show();
                        FormTests.Pump();
                        var grid = AccountsMasterTests.Get<System.Windows.Forms.DataGridView>(search, "dgvReport");
                        listed = new[] { grid.Rows[0].Cells["ProductName"].Value + "", grid.Rows[1].Cells["ProductName"].Value + "" };
                        grid.CurrentCell = grid.Rows[1].Cells["ProductName"];
                        AccountsMasterTests.Click(search, "btnLoadItem_Click");
                    });
                }
                finally { ZenbeVia.General.BRANCHID = 1; }
                Assert.Equal(new[] { "Jam PosSearch", "Oil PosSearch" }, listed);
                Assert.Equal("Oil933", barcodeBox.Text);
            }
        }

        // The party code box (txtLedCode -> LoadPartyDetailsToControls): a party found by its code with its ledger, address
        // and mobile, a wrong code finding none; the bill discount's authoriser: only a user allowed a discount.
        [Fact]
        public void ThePartyCodeBoxFindsThePartyAndTheDiscountTakesAnAuthoriser()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Parties (BranchID, LedgerID, PartyCode, PartyName, Address1, MobilePhone) VALUES (1, 9315, 'PS931', 'Party PosScreen', 'Main Road', '555931')");
                DataTable Party(string code) => ZenbeVia.DB.ExecuteQuery_SP("AccLedgerComboSelect", new object[,] { { "@BranchID", 1 }, { "@LedCode", code } }).Tables[0];
                DataRow row = Party("PS931").Rows[0];
                Assert.Equal("9315 Party PosScreen Main Road 555931", row["LedCode"] + " " + row["LedName"] + " " + row["RegisteredAddress"] + " " + row["MobileNo"]);
                Assert.Empty(Party("PS932").Rows);

                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO UserMaster (UserName, Password, MaxDiscPercAllowed) VALUES ('CashPS', '" + ZenbeVia.General.Encrypt("ps1") + "', 0)");
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO UserMaster (UserName, Password, MaxDiscPercAllowed) VALUES ('SupPS', '" + ZenbeVia.General.Encrypt("ps2") + "', 5)");
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO UserBranches (UserID, BranchID, UserTypeCode, IsDefault) SELECT UserID, 1, '002', 1 FROM UserMaster WHERE UserName IN ('CashPS', 'SupPS')");
                int Authorisers(string password) => ZenbeVia.DB.ExecuteQuery_SP("GetAuthoriserNo", new object[,] { { "@BranchID", 1 }, { "@AuthNo", ZenbeVia.General.Encrypt(password) } }).Tables[0].Rows.Count;
                Assert.Equal((0, 1), (Authorisers("ps1"), Authorisers("ps2")));
            }
        }
    }
}
