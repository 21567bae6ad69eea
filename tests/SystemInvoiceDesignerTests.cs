using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // System > Invoice Designer (ZenbeVia.InvoiceDesigner): it opens with the Design folder that ships beside the program
    // (its field list holds "Text", the field every new box starts as), lists a voucher type's fields and places them.
    public class SystemInvoiceDesignerTests
    {
        static void Invoke(object form, string method, params object[] args) =>
            form.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, args);

        [Fact]
        public void TheInvoiceDesignerOpensAndPlacesAVoucherTypesFields()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                // The designer looks for BaseDirectory + "Design": the test host's base directory has no trailing separator,
                // so the shipped folder is copied where the designer looks.
                string shipped = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Design"), looked = AppDomain.CurrentDomain.BaseDirectory + "Design";
                System.IO.Directory.CreateDirectory(looked);
                foreach (var file in System.IO.Directory.GetFiles(shipped))
                    System.IO.File.Copy(file, System.IO.Path.Combine(looked, System.IO.Path.GetFileName(file)), true);
                FormTests.OnUiThread(() =>
                {
                    var designer = new ZenbeVia.InvoiceDesigner();
                    designer.Show();
                    // Mono's BindingSource refuses the paper sizes' Hashtable, which ends the Load before the lists of the
                    // Design folder are read; .NET goes on to them.
                    Invoke(designer, "refreshControls");
                    Field<ComboBox>(designer, "cbVoucherType").SelectedItem = "Sales Note";
                    var fields = Field<ComboBox>(designer, "cbField");
                    var page = Field<Panel>(designer, "pnlDesigner");
                    foreach (var (name, y) in new[] { ("ProductName", 150), ("Qty", 160) })
                    {
                        Invoke(designer, "pnlDesigner_MouseDoubleClick", page, new MouseEventArgs(MouseButtons.Left, 2, 40, y, 0));
                        fields.SelectedItem = name;
                    }
                    var placed = page.Controls.Cast<Control>().Where(c => c.GetType().Name == "DesignerTextBox").Select(c => c.Text);
                    Assert.Equal(new[] { "ProductName", "Qty" }, placed);
                    designer.Close();
                });
            }
        }

        [Fact]
        public void ChangingTheVoucherTypeListsEachFieldOnceAndScrollingKeepsTheFieldsApart()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                string shipped = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Design"), looked = AppDomain.CurrentDomain.BaseDirectory + "Design";
                System.IO.Directory.CreateDirectory(looked);
                foreach (var file in System.IO.Directory.GetFiles(shipped))
                    System.IO.File.Copy(file, System.IO.Path.Combine(looked, System.IO.Path.GetFileName(file)), true);
                FormTests.OnUiThread(() =>
                {
                    var designer = new ZenbeVia.InvoiceDesigner();
                    designer.Show();
                    Invoke(designer, "refreshControls");
                    Field<ComboBox>(designer, "cbVoucherType").SelectedItem = "Sales Note";
                    Field<ComboBox>(designer, "cbVoucherType").SelectedItem = "Sales Return";
                    var fields = Field<ComboBox>(designer, "cbField").Items.Cast<object>().ToList();
                    Assert.Single(fields, "ProductName");
                    Assert.Contains("Text", fields);
                    var page = Field<Panel>(designer, "pnlDesigner");
                    foreach (var x in new[] { 40, 200 })
                        Invoke(designer, "pnlDesigner_MouseDoubleClick", page, new MouseEventArgs(MouseButtons.Left, 2, x, 150, 0));
                    Field<ScrollBar>(designer, "hScrollMaster").Value = 100;
                    Invoke(designer, "hScrollMaster_Scroll", null, new ScrollEventArgs(ScrollEventType.ThumbPosition, 100));
                    var placed = page.Controls.Cast<Control>().Where(c => c.GetType().Name == "DesignerTextBox").Select(c => c.Left);
                    Assert.Equal(new[] { 40, 200 }, placed);
                    designer.Close();
                });
            }
        }
    }
}
