/*
 * Lays out address labels on a white panel and stores them as text files. Double-clicking the
 * panel adds a LabelDesignTextBox, the property controls on the left edit whichever box is held in
 * ActiveTextBox, and every box keeps its settings as strings such as FTop, FField and FFont. Save
 * writes those strings as caret-separated lines, and Open rebuilds the boxes from them through
 * ReadCommonSettings and ReadControls. The same boxes are also turned into a thermal or Windows
 * printer template, chosen by cbPrinterLanguage. Most handlers do nothing while ActiveTextBox is
 * null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Drawing.Printing;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraEditors;
namespace ZenbeVia
{
    public class AddressLabelDesigner : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Scale between stored design units and panel pixels. ReadControls and the KeyUp handlers
        /// multiply by these, and dtb_LocationChanged divides by them, so a value of 0 would make
        /// that division throw.
        /// </summary>
        public int Xdiff;
        public int Ydiff;
        /// <summary>
        /// The box the property controls currently edit. It is set on double-click, when a box
        /// gains focus and for each line read by ReadControls, and it is reset to null by
        /// clearAllFields and after a delete.
        /// </summary>
        LabelDesignTextBox ActiveTextBox;
        /// <summary>
        /// Full path chosen in the Open dialog. It stays empty until a design is opened, saving
        /// through the dialog does not change it, and the Set As Default buttons pass it to
        /// saveLabelDesign.
        /// </summary>
        string OpenedFileName;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnOpen;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnClose;
        private ZenbeVia.Windows.Forms.GroupBox grpSettings;
        private ZenbeVia.Windows.Forms.Panel pnlDesigner;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.ComboBox cbPrinter;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtCols;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtRows;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVGaps;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtHGaps;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLableLeft;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLabelTop;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLableHeight;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLabelWidth;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Panel pnlSettingsDesigner;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFLeft;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFTop;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.ComboBox cbFFormat;
        private ZenbeVia.Windows.Forms.TextBox txtFValue;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.ComboBox cbFField;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFLength;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.TextBox txtImage;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.ComboBox cbFAlign;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.ComboBox cbFAngle;
        private ZenbeVia.Windows.Forms.CheckBox chkFUnderline;
        private ZenbeVia.Windows.Forms.CheckBox chkFItalic;
        private ZenbeVia.Windows.Forms.CheckBox chkFBold;
        private ZenbeVia.Windows.Forms.ComboBox cbFFont;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.ComboBox cbFSize;
        private ZenbeVia.Windows.Forms.Button btnlblClear;
        private ZenbeVia.Windows.Forms.Button btnlblDelete;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFHeight;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFWidth;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFFontWidth;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFFontHeight;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.GroupBox groupBox2;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.ComboBox comboBox2;
        private ZenbeVia.Windows.Forms.ComboBox comboBox1;
        private ZenbeVia.Windows.Forms.Button btnSetAsDefault;
        private ZenbeVia.Windows.Forms.CheckBox chkAutosave;
        private ZenbeVia.Windows.Forms.ComboBox cbPrinterLanguage;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.Button btnSetAsDefault2;

        public AddressLabelDesigner()
        {
            Xdiff = 1;
            Ydiff = 1;
            ActiveTextBox = null;
            OpenedFileName = "";
            InitializeComponent();
            // InitializeForm fills the font and printer lists, so it must run after
            // InitializeComponent has created those combo boxes.
            InitializeForm();
        }
        private void InitializeForm()
        {
            foreach (FontFamily oneFontFamily in FontFamily.Families)
            {
                // Family names are added in the order FontFamily.Families returns them. The
                // "TimesNewRoman" text set on double-click is assigned directly and is not looked
                // up in this list.
                cbFFont.Items.Add(oneFontFamily.Name);
            }

            LoadPriterCombo();
        }

        /// <summary>
        /// The array holds 20 names. With more installed printers, the index throws, the catch runs
        /// and the combo stays unfilled. With fewer, the remaining entries are null.
        /// </summary>
        private void LoadPriterCombo()
        {
            DataSet ds = new DataSet();
            try
            {
                int Cnt = 0;
                string[] LprinterName = new string[20];
                foreach (String printer in PrinterSettings.InstalledPrinters)
                {
                    LprinterName[Cnt] = printer;
                    Cnt += 1;
                }
                // The whole 20-slot array is bound, not just the first Cnt entries.
                cbPrinter.DataSource = LprinterName;
            }
            catch (Exception ex)
            {

            }
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            // The toolbar Save always takes the dialog path, even when a design was opened, so the
            // file name must be picked again.
            saveLabelDesign("");
        }

        /// <summary>
        /// An empty Fname means an interactive save through the dialog, and only that path
        /// regenerates the print template afterwards. The Set As Default handlers pass
        /// OpenedFileName and write their own templates.
        /// </summary>
        private void saveLabelDesign(string Fname)
        {
            // The dialog is created even when a name is given, but it is only shown when Fname is
            // empty.
            SaveFileDialog dlg = new SaveFileDialog();
            bool IsOpenedFileSave = false;
            string OpenedFile = "";
            // All designs and the templates generated on a dialog save share this folder beside
            // the executable, and it is created on the first save.
            string FilePath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Sy_LableDesign";
            if (!Directory.Exists(FilePath)) Directory.CreateDirectory(FilePath);
            dlg.InitialDirectory = FilePath;
            dlg.Filter = "TXT Files | *.Txt";
            string FileName = "";
            if (Fname == "")
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    FileName = dlg.FileName;
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(FileName);
                    // Whatever folder the user picks in the dialog, only the file name is kept,
                    // and the design always lands in the Sy_LableDesign folder beside the
                    // executable.
                    FileName = FilePath + "\\" + fileInfo.Name;
                    // Only the bare file name is kept, and the template name below is built from
                    // it.
                    OpenedFile = fileInfo.Name;
                }
            }
            else
            {
                FileName = Fname;
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(FileName);
                // A given name keeps its full path, so a design reopened from another folder is
                // overwritten where it was opened and not copied into Sy_LableDesign.
                OpenedFile = fileInfo.Name;
            }


            // If the dialog is cancelled, FileName stays empty and the StreamWriter constructor
            // throws. The catch then ends the save without writing a file.
            try
            {
                // StreamWriter creates the file or overwrites an existing one, so saving under an
                // existing name replaces that design completely.
                StreamWriter sw = new StreamWriter(FileName);
                sw.WriteLine("Label Design {Barcode}");
                sw.WriteLine("--------------------------------------------------");
                sw.WriteLine("--------------------------------------------------");
                sw.WriteLine("");
                sw.WriteLine("--------------------------------------------------");
                sw.WriteLine("--------------------------------------------------");
                sw.WriteLine("LTop^LLeft^Lwidth^LHeight^HGap^VGap^Rows^Columns^Printer^Image^Language");
                sw.WriteLine("");
                sw.WriteLine("--------------------------------------------------");
                sw.WriteLine("");
                // Fields 1 to 11 of this line are read back by ReadCommonSettings in this exact
                // order, starting at index 1 because index 0 is the tag. The trailing "^" leaves
                // one extra empty element after splitting.
                sw.WriteLine("Label^"
                                + txtLabelTop.Text + "^"
                                + txtLableLeft.Text + "^"
                                + txtLabelWidth.Text + "^"
                                + txtLableHeight.Text + "^"
                                + txtHGaps.Text + "^"
                                + txtVGaps.Text + "^"
                                + txtRows.Text + "^"
                                + txtCols.Text + "^"
                                + cbPrinter.Text + "^"
                                + txtImage.Text + "^"
                                + cbPrinterLanguage.Text + "^"
                            );

                sw.WriteLine("Lableproperties");
                // Boxes are written in the order of pnlDesigner.Controls, which is the order they
                // were added, so reopening recreates them in the same order.
                foreach (Control ctl in pnlDesigner.Controls)
                {
                    string LineToWrite = "";
                    // The exact type name is compared, so a subclass of LabelDesignTextBox would
                    // not count as a field.
                    if (ctl.GetType().Name == "LabelDesignTextBox")
                    {
                        if (ctl.Visible)
                        {
                            // Values are written as they stand. A value containing "^", for
                            // example a Value text "A^B", splits into an extra column on reload
                            // and shifts every later field by one.
                            LabelDesignTextBox lbl = (LabelDesignTextBox)ctl;
                            // These 17 values follow BarcodeLebelFields index for index, and
                            // ReadControls reads them by that index. Adding, removing or
                            // reordering a value here shifts every later field on reload.
                            LineToWrite += lbl.FTop + "^";
                            LineToWrite += lbl.FLeft + "^";
                            LineToWrite += lbl.FWidth + "^";
                            LineToWrite += lbl.FHeight + "^";
                            LineToWrite += lbl.FLength + "^";
                            LineToWrite += lbl.FAngle + "^";
                            LineToWrite += lbl.FField + "^";
                            LineToWrite += lbl.FValue + "^";
                            LineToWrite += lbl.FFormat + "^";
                            LineToWrite += lbl.FAlign + "^";
                            LineToWrite += lbl.FFont + "^";
                            LineToWrite += lbl.FFsize + "^";
                            LineToWrite += lbl.FFontBold + "^";
                            LineToWrite += lbl.FFontItalic + "^";
                            LineToWrite += lbl.FFontUnderline + "^";
                            LineToWrite += lbl.FFheight + "^";
                            LineToWrite += lbl.FFWidth + "^";
                        }
                    }
                    // Hidden or non-field controls still write an empty line. OpenLabelDesign
                    // skips empty lines, so they do not become fields when the design is reopened.
                    sw.WriteLine(LineToWrite);
                }
                sw.WriteLine("");
                sw.Close();

                // The template name is the design name with "_win" appended. For example,
                // "Shop.Txt" becomes "Shop_win.Txt". For the Windows printer it goes into the
                // Bin_win subfolder.
                OpenedFile = Path.GetFileNameWithoutExtension(OpenedFile) + "_win.Txt";
                if (Fname == "")
                {
                    if (cbPrinterLanguage.Text != "Windows Printer")
                    {
                        // The thermal template also gets the "_win" name and goes straight into
                        // Sy_LableDesign, for example as Shop_win.Txt.
                        GenerateThermalDesign(FilePath, OpenedFile);
                    }
                    else
                    {
                        // CreateDirectory returns without error when Bin_win already exists, so it
                        // can run on every save.
                        Directory.CreateDirectory(FilePath + "\\Bin_win");
                        GenerateWinBarcodeDesign(FilePath, @"Bin_win\" + OpenedFile);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the template generators land here too, after sw.Close, so this
                // message can appear even though the design file itself was written.
                if (FileName != "") MessageBox.Show("Label Design Not Saved ! " + ex.Message);
            }
        }
        /// <summary>
        /// Builds a thermal printer template. The header holds the column count and a field list.
        /// One block per column follows, with each field's left position shifted by the width of
        /// the columns before it.
        /// </summary>
        private void GenerateThermalDesign(string DirectoryName, string Fname)
        {
            string Line0 = "";
            string LineB = "";
            string Words = "";
            // These defaults stay when the language text matches none of the three cases below.
            // Every caller shown skips this method for "Windows Printer".
            string pPrinterStartCmd = "SIZE";
            string pPrinterEndCmd = "PRINT 1,1";
            switch (cbPrinterLanguage.Text)
            {
                case "Thermal- Eltron":
                    pPrinterStartCmd = "M0";
                    pPrinterEndCmd = "E";
                    break;
                case "Thermal- Zebra":
                    pPrinterStartCmd = "N";
                    pPrinterEndCmd = "P1";
                    break;
                case "Thermal- Datamax":
                    pPrinterStartCmd = "D11";
                    pPrinterEndCmd = "P1";
                    break;
            }
            // The header is built in this order: two keyword lines, the column count, the field
            // list, then the language-specific option lines and a line break.
            Line0 += "LABELPOSITION" + Environment.NewLine;
            Line0 += "LABELSIZE" + Environment.NewLine;
            // FixledTop is never changed, so every column prints a field at its own top value.
            // Only FixedLeft advances from one column to the next.
            int FixledTop = 0, FixedLeft = 0;

            Line0 += txtCols.Text + Environment.NewLine; //NoOfColumns

            // For a visible Barcode box with format No, length 20 and align Left, Words becomes
            // ,"Barcode",No,20,Left, and after the trim below it becomes ,"Barcode",No,20,Left.
            // Image boxes add nothing.
            foreach (Control ctl in pnlDesigner.Controls)
            {
                Words = Words ?? "";
                if (ctl.GetType().Name == "LabelDesignTextBox")
                {
                    if (ctl.Visible)
                    {
                        LabelDesignTextBox lbl = (LabelDesignTextBox)ctl;
                        // The field name is compared trimmed and upper-cased, so "image" or "
                        // Image " is also left out of the list.
                        if (lbl.FField.ToUpper().Trim() != "IMAGE")
                        {
                            // Each field adds a quoted name, format, length and alignment, each
                            // followed by a comma. The final comma is removed below.
                            Words = Words + ",\"" + lbl.FField + "\"," + lbl.FFormat + "," + lbl.FLength + "," + lbl.FAlign + ",";
                        }
                    }
                }
            }
            try
            {
                // With no fields, Words is empty, Substring(0, -1) throws, and the catch leaves
                // the list empty.
                Words = Words.Substring(0, Words.Length - 1);
            }
            catch (Exception ex)
            {

            }
            Line0 += Words + Environment.NewLine;
            // The first switch compares the exact text, while this one compares it upper-cased.
            // LineB becomes the trailer written after all the column blocks.
            switch (cbPrinterLanguage.Text.ToUpper())
            {
                case "THERMAL- ELTRON":
                    Line0 += "DEFOPTION" + Environment.NewLine;
                    LineB = "" + Environment.NewLine + "MISC16,,,T" + Environment.NewLine;
                    break;
                case "THERMAL- ZEBRA":
                    Line0 += "HIDEMISC"
                                + Environment.NewLine + "DEFOPTION"
                                + Environment.NewLine + "TRANSFER";
                    LineB = "P1" + Environment.NewLine;
                    break;
                case "THERMAL- DATAMAX":
                    Line0 += "" + Environment.NewLine + "DEFOPTION" + Environment.NewLine + "TRANSFER";
                    LineB = "P1" + Environment.NewLine + "E" + Environment.NewLine;
                    break;
            }
            // This ends the last option line. For Zebra and Datamax the TRANSFER keyword has no
            // line break of its own.
            Line0 += Environment.NewLine;

            string Line1 = "";
            string Line2 = "";
            int Top = 0, Left = 0;
            // There is one block per column. For example, txtCols "2" gives two blocks, each
            // opening with TEXTOBJ and closing with PRINT 1,1. The count is parsed without a "0"
            // prefix, so an empty box throws and the exception reaches the caller.
            for (int fRow = 1; fRow <= Convert.ToInt32(txtCols.Text); fRow++)
            {

                Line1 += "TEXTOBJ,,,," + Environment.NewLine;

                foreach (Control ctl in pnlDesigner.Controls)
                {
                    Line1 = Line1 ?? "";
                    if (ctl.GetType().Name == "LabelDesignTextBox")
                    {
                        if (ctl.Visible)
                        {
                            LabelDesignTextBox lbl = (LabelDesignTextBox)ctl;
                            // The four names Microsketch, Value, Barcode and Text, compared
                            // trimmed and upper-cased, take the end command as their template.
                            // Every other field name takes the start command.
                            if (lbl.FField.ToUpper().Trim() != "MICROSKETCH"
                                && lbl.FField.ToUpper().Trim() != "VALUE"
                                && lbl.FField.ToUpper().Trim() != "BARCODE"
                                && lbl.FField.ToUpper().Trim() != "TEXT")
                            {
                                Line2 = pPrinterStartCmd;
                            }
                            else
                            {
                                Line2 = pPrinterEndCmd;
                            }

                            // FixedLeft moves each column to the right. For example, with label
                            // width 300 and H gap 20, a field at left 15 prints at 15 in column 1
                            // and at 335 in column 2.
                            Left = FixedLeft + Convert.ToInt32("0" + lbl.FLeft);
                            Top = FixledTop + Convert.ToInt32("0" + lbl.FTop);
                            // An empty font size parses as 0 through the "0" prefix. MFFsize is
                            // used only in the Datamax case.
                            int MFFsize = Convert.ToInt32(("0" + lbl.FFsize));
                            switch (cbPrinterLanguage.Text.ToUpper())
                            {
                                case "THERMAL- ELTRON":
                                    // Only the four angles in the angle list have a code, and any
                                    // other angle text leaves the ATROWCOLUMN placeholder
                                    // unchanged. The same holds in the Zebra and Datamax cases.
                                    switch (lbl.FAngle)
                                    {
                                        case "0":
                                            Line2 = Line2.Replace("ATROWCOLUMN", "T15B0");
                                            break;
                                        case "90":
                                            Line2 = Line2.Replace("ATROWCOLUMN", "T15B1");
                                            break;
                                        case "180":
                                            Line2 = Line2.Replace("ATROWCOLUMN", "T15B2");
                                            break;
                                        case "270":
                                            Line2 = Line2.Replace("ATROWCOLUMN", "T15B3");
                                            break;
                                    }
                                    // Eltron removes the TEXTOBJ keyword. Zebra below renames it
                                    // to TEXT, which the field-name replacement after this switch
                                    // then rewrites.
                                    Line2 = Line2.Replace("TEXTOBJ", "");
                                    Line2 = Line2.Replace("ATXY", Left.ToString());
                                    Line2 = Line2.Replace("ATXY", Top.ToString());

                                    break;
                                case "THERMAL- ZEBRA":
                                    switch (lbl.FAngle)
                                    {
                                        case "0":
                                            Line2 = Line2.Replace("ATROWCOLUMN", "0");
                                            break;
                                        case "90":
                                            Line2 = Line2.Replace("ATROWCOLUMN", "1");
                                            break;
                                        case "180":
                                            Line2 = Line2.Replace("ATROWCOLUMN", "2");
                                            break;
                                        case "270":
                                            Line2 = Line2.Replace("ATROWCOLUMN", "3");
                                            break;
                                    }
                                    Line2 = Line2.Replace("TEXTOBJ", "TEXT");
                                    Line2 = Line2.Replace("ATXY", Left.ToString());
                                    Line2 = Line2.Replace("ATXY", Top.ToString());
                                    break;
                                case "THERMAL- DATAMAX":
                                    switch (lbl.FAngle)
                                    {
                                        case "0":
                                            Line2 = Line2.Replace("ATROWCOLUMN", "1");
                                            break;
                                        case "90":
                                            Line2 = Line2.Replace("ATROWCOLUMN", "2");
                                            break;
                                        case "180":
                                            Line2 = Line2.Replace("ATROWCOLUMN", "3");
                                            break;
                                        case "270":
                                            Line2 = Line2.Replace("ATROWCOLUMN", "4");
                                            break;
                                    }
                                    // Datamax values are zero-padded: font size 7 becomes "07",
                                    // and position 25 becomes "0025".
                                    Line2 = Line2.Replace("FSIZE", MFFsize.ToString("00"));
                                    Line2 = Line2.Replace("ATXY", Left.ToString("0000"));
                                    Line2 = Line2.Replace("ATXY", Top.ToString("0000"));

                                    break;
                            }
                            // The MFFsize placeholder receives the font height and MFFWidth
                            // receives the font width. Each is parsed with a "0" prefix, so empty
                            // values become 0.
                            Line2 = Line2.Replace("MFFsize", (Convert.ToInt32("0" + lbl.FFheight)).ToString());
                            Line2 = Line2.Replace("MFFWidth", (Convert.ToInt32("0" + lbl.FFWidth)).ToString());
                            // Placeholders are rewritten with the field name between dots, so a
                            // Barcode box yields .Barcode. An Image box inserts its FValue, the
                            // image path, as it stands.
                            if (lbl.FField.ToUpper().Trim() != "IMAGE")
                            {
                                Line2 = Line2.Replace("TEXT", "." + lbl.FField + ".");
                            }
                            else
                            {
                                Line2 = Line2.Replace("TEXT", lbl.FValue);
                            }

                        }
                    }

                    // Each control on the panel appends one line to the current column block.
                    Line1 += Line2 + Environment.NewLine;
                }

                // Every column block ends with PRINT 1,1, whichever language is chosen.
                Line1 += "PRINT 1,1" + Environment.NewLine;
                // Label width and H gap are parsed without the "0" prefix, so an empty box throws
                // here. The exception propagates to the caller.
                FixedLeft = FixedLeft + Convert.ToInt32(txtLabelWidth.Text) + Convert.ToInt32(txtHGaps.Text);



            }
            // The file is the header, then all the column blocks, then the language trailer, for
            // example P1 for Zebra.
            string FinalSentense = Line0 + Line1 + LineB;
            // The template is created or overwritten at DirectoryName\Fname.
            StreamWriter sw1 = new StreamWriter(DirectoryName + "\\" + Fname);
            sw1.Write(FinalSentense);
            sw1.Close();

        }
        /// <summary>
        /// Builds the Windows printer template. It writes a header, the column count, the field
        /// names joined by "^" (TEXT fields excluded), the label settings line, and then one
        /// 17-value line per field in the same order as the design file.
        /// </summary>
        private void GenerateWinBarcodeDesign(string DirectoryName, string Fname)
        {
            string Line0 = "";
            string Words = "";
            // The Windows template opens with two keyword lines and the column count, unlike the
            // thermal header.
            Line0 += "WINPRINTER" + Environment.NewLine;
            Line0 += "Rectangle" + Environment.NewLine;
            int FixledTop = 0, FixedLeft = 0;

            Line0 += txtCols.Text + Environment.NewLine; //NoOfColumns

            foreach (Control ctl in pnlDesigner.Controls)
            {
                Words = Words ?? "";
                if (ctl.GetType().Name == "LabelDesignTextBox")
                {
                    if (ctl.Visible)
                    {
                        {
                            LabelDesignTextBox lbl = (LabelDesignTextBox)ctl;
                            // With visible boxes Barcode, Text and Value, Words becomes
                            // Barcode^Value^ and, after the trim, Barcode^Value. With no boxes the
                            // trim throws and the list stays empty.
                            if (lbl.FField.ToUpper().Trim() != "TEXT")
                            {
                                Words = Words + lbl.FField + "^";
                            }
                        }
                    }
                }
            }
            try
            {
                Words = Words.Substring(0, Words.Length - 1);
            }
            catch (Exception ex)
            {

            }
            // The field list line is written even when it is empty.
            Line0 += Words + Environment.NewLine;

            // These are the same eleven settings as the design file's Label line, in the same
            // order, but without the "Label^" tag, so here the label top sits at index 0.
            Line0 += txtLabelTop.Text + "^" + txtLableLeft.Text + "^" + txtLabelWidth.Text + "^" + txtLableHeight.Text + "^" + txtHGaps.Text + "^" + txtVGaps.Text + "^" + txtRows.Text + "^" + txtCols.Text + "^" + cbPrinter.Text + "^" + txtImage.Text + "^" + cbPrinterLanguage.Text + "^";

            Line0 += Environment.NewLine;
            string Line1 = "";
            string Line2 = "";

            int Top = 0, Left = 0;
            foreach (Control ctl in pnlDesigner.Controls)
            {
                Line1 = Line1 ?? "";
                // Line2 is reset for each control, so hidden boxes and other controls still add an
                // empty line, as in the design file.
                Line2 = "";
                if (ctl.GetType().Name == "LabelDesignTextBox")
                {
                    if (ctl.Visible)
                    {
                        LabelDesignTextBox lbl = (LabelDesignTextBox)ctl;
                        // Same field order as the design file and BarcodeLebelFields, so one
                        // parser can read both files.
                        Line2 = Line2 + lbl.FTop + "^";
                        Line2 = Line2 + lbl.FLeft + "^";
                        Line2 = Line2 + lbl.FWidth + "^";
                        Line2 = Line2 + lbl.FHeight + "^";
                        Line2 = Line2 + lbl.FLength + "^";
                        Line2 = Line2 + lbl.FAngle + "^";
                        Line2 = Line2 + lbl.FField + "^";
                        Line2 = Line2 + lbl.FValue + "^";
                        Line2 = Line2 + lbl.FFormat + "^";
                        Line2 = Line2 + lbl.FAlign + "^";
                        Line2 = Line2 + lbl.FFont + "^";
                        Line2 = Line2 + lbl.FFsize + "^";
                        Line2 = Line2 + lbl.FFontBold + "^";
                        Line2 = Line2 + lbl.FFontItalic + "^";
                        Line2 = Line2 + lbl.FFontUnderline + "^";
                        Line2 = Line2 + lbl.FFheight + "^";
                        Line2 = Line2 + lbl.FFWidth + "^";
                    }
                }
                Line1 = Line1 + Line2 + Environment.NewLine;

            }

            // An empty or non-numeric label width or H gap throws here, before the template file
            // is written.
            FixedLeft = FixedLeft + Convert.ToInt32(txtLabelWidth.Text) + Convert.ToInt32(txtHGaps.Text);


            string Line3 = ""; //suffix
            string FinalSentense = Line0 + Line1 + Line3;
            // Fname can carry the Bin_win subfolder. The file is created or overwritten.
            StreamWriter sw1 = new StreamWriter(DirectoryName + "\\" + Fname);
            sw1.Write(FinalSentense);
            sw1.Close();

        }

        /// <summary>
        /// ActiveTextBox is assigned before the combo boxes are set. Their SelectedIndexChanged
        /// handlers write into ActiveTextBox, and the dtb_LocationChanged call below reads it.
        /// </summary>
        private void pnlDesigner_DoubleClick(object sender, MouseEventArgs e)
        {
            // The box is added to the panel before any setting, so it is already the last control
            // and will be written last.
            LabelDesignTextBox dtb = new LabelDesignTextBox();
            dtb.Visible = true;
            pnlDesigner.Controls.Add(dtb);
            ActiveTextBox = dtb;

            // The stored size differs from the displayed size. FWidth "125" is saved and used as
            // the width on reload, while the box shows 120 pixels now.
            dtb.FWidth = "125";
            dtb.Width = 120;
            dtb.FHeight = "15";
            dtb.Height = 20;
            // FLength comes from the length box, 20 at start, so a new field takes whatever length
            // the previously edited box left there.
            dtb.FLength = txtFLength.Text;
            dtb.Location = e.Location;
            // Defaults are first put into the property controls and then read back into the box,
            // so the panel already shows what the new box holds.
            cbFFont.Text = "TimesNewRoman";
            dtb.FFont = cbFFont.Text;
            cbFAngle.Text = "0";
            dtb.FAngle = cbFAngle.Text;
            cbFAlign.Text = "Left";
            dtb.FAlign = cbFAlign.Text;
            dtb.FFheight = txtFFontHeight.Text;
            dtb.FFWidth = txtFFontWidth.Text;
            // Selecting "Text" fires cbFField_SelectedIndexChanged, which shows the field name in
            // red and makes the box read-only.
            cbFField.SelectedItem = "Text";
            // FField is read back from the combo's selection after its handler ran, so it equals
            // "Text".
            dtb.FField = cbFField.SelectedItem.ToString();
            dtb.FValue = "";

            cbFFormat.SelectedItem = "No";
            dtb.FFormat = cbFFormat.Text;
            dtb.FFsize = cbFSize.Text;

            dtb.FFontBold = chkFBold.Checked.ToString();
            dtb.FFontItalic = chkFItalic.Checked.ToString();
            dtb.FFontUnderline = chkFUnderline.Checked.ToString();

            dtb.Left = e.X;
            dtb.Top = e.Y;
            dtb.BorderStyle = BorderStyle.FixedSingle;
            dtb.BackColor = Color.LightSkyBlue;

            txtFValue.Text = "";
            // The position is stored in pixels from the click point. With Xdiff and Ydiff at 1,
            // these are also the design units.
            dtb.FLeft = dtb.Left.ToString();
            dtb.FTop = dtb.Top.ToString();
            dtb.LocationChanged += new EventHandler(dtb_LocationChanged);
            // Calling the handler directly fills the Top and Left boxes for the new box, because
            // Location was assigned above before the handler was attached.
            dtb_LocationChanged(null, null);
            // Enter makes this box active again whenever it gets focus, and TextChanged keeps a
            // Value box and the Value field in step.
            dtb.Enter += new EventHandler(dtb_Enter);
            dtb.TextChanged += new EventHandler(dtb_TextChanged);
            dtb.Focus();
        }

        /// <summary>
        /// Ignores sender and reads the stored FLeft and FTop strings of ActiveTextBox, not the
        /// box's Location. Both strings must hold integers for Convert.ToInt32.
        /// </summary>
        void dtb_LocationChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                // Screen position is divided by Xdiff and Ydiff here, and the KeyUp handlers
                // multiply by them. Both are 1, so design units equal pixels. Both directions must
                // change together.
                txtFLeft.Text = (Convert.ToInt32(ActiveTextBox.FLeft) / Xdiff).ToString();
                txtFTop.Text = (Convert.ToInt32(ActiveTextBox.FTop) / Ydiff).ToString();
            }
        }

        /// <summary>
        /// Loads the entered box into the property controls. ActiveTextBox is set first because
        /// assigning SelectedItem and Checked fires the combo and check box handlers, which write
        /// the same values back into ActiveTextBox.
        /// </summary>
        void dtb_Enter(object sender, EventArgs e)
        {
            ActiveTextBox = (LabelDesignTextBox)sender;
            txtFLeft.Text = ActiveTextBox.FLeft.ToString();
            txtFTop.Text = ActiveTextBox.FTop.ToString();
            txtFWidth.Text = ActiveTextBox.FWidth;
            txtFHeight.Text = ActiveTextBox.FHeight;
            txtFLength.Text = ActiveTextBox.FLength.ToString();
            cbFAngle.SelectedItem = ActiveTextBox.FAngle;
            // txtFValue is filled before the field combo because selecting "Value" copies
            // txtFValue.Text into the box. The box then shows its own value and not the previous
            // box's.
            txtFValue.Text = ActiveTextBox.FValue;
            cbFField.SelectedItem = ActiveTextBox.FField;
            cbFFormat.SelectedItem = ActiveTextBox.FFormat;
            cbFAlign.SelectedItem = ActiveTextBox.FAlign;
            cbFFont.SelectedItem = ActiveTextBox.FFont;
            cbFSize.SelectedItem = ActiveTextBox.FFsize;
            txtFFontHeight.Text = ActiveTextBox.FFheight;
            txtFFontWidth.Text = ActiveTextBox.FFWidth;
            // This runs after the field selection, which set the text to "Image", so an image box
            // ends up showing its path.
            if (cbFField.Text.ToUpper() == "IMAGE") ActiveTextBox.Text = txtFValue.Text;
            // The flags are stored as "True" or "False" strings from Checked.ToString(), which
            // Convert.ToBoolean parses back.
            if (Convert.ToBoolean(ActiveTextBox.FFontBold)) chkFBold.Checked = true; else chkFBold.Checked = false;
            if (Convert.ToBoolean(ActiveTextBox.FFontItalic)) chkFItalic.Checked = true; else chkFItalic.Checked = false;
            if (Convert.ToBoolean(ActiveTextBox.FFontUnderline)) chkFUnderline.Checked = true; else chkFUnderline.Checked = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only a Value field stores literal text. Every other choice turns the box into a
        /// placeholder that shows the field name. SelectedItem must not be null here, because
        /// ToString is called on it.
        /// </summary>
        private void cbFField_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.FField = cbFField.SelectedItem.ToString();
                // The comparison is case-sensitive, so only the exact item "Value" makes the box
                // editable.
                if (cbFField.SelectedItem.ToString() != "Value")
                {
                    ActiveTextBox.ForeColor = Color.Red;
                    ActiveTextBox.Text = cbFField.SelectedItem.ToString();
                    ActiveTextBox.ReadOnly = true;
                }
                else
                {
                    ActiveTextBox.ForeColor = Color.Black;
                    ActiveTextBox.Text = txtFValue.Text;
                    ActiveTextBox.ReadOnly = false;
                    // For a Value field this fires cbFFormat_SelectedIndexChanged, which then
                    // forces the format back to "No".
                    cbFFormat.SelectedItem = "Left";
                }
            }
        }

        /// <summary>
        /// Tests the panel's field selection, not the sender's FField, so typed text is copied only
        /// while the panel shows Value. Setting txtFValue.Text fires txtFValue_TextChanged, which
        /// writes the same text back to the box.
        /// </summary>
        void dtb_TextChanged(object sender, EventArgs e)
        {
            if (cbFField.Text == "Value")
            {
                txtFValue.Text = ((LabelDesignTextBox)sender).Text;
                ((LabelDesignTextBox)sender).FValue = ((LabelDesignTextBox)sender).Text;
            }
        }

        /// <summary>
        /// Runs after every key release, so the box moves while the number is typed. Typing 4 and
        /// then 5 into an empty box moves it to 4 and then to 45. An emptied box leaves the
        /// position as it was.
        /// </summary>
        private void txtFTop_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (ActiveTextBox != null)
                {
                    if (txtFTop.Text != "")
                    {
                        // Non-numeric input throws inside the try, so the box keeps its previous
                        // position.
                        ActiveTextBox.FTop = (Convert.ToDouble(txtFTop.Text) * Ydiff).ToString();
                        ActiveTextBox.Top = Convert.ToInt32(txtFTop.Text) * Ydiff;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Works like the top handler, but parses an integer for both the stored FLeft and the
        /// box's Left.
        /// </summary>
        private void txtFLeft_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (ActiveTextBox != null)
                {
                    if (txtFLeft.Text != "")
                    {

                        ActiveTextBox.FLeft = (Convert.ToInt32(txtFLeft.Text) * Xdiff).ToString();
                        ActiveTextBox.Left = Convert.ToInt32(txtFLeft.Text) * Xdiff;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Only the display width and FLength change here. MaxLength is set from FLength only when
        /// a design is read back in ReadControls.
        /// </summary>
        private void txtFLength_TextChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                if (txtFLength.Text != "")
                {
                    if (txtFLength.Text.Length > 0)
                    {
                        ActiveTextBox.FLength = txtFLength.Text;
                        // The box width follows the character count at 8 pixels each. For example,
                        // a length of 20 gives 160 pixels.
                        ActiveTextBox.Width = Convert.ToInt32(txtFLength.Text) * 8;
                    }
                }
            }
        }

        /// <summary>
        /// With no active box, the assignment throws and the catch ignores the change. The same
        /// applies to the style check boxes below.
        /// </summary>
        private void cbFFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ActiveTextBox.FFont = cbFFont.Text.ToString();
            }
            catch (Exception ex)
            {

            }
        }

        private void changeTextBoxDetails()
        {
        }

        private void chkFBold_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ActiveTextBox.FFontBold = chkFBold.Checked.ToString();
            }
            catch (Exception ex)
            {

            }
        }

        private void chkFItalic_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ActiveTextBox.FFontItalic = chkFItalic.Checked.ToString();
            }
            catch (Exception ex)
            {

            }
        }

        private void chkFUnderline_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ActiveTextBox.FFontUnderline = chkFUnderline.Checked.ToString();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The size is kept as text. GenerateThermalDesign parses it with a "0" prefix, so an empty
        /// size becomes 0 there.
        /// </summary>
        private void cbFSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
                ActiveTextBox.FFsize = cbFSize.Text;
        }

        /// <summary>
        /// FAlign is the stored value that reaches the files, and TextAlign only changes the
        /// preview. A value outside Left, Center and Right is stored but leaves the preview
        /// alignment unchanged.
        /// </summary>
        private void cbFAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.FAlign = cbFAlign.Text;
                string fAlithmnt = ActiveTextBox.FAlign;
                switch (fAlithmnt)
                {
                    case "Left":
                        ActiveTextBox.TextAlign = HorizontalAlignment.Left;
                        break;
                    case "Center":
                        ActiveTextBox.TextAlign = HorizontalAlignment.Center;
                        break;
                    case "Right":
                        ActiveTextBox.TextAlign = HorizontalAlignment.Right;
                        break;
                }

            }

        }

        /// <summary>
        /// Copies the value for any field type, for example an Image path, which
        /// txtFValue_TextChanged skips. Emptying the box here leaves the old FValue in place.
        /// </summary>
        private void txtFValue_KeyUp(object sender, KeyEventArgs e)
        {
            if (ActiveTextBox != null)
            {
                if (txtFValue.Text != "")
                {
                    ActiveTextBox.FValue = txtFValue.Text;
                }
            }
        }

        /// <summary>
        /// The angle is stored as the selected text, for example "90". GenerateThermalDesign maps
        /// only 0, 90, 180 and 270 to printer codes.
        /// </summary>
        private void cbFAngle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                if (cbFAngle.Text != "")
                {
                    ActiveTextBox.FAngle = cbFAngle.Text;
                }
            }
        }

        private void cbFFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                // A Value field always ends with format "No", whatever was selected.
                if (cbFField.Text == "Value") cbFFormat.SelectedItem = "No";
                // When the line above changes the selection, this handler runs once more, nested,
                // before reaching here, and both passes store "No".
                ActiveTextBox.FFormat = cbFFormat.Text;
            }
        }

        private void txtFFontHeight_KeyUp(object sender, KeyEventArgs e)
        {
            if (ActiveTextBox != null)
            {
                // txtFFontHeight_TextChanged below writes the same value, including an empty one,
                // so this KeyUp copy only repeats it.
                if (txtFFontHeight.Text != "")
                {
                    ActiveTextBox.FFheight = txtFFontHeight.Text;
                }
            }
        }

        private void txtFFontWidth_KeyUp(object sender, KeyEventArgs e)
        {
            if (ActiveTextBox != null)
            {
                if (txtFFontWidth.Text != "")
                {
                    ActiveTextBox.FFWidth = txtFFontWidth.Text;
                }
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenLabelDesign();
        }

        /// <summary>
        /// Clears the panel, then reads the chosen file line by line. In files written by
        /// saveLabelDesign the Label line comes before the field lines, so the label settings and
        /// any background image are in place before the boxes are created.
        /// </summary>
        private void OpenLabelDesign()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Txt Files | *.Txt";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                clearAllFields();
                System.IO.StreamReader str = new StreamReader(dlg.FileName);
                // The path is kept so the Set As Default buttons can save back to this exact file.
                OpenedFileName = dlg.FileName;
                string line = "";
                char[] parameterDelimeter = { '^' };
                while (str.EndOfStream == false)
                {
                    line = str.ReadLine();
                    // Blank lines and "-" separator lines are ignored. Only lines starting with
                    // "Comm" or "Label^" go to ReadCommonSettings, and every other line goes to ReadControls.
                    if (line != "" && line.Substring(0, 1) != "-")
                    {
                        // For example, a line such as "Label^0^0^300^..." goes to
                        // ReadCommonSettings, and a field line such as "15^20^125^..." goes to
                        // ReadControls.
                        if (line.Substring(0, 4) == "Comm" || line.StartsWith("Label^"))
                            ReadCommonSettings(line);
                        else
                            ReadControls(line);
                    }
                }
                str.Close();
            }
        }

        /// <summary>
        /// Lines starting with "T" or "L" are skipped, which covers the design header, the
        /// "LTop^..." column list and the "Lableproperties" marker.
        /// Only the field lines written by saveLabelDesign reach the parsing below.
        /// </summary>
        private void ReadControls(string line)
        {
            char[] parameterDelimeter = { '^' };
            if (line.Substring(0, 1) != "T" && line.Substring(0, 1) != "L")
            {
                LabelDesignTextBox dtb = new LabelDesignTextBox();
                dtb.Visible = true;
                // The new box becomes active before anything else, so the format selection below
                // and dtb_LocationChanged act on it and not on the previously active box. The
                // file's format then replaces the "Left" set here.
                ActiveTextBox = dtb;
                dtb.Focus();
                cbFFormat.SelectedItem = "Left";
                // Each field is read by position through BarcodeLebelFields, so the column order
                // here must stay identical to the order saveLabelDesign and
                // GenerateWinBarcodeDesign write. Prefixing "0" turns an empty column into 0, and
                // "0" + "15" parses as 15.
                dtb.Top = Ydiff * Convert.ToInt32("0" + line.Split(parameterDelimeter)[(int)BarcodeLebelFields.FTop]);
                dtb.Left = Xdiff * Convert.ToInt32("0" + line.Split(parameterDelimeter)[(int)BarcodeLebelFields.FLeft]);
                // FLeft and FTop are rewritten from the scaled pixel values. With Xdiff and Ydiff
                // at 1, a stored "15" stays "15" and an empty column becomes "0".
                dtb.FLeft = dtb.Left.ToString();
                dtb.FTop = dtb.Top.ToString();
                // A field line needs at least 17 caret-separated values. A shorter line makes an
                // index throw, and neither this method nor OpenLabelDesign catches it.
                dtb.FWidth = line.Split(parameterDelimeter)[(int)BarcodeLebelFields.FWidth];
                dtb.FHeight = line.Split(parameterDelimeter)[(int)BarcodeLebelFields.FHeight];
                dtb.FLength = line.Split(parameterDelimeter)[(int)BarcodeLebelFields.Flenght];
                dtb.FAngle = line.Split(parameterDelimeter)[(int)BarcodeLebelFields.FAngle];
                dtb.FField = line.Split(parameterDelimeter)[(int)BarcodeLebelFields.FFiled];
                dtb.FValue = line.Split(parameterDelimeter)[(int)BarcodeLebelFields.FValue];
                dtb.FFormat = line.Split(parameterDelimeter)[(int)BarcodeLebelFields.FFormat];
                dtb.FAlign = line.Split(parameterDelimeter)[(int)BarcodeLebelFields.FAlign];
                dtb.FFont = line.Split(parameterDelimeter)[(int)BarcodeLebelFields.FFont];
                dtb.FFsize = line.Split(parameterDelimeter)[(int)BarcodeLebelFields.FFontSize];
                dtb.FFontBold = line.Split(parameterDelimeter)[(int)BarcodeLebelFields.FBold];
                dtb.FFontItalic = line.Split(parameterDelimeter)[(int)BarcodeLebelFields.FItalic];
                dtb.FFontUnderline = line.Split(parameterDelimeter)[(int)BarcodeLebelFields.FUnderLine];
                dtb.FFheight = line.Split(parameterDelimeter)[(int)BarcodeLebelFields.FFHeight];
                dtb.FFWidth = line.Split(parameterDelimeter)[(int)BarcodeLebelFields.FFWidth];
                // FLength must hold an integer. Unlike the position columns it gets no "0" prefix,
                // so an empty length throws.
                dtb.MaxLength = Convert.ToInt32(dtb.FLength);
                // The box shows the field name, or the stored path for an Image field.
                dtb.Text = dtb.FField;
                if (dtb.Text.ToUpper() == "IMAGE")
                {
                    dtb.Text = dtb.FValue;
                }
                // Boxes are added in file order, so the next save writes them in the same order.
                pnlDesigner.Controls.Add(dtb);
                // The width comes from the stored FWidth, so "125" gives 125 pixels and an empty
                // value gives 0.
                dtb.Width = Convert.ToInt32("0" + dtb.FWidth);
                dtb.Enter += new EventHandler(dtb_Enter);
                dtb.LocationChanged += new EventHandler(dtb_LocationChanged);
                // Fills the Top and Left boxes for this box. After the whole file is read, they
                // show the last field read.
                dtb_LocationChanged(null, null);
                dtb.TextChanged += new EventHandler(dtb_TextChanged);
                // Only the colour is set here. The read-only switch made by
                // cbFField_SelectedIndexChanged is not applied while reading.
                if (dtb.FField != "Value")
                    dtb.ForeColor = Color.Red;
                string LabelAlign = dtb.FAlign;
                switch (LabelAlign)
                {
                    case "Left":
                        dtb.TextAlign = HorizontalAlignment.Left;
                        break;
                    case "Center":
                        dtb.TextAlign = HorizontalAlignment.Center;
                        break;
                    case "Right":
                        dtb.TextAlign = HorizontalAlignment.Right;
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the label settings from the Label line. The line needs at least twelve
        /// caret-separated values, tag included, or an index throws.
        /// </summary>
        private void ReadCommonSettings(string line)
        {
            // Index 0 holds the line tag, so the settings start at index 1 in the order
            // saveLabelDesign writes them.
            int CurIndex = 1;
            txtLabelTop.Text = line.Split(new char[] { '^' })[CurIndex++];
            txtLableLeft.Text = line.Split(new char[] { '^' })[CurIndex++];
            txtLabelWidth.Text = line.Split(new char[] { '^' })[CurIndex++];
            txtLableHeight.Text = line.Split(new char[] { '^' })[CurIndex++];
            txtHGaps.Text = line.Split(new char[] { '^' })[CurIndex++];
            txtVGaps.Text = line.Split(new char[] { '^' })[CurIndex++];
            txtRows.Text = line.Split(new char[] { '^' })[CurIndex++];
            txtCols.Text = line.Split(new char[] { '^' })[CurIndex++];
            cbPrinter.Text = line.Split(new char[] { '^' })[CurIndex++];
            txtImage.Text = line.Split(new char[] { '^' })[CurIndex++];
            string fprinterLanguage = line.Split(new char[] { '^' })[CurIndex++];
            // A design saved without a language falls back to "Thermal- Eltron" instead of leaving
            // the combo empty.
            if (fprinterLanguage == "") fprinterLanguage = "Thermal- Eltron";
            // When the value matches a list entry and the selection changes,
            // cbPrinterLanguage_SelectedIndexChanged also rewrites the SPrinter file.
            cbPrinterLanguage.SelectedItem = fprinterLanguage;

            try
            {
                // An empty image column skips the background altogether. clearAllFields already
                // removed the old background when the file was opened.
                if (txtImage.Text != "")
                {
                    // The panel size is converted from twips to pixels, and the background bitmap
                    // is rescaled to that size. The image path is taken from the image column read
                    // into txtImage above.
                    int BgWidth = GraphicExtensions.ConvertTwipsToXPixels(this.CreateGraphics(), pnlDesigner.Width);
                    int BgHeight = GraphicExtensions.ConvertTwipsToXPixels(this.CreateGraphics(), pnlDesigner.Height);
                    Bitmap ImageBackground = (Bitmap)Image.FromFile(txtImage.Text);
                    Bitmap newImage = new Bitmap(ImageBackground, new Size(BgWidth, BgHeight));
                    // ImageLayout.None draws the rescaled bitmap from the panel's top-left corner
                    // without further stretching.
                    pnlDesigner.BackgroundImage = newImage;
                    pnlDesigner.BackgroundImageLayout = ImageLayout.None;
                    CurIndex++;
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading or scaling the image ends up here, and the designer
                // keeps working without a background.
                MessageBox.Show("Background Image File Missing !");
            }
        }

        /// <summary>
        /// The toolbar Clear button is created hidden. The question appears only when a box is
        /// active or a background is set, so boxes on the panel with none active do not trigger it.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (ActiveTextBox != null || pnlDesigner.BackgroundImage != null)
            {
                if (MessageBox.Show("Do You Want To Clear All Fields Y/N?", "Clearing Print Desigm", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    clearAllFields();
            }
        }

        private void clearAllFields()
        {
            // Controls.Clear removes the boxes from the panel but does not dispose them.
            pnlDesigner.Controls.Clear();
            // ActiveTextBox is reset before the property controls, so their change handlers find
            // no box and leave the removed boxes untouched.
            ActiveTextBox = null;
            pnlDesigner.BackgroundImage = null;
            txtFLeft.Text = "0";
            txtFTop.Text = "0";
            // Length is reset to 0 here, while the form starts with 20, so the next double-clicked
            // box stores FLength "0".
            txtFLength.Text = "0";
            cbFAngle.Text = "0";
            cbFField.Text = "";
            txtFValue.Text = "";
            cbFFormat.Text = "No";
            cbFAlign.Text = "Left";
            chkFBold.Checked = false;
            chkFItalic.Checked = false;
            chkFUnderline.Checked = false;
            cbFSize.Text = "";
        }

        private void btnlblDelete_Click(object sender, EventArgs e)
        {
            if (ActiveTextBox != null && pnlDesigner.Controls.Contains(ActiveTextBox))
            {
                if (MessageBox.Show("Do you want to delete selected label..?", "Label/Block deletion", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Disposing removes the box from pnlDesigner, so the Contains check then
                    // clears the stale reference.
                    ActiveTextBox.Visible = false;
                    ActiveTextBox.Dispose();
                    if (pnlDesigner.Controls.Contains(ActiveTextBox) == false) ActiveTextBox = null;
                }
            }

        }

        private void btnlblClear_Click(object sender, EventArgs e)
        {
            // Only the displayed text is cleared. For a Value box while the panel shows Value,
            // dtb_TextChanged also empties FValue. Placeholder boxes keep their FField, so they
            // are still saved.
            if (ActiveTextBox != null) ActiveTextBox.Text = "";
        }


        private void txtFLeft_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtFWidth_TextChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox == null) return;
            // Prefixing "0" lets an empty width box size the field to 0 instead of throwing.
            ActiveTextBox.Width = Convert.ToInt32("0" + txtFWidth.Text);
            // FWidth is read back from Width, so typed text such as 0150 is stored as "150". When
            // dtb_Enter fills txtFWidth, it also lands here and stores the box's own width again.
            ActiveTextBox.FWidth = ActiveTextBox.Width.ToString();
        }

        private void txtFHeight_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtFValue_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the text into a Value box. Together with dtb_TextChanged, editing either the
            // box or the Value field updates both. Other field types get their value through
            // txtFValue_KeyUp.
            if (cbFField.Text == "Value" && ActiveTextBox != null)
            {
                ActiveTextBox.Text = txtFValue.Text;
                ActiveTextBox.FValue = txtFValue.Text;
            }
            else
            {

            }
        }

        private void txtFFontHeight_TextChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
                ActiveTextBox.FFheight = txtFFontHeight.Text;
        }

        private void txtFFontWidth_TextChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
                ActiveTextBox.FFWidth = txtFFontWidth.Text;
        }

        /// <summary>
        /// Thermal templates go to the executable folder, and Windows ones go to its Bin_win
        /// subfolder. With Auto Save on and no opened file, saveLabelDesign shows the save dialog.
        /// </summary>
        private void btnSetAsDefault_Click(object sender, EventArgs e)
        {
            if (cbPrinterLanguage.Text != "Windows Printer")
            {
                GenerateThermalDesign(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "TLable.Txt");
                if (chkAutosave.Checked) saveLabelDesign(OpenedFileName);

            }
            else
            {
                // In this branch the design is saved before the template is written. Both steps
                // read the same panel and saveLabelDesign does not change it, so the order does
                // not change either file.
                if (chkAutosave.Checked) saveLabelDesign(OpenedFileName);
                GenerateWinBarcodeDesign(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), @"Bin_win\TLable_win.Txt");
            }
        }

        private void pnlDesigner_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cbPrinterLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The chosen language is written to a file named SPrinter beside the executable
                // each time the selection changes. Write failures are ignored.
                StreamWriter sw = new StreamWriter(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\" + "SPrinter");
                // Only the combo text is written, with no line break, and it replaces the previous
                // file each time.
                sw.Write(cbPrinterLanguage.Text);
                sw.Close();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Writes the same design under two template names, TInvoiceAddress and TPMTAddress.
        /// </summary>
        private void btnSetAsDefault2_Click(object sender, EventArgs e)
        {
            if (cbPrinterLanguage.Text != "Windows Printer")
            {
                GenerateThermalDesign(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "TInvoiceAddress.Txt");
                // Each call rebuilds the template from the current panel, so both files get
                // identical content.
                GenerateThermalDesign(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "TPMTAddress.Txt");
                if (chkAutosave.Checked) saveLabelDesign(OpenedFileName);

            }
            else
            {
                if (chkAutosave.Checked) saveLabelDesign(OpenedFileName);
                GenerateWinBarcodeDesign(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), @"Bin_win\TInvoiceAddress_win.Txt");
                GenerateWinBarcodeDesign(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), @"Bin_win\TPMTAddress_win.Txt");
            }
        }

        private void btnSetDefaultTag_Click(object sender, EventArgs e)
        {

        }

        private void label27_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components is never created in this class, so only base.Dispose does real work, and
            // that also disposes the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires their handlers. Its defaults are what a new
        /// box picks up on double-click: length 20, font height 24, font width 20, font size 7,
        /// angle 0, align Left and format No. The language combo lists only "Windows Printer" and
        /// starts with it. The field combo is sorted and holds two empty entries. The toolbar
        /// Delete, Clear and Refresh buttons and the Print group are hidden. The panel's
        /// MouseDoubleClick is the only place where boxes are created by hand.
        /// </summary>
        private void InitializeComponent()
        {
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.grpSettings = new ZenbeVia.Windows.Forms.GroupBox();
            this.btnSetAsDefault2 = new ZenbeVia.Windows.Forms.Button();
            this.chkAutosave = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnSetAsDefault = new ZenbeVia.Windows.Forms.Button();
            this.groupBox2 = new ZenbeVia.Windows.Forms.GroupBox();
            this.comboBox2 = new ZenbeVia.Windows.Forms.ComboBox();
            this.comboBox1 = new ZenbeVia.Windows.Forms.ComboBox();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.label26 = new ZenbeVia.Windows.Forms.Label();
            this.txtImage = new ZenbeVia.Windows.Forms.TextBox();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.cbPrinter = new ZenbeVia.Windows.Forms.ComboBox();
            this.txtCols = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtRows = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtVGaps = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtHGaps = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtLableLeft = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtLabelTop = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtLableHeight = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtLabelWidth = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.pnlDesigner = new ZenbeVia.Windows.Forms.Panel();
            this.pnlSettingsDesigner = new ZenbeVia.Windows.Forms.Panel();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.txtFFontWidth = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtFFontHeight = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label23 = new ZenbeVia.Windows.Forms.Label();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.txtFHeight = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtFWidth = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label24 = new ZenbeVia.Windows.Forms.Label();
            this.btnlblClear = new ZenbeVia.Windows.Forms.Button();
            this.btnlblDelete = new ZenbeVia.Windows.Forms.Button();
            this.cbFSize = new ZenbeVia.Windows.Forms.ComboBox();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.cbFFont = new ZenbeVia.Windows.Forms.ComboBox();
            this.chkFUnderline = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkFItalic = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkFBold = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbFAlign = new ZenbeVia.Windows.Forms.ComboBox();
            this.label21 = new ZenbeVia.Windows.Forms.Label();
            this.cbFAngle = new ZenbeVia.Windows.Forms.ComboBox();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.cbFFormat = new ZenbeVia.Windows.Forms.ComboBox();
            this.txtFValue = new ZenbeVia.Windows.Forms.TextBox();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.cbFField = new ZenbeVia.Windows.Forms.ComboBox();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.txtFLength = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.txtFLeft = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtFTop = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.cbPrinterLanguage = new ZenbeVia.Windows.Forms.ComboBox();
            this.label27 = new ZenbeVia.Windows.Forms.Label();
            this.tsButtons.SuspendLayout();
            this.grpSettings.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlSettingsDesigner.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnOpen,
            this.btnDelete,
            this.btnClear,
            this.btnRefresh,
            this.btnClose});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new System.Drawing.Size(916, 30);
            this.tsButtons.TabIndex = 117;
            this.tsButtons.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = global::JalroNia.Properties.Resources.saveHS;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Image = global::JalroNia.Properties.Resources.Open_16x16;
            this.btnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(56, 20);
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::JalroNia.Properties.Resources.Delete_16x16;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 20);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.Image = global::JalroNia.Properties.Resources.Cancel_16x16;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(54, 20);
            this.btnClear.Text = "Clear";
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(66, 20);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Image = global::JalroNia.Properties.Resources.Exit;
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(56, 20);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpSettings
            // 
            this.grpSettings.ControlCode = null;
            this.grpSettings.Controls.Add(this.btnSetAsDefault2);
            this.grpSettings.Controls.Add(this.chkAutosave);
            this.grpSettings.Controls.Add(this.btnSetAsDefault);
            this.grpSettings.Controls.Add(this.groupBox2);
            this.grpSettings.Controls.Add(this.txtImage);
            this.grpSettings.Controls.Add(this.label20);
            this.grpSettings.Controls.Add(this.label8);
            this.grpSettings.Controls.Add(this.label9);
            this.grpSettings.Controls.Add(this.label7);
            this.grpSettings.Controls.Add(this.label6);
            this.grpSettings.Controls.Add(this.label5);
            this.grpSettings.Controls.Add(this.cbPrinter);
            this.grpSettings.Controls.Add(this.txtCols);
            this.grpSettings.Controls.Add(this.txtRows);
            this.grpSettings.Controls.Add(this.label4);
            this.grpSettings.Controls.Add(this.txtVGaps);
            this.grpSettings.Controls.Add(this.txtHGaps);
            this.grpSettings.Controls.Add(this.label3);
            this.grpSettings.Controls.Add(this.txtLableLeft);
            this.grpSettings.Controls.Add(this.txtLabelTop);
            this.grpSettings.Controls.Add(this.label2);
            this.grpSettings.Controls.Add(this.txtLableHeight);
            this.grpSettings.Controls.Add(this.txtLabelWidth);
            this.grpSettings.Controls.Add(this.label1);
            this.grpSettings.Location = new System.Drawing.Point(0, 33);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(904, 100);
            this.grpSettings.TabIndex = 116;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "Label Settings";
            // 
            // btnSetAsDefault2
            // 
            this.btnSetAsDefault2.ButtonValue = null;
            this.btnSetAsDefault2.ControlCode = null;
            this.btnSetAsDefault2.Location = new System.Drawing.Point(770, 52);
            this.btnSetAsDefault2.Name = "btnSetAsDefault2";
            this.btnSetAsDefault2.Size = new System.Drawing.Size(97, 23);
            this.btnSetAsDefault2.TabIndex = 59;
            this.btnSetAsDefault2.Text = "Set As Default 2";
            this.btnSetAsDefault2.UseVisualStyleBackColor = true;
            this.btnSetAsDefault2.Click += new System.EventHandler(this.btnSetAsDefault2_Click);
            // 
            // chkAutosave
            // 
            this.chkAutosave.AutoFoucsToNextControl = true;
            this.chkAutosave.AutoSize = true;
            this.chkAutosave.ControlCode = null;
            this.chkAutosave.ControlValue = null;
            this.chkAutosave.Location = new System.Drawing.Point(667, 30);
            this.chkAutosave.Name = "chkAutosave";
            this.chkAutosave.Size = new System.Drawing.Size(137, 17);
            this.chkAutosave.TabIndex = 58;
            this.chkAutosave.Text = "Auto Save";
            this.chkAutosave.UseVisualStyleBackColor = true;
            // 
            // btnSetAsDefault
            // 
            this.btnSetAsDefault.ButtonValue = null;
            this.btnSetAsDefault.ControlCode = null;
            this.btnSetAsDefault.Location = new System.Drawing.Point(667, 52);
            this.btnSetAsDefault.Name = "btnSetAsDefault";
            this.btnSetAsDefault.Size = new System.Drawing.Size(97, 23);
            this.btnSetAsDefault.TabIndex = 57;
            this.btnSetAsDefault.Text = "Set As Default";
            this.btnSetAsDefault.UseVisualStyleBackColor = true;
            this.btnSetAsDefault.Click += new System.EventHandler(this.btnSetAsDefault_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.ControlCode = null;
            this.groupBox2.Controls.Add(this.comboBox2);
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Location = new System.Drawing.Point(519, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(142, 73);
            this.groupBox2.TabIndex = 56;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Print";
            this.groupBox2.Visible = false;
            // 
            // comboBox2
            // 
            this.comboBox2.AllowDrop = true;
            this.comboBox2.AllowEmptyString = true;
            this.comboBox2.AllowNonListItem = false;
            this.comboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox2.AutoFocusToPreviousControl = true;
            this.comboBox2.AutoFoucsToNextControl = true;
            this.comboBox2.ControlCode = null;
            this.comboBox2.ControlValue = null;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.HasControlKeyPressed = false;
            this.comboBox2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox2.Location = new System.Drawing.Point(74, 41);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(57, 21);
            this.comboBox2.TabIndex = 52;
            // 
            // comboBox1
            // 
            this.comboBox1.AllowDrop = true;
            this.comboBox1.AllowEmptyString = true;
            this.comboBox1.AllowNonListItem = false;
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.AutoFocusToPreviousControl = true;
            this.comboBox1.AutoFoucsToNextControl = true;
            this.comboBox1.ControlCode = null;
            this.comboBox1.ControlValue = null;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.HasControlKeyPressed = false;
            this.comboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox1.Location = new System.Drawing.Point(74, 18);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(57, 21);
            this.comboBox1.TabIndex = 51;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Location = new System.Drawing.Point(15, 41);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(51, 13);
            this.label25.TabIndex = 50;
            this.label25.Text = "Columns";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Location = new System.Drawing.Point(15, 18);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(37, 13);
            this.label26.TabIndex = 47;
            this.label26.Text = "Rows";
            // 
            // txtImage
            // 
            this.txtImage.AllowEmptyString = true;
            this.txtImage.AutoFocusToPreviousControl = true;
            this.txtImage.AutoFoucsToNextControl = true;
            this.txtImage.ControlCode = null;
            this.txtImage.ControlValue = null;
            this.txtImage.HideSelection = false;
            this.txtImage.Location = new System.Drawing.Point(333, 65);
            this.txtImage.Name = "txtImage";
            this.txtImage.Size = new System.Drawing.Size(180, 20);
            this.txtImage.TabIndex = 10;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Location = new System.Drawing.Point(286, 68);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(37, 13);
            this.label20.TabIndex = 38;
            this.label20.Text = "Image";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(420, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Cols";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(405, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "V Gap";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(126, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Height";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(138, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Left";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(14, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Printer";
            // 
            // cbPrinter
            // 
            this.cbPrinter.AllowDrop = true;
            this.cbPrinter.AllowEmptyString = true;
            this.cbPrinter.AllowNonListItem = false;
            this.cbPrinter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPrinter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPrinter.AutoFocusToPreviousControl = true;
            this.cbPrinter.AutoFoucsToNextControl = true;
            this.cbPrinter.ControlCode = null;
            this.cbPrinter.ControlValue = null;
            this.cbPrinter.FormattingEnabled = true;
            this.cbPrinter.HasControlKeyPressed = false;
            this.cbPrinter.Location = new System.Drawing.Point(57, 68);
            this.cbPrinter.Name = "cbPrinter";
            this.cbPrinter.Size = new System.Drawing.Size(172, 21);
            this.cbPrinter.TabIndex = 5;
            // 
            // txtCols
            // 
            this.txtCols.AllowEmptyString = true;
            this.txtCols.AutoFocusToPreviousControl = true;
            this.txtCols.AutoFoucsToNextControl = true;
            this.txtCols.ControlCode = null;
            this.txtCols.ControlValue = null;
            this.txtCols.HideSelection = false;
            this.txtCols.Location = new System.Drawing.Point(452, 42);
            this.txtCols.Name = "txtCols";
            this.txtCols.Size = new System.Drawing.Size(61, 20);
            this.txtCols.TabIndex = 9;
            this.txtCols.Text = "1";
            this.txtCols.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRows
            // 
            this.txtRows.AllowEmptyString = true;
            this.txtRows.AutoFocusToPreviousControl = true;
            this.txtRows.AutoFoucsToNextControl = true;
            this.txtRows.ControlCode = null;
            this.txtRows.ControlValue = null;
            this.txtRows.HideSelection = false;
            this.txtRows.Location = new System.Drawing.Point(333, 42);
            this.txtRows.Name = "txtRows";
            this.txtRows.Size = new System.Drawing.Size(61, 20);
            this.txtRows.TabIndex = 8;
            this.txtRows.Text = "1";
            this.txtRows.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(286, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Rows";
            // 
            // txtVGaps
            // 
            this.txtVGaps.AllowEmptyString = true;
            this.txtVGaps.AutoFocusToPreviousControl = true;
            this.txtVGaps.AutoFoucsToNextControl = true;
            this.txtVGaps.BackColor = System.Drawing.Color.White;
            this.txtVGaps.ControlCode = null;
            this.txtVGaps.ControlValue = null;
            this.txtVGaps.HideSelection = false;
            this.txtVGaps.Location = new System.Drawing.Point(452, 16);
            this.txtVGaps.Name = "txtVGaps";
            this.txtVGaps.Size = new System.Drawing.Size(61, 20);
            this.txtVGaps.TabIndex = 7;
            this.txtVGaps.Text = "0";
            this.txtVGaps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHGaps
            // 
            this.txtHGaps.AllowEmptyString = true;
            this.txtHGaps.AutoFocusToPreviousControl = true;
            this.txtHGaps.AutoFoucsToNextControl = true;
            this.txtHGaps.ControlCode = null;
            this.txtHGaps.ControlValue = null;
            this.txtHGaps.HideSelection = false;
            this.txtHGaps.Location = new System.Drawing.Point(333, 16);
            this.txtHGaps.Name = "txtHGaps";
            this.txtHGaps.Size = new System.Drawing.Size(61, 20);
            this.txtHGaps.TabIndex = 6;
            this.txtHGaps.Text = "0";
            this.txtHGaps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(286, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "H Gap";
            // 
            // txtLableLeft
            // 
            this.txtLableLeft.AllowEmptyString = true;
            this.txtLableLeft.AutoFocusToPreviousControl = true;
            this.txtLableLeft.AutoFoucsToNextControl = true;
            this.txtLableLeft.ControlCode = null;
            this.txtLableLeft.ControlValue = null;
            this.txtLableLeft.HideSelection = false;
            this.txtLableLeft.Location = new System.Drawing.Point(168, 17);
            this.txtLableLeft.Name = "txtLableLeft";
            this.txtLableLeft.Size = new System.Drawing.Size(61, 20);
            this.txtLableLeft.TabIndex = 2;
            this.txtLableLeft.Text = "0";
            this.txtLableLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLabelTop
            // 
            this.txtLabelTop.AllowEmptyString = true;
            this.txtLabelTop.AutoFocusToPreviousControl = true;
            this.txtLabelTop.AutoFoucsToNextControl = true;
            this.txtLabelTop.ControlCode = null;
            this.txtLabelTop.ControlValue = null;
            this.txtLabelTop.HideSelection = false;
            this.txtLabelTop.Location = new System.Drawing.Point(57, 17);
            this.txtLabelTop.Name = "txtLabelTop";
            this.txtLabelTop.Size = new System.Drawing.Size(61, 20);
            this.txtLabelTop.TabIndex = 1;
            this.txtLabelTop.Text = "0";
            this.txtLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(25, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Top";
            // 
            // txtLableHeight
            // 
            this.txtLableHeight.AllowEmptyString = true;
            this.txtLableHeight.AutoFocusToPreviousControl = true;
            this.txtLableHeight.AutoFoucsToNextControl = true;
            this.txtLableHeight.ControlCode = null;
            this.txtLableHeight.ControlValue = null;
            this.txtLableHeight.HideSelection = false;
            this.txtLableHeight.Location = new System.Drawing.Point(168, 43);
            this.txtLableHeight.Name = "txtLableHeight";
            this.txtLableHeight.Size = new System.Drawing.Size(61, 20);
            this.txtLableHeight.TabIndex = 4;
            this.txtLableHeight.Text = "0";
            this.txtLableHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLabelWidth
            // 
            this.txtLabelWidth.AllowEmptyString = true;
            this.txtLabelWidth.AutoFocusToPreviousControl = true;
            this.txtLabelWidth.AutoFoucsToNextControl = true;
            this.txtLabelWidth.ControlCode = null;
            this.txtLabelWidth.ControlValue = null;
            this.txtLabelWidth.HideSelection = false;
            this.txtLabelWidth.Location = new System.Drawing.Point(57, 42);
            this.txtLabelWidth.Name = "txtLabelWidth";
            this.txtLabelWidth.Size = new System.Drawing.Size(61, 20);
            this.txtLabelWidth.TabIndex = 3;
            this.txtLabelWidth.Text = "0";
            this.txtLabelWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(16, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Width";
            // 
            // pnlDesigner
            // 
            this.pnlDesigner.BackColor = System.Drawing.Color.White;
            this.pnlDesigner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDesigner.ControlCode = null;
            this.pnlDesigner.Location = new System.Drawing.Point(303, 136);
            this.pnlDesigner.Name = "pnlDesigner";
            this.pnlDesigner.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlDesigner.Size = new System.Drawing.Size(601, 367);
            this.pnlDesigner.TabIndex = 121;
            this.pnlDesigner.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDesigner_Paint);
            this.pnlDesigner.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlDesigner_DoubleClick);
            // 
            // pnlSettingsDesigner
            // 
            this.pnlSettingsDesigner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettingsDesigner.ControlCode = null;
            this.pnlSettingsDesigner.Controls.Add(this.groupBox1);
            this.pnlSettingsDesigner.Controls.Add(this.label13);
            this.pnlSettingsDesigner.Controls.Add(this.txtFHeight);
            this.pnlSettingsDesigner.Controls.Add(this.txtFWidth);
            this.pnlSettingsDesigner.Controls.Add(this.label24);
            this.pnlSettingsDesigner.Controls.Add(this.btnlblClear);
            this.pnlSettingsDesigner.Controls.Add(this.btnlblDelete);
            this.pnlSettingsDesigner.Controls.Add(this.cbFSize);
            this.pnlSettingsDesigner.Controls.Add(this.label10);
            this.pnlSettingsDesigner.Controls.Add(this.cbFFont);
            this.pnlSettingsDesigner.Controls.Add(this.chkFUnderline);
            this.pnlSettingsDesigner.Controls.Add(this.chkFItalic);
            this.pnlSettingsDesigner.Controls.Add(this.chkFBold);
            this.pnlSettingsDesigner.Controls.Add(this.cbFAlign);
            this.pnlSettingsDesigner.Controls.Add(this.label21);
            this.pnlSettingsDesigner.Controls.Add(this.cbFAngle);
            this.pnlSettingsDesigner.Controls.Add(this.label19);
            this.pnlSettingsDesigner.Controls.Add(this.label18);
            this.pnlSettingsDesigner.Controls.Add(this.cbFFormat);
            this.pnlSettingsDesigner.Controls.Add(this.txtFValue);
            this.pnlSettingsDesigner.Controls.Add(this.label17);
            this.pnlSettingsDesigner.Controls.Add(this.label16);
            this.pnlSettingsDesigner.Controls.Add(this.cbFField);
            this.pnlSettingsDesigner.Controls.Add(this.label15);
            this.pnlSettingsDesigner.Controls.Add(this.txtFLength);
            this.pnlSettingsDesigner.Controls.Add(this.label14);
            this.pnlSettingsDesigner.Controls.Add(this.label11);
            this.pnlSettingsDesigner.Controls.Add(this.txtFLeft);
            this.pnlSettingsDesigner.Controls.Add(this.txtFTop);
            this.pnlSettingsDesigner.Controls.Add(this.label12);
            this.pnlSettingsDesigner.Location = new System.Drawing.Point(3, 136);
            this.pnlSettingsDesigner.Name = "pnlSettingsDesigner";
            this.pnlSettingsDesigner.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettingsDesigner.Size = new System.Drawing.Size(294, 381);
            this.pnlSettingsDesigner.TabIndex = 11;
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.txtFFontWidth);
            this.groupBox1.Controls.Add(this.txtFFontHeight);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Location = new System.Drawing.Point(3, 235);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(286, 41);
            this.groupBox1.TabIndex = 55;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Font";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ControlCode = null;
            this.label22.Location = new System.Drawing.Point(164, 15);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(44, 13);
            this.label22.TabIndex = 50;
            this.label22.Text = "Width";
            // 
            // txtFFontWidth
            // 
            this.txtFFontWidth.AllowEmptyString = true;
            this.txtFFontWidth.AutoFocusToPreviousControl = true;
            this.txtFFontWidth.AutoFoucsToNextControl = true;
            this.txtFFontWidth.ControlCode = null;
            this.txtFFontWidth.ControlValue = null;
            this.txtFFontWidth.HideSelection = false;
            this.txtFFontWidth.Location = new System.Drawing.Point(213, 11);
            this.txtFFontWidth.Name = "txtFFontWidth";
            this.txtFFontWidth.Size = new System.Drawing.Size(61, 20);
            this.txtFFontWidth.TabIndex = 49;
            this.txtFFontWidth.Text = "20";
            this.txtFFontWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFFontWidth.TextChanged += new System.EventHandler(this.txtFFontWidth_TextChanged);
            // 
            // txtFFontHeight
            // 
            this.txtFFontHeight.AllowEmptyString = true;
            this.txtFFontHeight.AutoFocusToPreviousControl = true;
            this.txtFFontHeight.AutoFoucsToNextControl = true;
            this.txtFFontHeight.ControlCode = null;
            this.txtFFontHeight.ControlValue = null;
            this.txtFFontHeight.HideSelection = false;
            this.txtFFontHeight.Location = new System.Drawing.Point(65, 15);
            this.txtFFontHeight.Name = "txtFFontHeight";
            this.txtFFontHeight.Size = new System.Drawing.Size(47, 20);
            this.txtFFontHeight.TabIndex = 48;
            this.txtFFontHeight.Text = "24";
            this.txtFFontHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFFontHeight.TextChanged += new System.EventHandler(this.txtFFontHeight_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ControlCode = null;
            this.label23.Location = new System.Drawing.Point(15, 18);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 13);
            this.label23.TabIndex = 47;
            this.label23.Text = "Height";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(126, 58);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 54;
            this.label13.Text = "Height";
            // 
            // txtFHeight
            // 
            this.txtFHeight.AllowEmptyString = true;
            this.txtFHeight.AutoFocusToPreviousControl = true;
            this.txtFHeight.AutoFoucsToNextControl = true;
            this.txtFHeight.ControlCode = null;
            this.txtFHeight.ControlValue = null;
            this.txtFHeight.HideSelection = false;
            this.txtFHeight.Location = new System.Drawing.Point(168, 55);
            this.txtFHeight.Name = "txtFHeight";
            this.txtFHeight.Size = new System.Drawing.Size(61, 20);
            this.txtFHeight.TabIndex = 53;
            this.txtFHeight.Text = "0";
            this.txtFHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFHeight.TextChanged += new System.EventHandler(this.txtFHeight_TextChanged);
            // 
            // txtFWidth
            // 
            this.txtFWidth.AllowEmptyString = true;
            this.txtFWidth.AutoFocusToPreviousControl = true;
            this.txtFWidth.AutoFoucsToNextControl = true;
            this.txtFWidth.ControlCode = null;
            this.txtFWidth.ControlValue = null;
            this.txtFWidth.HideSelection = false;
            this.txtFWidth.Location = new System.Drawing.Point(57, 55);
            this.txtFWidth.Name = "txtFWidth";
            this.txtFWidth.Size = new System.Drawing.Size(61, 20);
            this.txtFWidth.TabIndex = 52;
            this.txtFWidth.Text = "0";
            this.txtFWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFWidth.TextChanged += new System.EventHandler(this.txtFWidth_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ControlCode = null;
            this.label24.Location = new System.Drawing.Point(13, 58);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 13);
            this.label24.TabIndex = 51;
            this.label24.Text = "Width";
            // 
            // btnlblClear
            // 
            this.btnlblClear.ButtonValue = null;
            this.btnlblClear.ControlCode = null;
            this.btnlblClear.Location = new System.Drawing.Point(205, 287);
            this.btnlblClear.Name = "btnlblClear";
            this.btnlblClear.Size = new System.Drawing.Size(61, 23);
            this.btnlblClear.TabIndex = 50;
            this.btnlblClear.Text = "Clear";
            this.btnlblClear.UseVisualStyleBackColor = true;
            this.btnlblClear.Click += new System.EventHandler(this.btnlblClear_Click);
            // 
            // btnlblDelete
            // 
            this.btnlblDelete.ButtonValue = null;
            this.btnlblDelete.ControlCode = null;
            this.btnlblDelete.Location = new System.Drawing.Point(132, 287);
            this.btnlblDelete.Name = "btnlblDelete";
            this.btnlblDelete.Size = new System.Drawing.Size(61, 23);
            this.btnlblDelete.TabIndex = 49;
            this.btnlblDelete.Text = "Delete";
            this.btnlblDelete.UseVisualStyleBackColor = true;
            this.btnlblDelete.Click += new System.EventHandler(this.btnlblDelete_Click);
            // 
            // cbFSize
            // 
            this.cbFSize.AllowDrop = true;
            this.cbFSize.AllowEmptyString = true;
            this.cbFSize.AllowNonListItem = false;
            this.cbFSize.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFSize.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFSize.AutoFocusToPreviousControl = true;
            this.cbFSize.AutoFoucsToNextControl = true;
            this.cbFSize.ControlCode = null;
            this.cbFSize.ControlValue = null;
            this.cbFSize.FormattingEnabled = true;
            this.cbFSize.HasControlKeyPressed = false;
            this.cbFSize.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28"});
            this.cbFSize.Location = new System.Drawing.Point(52, 182);
            this.cbFSize.Name = "cbFSize";
            this.cbFSize.Size = new System.Drawing.Size(75, 21);
            this.cbFSize.TabIndex = 48;
            this.cbFSize.Text = "7";
            this.cbFSize.SelectedIndexChanged += new System.EventHandler(this.cbFSize_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Location = new System.Drawing.Point(4, 185);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 47;
            this.label10.Text = "Font Size";
            // 
            // cbFFont
            // 
            this.cbFFont.AllowDrop = true;
            this.cbFFont.AllowEmptyString = true;
            this.cbFFont.AllowNonListItem = false;
            this.cbFFont.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFFont.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFFont.AutoFocusToPreviousControl = true;
            this.cbFFont.AutoFoucsToNextControl = true;
            this.cbFFont.ControlCode = null;
            this.cbFFont.ControlValue = null;
            this.cbFFont.FormattingEnabled = true;
            this.cbFFont.HasControlKeyPressed = false;
            this.cbFFont.Location = new System.Drawing.Point(52, 157);
            this.cbFFont.Name = "cbFFont";
            this.cbFFont.Size = new System.Drawing.Size(219, 21);
            this.cbFFont.TabIndex = 46;
            this.cbFFont.SelectedIndexChanged += new System.EventHandler(this.cbFFont_SelectedIndexChanged);
            // 
            // chkFUnderline
            // 
            this.chkFUnderline.AutoFoucsToNextControl = true;
            this.chkFUnderline.AutoSize = true;
            this.chkFUnderline.ControlCode = null;
            this.chkFUnderline.ControlValue = null;
            this.chkFUnderline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFUnderline.Location = new System.Drawing.Point(162, 212);
            this.chkFUnderline.Name = "chkFUnderline";
            this.chkFUnderline.Size = new System.Drawing.Size(71, 17);
            this.chkFUnderline.TabIndex = 45;
            this.chkFUnderline.Text = "Underline";
            this.chkFUnderline.UseVisualStyleBackColor = true;
            this.chkFUnderline.CheckedChanged += new System.EventHandler(this.chkFUnderline_CheckedChanged);
            // 
            // chkFItalic
            // 
            this.chkFItalic.AutoFoucsToNextControl = true;
            this.chkFItalic.AutoSize = true;
            this.chkFItalic.ControlCode = null;
            this.chkFItalic.ControlValue = null;
            this.chkFItalic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFItalic.Location = new System.Drawing.Point(109, 212);
            this.chkFItalic.Name = "chkFItalic";
            this.chkFItalic.Size = new System.Drawing.Size(48, 17);
            this.chkFItalic.TabIndex = 44;
            this.chkFItalic.Text = "Italic";
            this.chkFItalic.UseVisualStyleBackColor = true;
            this.chkFItalic.CheckedChanged += new System.EventHandler(this.chkFItalic_CheckedChanged);
            // 
            // chkFBold
            // 
            this.chkFBold.AutoFoucsToNextControl = true;
            this.chkFBold.AutoSize = true;
            this.chkFBold.ControlCode = null;
            this.chkFBold.ControlValue = null;
            this.chkFBold.Location = new System.Drawing.Point(53, 212);
            this.chkFBold.Name = "chkFBold";
            this.chkFBold.Size = new System.Drawing.Size(46, 17);
            this.chkFBold.TabIndex = 43;
            this.chkFBold.Text = "Bold";
            this.chkFBold.UseVisualStyleBackColor = true;
            this.chkFBold.CheckedChanged += new System.EventHandler(this.chkFBold_CheckedChanged);
            // 
            // cbFAlign
            // 
            this.cbFAlign.AllowDrop = true;
            this.cbFAlign.AllowEmptyString = true;
            this.cbFAlign.AllowNonListItem = false;
            this.cbFAlign.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFAlign.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFAlign.AutoFocusToPreviousControl = true;
            this.cbFAlign.AutoFoucsToNextControl = true;
            this.cbFAlign.ControlCode = null;
            this.cbFAlign.ControlValue = null;
            this.cbFAlign.FormattingEnabled = true;
            this.cbFAlign.HasControlKeyPressed = false;
            this.cbFAlign.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            this.cbFAlign.Location = new System.Drawing.Point(205, 131);
            this.cbFAlign.Name = "cbFAlign";
            this.cbFAlign.Size = new System.Drawing.Size(66, 21);
            this.cbFAlign.TabIndex = 38;
            this.cbFAlign.Text = "Left";
            this.cbFAlign.SelectedIndexChanged += new System.EventHandler(this.cbFAlign_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ControlCode = null;
            this.label21.Location = new System.Drawing.Point(169, 136);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(30, 13);
            this.label21.TabIndex = 37;
            this.label21.Text = "Align";
            // 
            // cbFAngle
            // 
            this.cbFAngle.AllowDrop = true;
            this.cbFAngle.AllowEmptyString = true;
            this.cbFAngle.AllowNonListItem = false;
            this.cbFAngle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFAngle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFAngle.AutoFocusToPreviousControl = true;
            this.cbFAngle.AutoFoucsToNextControl = true;
            this.cbFAngle.ControlCode = null;
            this.cbFAngle.ControlValue = null;
            this.cbFAngle.FormattingEnabled = true;
            this.cbFAngle.HasControlKeyPressed = false;
            this.cbFAngle.Items.AddRange(new object[] {
            "0",
            "90",
            "180",
            "270"});
            this.cbFAngle.Location = new System.Drawing.Point(165, 31);
            this.cbFAngle.Name = "cbFAngle";
            this.cbFAngle.Size = new System.Drawing.Size(61, 21);
            this.cbFAngle.TabIndex = 36;
            this.cbFAngle.Text = "0";
            this.cbFAngle.SelectedIndexChanged += new System.EventHandler(this.cbFAngle_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Location = new System.Drawing.Point(20, 160);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 13);
            this.label19.TabIndex = 34;
            this.label19.Text = "Font";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Location = new System.Drawing.Point(11, 135);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 13);
            this.label18.TabIndex = 33;
            this.label18.Text = "Format";
            // 
            // cbFFormat
            // 
            this.cbFFormat.AllowDrop = true;
            this.cbFFormat.AllowEmptyString = true;
            this.cbFFormat.AllowNonListItem = true;
            this.cbFFormat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFFormat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFFormat.AutoFocusToPreviousControl = true;
            this.cbFFormat.AutoFoucsToNextControl = true;
            this.cbFFormat.ControlCode = null;
            this.cbFFormat.ControlValue = null;
            this.cbFFormat.FormattingEnabled = true;
            this.cbFFormat.HasControlKeyPressed = false;
            this.cbFFormat.Items.AddRange(new object[] {
            "No",
            "Left"});
            this.cbFFormat.Location = new System.Drawing.Point(53, 131);
            this.cbFFormat.Name = "cbFFormat";
            this.cbFFormat.Size = new System.Drawing.Size(98, 21);
            this.cbFFormat.TabIndex = 32;
            this.cbFFormat.Text = "No";
            this.cbFFormat.SelectedIndexChanged += new System.EventHandler(this.cbFFormat_SelectedIndexChanged);
            // 
            // txtFValue
            // 
            this.txtFValue.AllowEmptyString = true;
            this.txtFValue.AutoFocusToPreviousControl = true;
            this.txtFValue.AutoFoucsToNextControl = true;
            this.txtFValue.ControlCode = null;
            this.txtFValue.ControlValue = null;
            this.txtFValue.HideSelection = false;
            this.txtFValue.Location = new System.Drawing.Point(53, 106);
            this.txtFValue.Name = "txtFValue";
            this.txtFValue.Size = new System.Drawing.Size(221, 20);
            this.txtFValue.TabIndex = 31;
            this.txtFValue.TextChanged += new System.EventHandler(this.txtFValue_TextChanged);
            this.txtFValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFValue_KeyUp);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(15, 110);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(33, 13);
            this.label17.TabIndex = 30;
            this.label17.Text = "Value";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(19, 85);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 13);
            this.label16.TabIndex = 29;
            this.label16.Text = "Field";
            // 
            // cbFField
            // 
            this.cbFField.AllowDrop = true;
            this.cbFField.AllowEmptyString = true;
            this.cbFField.AllowNonListItem = false;
            this.cbFField.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFField.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFField.AutoFocusToPreviousControl = true;
            this.cbFField.AutoFoucsToNextControl = true;
            this.cbFField.ControlCode = null;
            this.cbFField.ControlValue = null;
            this.cbFField.FormattingEnabled = true;
            this.cbFField.HasControlKeyPressed = false;
            this.cbFField.Items.AddRange(new object[] {
            "",
            "",
            "Barcode",
            "Image",
            "Text",
            "Value"});
            this.cbFField.Location = new System.Drawing.Point(53, 80);
            this.cbFField.Name = "cbFField";
            this.cbFField.Size = new System.Drawing.Size(221, 21);
            this.cbFField.Sorted = true;
            this.cbFField.TabIndex = 28;
            this.cbFField.SelectedIndexChanged += new System.EventHandler(this.cbFField_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Location = new System.Drawing.Point(130, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(34, 13);
            this.label15.TabIndex = 26;
            this.label15.Text = "Angle";
            // 
            // txtFLength
            // 
            this.txtFLength.AllowEmptyString = true;
            this.txtFLength.AutoFocusToPreviousControl = true;
            this.txtFLength.AutoFoucsToNextControl = true;
            this.txtFLength.ControlCode = null;
            this.txtFLength.ControlValue = null;
            this.txtFLength.HideSelection = false;
            this.txtFLength.Location = new System.Drawing.Point(53, 32);
            this.txtFLength.Name = "txtFLength";
            this.txtFLength.Size = new System.Drawing.Size(61, 20);
            this.txtFLength.TabIndex = 25;
            this.txtFLength.Text = "20";
            this.txtFLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFLength.TextChanged += new System.EventHandler(this.txtFLength_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Location = new System.Drawing.Point(10, 36);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "Length";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(139, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Left";
            // 
            // txtFLeft
            // 
            this.txtFLeft.AllowEmptyString = true;
            this.txtFLeft.AutoFocusToPreviousControl = true;
            this.txtFLeft.AutoFoucsToNextControl = true;
            this.txtFLeft.ControlCode = null;
            this.txtFLeft.ControlValue = null;
            this.txtFLeft.HideSelection = false;
            this.txtFLeft.Location = new System.Drawing.Point(164, 9);
            this.txtFLeft.Name = "txtFLeft";
            this.txtFLeft.Size = new System.Drawing.Size(61, 20);
            this.txtFLeft.TabIndex = 21;
            this.txtFLeft.Text = "0";
            this.txtFLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFLeft.TextChanged += new System.EventHandler(this.txtFLeft_TextChanged);
            this.txtFLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFLeft_KeyUp);
            // 
            // txtFTop
            // 
            this.txtFTop.AllowEmptyString = true;
            this.txtFTop.AutoFocusToPreviousControl = true;
            this.txtFTop.AutoFoucsToNextControl = true;
            this.txtFTop.ControlCode = null;
            this.txtFTop.ControlValue = null;
            this.txtFTop.HideSelection = false;
            this.txtFTop.Location = new System.Drawing.Point(53, 9);
            this.txtFTop.Name = "txtFTop";
            this.txtFTop.Size = new System.Drawing.Size(61, 20);
            this.txtFTop.TabIndex = 20;
            this.txtFTop.Text = "0";
            this.txtFTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFTop_KeyUp);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Location = new System.Drawing.Point(24, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(25, 13);
            this.label12.TabIndex = 19;
            this.label12.Text = "Top";
            // 
            // cbPrinterLanguage
            // 
            this.cbPrinterLanguage.AllowDrop = true;
            this.cbPrinterLanguage.AllowEmptyString = true;
            this.cbPrinterLanguage.AllowNonListItem = false;
            this.cbPrinterLanguage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPrinterLanguage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPrinterLanguage.AutoFocusToPreviousControl = true;
            this.cbPrinterLanguage.AutoFoucsToNextControl = true;
            this.cbPrinterLanguage.ControlCode = null;
            this.cbPrinterLanguage.ControlValue = null;
            this.cbPrinterLanguage.FormattingEnabled = true;
            this.cbPrinterLanguage.HasControlKeyPressed = false;
            this.cbPrinterLanguage.Items.AddRange(new object[] {
            "Windows Printer"});
            this.cbPrinterLanguage.Location = new System.Drawing.Point(758, 9);
            this.cbPrinterLanguage.Name = "cbPrinterLanguage";
            this.cbPrinterLanguage.Size = new System.Drawing.Size(66, 21);
            this.cbPrinterLanguage.TabIndex = 60;
            this.cbPrinterLanguage.Text = "Windows Printer";
            this.cbPrinterLanguage.SelectedIndexChanged += new System.EventHandler(this.cbPrinterLanguage_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Location = new System.Drawing.Point(664, 12);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(89, 13);
            this.label27.TabIndex = 59;
            this.label27.Text = "Printer Language";
            this.label27.Click += new System.EventHandler(this.label27_Click);
            // 
            // AddressLabelDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 515);
            this.Controls.Add(this.cbPrinterLanguage);
            this.Controls.Add(this.pnlSettingsDesigner);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.pnlDesigner);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.grpSettings);
            this.KeyPreview = true;
            this.Name = "AddressLabelDesigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Address Label Designer";
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlSettingsDesigner.ResumeLayout(false);
            this.pnlSettingsDesigner.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Column indexes of one field line in the design and Windows template files. These must
        /// match the write order in saveLabelDesign and GenerateWinBarcodeDesign.
        /// </summary>
        private enum BarcodeLebelFields
        {
            /// <summary>
            /// Field lines have no tag, so the first value, the top, sits at index 0.
            /// </summary>
            FTop = 0,
            FLeft = 1,
            FWidth = 2,
            FHeight = 3,
            /// <summary>
            /// Length sets MaxLength when a design is read, and it is parsed without a "0" prefix.
            /// </summary>
            Flenght = 4,
            FAngle = 5,
            /// <summary>
            /// This is the field name, for example Barcode, Image, Text or Value. The generators
            /// and the panel compare it as text to decide how the field is handled.
            /// </summary>
            FFiled = 6,
            FValue = 7,
            FFormat = 8,
            FAlign = 9,
            FFont = 10,
            /// <summary>
            /// This is the font size, separate from the font height and width at 15 and 16.
            /// </summary>
            FFontSize = 11,
            FBold = 12,
            FItalic = 13,
            FUnderLine = 14,
            FFHeight = 15,
            /// <summary>
            /// This is the last index. Each line ends with "^", so splitting gives one more element
            /// after this one, which is empty and is never read.
            /// </summary>
            FFWidth = 16,
        }
    }
}
