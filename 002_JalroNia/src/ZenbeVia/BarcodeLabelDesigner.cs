/*
 * Lets a user lay out label fields on a panel and stores the layout both as an editable
 * .labeldesign file and as printer templates (.tag). Double-clicking pnlDesigner creates a
 * LabelDesignTextBox, and whichever box was created, entered or loaded last is held in
 * ActiveTextBox. Every property editor handler writes into that box's string properties (FTop,
 * FField, FFont and so on). Saving walks pnlDesigner.Controls and writes those properties as ^
 * separated lines, which OpenLabelDesign, ReadCommonSettings and ReadControls read back by
 * position. Templates are built from the same controls, by GenerateThermalDesign for ZPL2, TSPL
 * and TSPL2 or by GenerateWinBarcodeDesign for BARCODE, into the labeldesigns folder or the
 * executable's folder.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace ZenbeVia
{
    public partial class BarcodeLabelDesigner : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Scale factors between the numbers shown in the Left and Top editors and panel pixels:
        /// the key handlers and ReadControls multiply by them, and dtb_LocationChanged divides.
        /// InitializeForm sets both to 1, so a design unit is one pixel unless they are changed.
        /// </summary>
        public int Xdiff;
        public int Ydiff;
        /// <summary>
        /// The field box that the property editor handlers read from and write to. It is null when
        /// no box is selected, which most handlers check before writing; it is set on creation, on
        /// Enter and while loading.
        /// </summary>
        LabelDesignTextBox ActiveTextBox;
        /// <summary>
        /// Full path of the last design opened. The Set Default buttons pass it to saveLabelDesign
        /// when autosave is checked; an empty value makes that save show the dialog instead.
        /// </summary>
        string OpenedFileName;

        public BarcodeLabelDesigner()
        {
            
            // InitializeComponent must run first, because InitializeForm fills combo boxes that it
            // creates.
            InitializeComponent();
            InitializeForm();
        }

        private void InitializeForm()
        {
            Xdiff = 1;
            Ydiff = 1;
            ActiveTextBox = null;
            OpenedFileName = "";
            // Every installed font family name is offered in the font combo, in the order
            // FontFamily.Families returns them.
            foreach (System.Drawing.FontFamily font in System.Drawing.FontFamily.Families)
                cbFFont.Items.Add(font.Name);
            LoadPriterCombo();
        }

        /// <summary>
        /// Copies the installed printer names into a 20-slot array and binds it as the printer
        /// combo's data source; slots beyond the installed count stay null. Any exception is
        /// ignored and leaves the combo unbound.
        /// </summary>
        private void LoadPriterCombo()
        {
            DataSet ds = new DataSet();
            try
            {
                int i = 0;
                string[] values = new string[20];
                foreach (String printer in PrinterSettings.InstalledPrinters)
                {
                    values[i] = printer;
                    i++;
                }

                cbPrinter.DataSource = values;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passing an empty name makes saveLabelDesign ask for a file and also produce the printer
        /// template.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            saveLabelDesign("");
        }

        /// <summary>
        /// With an empty Fname, a save dialog picks the name, but the file always lands in the
        /// labeldesigns folder next to the executable, which is created if missing; cancelling
        /// writes nothing. A non-empty Fname is used as the full path. Only the empty-name path
        /// also writes a .tag template named after the design file.
        /// </summary>
        private void saveLabelDesign(String Fname)
        {
            SaveFileDialog x = new SaveFileDialog();

            bool VerticalArrangeness = false;
            string Filename = "";
            String path = Path.GetDirectoryName(Application.ExecutablePath) + "\\labeldesigns";
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            x.InitialDirectory = path;
            x.Filter = "Label Design File|*.labeldesign";
            
            String filepath = "";
            if (Fname == "")
            {
                if (x.ShowDialog() == DialogResult.OK)
                {
                    filepath = x.FileName;
                    FileInfo file = new FileInfo(filepath);
                    // Only the chosen file name is kept; the directory picked in the dialog is
                    // replaced by path.
                    filepath = path + "\\" + file.Name;
                    Filename = file.Name;
                }
            }
            else
            {
                filepath = Fname;
                FileInfo file = new FileInfo(filepath);
                Filename = file.Name;
            }
            if (filepath == "")
                return;
            StreamWriter tw = new StreamWriter(filepath);
            // OpenLabelDesign skips these ten one-character lines (it skipped only lines beginning
            // with "1", so the "0" lines, and every field whose top begins with 1, stopped it).
            tw.WriteLine("1");
            tw.WriteLine("0");
            tw.WriteLine("0");
            tw.WriteLine("1");
            tw.WriteLine("0");
            tw.WriteLine("0");
            tw.WriteLine("1");
            tw.WriteLine("1");
            tw.WriteLine("1");
            tw.WriteLine("1");
            // Settings line: the BEGINSETTINGS tag, then eleven values, each followed by ^.
            // ReadCommonSettings reads them from index 1 in this same order, so the two must
            // change together.
            tw.WriteLine("BEGINSETTINGS^" + txtLabelTop.Text + "^" + txtLableLeft.Text + "^" + txtLabelWidth.Text + "^" + txtLableHeight.Text + "^" +
                txtHGaps.Text + "^" + txtVGaps.Text + "^" + txtRows.Text + "^" + txtCols.Text + "^" + cbPrinter.Text + "^" +
                txtImage.Text + "^"+cbPrinterLanguage.Text+"^");
            tw.WriteLine("ENDSETTINGS");
            // Writes one line per panel control. A visible LabelDesignTextBox gives 17 values,
            // each ending in ^, in the BarcodeLebelFields order that ReadControls indexes by; any
            // other control gives an empty line, which the reader skips.
            foreach (Control c in pnlDesigner.Controls)
            {
                string str = "";
                if (c.GetType().Name == "LabelDesignTextBox" && c.Visible)
                {
                    LabelDesignTextBox tb = (LabelDesignTextBox)c;
                    str = str + tb.FTop + "^";
                    str = str + tb.FLeft + "^";
                    str = str + tb.FWidth + "^";
                    str = str + tb.FHeight + "^";
                    str = str + tb.FLength + "^";
                    str = str + tb.FAngle + "^";
                    str = str + tb.FField + "^";
                    str = str + tb.FValue + "^";
                    str = str + tb.FFormat + "^";
                    str = str + tb.FAlign + "^";
                    str = str + tb.FFont + "^";
                    str = str + tb.FFsize + "^";
                    str = str + tb.FFontBold + "^";
                    str = str + tb.FFontItalic + "^";
                    str = str + tb.FFontUnderline + "^";
                    str = str + tb.FFheight + "^";
                    str = str + tb.FFWidth + "^";
                }
                tw.WriteLine(str);
            }
            // ENDSETTINGS and ENDOFDATA both start with E, so ReadControls ignores them when the
            // file is read back.
            tw.WriteLine("ENDOFDATA");
            tw.Close();
            // The template takes the design's base name with .tag. For example, shelf.labeldesign
            // gives shelf.tag, or barcodeshelf.tag when the language is BARCODE; either is written
            // into the same labeldesigns folder.
            Filename = Path.GetFileNameWithoutExtension(Filename)+".tag";
            if (Fname == "")
            {
                if (cbPrinterLanguage.Text != "BARCODE")
                {
                    GenerateThermalDesign(path, Filename);
                }
                else
                {
                    GenerateWinBarcodeDesign(path, "barcode" + Filename);
                }
            }
        }

        /// <summary>
        /// Builds a thermal printer template in a [Header]/[Body] layout: a column count, a list of
        /// the data fields, the language's start commands, one block of field lines per label
        /// column, and the language's end commands. The file is written to DirectoryName\Fname.
        /// </summary>
        private void GenerateThermalDesign(string DirectoryName, string Fname)
        {
            string Header="";
            string Footer="";
            string TVar = "FTPRINT";
            string PVar = "^FD";
            // TVar is used for ordinary fields and PVar for Empty, SlnoVertical,
            // SlnoVerticalBlank, Grid and GridLabel fields. This match is case sensitive, so any
            // other language text keeps the ZPL2 pair.
            switch (cbPrinterLanguage.Text)
            {
                case "ZPL2":
                    TVar = "FTPRINT";
                    PVar = "^FD";
                    break;
                case "TSPL":
                    TVar = "BARCODE ";
                    PVar = ",\"";
                    break;
                case "TSPL2":
                    TVar = "BARCODE ";
                    PVar = ",\"";
                    break;
            }
            Header = Header + "[Header]" + Environment.NewLine;
            Header = Header + "[Body]" + Environment.NewLine;
            int SL = 0, ST = 0;
            // The header records the column count, then a ~ separated list of
            // Field#Format#Length#Align for every visible field except Value fields, e.g.
            // Name#StringValue#100#Left~Amount#Amount#100#Right.
            Header = Header + txtCols.Text + Environment.NewLine;
            string str = "";
            foreach (Control c in pnlDesigner.Controls)
            {
                str = str??"";
                if (c.GetType().Name == "LabelDesignTextBox" && c.Visible)
                {
                    LabelDesignTextBox tb = (LabelDesignTextBox)c;
                    if (tb.FField.ToUpper().Trim() != "VALUE")
                    {
                        str = str + tb.FField + "#" + tb.FFormat + "#" + tb.FLength + "#" + tb.FAlign + "~";
                    }
                   
                }
            }
            try
            {
                // Drops the trailing ~. With no listed fields the string is empty, Substring
                // throws, and the catch leaves it empty.
                str = str.Substring(0, str.Length - 1);        
            }
            catch (Exception)
            {
            }
            Header = Header + str + Environment.NewLine;
            string HeaderGaps = Header;
            // This switch upper-cases the language, so zpl2 also gets the ^XA start and ^XZ end.
            // An unknown language adds no start or end commands.
            switch (cbPrinterLanguage.Text.ToUpper())
            {
                case "ZPL2":
                    Header = HeaderGaps + "^XA";
                    Footer = "^XZ";
                    break;
                case "TSPL":
                    Header = HeaderGaps +  Environment.NewLine + "SET TEAR OFF" + Environment.NewLine + "CLS";
                    Footer = "PRINT 1" + Environment.NewLine;
                    break;
                case "TSPL2":
                    Header = HeaderGaps +  Environment.NewLine + "CLS" + Environment.NewLine + "DIRECTION 1";
                    Footer = "PRINT 1" + Environment.NewLine + "" + Environment.NewLine;
                    break;
                default:
                    break;
            }
            Header = Header+ Environment.NewLine;
            string footer = "";
            string outputLine = "";
            int SL1=0, ST1=0;
            // Writes one block per label column. Every visible field is emitted once per column,
            // with SL moving x by one label width plus the horizontal gap for each column. For
            // width 300, H gap 20 and 2 columns, a field at left 15 is placed at x 15 and then at
            // 335; ST stays 0, so y is the field's own top.
            for (int i = 1; i <= Convert.ToInt32(txtCols.Text); i++)
            {
                
                footer = footer + "" + Environment.NewLine;
                foreach (Control c in pnlDesigner.Controls)
                {
                    footer = footer??"";
                    if (c.GetType().Name == "LabelDesignTextBox" && c.Visible)
                    {
                        LabelDesignTextBox tb = (LabelDesignTextBox)c;
                        // The field name is upper-cased and trimmed before the match, so " grid "
                        // also counts as GRID.
                        if (tb.FField.ToUpper().Trim() != "EMPTY" &&
                            tb.FField.ToUpper().Trim() != "SLNOVERTICAL" &&
                            tb.FField.ToUpper().Trim() != "SLNOVERTICALBLANK" &&
                            tb.FField.ToUpper().Trim() != "GRID" &&
                            tb.FField.ToUpper().Trim() != "GRIDLABEL")
                        {
                            outputLine = TVar;
                        }
                        else
                        {
                            outputLine = PVar;
                        }
                        // Left
                        SL1=SL + Convert.ToInt32("0" + tb.FLeft);
                        // top
                        ST1=ST + Convert.ToInt32("0" + tb.FTop);

                        //font size
                        int Fsize = Convert.ToInt32("0" + tb.FFsize);

                        // SL1, ST1 and Fsize above prefix "0" so that an empty value parses as 0,
                        // while "25" becomes "025", which is 25. Each Replace substitutes a
                        // placeholder only if outputLine contains it. Angles 0, 90, 180 and 270
                        // map to N/R/I/B for ZPL2, 0 to 3 for TSPL and 1 to 4 for TSPL2. TSPL2
                        // pads numbers: font size 8 gives 008 and x 335 gives 0335.
                        switch (cbPrinterLanguage.Text.ToUpper())
                        {
                            case "ZPL2":
                                switch (tb.FAngle)
                                {
                                    case "0":
                                        outputLine = outputLine.Replace("[outputAlignment]", "N");
                                        break;
                                    case "90":
                                        outputLine = outputLine.Replace("[outputAlignment]", "R");
                                        break;
                                    case "180":
                                        outputLine = outputLine.Replace("[outputAlignment]", "I");
                                        break;
                                    case "270":
                                        outputLine = outputLine.Replace("[outputAlignment]", "B");
                                        break;
                                    default:
                                        break;
                                }
                                outputLine = outputLine.Replace("[outputFont]", "0");
                                outputLine = outputLine.Replace("[outputX]", SL1.ToString());
                                outputLine = outputLine.Replace("[outputY]", ST1.ToString());
                                break;
                            case "TSPL":
                                switch (tb.FAngle)
                                {
                                    case "0":
                                        outputLine = outputLine.Replace("[outputAlignment]", "0");
                                        break;
                                    case "90":
                                        outputLine = outputLine.Replace("[outputAlignment]", "1");
                                        break;
                                    case "180":
                                        outputLine = outputLine.Replace("[outputAlignment]", "2");
                                        break;
                                    case "270":
                                        outputLine = outputLine.Replace("[outputAlignment]", "3");
                                        break;
                                    default:
                                        break;
                                }
                                outputLine = outputLine.Replace("[outputFont]", "1");
                                outputLine = outputLine.Replace("[outputX]", SL1.ToString());
                                outputLine = outputLine.Replace("[outputY]", ST1.ToString());
                                break;
                            case "TSPL2":
                                switch (tb.FAngle)
                                {
                                    case "0":
                                        outputLine = outputLine.Replace("[outputAlignment]", "1");
                                        break;
                                    case "90":
                                        outputLine = outputLine.Replace("[outputAlignment]", "2");
                                        break;
                                    case "180":
                                        outputLine = outputLine.Replace("[outputAlignment]", "3");
                                        break;
                                    case "270":
                                        outputLine = outputLine.Replace("[outputAlignment]", "4");
                                        break;
                                    default:
                                        break;
                                }
                                outputLine = outputLine.Replace("[outputFont]", Fsize.ToString("000"));
                                outputLine = outputLine.Replace("[outputX]", SL1.ToString("0000"));
                                outputLine = outputLine.Replace("[outputY]", ST1.ToString("0000"));
                                break;
                        }
                        // Font height and width go through the same "0" prefix, so empty values
                        // become 0.
                        outputLine = outputLine.Replace("[outputHeight]", Convert.ToInt32("0" + tb.FFheight).ToString());
                        outputLine = outputLine.Replace("[outputWidth]", Convert.ToInt32("0" + tb.FFWidth).ToString());
                        // A non-Value field becomes a <@Field@> marker, e.g. <@Name@>, while a
                        // Value field carries its literal text.
                        if (tb.FField.ToUpper().Trim() != "VALUE")
                        {
                            outputLine = outputLine.Replace("[outputText]", "<@"+tb.FField+"@>");
                        }
                        else
                        {
                            outputLine = outputLine.Replace("[outputText]", tb.FValue);
                        }
                       
                    }
                   
                    // Each panel control appends outputLine here, and a blank line closes each
                    // column block.
                    footer = footer + outputLine + Environment.NewLine;
                }
                footer = footer + "" + Environment.NewLine;
                SL = SL + Convert.ToInt32(txtLabelWidth.Text) + Convert.ToInt32(txtHGaps.Text);
            }

            // The output is the header, the column blocks, then the language's end commands. The
            // StreamWriter replaces any existing file of that name.
            string  OutPut = Header+footer+Footer;
            StreamWriter tw = new StreamWriter(DirectoryName + "\\" + Fname);
            tw.Write(OutPut);
            tw.Close();
        }
       
        /// <summary>
        /// Writes the template used for the BARCODE language. It contains BEGINDATA and
        /// BEGINFIELDS, the column count, the ^ joined names of non-Value fields, the settings line
        /// in the save-file order, one 17-value line per control as in saveLabelDesign, and
        /// ENDOFDATA.
        /// </summary>
        private void GenerateWinBarcodeDesign(string DirectoryName, string Fname)
        {
            string Header = "";
            string Footer = "";
            Header = Header + "BEGINDATA" + Environment.NewLine;
            Header = Header + "BEGINFIELDS" + Environment.NewLine;
            int SL = 0, ST = 0;
            Header = Header + txtCols.Text + Environment.NewLine;
            string str = "";
            foreach (Control c in pnlDesigner.Controls)
            {
                str = str ?? "";
                if (c.GetType().Name == "LabelDesignTextBox" && c.Visible)
                {
                    LabelDesignTextBox tb = (LabelDesignTextBox)c;
                    if (tb.FField.ToUpper().Trim() != "VALUE")
                    {
                        str = str + tb.FField + "^";
                    }

                }
            }
            try
            {
                // Removes the trailing ^. When no field names were listed, Substring throws and
                // the list stays empty.
                str = str.Substring(0, str.Length - 1);
            }
            catch (Exception)
            {
            }
            Header = Header + str + Environment.NewLine;

            Header = Header + txtLabelTop.Text + "^" + txtLableLeft.Text + "^" + txtLabelWidth.Text + "^" + txtLableHeight.Text + "^"
                + txtHGaps.Text + "^" + txtVGaps.Text + "^" + txtRows.Text + "^" + txtCols.Text + "^" + cbPrinter.Text + "^"
                + txtImage.Text + "^"+cbPrinterLanguage.Text+"^" ;
            Header = Header + Environment.NewLine;
            string footer = "";
            foreach (Control c in pnlDesigner.Controls)
            {
                footer = footer ?? "";
                string out1 = "";
                if (c.GetType().Name == "LabelDesignTextBox" && c.Visible)
                {
                    LabelDesignTextBox tb = (LabelDesignTextBox)c;
                    out1 = out1 + tb.FTop + "^";
                    out1 = out1 + tb.FLeft + "^";
                    out1 = out1 + tb.FWidth + "^";
                    out1 = out1 + tb.FHeight + "^";
                    out1 = out1 + tb.FLength + "^";
                    out1 = out1 + tb.FAngle + "^";
                    out1 = out1 + tb.FField + "^";
                    out1 = out1 + tb.FValue + "^";
                    out1 = out1 + tb.FFormat + "^";
                    out1 = out1 + tb.FAlign + "^";
                    out1 = out1 + tb.FFont + "^";
                    out1 = out1 + tb.FFsize + "^";
                    out1 = out1 + tb.FFontBold + "^";
                    out1 = out1 + tb.FFontItalic + "^";
                    out1 = out1 + tb.FFontUnderline + "^";
                    out1 = out1 + tb.FFheight + "^";
                    out1 = out1 + tb.FFWidth + "^";
                }
                // Controls that are not visible field boxes add empty lines, as in the
                // .labeldesign file.
                footer = footer + out1 + Environment.NewLine;
            }

            SL = SL + Convert.ToInt32(txtLabelWidth.Text) + Convert.ToInt32(txtHGaps.Text);

            Footer = "ENDOFDATA";
            string OutPut = Header + footer + Footer;
            StreamWriter tw = new StreamWriter(DirectoryName + "\\" + Fname);
            tw.Write(OutPut);
            tw.Close();
        }
        #region Other Control Events
        /// <summary>
        /// Creates a new field box where the panel was double-clicked, makes it active and seeds it
        /// with defaults: Courier New, angle 0, Left, field Value, format StringValue and the
        /// current size, style and font-size editors. ActiveTextBox is set before the editors are
        /// changed, so any change handlers they fire write into the new box.
        /// </summary>
        private void pnlDesigner_DoubleClick(object sender, MouseEventArgs e)
        {
            LabelDesignTextBox dtb = new LabelDesignTextBox();
            dtb.Visible = true;
            pnlDesigner.Controls.Add(dtb);
            ActiveTextBox = dtb;
            dtb.FWidth = "99";
            dtb.Width = 120;
            dtb.FHeight = "30";
            dtb.Height = 20;
            dtb.FLength = txtFLength.Text;
            dtb.Location = new Point(e.X, e.Y);

            cbFFont.Text = "Courier New";
            dtb.FFont = cbFFont.Text;
            cbFAngle.Text = "0";
            dtb.FAngle = cbFAngle.Text;
            cbFAlign.Text = "Left";
            dtb.FAlign = cbFAlign.Text;
            dtb.FFheight = txtFFontHeight.Text;
            dtb.FFWidth = txtFFontWidth.Text;
            // Selecting Value through the combo also runs cbFField_SelectedIndexChanged, which
            // shows the box black and editable.
            cbFField.SelectedItem = "Value";
            dtb.FField = cbFField.SelectedItem.ToString();
            dtb.FValue = "";
            cbFFormat.SelectedItem = "StringValue";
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

            // FLeft and FTop hold the pixel position as text. With Xdiff and Ydiff at 1 they match
            // what the Left and Top editors show.
            dtb.FLeft = dtb.Left.ToString();
            dtb.FTop = dtb.Top.ToString();
            dtb.LocationChanged += new EventHandler(dtb_LocationChanged);
            // Called directly so the Left and Top editors show the new box's position at once.
            dtb_LocationChanged(null, null);
            dtb.Enter += new EventHandler(dtb_Enter);
            dtb.TextChanged += new EventHandler(dtb_TextChanged);
            dtb.Focus();

        }

        /// <summary>
        /// Shows the active box's stored position, divided by the scale factors, in the Left and
        /// Top editors. It reads ActiveTextBox rather than the sender, and uses the stored
        /// FLeft/FTop values.
        /// </summary>
        private void dtb_LocationChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                txtFLeft.Text = ((Convert.ToInt32(ActiveTextBox.FLeft))/Xdiff).ToString();
                txtFTop.Text = ((Convert.ToInt32(ActiveTextBox.FTop))/Ydiff).ToString();
            }
        }

        /// <summary>
        /// Makes the focused box active and copies its stored properties into the editors.
        /// ActiveTextBox is assigned first, so editor change handlers triggered here write the same
        /// values back into this box rather than the previous one.
        /// </summary>
        private void dtb_Enter(object sender, EventArgs e)
        {
            ActiveTextBox = ((LabelDesignTextBox)sender);
            txtFLeft.Text = ActiveTextBox.FLeft.ToString();
            txtFTop.Text =ActiveTextBox.FTop.ToString();
            txtFWidth.Text = ActiveTextBox.FWidth;
            txtFHeight.Text = ActiveTextBox.FHeight;
            txtFLength.Text = ActiveTextBox.FLength.ToString();
            cbFAngle.SelectedItem = ActiveTextBox.FAngle;
            txtFValue.Text = ActiveTextBox.FValue;
            cbFField.SelectedItem = ActiveTextBox.FField;
            cbFFormat.SelectedItem =  ActiveTextBox.FFormat;
            cbFAlign.SelectedItem =  ActiveTextBox.FAlign;
            cbFFont.SelectedItem =  ActiveTextBox.FFont;
            cbFSize.SelectedItem = ActiveTextBox.FFsize;
            txtFFontHeight.Text = ActiveTextBox.FFheight ;
            txtFFontWidth.Text = ActiveTextBox.FFWidth ;
            // A Value box shows its literal text again.
            if (cbFField.Text.ToUpper() == "VALUE")
                ActiveTextBox.Text = txtFValue.Text;

            // Style flags are stored as the "True"/"False" strings that Checked.ToString()
            // produced, which Convert.ToBoolean reads back.
            if (Convert.ToBoolean(ActiveTextBox.FFontBold))
                chkFBold.Checked = true;
            else chkFBold.Checked = false;
            if (Convert.ToBoolean(ActiveTextBox.FFontItalic))
                chkFItalic.Checked = true;
            else chkFItalic.Checked = false;
            if (Convert.ToBoolean(ActiveTextBox.FFontUnderline))
                chkFUnderline.Checked = true;
            else chkFUnderline.Checked = false;
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A field box other than Value shows its field name in red and is read-only. A Value box
        /// is black, editable and shows the text from the Value editor.
        /// </summary>
        private void cbFField_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                    ActiveTextBox.FField = cbFField.SelectedItem.ToString();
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
                        cbFFormat.SelectedItem = "stringvalue";
                    }
                
            }
        }

        /// <summary>
        /// While the field combo shows Value, typing in a box copies its text to the Value editor
        /// and to FValue. That assignment in turn fires txtFValue_TextChanged for the active box.
        /// </summary>
        private void dtb_TextChanged(object sender, EventArgs e)
        {
            if (cbFField.Text=="Value")
            {
                txtFValue.Text = ((LabelDesignTextBox)sender).Text;
                ((LabelDesignTextBox)sender).FValue = ((LabelDesignTextBox)sender).Text;
            }
        }

        /// <summary>
        /// Converts the typed number to pixels using Ydiff, e.g. 40 with Ydiff 1 moves the box to y
        /// 40. Empty text is ignored, and text that does not convert to an integer throws inside
        /// the try and leaves the box's Top unchanged.
        /// </summary>
        private void txtFTop_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (ActiveTextBox != null && txtFTop.Text != "")
                {
                    ActiveTextBox.FTop = (Convert.ToDouble(txtFTop.Text) * Ydiff).ToString();
                    ActiveTextBox.Top = Convert.ToInt32(txtFTop.Text) * Ydiff;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as the Top handler, using Xdiff for the x position.
        /// </summary>
        private void txtFLeft_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (ActiveTextBox != null && txtFLeft.Text != "")
                {
                    ActiveTextBox.FLeft = (Convert.ToInt32(txtFLeft.Text) * Xdiff).ToString();
                    ActiveTextBox.Left = Convert.ToInt32(txtFLeft.Text) * Xdiff;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The box width follows the length at 8 pixels per character, e.g. length 100 gives 800
        /// pixels.
        /// </summary>
        private void txtFLength_TextChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null && txtFLength.Text != "")
            {
                if (txtFLength.Text.Length > 0)
                {
                    ActiveTextBox.FLength = txtFLength.Text;
                    ActiveTextBox.Width = Convert.ToInt32(txtFLength.Text) * 8;
                }
            }
        }

        /// <summary>
        /// When no box is active, the null access throws and the empty catch ignores it. The bold,
        /// italic and underline handlers below work the same way.
        /// </summary>
        private void cbFFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ActiveTextBox.FFont = cbFFont.Text.ToString();
            }
            catch (Exception)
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
            catch (Exception)
            {

            }
        }

        private void chkFItalic_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ActiveTextBox.FFontItalic = chkFItalic.Checked.ToString();
            }
            catch (Exception)
            {

            }
        }

        private void chkFUnderline_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ActiveTextBox.FFontUnderline = chkFUnderline.Checked.ToString();
            }
            catch (Exception)
            {

            }
            
        }

        /// <summary>
        /// Keeps the size as text, e.g. "8", which GenerateThermalDesign reads back with ToInt32.
        /// </summary>
        private void cbFSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
                ActiveTextBox.FFsize = cbFSize.Text;
        }

        /// <summary>
        /// Stores the chosen alignment and mirrors it on the box. Text other than Left, Center or
        /// Right is stored but leaves the box alignment unchanged.
        /// </summary>
        private void cbFAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.FAlign = cbFAlign.Text;
                switch (ActiveTextBox.FAlign)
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
                    default:
                        break;
                }


            }
        }

        /// <summary>
        /// Empty text is not copied here; txtFValue_TextChanged also updates FValue for Value
        /// fields.
        /// </summary>
        private void txtFValue_KeyUp(object sender, KeyEventArgs e)
        {
            if (ActiveTextBox != null && txtFValue.Text != "")
            {
                
                    ActiveTextBox.FValue = txtFValue.Text;
                
            }
        }

        /// <summary>
        /// The angle is stored as typed text; GenerateThermalDesign maps only 0, 90, 180 and 270.
        /// </summary>
        private void cbFAngle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null && cbFAngle.Text != "")
            {

                ActiveTextBox.FAngle = cbFAngle.Text;

            }
        }

        /// <summary>
        /// A Value field is forced to StringValue. The reassignment re-enters this handler once;
        /// after that the item is already selected, so no further change event follows. Picking
        /// Amount for a Value field therefore ends with StringValue stored.
        /// </summary>
        private void cbFFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                if(cbFField.Text=="Value")
                cbFFormat.SelectedItem = "StringValue";
                ActiveTextBox.FFormat = cbFFormat.Text;
            }
        }

        private void txtFFontHeight_KeyUp(object sender, KeyEventArgs e)
        {
                if (ActiveTextBox != null && txtFFontHeight.Text != "")
                {

                        ActiveTextBox.FFheight = txtFFontHeight.Text;

                }
           
        }

        private void txtFFontWidth_KeyUp(object sender, KeyEventArgs e)
        {
                if (ActiveTextBox != null && txtFFontWidth.Text != "")
                {

                    ActiveTextBox.FFWidth = txtFFontWidth.Text;

                }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenLabelDesign();
        }

        /// <summary>
        /// Reads a design file line by line: the one-character lines the save writes first are
        /// skipped, BEGI... lines are the settings, and everything else goes to ReadControls.
        /// </summary>
        private  void OpenLabelDesign()
        {
            OpenFileDialog x = new OpenFileDialog();
            x.Filter = "Label Design File|*.labeldesign";
            if (x.ShowDialog() == DialogResult.OK)
            {
                // The designer is cleared before reading, so loading replaces the current design
                // rather than adding to it.
                clearAllFields();
                StreamReader Fl = new StreamReader(x.FileName);
                OpenedFileName = x.FileName;
                string line = "";
                char[] s = new char[10];
                while (!Fl.EndOfStream)
                {
                    line = Fl.ReadLine();
                    // Empty lines, which the save writes for non-field controls, are skipped here
                    // as well.
                    if (line.Length > 1)
                        if (line.Substring(0, 4) == "BEGI")
                            ReadCommonSettings(line);
                        else
                            ReadControls(line);
                }
                Fl.Close();
            }
        }

        /// <summary>
        /// Builds one field box from a ^ separated line, indexing the values by BarcodeLebelFields.
        /// Lines starting with E or B are ignored. The box is ActiveTextBox while it is set up, so
        /// after loading the last box read stays active.
        /// </summary>
        private void ReadControls(string line)
        {
            if (line.Substring(0, 1) != "E" && line.Substring(0, 1) != "B")
            {
                LabelDesignTextBox newTb = new LabelDesignTextBox();
                newTb.Visible = true;
                ActiveTextBox = newTb;
                newTb.Focus();
                cbFFormat.SelectedItem = "stringvalue";
                // Position is scaled by Ydiff and Xdiff, and the "0" prefix turns an empty value
                // into 0.
                newTb.Top = Ydiff * Convert.ToInt32("0" + line.Split("^"[0])[(int)BarcodeLebelFields.FTop]);
                newTb.Left = Xdiff * Convert.ToInt32("0" + line.Split("^"[0])[(int)BarcodeLebelFields.FLeft]);
                newTb.FLeft = newTb.Left.ToString();
                newTb.FTop = newTb.Top.ToString();
                newTb.FWidth = line.Split("^"[0])[(int)BarcodeLebelFields.FWidth];
                newTb.FHeight = line.Split("^"[0])[(int)BarcodeLebelFields.FHeight];
                newTb.FLength = line.Split("^"[0])[(int)BarcodeLebelFields.Flenght];
                newTb.FAngle = line.Split("^"[0])[(int)BarcodeLebelFields.FAngle];
                newTb.FField = line.Split("^"[0])[(int)BarcodeLebelFields.FFiled];
                newTb.FValue = line.Split("^"[0])[(int)BarcodeLebelFields.FValue];
                newTb.FFormat = line.Split("^"[0])[(int)BarcodeLebelFields.FFormat];
                newTb.FAlign = line.Split("^"[0])[(int)BarcodeLebelFields.FAlign];
                newTb.FFont = line.Split("^"[0])[(int)BarcodeLebelFields.FFont];
                newTb.FFsize = line.Split("^"[0])[(int)BarcodeLebelFields.FFontSize];
                newTb.FFontBold = line.Split("^"[0])[(int)BarcodeLebelFields.FBold];
                newTb.FFontItalic = line.Split("^"[0])[(int)BarcodeLebelFields.FItalic];
                newTb.FFontUnderline = line.Split("^"[0])[(int)BarcodeLebelFields.FUnderLine];
                newTb.FFheight = line.Split("^"[0])[(int)BarcodeLebelFields.FFHeight];
                newTb.FFWidth = line.Split("^"[0])[(int)BarcodeLebelFields.FFWidth];
                // MaxLength limits typing to the stored length, e.g. 100 characters. Width comes
                // from FWidth, not from the 8-pixels-per-character rule in txtFLength_TextChanged.
                newTb.MaxLength = Convert.ToInt32(ActiveTextBox.FLength);
                newTb.Text = newTb.FField;
                if (newTb.Text.ToUpper() == "VALUE")
                {
                    newTb.Text = newTb.FValue;
                }
                pnlDesigner.Controls.Add(newTb);
                newTb.Width = Convert.ToInt32("0" + newTb.FWidth);
                newTb.Enter += new EventHandler(dtb_Enter);
                newTb.LocationChanged += new EventHandler(dtb_LocationChanged);
                // Refreshes the Left and Top editors from this box, which is the active one at
                // this point.
                dtb_LocationChanged(null, null);

                newTb.TextChanged += new EventHandler(dtb_TextChanged);
                // Non-Value fields are shown in red, matching cbFField_SelectedIndexChanged.
                if (ActiveTextBox.FField != "Value")
                    ActiveTextBox.ForeColor = Color.Red;

                switch (ActiveTextBox.FAlign)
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
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the settings line in the order saveLabelDesign writes it; index 0 is the
        /// BEGINSETTINGS tag, so y starts at 1. An empty language defaults to ZPL2. Selecting it
        /// can fire cbPrinterLanguage_SelectedIndexChanged, which records it as the default
        /// language.
        /// </summary>
        private void ReadCommonSettings(string line)
        {
            int y = 1;
            txtLabelTop.Text = line.Split("^"[0])[y++];
            txtLableLeft.Text = line.Split("^"[0])[y++];
            txtLabelWidth.Text = line.Split("^"[0])[y++];
            txtLableHeight.Text = line.Split("^"[0])[y++];
            txtHGaps.Text = line.Split("^"[0])[y++];
            txtVGaps.Text = line.Split("^"[0])[y++];
            txtRows.Text = line.Split("^"[0])[y++];
            txtCols.Text = line.Split("^"[0])[y++];
            cbPrinter.Text = line.Split("^"[0])[y++];
            txtImage.Text = line.Split("^"[0])[y++];
            string xcpr = line.Split("^"[0])[y++];
            if (xcpr == "")
                xcpr = "ZPL2";
            cbPrinterLanguage.SelectedItem = xcpr;
            try
            {
                if (txtImage.Text != "")
                {
                    // The background is resized to the panel size before use. Any failure while
                    // loading it shows "Image not Found" and leaves no background.
                    int width = this.CreateGraphics().ConvertTwipsToXPixels(pnlDesigner.Width);
                    int height = this.CreateGraphics().ConvertTwipsToXPixels(pnlDesigner.Height);
                    Bitmap bmp = (Bitmap)Image.FromFile(txtImage.Text);
                    Bitmap tmp = new Bitmap(bmp, new Size(width, height));
                    pnlDesigner.BackgroundImage = tmp;
                    pnlDesigner.BackgroundImageLayout = ImageLayout.None;
                    y++;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Image not Found");
            }
        }

        /// <summary>
        /// Asks for confirmation only when there is something to clear: an active box or a
        /// background image.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if(ActiveTextBox !=null|| pnlDesigner.BackgroundImage!=null)
            if (MessageBox.Show("Do you really want to clear the Designer?", "Information",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                clearAllFields();
        }

        /// <summary>
        /// Removes every panel control and the background, then resets the editors. ActiveTextBox
        /// is set to null before the editors change, so their handlers find no box to write into.
        /// </summary>
        private void clearAllFields()
        {
            pnlDesigner.Controls.Clear();
            ActiveTextBox = null;
            pnlDesigner.BackgroundImage = null;
            txtFLeft.Text = "0";
            txtFTop.Text = "0";
            txtFLength.Text = "0";
            cbFAngle.Text = "0";
            cbFField.Text = "";
            txtFValue.Text = "";
            cbFFormat.Text = "StringValue";
            cbFAlign.Text = "Left";
            chkFBold.Checked = false;
            chkFItalic.Checked = false;
            chkFUnderline.Checked = false;
            cbFSize.Text = "8";
        }

        /// <summary>
        /// Disposing the box removes it from the panel. ActiveTextBox is then cleared, so later
        /// editor changes do not reach it.
        /// </summary>
        private void btnlblDelete_Click(object sender, EventArgs e)
        {
            if (ActiveTextBox != null && pnlDesigner.Controls.Contains(ActiveTextBox))
            {
                if (MessageBox.Show("Remove the selected field?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ActiveTextBox.Visible = false;
                    ActiveTextBox.Dispose();
                    if (!pnlDesigner.Controls.Contains(ActiveTextBox))
                        ActiveTextBox = null;
                }
            }
        }

        /// <summary>
        /// Clears only the displayed text. When the field combo shows Value, dtb_TextChanged then
        /// also empties the Value editor and FValue.
        /// </summary>
        private void btnlblClear_Click(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
                ActiveTextBox.Text = "";
        }

        private void txtFLeft_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An empty editor gives width 0 through the "0" prefix. FWidth takes the resulting Width,
        /// so the two stay equal.
        /// </summary>
        private void txtFWidth_TextChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.Width = Convert.ToInt32("0" + txtFWidth.Text);
                ActiveTextBox.FWidth = ActiveTextBox.Width.ToString();
            }
        }

        private void txtFHeight_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only Value fields take the literal text; other fields keep showing their field name.
        /// </summary>
        private void txtFValue_TextChanged(object sender, EventArgs e)
        {
            if (cbFField.Text == "Value" && ActiveTextBox != null)
            {
                ActiveTextBox.Text = txtFValue.Text;
                ActiveTextBox.FValue = txtFValue.Text;
            }
            else
            {
            }
        }

        /// <summary>
        /// Stored as text; GenerateThermalDesign reads it for the [outputHeight] token.
        /// </summary>
        private void txtFFontHeight_TextChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
                ActiveTextBox.FFheight = txtFFontHeight.Text; 
        }

        /// <summary>
        /// Stored as text; GenerateThermalDesign reads it for the [outputWidth] token.
        /// </summary>
        private void txtFFontWidth_TextChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
                ActiveTextBox.FFWidth = txtFFontWidth.Text; 
        }

        /// <summary>
        /// Regenerates defaultLabelDesign.tag next to the executable. For thermal languages the old
        /// file is deleted first, and the design is saved afterwards if autosave is on. For BARCODE
        /// the save comes first, and the file is written without the barcode prefix that
        /// saveLabelDesign uses. If no design has been opened, the autosave call shows the save
        /// dialog.
        /// </summary>
        private void btnSetAsDefault_Click(object sender, EventArgs e)
        {
            if (cbPrinterLanguage.Text != "BARCODE")
            {
                try
                {
                    FileInfo fileinfo = new FileInfo
                        (Path.GetDirectoryName(Application.ExecutablePath) + "\\defaultLabelDesign.tag");
                    fileinfo.Delete();
                }
                catch (Exception)
                {
                }
                GenerateThermalDesign(Path.GetDirectoryName(Application.ExecutablePath), "defaultLabelDesign.tag");
                if (chkAutosave.Checked)
                    saveLabelDesign(OpenedFileName);
            }
            else
            {
                if (chkAutosave.Checked)
                    saveLabelDesign(OpenedFileName);
                GenerateWinBarcodeDesign(Path.GetDirectoryName(Application.ExecutablePath), "defaultLabelDesign.tag");
            }
        }

        private void pnlDesigner_Paint(object sender, PaintEventArgs e)
        {
            
        }


        /// <summary>
        /// Records the selected language in defaultLanguage.tag next to the executable on every
        /// change, including changes made while loading a design. Write errors are ignored.
        /// </summary>
        private void cbPrinterLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter s = new StreamWriter(
                Path.GetDirectoryName(Application.ExecutablePath)
                +"\\defaultLanguage.tag");
                s.Write(cbPrinterLanguage.Text);
                s.Close();
            }
            catch (Exception)
            {

            }
            
        }

        /// <summary>
        /// Works like Set As Default but writes two copies, labeldesign2.tag and
        /// defaultLabelDesign.tag, or barcode-prefixed names for BARCODE.
        /// </summary>
        private void btnSetAsDefault2_Click(object sender, EventArgs e)
        {
            if (cbPrinterLanguage.Text != "BARCODE")
            {
                try
                {
                    FileInfo fileinfo = new FileInfo
                        (Path.GetDirectoryName(Application.ExecutablePath) + "\\defaultLabelDesign.tag");
                    fileinfo.Delete();
                    FileInfo fileinfo1 = new FileInfo
                        (Path.GetDirectoryName(Application.ExecutablePath) + "\\labeldesign2.tag");
                    fileinfo1.Delete();
                }
                catch (Exception)
                {
                }
                GenerateThermalDesign(Path.GetDirectoryName(Application.ExecutablePath), "labeldesign2.tag");
                GenerateThermalDesign(Path.GetDirectoryName(Application.ExecutablePath), "defaultLabelDesign.tag");
                if (chkAutosave.Checked)
                    saveLabelDesign(OpenedFileName);
            }
            else
            {
                if (chkAutosave.Checked)
                    saveLabelDesign(OpenedFileName);
                GenerateWinBarcodeDesign(Path.GetDirectoryName(Application.ExecutablePath), "barcodelabeldesign2.tag");
                GenerateWinBarcodeDesign(Path.GetDirectoryName(Application.ExecutablePath), "barcodedefaultLabelDesign.tag");
            }
        }

        /// <summary>
        /// Writes only the template, without deleting the old file first; the StreamWriter
        /// overwrites an existing file anyway.
        /// </summary>
        private void btnSetDefaultTag_Click(object sender, EventArgs e)
        {
            if (cbPrinterLanguage.Text != "BARCODE")
            {
                GenerateThermalDesign(Path.GetDirectoryName(Application.ExecutablePath), "defaultLabelDesign.tag");
                if (chkAutosave.Checked)
                    saveLabelDesign(OpenedFileName);
            }
            else
            {
                if (chkAutosave.Checked)
                    saveLabelDesign(OpenedFileName);
                GenerateWinBarcodeDesign(Path.GetDirectoryName(Application.ExecutablePath), "defaultLabelDesign.tag");
            }
        }

        private void BarcodeLabelDesigner_Load(object sender, EventArgs e)
        {
            
        }

        private void label27_Click(object sender, EventArgs e)
        {

        }
    }
}
