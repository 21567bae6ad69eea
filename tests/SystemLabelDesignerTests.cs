/*
 * Drives the address and barcode label designers and the barcode print form on the UI thread,
 * saves designs to disk and opens them again to check what comes back. WithPath answers the modal
 * file dialog that a Save or Open handler blocks on: a timer started before the handler keeps
 * looking for the dialog, fills in its file box and presses its button, so the handler can return.
 * Place adds one field to the design panel at a chosen top by simulating a double-click there.
 * Every test holds DatabaseTests.Gate and signs in first. Each deletes any earlier file before it
 * runs, so an old design cannot pass the checks, and removes what it wrote afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // System > Label Designer > Barcode and Address Label Design (ZenbeVia.BarcodeLabelDesigner, AddressLabelDesigner): a
    // label's fields placed, the design saved into its folder beside the program and opened again with its fields.
    public class SystemLabelDesignerTests
    {
        // Runs the handler while a timer types the path into the file dialog that opens and presses its Save/Open button.
        static void WithPath(object form, string handler, string path)
        {
            // A WinForms timer ticks on the UI thread, and that thread keeps pumping messages
            // inside the modal dialog's loop. Because of that the tick fires every 50 ms while the
            // dialog is open, and it does nothing until such a dialog exists.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Forms are matched by the type name "DialogForm" and only on this thread. ToList
                // copies the list of open forms first, so a dialog closing inside the loop does
                // not change the collection being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.GetType().Name == "DialogForm").ToList())
                {
                    var controls = f.Controls.Cast<Control>().ToList();
                    // The path goes into the first combo with the DropDown style, which is the
                    // editable file-name box. A bare name such as "addr28.Txt" leaves the folder
                    // to the dialog, and the tests then look for the file in the design folder
                    // beside the program.
                    controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    // The '&' is stripped because an accelerator can turn the caption into
                    // "&Save". Matching either "Save" or "Open" lets one helper serve both
                    // handlers.
                    controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
                }
            };
            timer.Start();
            // Click returns only once the dialog has closed. Stopping the timer right after means
            // it cannot answer a later dialog by mistake.
            Click(form, handler);
            timer.Stop();
        }

        /// <summary>
        /// Calls the panel's private double-click handler through reflection, with a left
        /// double-click at x 20 and y top. The asserts read each field back by its Top, so
        /// Place(designer, 30) yields a field whose Top is 30.
        /// </summary>
        static void Place(Form designer, int top) =>
            designer.GetType().GetMethod("pnlDesigner_DoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(designer, new object[] { Field<Panel>(designer, "pnlDesigner"), new MouseEventArgs(MouseButtons.Left, 2, 20, top, 0) });

        [Fact]
        public void AnAddressLabelDesignIsSavedAndOpenedAgain()
        {
            // The gate serialises this test with every other test that uses the shared database
            // and the static signed-in session.
            lock (DatabaseTests.Gate)
            {
                SignIn();
                string file = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Sy_LableDesign", "addr28.Txt");
                // Removing the old file means the reopen below can only succeed on what this run
                // saved.
                if (File.Exists(file)) File.Delete(file);
                FormTests.OnUiThread(() =>
                {
                    var designer = new ZenbeVia.AddressLabelDesigner();
                    designer.Show();
                    Place(designer, 30);
                    Place(designer, 80);
                    // The field combo changes the field placed last, the one at top 80. The first
                    // field keeps its default text "Text", as the assert at the end expects.
                    Field<ComboBox>(designer, "cbFField").SelectedItem = "Barcode";
                    WithPath(designer, "btnSave_Click", "addr28.Txt");
                    designer.Close();

                    // A fresh designer starts with an empty panel, so every field checked below
                    // must come from the opened file.
                    designer = new ZenbeVia.AddressLabelDesigner();
                    designer.Show();
                    WithPath(designer, "btnOpen_Click", file);
                    // The panel's controls come back in the order they were placed, each shown as
                    // its top and its text.
                    Assert.Equal(new[] { "30 Text", "80 Barcode" }, Field<Panel>(designer, "pnlDesigner").Controls.Cast<Control>().Select(c => c.Top + " " + c.Text));
                    designer.Close();
                });
                // The save can write more than one file whose name starts with addr28, so every
                // match is deleted.
                foreach (var written in Directory.GetFiles(Path.GetDirectoryName(file), "addr28*"))
                    File.Delete(written);
            }
        }

        // With the Windows printer chosen, the save writes the printer's template into Bin_win, and the design opened
        // again shows the label's own settings.
        [Fact]
        public void AnAddressLabelDesignKeepsItsLabelSettingsAndWritesItsTemplate()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                string folder = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Sy_LableDesign");
                string design = Path.Combine(folder, "addr29.Txt");
                if (File.Exists(design)) File.Delete(design);
                // Removing Bin_win first means the File.Exists check below proves that this save
                // created the template.
                if (Directory.Exists(Path.Combine(folder, "Bin_win"))) Directory.Delete(Path.Combine(folder, "Bin_win"), true);
                FormTests.OnUiThread(() =>
                {
                    var designer = new ZenbeVia.AddressLabelDesigner();
                    designer.Show();
                    Place(designer, 30);
                    Field<ComboBox>(designer, "cbPrinterLanguage").SelectedItem = "Windows Printer";
                    // This width is typed in before the save and expected in the reopened
                    // designer, which shows that the label settings are stored in the design.
                    Field<TextBox>(designer, "txtLabelWidth").Text = "380";
                    WithPath(designer, "btnSave_Click", "addr29.Txt");
                    designer.Close();
                    // The template's name is the design's name with "_win" added, and it sits in
                    // the Bin_win folder inside the design folder.
                    Assert.True(File.Exists(Path.Combine(folder, "Bin_win", "addr29_win.Txt")));

                    designer = new ZenbeVia.AddressLabelDesigner();
                    designer.Show();
                    WithPath(designer, "btnOpen_Click", design);
                    Assert.Equal("380", Field<TextBox>(designer, "txtLabelWidth").Text);
                    designer.Close();
                });
                // Only the design is deleted here. Bin_win and its template are removed by the
                // next run before it saves.
                File.Delete(design);
            }
        }

        [Fact]
        public void ALabelDesignIsSavedAndOpenedAgain()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                // This designer keeps its designs in "labeldesigns" with the ".labeldesign"
                // extension, not in Sy_LableDesign.
                string file = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "labeldesigns", "shelf28.labeldesign");
                if (File.Exists(file)) File.Delete(file);
                FormTests.OnUiThread(() =>
                {
                    var designer = new ZenbeVia.BarcodeLabelDesigner();
                    designer.Show();
                    var page = Field<Panel>(designer, "pnlDesigner");
                    var field = Field<ComboBox>(designer, "cbFField");
                    // A typed value at the top, the amount below it (tops 150 and 40: a field's line begins with its top).
                    Place(designer, 150);
                    // The first field placed is Controls[0], and its text is typed into the
                    // control directly.
                    page.Controls[0].Text = "Shelf 28";
                    Place(designer, 40);
                    // As with the address designer, the selection applies to the field placed
                    // last, the one at top 40.
                    field.SelectedItem = "Amount";
                    WithPath(designer, "btnSave_Click", "shelf28.labeldesign");
                    designer.Close();

                    designer = new ZenbeVia.BarcodeLabelDesigner();
                    designer.Show();
                    WithPath(designer, "btnOpen_Click", file);
                    page = Field<Panel>(designer, "pnlDesigner");
                    // Fields come back in the order they were placed, not sorted by top: 150 is
                    // listed before 40.
                    Assert.Equal(new[] { "150 Shelf 28", "40 Amount" }, page.Controls.Cast<Control>().Select(c => c.Top + " " + c.Text));
                    designer.Close();
                });
                File.Delete(file);
                // The save also writes a ".tag" file with the same name, and it is removed along
                // with the design.
                File.Delete(Path.ChangeExtension(file, ".tag"));
            }
        }

        // Barcode Print's label combo lists the designs of the Barcode folder; choosing one copies it over PrintDesign.trdp.
        [Fact]
        public void AChosenBarcodeLabelDesignIsCopiedToThePrintDesign()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                // BaseDirectory ends with a separator, so appending "Barcode" gives a folder
                // inside it. PrintDesign.trdp is the file that a chosen design is copied over.
                string folder = AppDomain.CurrentDomain.BaseDirectory + "Barcode", design = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "PrintDesign.trdp");
                Directory.CreateDirectory(folder);
                foreach (var name in new[] { "shelf28.trdp", "rack28.trdp" })
                    File.WriteAllText(Path.Combine(folder, name), name);
                // Deleting the copy first means the final assert can only pass on a copy made in
                // this test.
                File.Delete(design);
                string chosen = null;
                FormTests.OnUiThread(() =>
                {
                    var form = new JalroNia.General.frmBarcodePrint();
                    form.Show();
                    var labels = Field<ComboBox>(form, "barcodeLabelCombo1");
                    // The test does not assume which file is listed second; it reads the combo's
                    // text, and that text is the file name with its extension.
                    labels.SelectedIndex = 1;
                    chosen = labels.Text;
                    form.Close();
                });
                Assert.Equal(chosen, File.ReadAllText(design));
                // Path.Combine returns a rooted second argument unchanged, so the full design path
                // deletes PrintDesign.trdp in the same loop as the two samples.
                foreach (var name in new[] { "shelf28.trdp", "rack28.trdp", design })
                    File.Delete(Path.Combine(folder, name));
            }
        }
    }
}
