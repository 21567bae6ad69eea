/*
 * Seeds an estimate for the default cash ledger with reference RSE-1. It then opens a second
 * estimate for the same party with that reference and calls the form's private Validate. A 50 ms
 * timer records and closes any message box, so a box shown during Validate is captured while its
 * modal loop runs. The test expects Validate to return false with exactly one duplicate message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The sales estimate of frmMainGlobal's menu (frmSalesEstimateGlobal) refuses, before saving, a reference number that
    // another estimate of the party already has.
    public class SalesEstimateTests
    {
        [Fact]
        public void AnEstimateRefusesAReferenceNumberThePartyAlreadyUsed()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                long cash = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                long lamp = SalesInvoiceTests.Product("Lamp SE");
                long earlier = SalesInvoiceTests.Save(0, "SE", "941", cash, (lamp, 1, 30));
                // The reference is written to PurchaseInvoiceNumber, the column the duplicate
                // check compares against.
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET PurchaseInvoiceNumber = 'RSE-1' WHERE InvTransactionMasterID = " + earlier);

                using (var form = new JalroNia.Inventory.Transactions.frmSalesEstimateGlobal("SE", "", "", "SE", ""))
                {
                    form.Show();
                    FormTests.Pump();
                    // A local helper that reads a private instance field of the form by name and
                    // casts it to the control type.
                    T Field<T>(string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Field<ComboBox>("cbParty").SelectedValue = cash;
                    Field<TextBox>("txtVrNumber").Text = "942";
                    Field<TextBox>("txtRefNo").Text = "RSE-1";
                    var shown = new List<string>();
                    var timer = new Timer { Interval = 50 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        {
                            shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                            box.Close();
                        }
                    };
                    timer.Start();
                    // Only non-public methods are searched and Type.EmptyTypes asks for the
                    // overload with no parameters. This finds the form's own Validate and not
                    // ContainerControl's public Validate().
                    object valid = form.GetType().GetMethod("Validate", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(form, null);
                    timer.Stop();
                    Assert.False((bool)valid);
                    // The message names 941, the number of the earlier estimate, not its
                    // reference.
                    Assert.Equal(new[] { "Reference No Already Exist In Purchase No : 941" }, shown);
                    form.Close();
                }
            });
        }
    }
}
