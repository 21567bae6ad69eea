/*
 * Opens a new sales invoice and loads a saved sales return into it by number, through the private
 * SR load handler, while a timer answers and records message boxes. A return with two lines is
 * saved first. A known number must bring the return's total into the SR amount with no message. An
 * unknown number must show one message and reset the amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The sales invoice's SR box (frmSalesInvoices, btnloadSr): a sales return looked up by its number brings its total
    // into the sale; the lookup's Cancelled flag (CAST(... AS BIT)) is read as a bool, as SQL Server sends it. A number
    // that no return has is refused.
    public class StandinSalesReturnLoadTests
    {
        [Fact]
        public void TheSalesReturnsTotalIsTakenIntoTheInvoiceByItsNumber()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                // The price category is created only when branch 1 has none, so repeated runs add
                // no more.
                if (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM Master_PriceCategories WHERE BranchID = 1")) == 0)
                    new IxdeNex.Masters.PriceCategory { PriceCategoryName = "Retail", ShortName = "R", Remarks = "" }.Save();
                // Return 9871's lines give 2 × 7.5 + 1 × 4 = 19, the amount expected after loading
                // it.
                SalesInvoiceTests.Save(0, "SLR", "9871", 1, (SalesInvoiceTests.Product("Cup SRL"), 2, 7.5), (SalesInvoiceTests.Product("Mug SRL"), 1, 4));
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
                using (var form = new JalroNia.Inventory.Transactions.frmSalesInvoices("SAL", "", "", "New", "SI"))
                {
                    timer.Start();
                    try
                    {
                        form.Show();
                        FormTests.Pump();
                        T Field<T>(string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        // Types the number into the voucher box and invokes the load handler as
                        // the button would, with a null sender.
                        void Load(string number)
                        {
                            Field<TextBox>("txtVuchnum").Text = number;
                            form.GetType().GetMethod("btnloadSr_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                        }
                        Load("9871");
                        Assert.Empty(shown);
                        Assert.Equal(19.0, Convert.ToDouble(Field<TextBox>("txtSRAmount").Text));
                        Load("9872");
                        // Joining the recorded texts shows that exactly one message was raised for
                        // the unknown number.
                        Assert.Equal(("Does not exist", "0"), (string.Join("|", shown), Field<TextBox>("txtSRAmount").Text));
                    }
                    finally { form.Close(); timer.Stop(); }
                }
            });
        }
    }
}
