using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxdeNex.Transaction;
using Xunit;

namespace JalroNia.Tests
{
    // A quotation and a goods delivery taken into a sales invoice by their numbers (frmSalesInvoices' Load Quotation and
    // Load Delivery, looking them up under the codes their screens save them with, SQ and GoodsDelivery): their lines
    // come in, the invoice is saved under its own number (the delivered goods not taken out of stock again), and a
    // delivery already invoiced is refused; at a sales counter that keeps shifts, the shift's business date is the invoice's.
    public class SalesConvertFormTests
    {
        [Fact]
        public void AQuotationAndADeliveryAreTakenIntoInvoices()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long cup = SalesInvoiceTests.Product("Cup SCF"), jug = SalesInvoiceTests.Product("Jug SCF");
                SalesInvoiceTests.Batch(cup); SalesInvoiceTests.Batch(jug);
                ZenbeVia.DB.ExecuteNonQuery("UPDATE Master_ProductBatch SET AutoBarcode = ProductBatchID + 9800 WHERE ProductID IN (" + cup + ", " + jug + ")");
                if (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM Master_PriceCategories WHERE BranchID = 1")) == 0)
                    new IxdeNex.Masters.PriceCategory { PriceCategoryName = "Retail", ShortName = "R", Remarks = "" }.Save();
                new ValraTo.Masters.Employees { EmployeeCode = "SCF1", EmployeeName = "Salesman SCF", IsActive = true, DOJ = DateTime.Today,
                    DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save();
                SalesInvoiceTests.Save(0, "SQ", "981", 1, (cup, 2, 4), (jug, 1, 12));
                SalesInvoiceTests.Save(0, "GoodsDelivery", "982", 1, (cup, 5, 4));
                var shown = new List<string>();
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        ((Button[])box.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box))[0].PerformClick();
                    }
                };
                // Cash sales posted apart, the settings window's choice: with each one posted, the party's accounts line sums
                // a grid column named by a hidden string and the sale is not saved (README).
                ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales = true;
                using (var form = new JalroNia.Inventory.Transactions.frmSalesInvoices("SAL", "", "", "New", "SI"))
                {
                    timer.Start();
                    try
                    {
                        form.Show();
                        FormTests.Pump();
                        T Field<T>(string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        void Click(string handler) => form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                        var grid = Field<DataGridView>("dgvInventory");
                        (long, object, double) Take(string box, string button, string number)
                        {
                            Click("btnNew_Click");
                            Field<TextBox>(box).Text = number;
                            Click(button);
                            var (second, total) = (grid.Rows[1].Cells["Product"].Value, Convert.ToDouble(Field<Label>("lblGrandTotal").Text));
                            // Mono's combo finds no item by a value given as text, as the load gives the party and salesman: chosen again.
                            var party = Field<ComboBox>("cbParty");
                            party.SelectedIndex = Enumerable.Range(0, party.Items.Count).First(i => party.GetItemText(party.Items[i]) == "Cash");
                            var salesman = Field<ComboBox>("cbSalesMan");
                            salesman.SelectedIndex = Enumerable.Range(0, salesman.Items.Count).First(i => salesman.GetItemText(salesman.Items[i]).Contains("Salesman SCF"));
                            string invoice = Field<TextBox>("txtVrNumber").Text;
                            Click("btnSave_Click");
                            var open = new InventoryTransactionMaster { VoucherType = "SAL", VoucherForm = "", VoucherPrefix = "", VoucherNumber = invoice };
                            return (Convert.ToInt64(open.LoadInvTransactionMasterByVouchNo().Tables[0].Rows[0]["InventoryTransactionMasterID"]), second, total);
                        }

                        var (fromQuote, jugLine, quoteTotal) = Take("txtQuotVNO", "btnLoadQuot_Click", "981");
                        Assert.Equal(("Jug SCF", 20.0), (jugLine, quoteTotal));
                        var lines = new InventoryTransactionMaster { InvTransactionMasterID = fromQuote }.LoadInvTransactionDetailsInvTransactionMasterID().Tables[0].Rows;
                        Assert.Equal(new[] { 2.0, 1.0 }, lines.Cast<System.Data.DataRow>().Select(r => Convert.ToDouble(r["Qty"])));
                        Assert.Equal((-7.0, -1.0), (SalesInvoiceTests.Stock(cup), SalesInvoiceTests.Stock(jug)));   // the delivery's 5 and the invoice's 2

                        // At a sales counter that keeps shifts the invoice takes the open shift's business date (spCounterShiftInfo).
                        ZenbeVia.DB.ExecuteNonQuery("INSERT INTO CounterShift (BranchID, CounterID, ShiftID, DateBs) VALUES (1, 1, 1, '" + DateTime.Today.ToString("yyyy-MM-dd") + "')");
                        ZenbeVia.General.COUNTERSHIFTID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(CounterShiftID) FROM CounterShift"));
                        ZenbeVia.Settings.AccountsSettings.AllowSalesCounter = true;   // the settings window's choice that this test exercises
                        ZenbeVia.General.SoftwareDate = DateTime.Today.AddHours(7);
                        long fromDelivery = Take("txtDeliveryVNO", "btnLoadDelivery_Click", "982").Item1;
                        Assert.Equal(DateTime.Today, ZenbeVia.General.SoftwareDate);
                        ZenbeVia.Settings.AccountsSettings.AllowSalesCounter = false;
                        ZenbeVia.General.COUNTERSHIFTID = 0;
                        Assert.NotEqual(fromQuote, fromDelivery);
                        Assert.Equal(5.0, Convert.ToDouble(new InventoryTransactionMaster { InvTransactionMasterID = fromDelivery }.LoadInvTransactionDetailsInvTransactionMasterID().Tables[0].Rows[0]["Qty"]));
                        Assert.Equal(-7.0, SalesInvoiceTests.Stock(cup));   // the delivered five not again
                        shown.Clear();
                        Click("btnNew_Click");
                        Field<TextBox>("txtDeliveryVNO").Text = "982";
                        Click("btnLoadDelivery_Click");
                        Assert.Contains(shown, m => m.StartsWith("This Receipt Note already invoiced"));
                    }
                    finally { form.Close(); timer.Stop(); ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales = ZenbeVia.Settings.AccountsSettings.AllowSalesCounter = false; ZenbeVia.General.COUNTERSHIFTID = 0; }
                }
            });
        }
    }
}
