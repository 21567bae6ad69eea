/*
 * Tests three dialogs that the KOT touch screens open, plus one print-service step, each against
 * rows inserted for the test's own branch. The unit and description dialogs are given a Screen
 * object whose public fields receive the dialog's result, so the outcome is read from those fields
 * once the dialog has finished. The kitchen message is followed end to end: written by the message
 * window, read through the print service's procedure, then taken by the service's poll. Branch 1
 * is restored at the end, in a finally block wherever the branch is changed part way through.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarteFen.Transactions;
using Xunit;

namespace JalroNia.Tests
{
    // The KOT touch screens' item dialogs, opened as the screens open them. Branches 2610 and 2612 are this file's own.
    public class KotItemTests
    {
        // What the unit choice and the description builder set on the touch screen that opens them (frmTouchSales' names).
        public class Screen
        {
            /// <summary>
            /// Set by frmProductUnitSelector when a unit is chosen; the unit test compares all
            /// three fields.
            /// </summary>
            public int MULTI_UNIT_ID;
            public string MULTI_UNIT_NAME = "";
            public double MULTI_UNIT_RATE;
            /// <summary>
            /// Set by frmDescriptionBuilder's Select with the joined phrases.
            /// </summary>
            public string SelectedProductDescription = "";
        }

        // A kitchen message (the order lookups' BtnKitchenMessage -> frmKitchenMessage): sent to a kitchen for the order,
        // printed once by the print service's poll (PrintKitchenMsges) and not taken again.
        [Fact]
        public void AKitchenMessageIsSentForTheOrderAndPrintedOnceByThePrintService()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2612);
                // A kitchen for branch 2612; its ID is read as the highest KitchenID so the
                // message window's combo can select it.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO INVKitchens (KitchenName, BranchID, PrinterName) VALUES ('Grill KM', 2612, 'P9')");
                object kitchen = ZenbeVia.DB.ExecuteScalar("SELECT MAX(KitchenID) FROM INVKitchens");
                // Reads the messages still waiting for branch 2612 through the print service's own
                // procedure, so one query shows both the message arriving and the message being
                // taken.
                Func<DataTable> waiting = () => ZenbeVia.DB.ExecuteQuery_SP("spr_TransactionMaster_GetPrintServiceMessages", new object[,] { { "@prm_BranchId", 2612 } }).Tables[0];
                // The finally sets branch 1 back even if an assert fails after the poll's branch
                // switch.
                try
                {
                    FormTests.OnUiThread(() =>
                    {
                        var message = new frmKitchenMessage();
                        // The order, table and waiter labels are set directly, as the opening
                        // screen would set them, and they are saved with the message.
                        message.lblOrderNo.Text = "K12"; message.lblTableNo.Text = "T5"; message.lblWaiter.Text = "Ravi";
                        message.Show();
                        ((ComboBox)message.Controls.Find("cbKitchen", true)[0]).SelectedValue = Convert.ToInt32(kitchen);
                        message.Controls.Find("txtMessage", true)[0].Text = "No onion";
                        ((Button)message.Controls.Find("btnSend", true)[0]).PerformClick();
                    });
                    DataRow row = waiting().Rows.Cast<DataRow>().Single();
                    // The waiting row's columns in order: remarks, order number, table, waiter,
                    // kitchen name.
                    Assert.Equal("No onion K12 T5 Ravi Grill KM", string.Join(" ", new[] { "KM_KitchenRemarks", "KM_OrderNumber", "KM_TableNo", "KM_Waiter", "KitchenName" }.Select(c => row[c])));
                    FormTests.OnUiThread(() =>
                    {
                        using (var service = new KOTPrintServer.frmPrintingService())
                        {
                            ZenbeVia.General.BRANCHID = 2612;   // the branch its settings file names
                            // PrintKitchenMsges is private, so reflection calls it once; the
                            // waiting list must then be empty, which means a message is not taken
                            // twice.
                            service.GetType().GetMethod("PrintKitchenMsges", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(service, null);
                        }
                    });
                    Assert.Empty(waiting().Rows);
                }
                finally { ZenbeVia.General.BRANCHID = 1; }
            }
        }

        // Item notes (btnSelectDescription -> frmDescriptionBuilder): the heads the description master (frmProductDescription)
        // gives the notes, a head's notes, phrases built with With / Without and handed to the screen.
        [Fact]
        public void TheDescriptionBuilderJoinsPhrasesOfTheMastersHeadsAndNotes()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2612);
                // Three notes under two heads, for product group 1 of branch 2612.
                foreach (var (note, head) in new[] { ("Onion", "Veg"), ("Tomato", "Veg"), ("Cheese", "Extras") })
                    ZenbeVia.DB.ExecuteScalar_SP("spInsertProductDescription", new object[,] { { "@BranchID", 2612 }, { "@ProductGroupID", 1 }, { "@DescriptionID", note }, { "@GroupDescriptionID", head } });
                var screen = new Screen();
                string[] heads = null, vegNotes = null;
                try
                {
                    FormTests.OnUiThread(() =>
                    {
                        // The builder gets the screen object to write its result into, together
                        // with the item name and two further values as given.
                        var builder = new frmDescriptionBuilder(screen, "Burger", "1", "90");
                        builder.Show();
                        FormTests.Pump();
                        Button[] In(string panel) => builder.Controls.Find(panel, true)[0].Controls.OfType<Button>().ToArray();
                        void Click(string name) => ((Button)builder.Controls.Find(name, true)[0]).PerformClick();
                        heads = In("pnlDescriptionHead").Select(b => b.Text).ToArray();
                        // Clicking a head refills pnlDescription with that head's notes.
                        In("pnlDescriptionHead").Single(b => b.Text == "Veg").PerformClick();
                        vegNotes = In("pnlDescription").Select(b => b.Text).ToArray();
                        // Without followed by Onion gives "Without Onion"; With followed by the
                        // only Extras note gives "With Cheese". Select joins the two with a comma
                        // and a space and writes the result to the screen.
                        Click("btnWithout");
                        In("pnlDescription").Single(b => b.Text == "Onion").PerformClick();
                        Click("btnWith");
                        In("pnlDescriptionHead").Single(b => b.Text == "Extras").PerformClick();
                        In("pnlDescription")[0].PerformClick();
                        Click("btnSelect");
                    });
                }
                finally { ZenbeVia.General.BRANCHID = 1; }
                // These asserts run after the UI work returns, on values captured inside it.
                Assert.Equal(new[] { "Extras", "Veg" }, heads);
                Assert.Equal(new[] { "Onion", "Tomato" }, vegNotes);
                Assert.Equal("Without Onion, With Cheese", screen.SelectedProductDescription);
            }
        }

        // An item sold by the piece and by the box of 6 (frmProductUnitSelector): one button a unit with its price in the
        // screen's price category (the box has a category price, the piece falls back to the batch's price); the chosen
        // unit is handed back.
        [Fact]
        public void TheUnitChoiceOffersEachUnitAtItsPriceAndHandsTheChosenOneBack()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2610);
                // Runs an insert and returns the identity it produced, so each new unit, product
                // and batch ID can feed the next insert.
                Func<string, long> insert = sql => { ZenbeVia.DB.ExecuteNonQuery(sql); return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT @@IDENTITY")); };
                long piece = insert("INSERT INTO Master_Units (BranchID, UnitCode, UnitName) VALUES (2610, 'PCU', 'Piece U')");
                long box = insert("INSERT INTO Master_Units (BranchID, UnitCode, UnitName) VALUES (2610, 'BXU', 'Box U')");
                long product = insert("INSERT INTO Master_Products (BranchID, ProductCode, ProductName) VALUES (2610, 'SMU', 'Samosa U')");
                // The batch's own unit is the piece, at a standard price of 15.
                long batch = insert("INSERT INTO Master_ProductBatch (ProductID, BranchID, UnitID, StdSalesPrice) VALUES (" + product + ", 2610, " + piece + ", 15)");
                // The piece has factor 1 and the box factor 6.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductUnits (BranchID, ProductBatchID, UnitID, MultiFactor) VALUES (2610, " + batch + ", " + piece + ", 1)");
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductUnits (BranchID, ProductBatchID, UnitID, MultiFactor) VALUES (2610, " + batch + ", " + box + ", 6)");
                // Only the box has a price in category 3 (80). The piece has none there, so it
                // shows the batch's 15.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductPrices (BranchID, ProductBatchID, PriceCategoryID, UnitID, SalesPrice) VALUES (2610, " + batch + ", 3, " + box + ", 80)");
                var screen = new Screen();
                FormTests.OnUiThread(() =>
                {
                    // Opened for the batch in price category 3, writing the chosen unit to the
                    // screen object.
                    var choice = new frmProductUnitSelector(screen, batch, 3);
                    choice.Show();
                    FormTests.Pump();
                    var units = choice.Controls.Find("pnlUnits", true)[0].Controls.OfType<ProductUnitButton>().ToArray();
                    // One button per unit, piece first, each carrying its price.
                    Assert.Equal(new[] { ("Piece U", 15.0), ("Box U", 80.0) }, units.Select(u => (u.UnitName, Convert.ToDouble(u.SPrice))));
                    // Clicking the box sets the screen's unit ID, name and rate to the box's: rate
                    // 80.
                    units[1].PerformClick();
                    choice.Dispose();
                });
                Assert.Equal(((int)box, "Box U", 80.0), (screen.MULTI_UNIT_ID, screen.MULTI_UNIT_NAME, screen.MULTI_UNIT_RATE));
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
