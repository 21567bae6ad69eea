using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxdeNex.Transaction;
using Xunit;

namespace JalroNia.Tests
{
    // The sales invoice as frmMain's Sales menu opens it (frmSalesInvoices "SAL"): it opens with its item grid and its
    // party list on the form, takes two item lines in the grid's named cells and refuses to save them without a party.
    public class SalesInvoiceFormTests
    {
        [Fact]
        public void TheInvoiceOpensTakesItemLinesAndRefusesASaveWithoutAParty()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                DatabaseTests.Connect();
                ZenbeVia.General.BRANCHID = 1;
                ZenbeVia.General.SoftwareDate = DateTime.Today;
                ZenbeVia.Settings.LoadAllSettings();
                ZenbeVia.General.getGeneralValues();
                long pen = SalesInvoiceTests.Product("Pen SIF"), ink = SalesInvoiceTests.Product("Ink SIF");
                // The form selects the first price category as it opens: the user has made one in the master.
                if (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM Master_PriceCategories WHERE BranchID = 1")) == 0)
                    new IxdeNex.Masters.PriceCategory { PriceCategoryName = "Retail", ShortName = "R", Remarks = "" }.Save();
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
                        Assert.Same(form, grid.FindForm());
                        Assert.True(Field<ComboBox>("cbParty").Items.Count > 0);

                        Click("btnNew_Click");
                        Field<ComboBox>("cbParty").SelectedIndex = -1;
                        string number = Field<TextBox>("txtVrNumber").Text = "961";
                        foreach (var (row, product, qty, rate) in new[] { (0, pen, 2.0, 10.0), (1, ink, 3.0, 5.0) })
                        {
                            var cells = grid.Rows[row].Cells;
                            cells["PCode"].Value = cells["BarCode"].Value = cells["ProductCode"].Value = product.ToString();
                            cells["ProductID"].Value = product; cells["ProductBatchID"].Value = SalesInvoiceTests.Batch(product); cells["UnitID"].Value = 1;
                            cells["Qty"].Value = qty; cells["UnitPrice"].Value = rate;
                            cells["Total"].Value = cells["NetValue"].Value = qty * rate;
                        }
                        Click("btnSave_Click");
                        Assert.Equal(new[] { "Party is not Assigned." }, shown);
                        var open = new InventoryTransactionMaster { VoucherType = "SAL", VoucherForm = "", VoucherPrefix = "", VoucherNumber = number };
                        Assert.Equal(0, open.LoadInvTransactionMasterByVouchNo().Tables[0].Rows.Count);
                    }
                    finally { timer.Stop(); form.Close(); }
                }
            });
        }
    }
}
