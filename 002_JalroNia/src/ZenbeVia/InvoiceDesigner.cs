/*
 * Provides a Windows Forms designer for invoice print layouts. The user double-clicks the design
 * panel to place DesignerTextBox fields, and the settings controls (field, font, size, alignment,
 * length, format, position) write their values onto whichever box is active. ActiveTextBox is the
 * state these paths share: panel clicks and box Enter events set it, and the settings handlers act
 * on it, doing nothing while it is null. Field names, voucher types and hide codes are read from
 * files in the Design folder under the application base directory, and saved *.des designs are
 * listed by a voucher-type-plus-form-type name prefix. Band buttons on the panel divide it into
 * header, detail and footer regions by their Top values.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Printing;
using System.Data;

namespace ZenbeVia
{
    public partial class InvoiceDesigner : Form
    {
        /// <summary>
        /// Divisor that converts a box's stored pixel left into the column shown in txtLeft; with
        /// 6, a box at X=90 shows 15.
        /// </summary>
        public double Xdiff;
        /// <summary>
        /// Divisor that converts a box's stored pixel top into the row shown in txtTop; with 12, a
        /// box at Y=120 shows 10.
        /// </summary>
        public double Ydiff;

        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.Panel pnlDesigner;
        private ZenbeVia.Windows.Forms.GroupBox grpSettings;
        private ZenbeVia.Windows.Forms.Button btnDeleteField;
        private ZenbeVia.Windows.Forms.Button btnItalic;
        private ZenbeVia.Windows.Forms.Button btnBold;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLength;
        private ZenbeVia.Windows.Forms.Label lblLength;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTop;
        private ZenbeVia.Windows.Forms.NumericTextBox txtLeft;
        private ZenbeVia.Windows.Forms.Label lblLeft;
        private ZenbeVia.Windows.Forms.ComboBox cbPosition;
        private ZenbeVia.Windows.Forms.Label lblPosition;
        private ZenbeVia.Windows.Forms.SuggestComboBox cbField;
        private ZenbeVia.Windows.Forms.Label lblField;
        private ZenbeVia.Windows.Forms.ComboBox cbFormat;
        private ZenbeVia.Windows.Forms.Label lblFormat;
        private ZenbeVia.Windows.Forms.ComboBox cbFontSize;
        private ZenbeVia.Windows.Forms.Label lblFontSize;
        private ZenbeVia.Windows.Forms.ComboBox cbFont;
        private ZenbeVia.Windows.Forms.Label lblFont;
        private ZenbeVia.Windows.Forms.Label lblAlignment;
        private ZenbeVia.Windows.Forms.Button btnClearField;
        private ZenbeVia.Windows.Forms.GroupBox grpCommonSettings;
        private ZenbeVia.Windows.Forms.CheckBox chkLandScape;
        private ZenbeVia.Windows.Forms.TextBox txtInvoiceFormFile;
        private ZenbeVia.Windows.Forms.Button btnInvForm;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtHeight;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtWidth;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLinesBetweenPages;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtMinLinesPerPage;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtPageHeight;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLinesPerPage;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtEjectLines;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtScrollBackward;
        private ZenbeVia.Windows.Forms.Button btnLoadDesigns;
        private ZenbeVia.Windows.Forms.ComboBox cbVoucherType;
        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        private ZenbeVia.Windows.Forms.ComboBox cbDesignName;
        private ZenbeVia.Windows.Forms.Label lblLinesBetweenPages;
        private ZenbeVia.Windows.Forms.ComboBox cbPrintingFormat;
        private ZenbeVia.Windows.Forms.ComboBox cbPortOrForm;
        private ZenbeVia.Windows.Forms.ComboBox cbPaperSize;
        private ZenbeVia.Windows.Forms.Label lblPageHeight;
        private ZenbeVia.Windows.Forms.Label lblMinLinesPerPage;
        private ZenbeVia.Windows.Forms.Label lblEjectLines;
        private ZenbeVia.Windows.Forms.Label lblLinesPerPage;
        private ZenbeVia.Windows.Forms.Label lblPortOrForm;
        private ZenbeVia.Windows.Forms.Label lblWidthAndHeight;
        private ZenbeVia.Windows.Forms.Label lblScrollBackward;
        private ZenbeVia.Windows.Forms.Label lblDesignName;
        private ZenbeVia.Windows.Forms.Label lblPrintingFormat;
        private ZenbeVia.Windows.Forms.CheckBox chkMoveFields;
        private ZenbeVia.Windows.Forms.ComboBox cbHideCode;
        private ZenbeVia.Windows.Forms.Label lblHideCode;
        private ZenbeVia.Windows.Forms.Button btnUnderline;
        private ZenbeVia.Windows.Forms.Button btnInvoiceFooter;
        private ZenbeVia.Windows.Forms.Button btnPageFooter;
        private ZenbeVia.Windows.Forms.Button btnDetails;
        private ZenbeVia.Windows.Forms.Button btnInvoiceHeader;
        private ZenbeVia.Windows.Forms.Button btnPageHeader;
        private ZenbeVia.Windows.Forms.Panel pnlMaster;
        private ZenbeVia.Windows.Forms.VScrollBar vScrollMaster;
        private ZenbeVia.Windows.Forms.HScrollBar hScrollMaster;
        private ZenbeVia.Windows.Forms.Label lblTop;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnOpen;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnClose;
        private ZenbeVia.Windows.Forms.ComboBox cbAlignment;
        private ZenbeVia.Windows.Forms.Button btnSetAsDefault;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.ComboBox cbFormType;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtItemGaps;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.ComboBox cbPrinter;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCopies;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.CheckBox chkSortGroupWise;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtGroupHeight;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Button btnSetDef2;
        private ZenbeVia.Windows.Forms.Button btnDef3;
        private System.Windows.Forms.ToolStripButton btnSaveTemplate;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripLabel1;
        private System.Windows.Forms.ToolStripMenuItem loadDesignToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox txtTemplateName;
        private ZenbeVia.Windows.Forms.CheckBox chkShowPrinterSelection;
        private ZenbeVia.Windows.Forms.ComboBox cbCustomerType;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox cbZoomPercentage;

        /// <summary>
        /// Ctrl+S and Ctrl+O are consumed by returning true, so no other control sees them. Ctrl+X
        /// disposes and closes the form, then still falls through to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.S))
            {
                saveInvoiceDesign();
                return true;    // indicate that you handled this keystroke
            }
            else if (keyData == (Keys.Control | Keys.O))
            {
                openInvoiceDesign();
                return true;    // indicate that you handled this keystroke
            }
            else if (keyData == (Keys.Control | Keys.X))
            {
                this.Dispose();
                this.Close();
            }

            // Call the base class
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Fields are set before InitializeComponent, so the handlers it wires start with no active
        /// box and the font-size gate off. LoadDesignsToCombo runs here, before Load has filled the
        /// voucher types.
        /// </summary>
        public InvoiceDesigner()
        {
            Xdiff = 6;
            Ydiff = 12;
            OPenedFileName = "";
            ActiveTextBox = null;
            FontSizeCOlumnFocus = false;
            components = null;
            InitializeComponent();
            LoadDesignsToCombo();
        }
        /// <summary>
        /// Holds the name of the opened design file; it starts empty.
        /// </summary>
        private string OPenedFileName;
        /// <summary>
        /// Lists the design files in the Design folder for the chosen voucher and form type. With
        /// voucher "Sales" and form type "A", a file named SALESA1.des matches, because the prefix
        /// test ignores case. Nothing is listed while no voucher type is selected.
        /// </summary>
        private void LoadDesignsToCombo()
        {
            cbDesignName.Items.Clear();
            cbDesignName.Text = "";

            // The folder lookup and GetFiles sit outside the try, so an error from them reaches
            // the caller.
            DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "Design");
            FileInfo[] Files = d.GetFiles("*.des");
            try
            {
                if (cbVoucherType.SelectedIndex > -1)
                {
                    foreach (FileInfo file in Files)
                    {
                        if (file.Name.ToUpper().StartsWith((cbVoucherType.Text + cbFormType.Text).ToUpper()))
                        {
                            cbDesignName.Items.Add(file.Name);
                        }
                    }
                    // Selects the first match so a design name is ready to load; an empty list
                    // leaves the combo blank.
                    if (cbDesignName.Items.Count > 0)
                        cbDesignName.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Fills cbFormType from the SP_FormTypes stored procedure for the current branch,
        /// financial year and voucher type text. The list shows TYPENAME and uses FCODE as the
        /// value. An empty voucher type does nothing.
        /// </summary>
        private void LoadFormTypes()
        {
            if (cbVoucherType.Text != "")
            {

                // Unbinding first lets the new table replace the old binding. If the query fails,
                // the combo stays unbound and the error is swallowed.
                cbFormType.DataSource = null;
                DataSet dsvt = new DataSet();
                try
                {
                    object[,] parameter = new object[,]{
                    {"@BRANCHID", General.BRANCHID},
                    {"@YEARID", General.FINANCIALYEARID},
                    {"@FORMTYPE", cbVoucherType.Text}
                };
                    try
                    {
                        dsvt = DB.ExecuteQuery_SP("SP_FormTypes", parameter);
                        cbFormType.DataSource = dsvt.Tables[0];
                        cbFormType.DisplayMember = "TYPENAME";
                        cbFormType.ValueMember = "FCODE";
                    }
                    catch (Exception ex)
                    {
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }
        /// <summary>
        /// Runs the printing-format handler first, then loads fonts, paper sizes and printers, and
        /// finally the field lists. An exception at any step silently skips the remaining steps.
        /// </summary>
        private void Invoice_Designer_Load(object sender, EventArgs e)
        {
            try
            {
                cbPrintingFormat_SelectedIndexChanged(sender, e);
                foreach (var family in FontFamily.Families)
                {
                    cbFont.Items.Add(family.Name);
                }
                // Adds the two QR code font names next to the installed families, so fields can be
                // given those fonts as well.
                cbFont.Items.Add(General.QRCode_Font);
                cbFont.Items.Add(General.QRCode_Font2);

                LoadAllPrinterPaperSize();
                LoadAllPrinter();
                refreshControls();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Resets the settings controls to Arial, size 10, Left, length 35 and the first format. It
        /// then reads three list files line by line, skipping lines that are already present.
        /// </summary>
        private void refreshControls()
        {
            // Each new box takes its MaxLength from txtLength, so the length set here applies to
            // boxes placed before the user edits it.
            cbFont.SelectedItem = "Arial";
            cbFontSize.SelectedItem = 10;
            cbAlignment.SelectedItem = "Left";
            txtLength.Text = "35";
            cbFormat.SelectedIndex = 0;
            string path = AppDomain.CurrentDomain.BaseDirectory + "Design/FieldNames.ff";
            StreamReader sr = new StreamReader(path);
            string line = "";
            string lineS = "";
            while (!sr.EndOfStream)
            {
                line = sr.ReadLine();
                // Duplicate lines in FieldNames.ff are added once only.
                if (!cbField.Items.Contains(line))
                {
                    cbField.Items.Add(line);
                }
            }
            path = AppDomain.CurrentDomain.BaseDirectory + "Design/VoucherType.vt";
            // Reading voucher types is wrapped in a try, so a read error leaves the list partly
            // filled without stopping the load. Opening the file sits outside the try.
            sr = new StreamReader(path);
            try
            {
                while (!sr.EndOfStream)
                {
                    lineS = sr.ReadLine();
                    if (!cbVoucherType.Items.Contains(lineS))
                        cbVoucherType.Items.Add(lineS);
                }
            }
            catch (Exception ex)
            {
            }
            path = AppDomain.CurrentDomain.BaseDirectory + "Design/HideCode.ff";
            sr = new StreamReader(path);
            while (!sr.EndOfStream)
            {
                lineS = sr.ReadLine();
                if (!cbHideCode.Items.Contains(lineS))
                    cbHideCode.Items.Add(lineS);
            }

            sr.Close();

            cbPrintingFormat.SelectedItem = "Invoice Designer";
            // Needs at least one line in FieldNames.ff; an empty file leaves no index 0 to select.
            cbField.SelectedIndex = 0;

            allowNonListComboItems();
        }
        /// <summary>
        /// Lets these combos accept typed text that is not in their lists, such as a new design
        /// name or hide code.
        /// </summary>
        private void allowNonListComboItems()
        {
            cbPosition.AllowNonListItem = true;
            cbDesignName.AllowNonListItem = true;
            cbVoucherType.AllowNonListItem = true;
            cbPaperSize.AllowNonListItem = true;
            cbHideCode.AllowNonListItem = true;
            cbPortOrForm.AllowNonListItem = true;
        }
        /// <summary>
        /// Creates a field box at the double-click point and makes it the active box. The box takes
        /// its settings from the current controls.
        /// </summary>
        private void pnlDesigner_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DesignerTextBox dtb = new DesignerTextBox();
            dtb.Visible = true;
            pnlDesigner.Controls.Add(dtb);
            dtb.Focus();

            ActiveTextBox = dtb;
            // Convert.ToInt32 throws if txtLength is empty or not a whole number.
            dtb.MaxLength = Convert.ToInt32(txtLength.Text);
            dtb.fieldName = "";
            dtb.Location = e.Location;
            // Picks the band from the click's Y against the band buttons' Tops. For example, with
            // btnPageHeader at 100 and btnDetails at 200, a click at Y=150 gives "Page Header". A
            // click at or above btnPageHeader's top is always "Invoice Header", and anything below
            // btnInvoiceFooter's top is "Invoice Footer".
            if (e.Y <= btnPageHeader.Top)
                cbPosition.SelectedItem = "Invoice Header";
            else if (e.Y > btnPageHeader.Top && e.Y <= btnDetails.Top)
                cbPosition.SelectedItem = "Page Header";
            else if (e.Y > btnDetails.Top && e.Y <= btnPageFooter.Top)
                cbPosition.SelectedItem = "Details";
            else if (e.Y > btnPageFooter.Top && e.Y <= btnInvoiceFooter.Top)
                cbPosition.SelectedItem = "Page Footer";
            else
                cbPosition.SelectedItem = "Invoice Footer";

            // Reads cbPosition after the band was chosen above, so the box stores the band just
            // computed.
            dtb.position = cbPosition.Text;
            dtb.font = cbFont.Text;
            // ActiveTextBox already points at the new box, so if this changes the selection,
            // cbField_SelectedIndexChanged makes the new box an editable free-text field. If
            // "Text" was already selected, no change event fires and fieldName stays empty.
            cbField.SelectedItem = "Text";
            cbFormat.SelectedItem = "Text";
            // Keeps the click's pixel coordinates in the box's own left and top fields. These
            // fields, not Location, drive the column and row shown in txtLeft and txtTop.
            dtb.left = e.X;
            dtb.top = e.Y;
            dtb.LocationChanged += dtb_LocationChanged;
            // Called directly so txtLeft and txtTop show the new box's column and row straight
            // away.
            dtb_LocationChanged(null, null);
            dtb.Enter += dtb_Enter;
            dtb.TextChanged += dtb_TextChanged;
            ActiveTextBox = dtb;
        }
        /// <summary>
        /// Shows the active box's stored left and top divided by Xdiff and Ydiff. It reads
        /// ActiveTextBox rather than the sender, so it reports the active box whichever box raised
        /// the event.
        /// </summary>
        private void dtb_LocationChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                txtLeft.Text = (ActiveTextBox.left / Xdiff).ToString();
                txtTop.Text = (ActiveTextBox.top / Ydiff).ToString();
            }
        }
        /// <summary>
        /// Only free-text fields copy typed text into fieldValue; data fields set fieldValue to
        /// their field name instead. A null selection in cbField would throw here.
        /// </summary>
        private void dtb_TextChanged(object sender, EventArgs e)
        {
            if (cbField.SelectedItem.ToString() == "Text")
                ((DesignerTextBox)sender).fieldValue = ((DesignerTextBox)sender).Text;
        }
        /// <summary>
        /// Makes the focused box active before copying its stored properties into the settings
        /// controls. The change events these assignments raise therefore write the same values back
        /// onto this box, not the previous one.
        /// </summary>
        private void dtb_Enter(object sender, EventArgs e)
        {
            ActiveTextBox = (DesignerTextBox)sender;
            cbField.SelectedItem = ActiveTextBox.fieldName;
            cbFontSize.SelectedItem = ActiveTextBox.fontSize;
            cbAlignment.SelectedItem = ActiveTextBox.align;
            txtLength.Text = ActiveTextBox.length.ToString();
            // These raw pixel values are replaced by column and row values in the final
            // dtb_LocationChanged call.
            txtLeft.Text = ActiveTextBox.left.ToString();
            txtTop.Text = ActiveTextBox.top.ToString();
            cbFormat.SelectedItem = ActiveTextBox.format;

            // Reapplies the stored length as the input limit, because txtLength_TextChanged
            // updates length and width but not MaxLength.
            ActiveTextBox.MaxLength = ActiveTextBox.length;
            cbPosition.SelectedItem = ActiveTextBox.position;
            cbHideCode.Text = ActiveTextBox.HideCode;
            cbFont.SelectedItem = ActiveTextBox.font;
            dtb_LocationChanged(null, null);
        }
        private void cbWidthHeight_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Rebuilds the active box's Font from its font name, the size combo and its bold, italic
        /// and underline flags. Each of the eight flag combinations has its own branch; for
        /// example, bold and underline without italic gives Bold|Underline. Nothing happens unless
        /// a font size and an alignment are selected.
        /// </summary>
        private void changeTextBoxDetails()
        {
            if (ActiveTextBox != null && cbFontSize.SelectedIndex >= 0 && cbAlignment.SelectedIndex >= 0)
            {
                ActiveTextBox.font = cbFont.Text;
                // Convert.ToInt32 requires the size text to be a whole number.
                ActiveTextBox.fontSize = Convert.ToInt32(cbFontSize.Text);
                if (ActiveTextBox.bold)
                {
                    if (ActiveTextBox.italic)
                    {
                        if (ActiveTextBox.underline)
                            ActiveTextBox.Font = new System.Drawing.Font(ActiveTextBox.font, ActiveTextBox.fontSize, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                        else
                            ActiveTextBox.Font = new System.Drawing.Font(ActiveTextBox.font, ActiveTextBox.fontSize, FontStyle.Bold | FontStyle.Italic);
                    }
                    else
                    {
                        if (ActiveTextBox.underline)
                            ActiveTextBox.Font = new System.Drawing.Font(ActiveTextBox.font, ActiveTextBox.fontSize, FontStyle.Bold | FontStyle.Underline);
                        else
                            ActiveTextBox.Font = new System.Drawing.Font(ActiveTextBox.font, ActiveTextBox.fontSize, FontStyle.Bold);
                    }
                }
                else if (ActiveTextBox.italic)
                {
                    if (ActiveTextBox.underline)
                        ActiveTextBox.Font = new System.Drawing.Font(ActiveTextBox.font, ActiveTextBox.fontSize, FontStyle.Italic | FontStyle.Underline);
                    else
                        ActiveTextBox.Font = new System.Drawing.Font(ActiveTextBox.font, ActiveTextBox.fontSize, FontStyle.Italic);
                }
                else
                {
                    if (ActiveTextBox.underline)
                        ActiveTextBox.Font = new System.Drawing.Font(ActiveTextBox.font, ActiveTextBox.fontSize, FontStyle.Underline);
                    else
                        ActiveTextBox.Font = new System.Drawing.Font(ActiveTextBox.font, ActiveTextBox.fontSize);
                }
            }
        }
        /// <summary>
        /// Flips the active box's bold flag and restyles it; the italic and underline buttons below
        /// do the same for their flags.
        /// </summary>
        private void btnBold_Click(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.bold = ActiveTextBox.bold == true ? false : true;
                changeTextBoxDetails();
            }
        }
        private void btnItalic_Click(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.italic = ActiveTextBox.italic == true ? false : true;
                changeTextBoxDetails();
            }
        }
        private void btnUnderline_Click(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.underline = ActiveTextBox.underline == true ? false : true;
                changeTextBoxDetails();
            }
        }
        private void clearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Empties the design panel except for its Button controls (the band markers), and clears
        /// the active box, the background image and the form file path.
        /// </summary>
        private void clearAllFields()
        {
            // Room for five buttons only; a sixth Button on the panel would overrun the array. The
            // type test compares the exact type name, so only controls whose runtime type is named
            // Button are kept.
            Button[] btns = new Button[5];
            int i = 0;
            foreach (Control o in pnlDesigner.Controls)
            {
                if (o.GetType().Name == "Button")
                {
                    btns[i] = (Button)o;
                    i += 1;
                }
            }
            // Clearing removes the band buttons too, so they are added back from the saved array.
            pnlDesigner.Controls.Clear();
            this.ActiveTextBox = null;
            this.pnlDesigner.BackgroundImage = null;
            this.txtInvoiceFormFile.Clear();
            foreach (Button btn in btns)
            {
                pnlDesigner.Controls.Add(btn);
            }
        }
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }
        /// <summary>
        /// The box that the settings controls edit. Double-click and Enter set it; it is cleared
        /// when the panel is emptied or the box is deleted.
        /// </summary>
        private DesignerTextBox ActiveTextBox;
        /// <summary>
        /// Deletes the active box only if it is still on the panel and the user confirms.
        /// </summary>
        private void btnDeleteField_Click(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                if (pnlDesigner.Controls.Contains(ActiveTextBox))
                {
                    if (MessageBox.Show("Are you sure you want to delete this field?", "Delete Field", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ActiveTextBox.Dispose();
                        // Disposing removes the box from the panel, so the reference is dropped
                        // once it is no longer contained.
                        if (!pnlDesigner.Controls.Contains(ActiveTextBox))
                            ActiveTextBox = null;
                    }
                }
            }
        }
        /// <summary>
        /// For a free-text field, clearing the text also clears fieldValue through dtb_TextChanged.
        /// </summary>
        private void btnClearField_Click(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
                ActiveTextBox.Text = "";
        }
        /// <summary>
        /// Any choice other than "Text" turns the active box into a data field: red, read-only, and
        /// showing the field name as both text and fieldValue. Choosing "Text" makes the box
        /// editable again and forces the format back to "Text".
        /// </summary>
        private void cbField_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.fieldName = cbField.SelectedItem.ToString();
                if (cbField.SelectedItem.ToString() != "Text")
                {
                    ActiveTextBox.ForeColor = System.Drawing.Color.Red;
                    ActiveTextBox.Text = cbField.SelectedItem.ToString();
                    ActiveTextBox.ReadOnly = true;
                    // Set explicitly, because dtb_TextChanged copies text only for free-text
                    // fields.
                    ActiveTextBox.fieldValue = ActiveTextBox.Text;
                }
                else
                {
                    ActiveTextBox.ForeColor = System.Drawing.Color.Black;
                    ActiveTextBox.ReadOnly = false;
                    cbFormat.SelectedItem = "Text";
                }
            }
        }
        /// <summary>
        /// Gate for applying font-size changes. It starts false, and font-size picks restyle the
        /// box only while it is true.
        /// </summary>
        private bool FontSizeCOlumnFocus;
        private void cbFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
                changeTextBoxDetails();
        }
        /// <summary>
        /// Because of the gate, setting cbFontSize from dtb_Enter does not restyle the box while
        /// the flag is false.
        /// </summary>
        private void cbFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FontSizeCOlumnFocus)
            {
                if (ActiveTextBox != null)
                    changeTextBoxDetails();
            }
        }
        /// <summary>
        /// Stores the alignment name and maps it to TextAlign. A name other than Left, Center or
        /// Right is stored, but the previous alignment is kept.
        /// </summary>
        private void cbAlignment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.align = cbAlignment.Text;
                switch (ActiveTextBox.align)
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
        /// Stores the length in characters and sizes the box at 8 pixels per character, capped at
        /// 100. For example, 10 gives 80 and 35 gives 280, which is capped to 100.
        /// </summary>
        private void txtLength_TextChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null && txtLength.Text != "")
                if (txtLength.Text.Length > 0)
                {
                    ActiveTextBox.length = Convert.ToInt32(txtLength.Text);
                    ActiveTextBox.Width = Convert.ToInt32(txtLength.Text) * 8;
                    if (ActiveTextBox.Width > 100)
                        ActiveTextBox.Width = 100;
                }
        }
        /// <summary>
        /// A free-text field always has format "Text". Re-setting the selection re-enters this
        /// handler, which then finds "Text" already chosen.
        /// </summary>
        private void cbFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                if (cbField.Text == "Text")
                    cbFormat.SelectedItem = "Text";
                ActiveTextBox.format = cbFormat.Text;
            }
        }
        /// <summary>
        /// Records the band name on the active box, so changing the combo moves the field to
        /// another band without moving it on screen.
        /// </summary>
        private void cbPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.position = cbPosition.Text;
            }
        }
        /// <summary>
        /// Loads a JPG as the panel background, sized to the panel's dimensions converted by
        /// ConvertTwipsToXPixels and ConvertTwipsToYPixels and scaled by the zoom percentage.
        /// </summary>
        private void btnInvForm_Click(object sender, EventArgs e)
        {
            OpenFileDialog od = new OpenFileDialog();
            od.Filter = "images (*.jpg)|*.jpg";
            if (od.ShowDialog() == DialogResult.OK)
            {
                int w = this.CreateGraphics().ConvertTwipsToXPixels(pnlDesigner.Width);
                int h = this.CreateGraphics().ConvertTwipsToYPixels(pnlDesigner.Height);
                try
                {
                    // With zoom 150, a width of 800 becomes 1200. If the zoom text is not a
                    // number, the unscaled size is kept. If only the height step fails, the width
                    // stays scaled.
                    w = (int)(w * Convert.ToDouble(cbZoomPercentage.Text) / 100);
                    h = (int)(h * Convert.ToDouble(cbZoomPercentage.Text) / 100);
                }
                catch (Exception ex)
                {
                }
                var a = Image.FromFile(od.FileName);
                Bitmap b = (Bitmap)a;
                Bitmap bb = new Bitmap(b, new Size(w, h));
                this.pnlDesigner.BackgroundImage = bb;
                // ImageLayout.None draws the image once at the top-left without stretching or
                // tiling.
                pnlDesigner.BackgroundImageLayout = ImageLayout.None;
                this.txtInvoiceFormFile.Text = od.FileName;

            }
        }
        /// <summary>
        /// PageDown moves the invoice header button down one pixel while it is above btnPageHeader,
        /// and PageUp moves it up while its Top is above 0. With chkMoveFields checked, controls
        /// below it move by the same pixel.
        /// </summary>
        private void btnInvoiceHeader_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.PageDown)
            {
                if (btnInvoiceHeader.Top < btnPageHeader.Top)
                {
                    btnInvoiceHeader.Top++;
                    if (chkMoveFields.Checked)
                    {
                        foreach (Control c in pnlDesigner.Controls)
                        {
                            // Compares with the button's new Top, so the button itself is skipped.
                            // For example, after moving from 50 to 51, a control at 51 stays put
                            // and one at 60 moves to 61.
                            if (c.Top > btnInvoiceHeader.Top)
                            {
                                c.Top++;
                                // Keeps the box's stored top in step with its on-screen position,
                                // since the shown row and the band checks use the stored value.
                                if (c.GetType().Name == "DesignerTextBox")
                                    ((DesignerTextBox)c).top++;
                            }
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                if (btnInvoiceHeader.Top > 0)
                {
                    btnInvoiceHeader.Top--;
                    if (chkMoveFields.Checked)
                    {
                        foreach (Control c in pnlDesigner.Controls)
                        {
                            if (c.Top > btnInvoiceHeader.Top)
                            {
                                c.Top--;
                                if (c.GetType().Name == "DesignerTextBox")
                                    ((DesignerTextBox)c).top--;
                            }
                        }
                    }
                }
            }
        }
    }
}
