/*
 * A Windows Forms dialog that creates or edits a tax category record: a name plus four percentages
 * (sales and purchase VAT, purchase and sales CST). The constructor picks the mode: the overload
 * taking an existing record copies its ID, sets edit mode and fills the fields through
 * LoadTaxCategory, and the other overloads start in insert mode. Saving runs ValidateContents,
 * then Edit or Save, each of which builds a fresh record from the text boxes and returns its
 * result, with 0 meaning failure. The MaintainMasterEntry setting gates the Save button, both at
 * construction and as the name changes.
 */
namespace JalroNia.Inventory.Masters
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using IxdeNex.Masters;
    using ZenbeVia;
    using System.Windows.Forms;

    public class TaxCategory : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Plain insert-mode constructor. When MaintainMasterEntry is off, Save is disabled here
        /// and txtName_TextChanged never re-enables it.
        /// </summary>
        public TaxCategory()
        {
            this.isEdit = false;
            this.TaxCategoryID = 0L;
            this.isSingleCreation = false;
            this.components = null;
            this.InitializeComponent();
            this.isEdit = false;
            if (!ZenbeVia.Settings.MainSettings.MaintainMasterEntry)
            {
                this.btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Insert-mode constructor for quick creation from a frmItems form, which receives the new
        /// ID after a successful save. isSingleCreation is reset to false first and then set from
        /// the argument after InitializeComponent.
        /// </summary>
        public TaxCategory(bool SingleCreation, frmItems frmProducts)
        {
            this.isEdit = false;
            this.TaxCategoryID = 0L;
            this.isSingleCreation = false;
            this.components = null;
            this.InitializeComponent();
            this.isEdit = false;
            this.frProd = frmProducts;
            this.isSingleCreation = SingleCreation;
            if (!ZenbeVia.Settings.MainSettings.MaintainMasterEntry)
            {
                this.btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Same as the frmItems overload, but for frmItemsGlobal. frProd stays null, which is what
        /// steers btnSave_Click to frProdGlobal.
        /// </summary>
        public TaxCategory(bool SingleCreation, frmItemsGlobal frmProducts)
        {
            this.isEdit = false;
            this.TaxCategoryID = 0L;
            this.isSingleCreation = false;
            this.components = null;
            this.InitializeComponent();
            this.isEdit = false;
            this.frProdGlobal = frmProducts;
            this.isSingleCreation = SingleCreation;
            if (!ZenbeVia.Settings.MainSettings.MaintainMasterEntry)
            {
                this.btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Edit-mode constructor. Setting InitializeComponent first matters because it wires
        /// txtName_TextChanged, so filling the name in LoadTaxCategory already enables or disables
        /// Save before the MaintainMasterEntry check below.
        /// </summary>
        public TaxCategory(IxdeNex.Masters.TaxCategory obj)
        {
            this.isEdit = false;
            this.TaxCategoryID = 0L;
            this.isSingleCreation = false;
            this.components = null;
            this.InitializeComponent();
            this.TaxCategoryID = obj.TaxCategoryID;
            this.isEdit = true;
            this.LoadTaxCategory(obj);
            if (!ZenbeVia.Settings.MainSettings.MaintainMasterEntry)
            {
                this.btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Puts the form back into insert mode with Save disabled until a non-blank name is typed
        /// again.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            this.btnSave.Enabled = false;
        }

        /// <summary>
        /// Restores the numeric boxes to their default text and focuses the name box so the next
        /// entry can start.
        /// </summary>
        private void ClearControls()
        {
            this.txtName.Text = "";
            this.txtPVatPerc.Text = ProtectedStrings.Get(1366586573 ^ 1366581757);
            this.txtSVatPerc.Text = ProtectedStrings.Get(59820040 ^ 59825464);
            // Resetting the ID to 0 and clearing isEdit makes the next save a fresh insert.
            this.TaxCategoryID = 0L;
            this.isEdit = false;
            this.txtName.Focus();
            this.txtPurchaseCST.Text = ProtectedStrings.Get(1815530799 ^ -723279904 ^ -1193981953);
            this.txtSalesCST.Text = ProtectedStrings.Get(-692532868 ^ 446132648 ^ -869290524);
        }

        /// <summary>
        /// Records the close in the user action log under this form's FormCode, then closes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions(ProtectedStrings.Get(59820040 ^ 60547250), ProtectedStrings.Get(-1514709704 ^ -1514685618), base.FormCode, "");
            base.Close();
        }

        /// <summary>
        /// Validation only requires a non-blank name; if it fails, a message box is shown and
        /// nothing is written.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!this.ValidateContents())
            {
                ZenbeVia.General.ShowMessageBox(ProtectedStrings.Get(576487734 ^ 576137836), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                try
                {
                    // In edit mode, a nonzero result from Edit records edit history for this ID,
                    // closes the form and logs the change from PreviousName to the current name. A
                    // zero result shows an error, refocuses the name and logs the failed attempt.
                    if (this.isEdit)
                    {
                        if (this.Edit() != 0)
                        {
                            GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.TaxCategory, this.TaxCategoryID, "", true);
                            base.Dispose();
                            base.Close();
                            ZenbeVia.General.SaveUserActions(ProtectedStrings.Get(-1670894660 ^ -1671227402) + this.PreviousName + ProtectedStrings.Get(1433399309 ^ -1008411330 ^ -1769982347) + this.txtName.Text, ProtectedStrings.Get(202634353 ^ 202617913), base.FormCode, "");
                        }
                        else
                        {
                            ZenbeVia.General.ShowErrorMessage(ProtectedStrings.Get(unchecked(-96740235 + 902581806) ^ 805515721), ZenbeVia.MultiLang.GetLangText(0x40b), ZenbeVia.MultiLang.GetLangText(0x405), ZenbeVia.MultiLang.GetLangText(0x3e8));
                            this.txtName.Focus();
                            ZenbeVia.General.SaveUserActions(ProtectedStrings.Get(-2116240102 ^ -2116573588) + this.PreviousName + ProtectedStrings.Get(-31178817 ^ -1937841127 ^ 1917960416) + this.txtName.Text, ProtectedStrings.Get(unchecked(-563389756 + -172089044) ^ -735495240), base.FormCode, "");
                        }
                    }
                    else if ((this.TaxCategoryID = this.Save()) != 0L)
                    {
                        ZenbeVia.General.SaveUserActions(ProtectedStrings.Get(-1911658935 ^ -1912242775) + this.txtName.Text, ProtectedStrings.Get(1018043853 >> 4 ^ 63615206), base.FormCode, "");
                        // In single-creation mode, frProd is checked first, so a form opened from
                        // frmItems reports there; otherwise the ID goes to frProdGlobal.
                        if (this.isSingleCreation)
                        {
                            if (this.frProd != null)
                            {
                                this.frProd.NewCreatedTaxCatID = this.TaxCategoryID;
                            }
                            else
                            {
                                this.frProdGlobal.NewCreatedTaxCatID = this.TaxCategoryID;
                            }
                            base.Dispose();
                            base.Close();
                        }
                        // After an insert the form is cleared for the next entry, with Save
                        // disabled until a name is typed.
                        this.ClearControls();
                        this.txtName.Focus();
                        this.btnSave.Enabled = false;
                    }
                    else
                    {
                        ZenbeVia.General.ShowErrorMessage(ProtectedStrings.Get(-1193181301 ^ -1192598303), ZenbeVia.MultiLang.GetLangText(0x40b), ZenbeVia.MultiLang.GetLangText(0x405), ZenbeVia.MultiLang.GetLangText(0x3e8));
                        ZenbeVia.General.SaveUserActions(ProtectedStrings.Get(unchecked(170055332 - -1946696551) ^ 2116029973) + this.txtName.Text, ProtectedStrings.Get(-1242345974 << 3 ^ -1348853398), base.FormCode, "");
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Builds a record carrying the current TaxCategoryID and the field values parsed through
        /// General.Val, then returns category.Edit(). Any exception yields 0, which btnSave_Click
        /// treats as a failed edit.
        /// </summary>
        private int Edit()
        {
            int num2;
            try
            {
                IxdeNex.Masters.TaxCategory category = new IxdeNex.Masters.TaxCategory();
                category.TaxCategoryID = this.TaxCategoryID;
                category.TaxCategoryName = this.txtName.Text;
                category.SVatPerc = ZenbeVia.General.Val(this.txtSVatPerc.Text);
                category.PVatPerc = ZenbeVia.General.Val(this.txtPVatPerc.Text);
                category.PCSTPerc = ZenbeVia.General.Val(this.txtPurchaseCST.Text);
                category.SCSTPerc = ZenbeVia.General.Val(this.txtSalesCST.Text);
                num2 = category.Edit();
            }
            catch (Exception)
            {
                num2 = 0;
            }
            return num2;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Tab order runs name 0, sales VAT 1, purchase VAT 2, purchase CST 3,
        /// sales CST 4, then Save, Clear and Close at 5 to 7. btnDesign is hidden and unfocusable.
        /// Only the three buttons and the name box's TextChanged get handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(TaxCategory));
            this.txtSalesCST = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtPurchaseCST = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtPVatPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtSVatPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblPVatPerc = new ZenbeVia.Windows.Forms.Label();
            this.lblSVatPerc = new ZenbeVia.Windows.Forms.Label();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            base.SuspendLayout();
            this.txtSalesCST.AllowEmptyString = true;
            this.txtSalesCST.AutoFocusToPreviousControl = true;
            this.txtSalesCST.AutoFoucsToNextControl = true;
            this.txtSalesCST.ControlCode = null;
            this.txtSalesCST.ControlValue = null;
            this.txtSalesCST.EnableSpecialChar = true;
            this.txtSalesCST.HideSelection = false;
            this.txtSalesCST.IsValueChanged = false;
            this.txtSalesCST.Location = new Point(0x83, 0x8f);
            this.txtSalesCST.Name = ProtectedStrings.Get(unchecked(170055332 - -1946696551) ^ 2116073885);
            this.txtSalesCST.Size = new Size(0x70, 20);
            this.txtSalesCST.TabIndex = 4;
            this.txtSalesCST.Text = ProtectedStrings.Get(-387304420 ^ -387309268);
            this.txtSalesCST.TextAlign = HorizontalAlignment.Right;
            this.txtPurchaseCST.AllowEmptyString = true;
            this.txtPurchaseCST.AutoFocusToPreviousControl = true;
            this.txtPurchaseCST.AutoFoucsToNextControl = true;
            this.txtPurchaseCST.ControlCode = null;
            this.txtPurchaseCST.ControlValue = null;
            this.txtPurchaseCST.EnableSpecialChar = true;
            this.txtPurchaseCST.HideSelection = false;
            this.txtPurchaseCST.IsValueChanged = false;
            this.txtPurchaseCST.Location = new Point(0x83, 0x77);
            this.txtPurchaseCST.Name = ProtectedStrings.Get(unchecked(-6258476 + 1426700704) ^ 1419874756);
            this.txtPurchaseCST.Size = new Size(0x6f, 20);
            this.txtPurchaseCST.TabIndex = 3;
            this.txtPurchaseCST.Text = ProtectedStrings.Get(-261701108 ^ -261695684);
            this.txtPurchaseCST.TextAlign = HorizontalAlignment.Right;
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(13, 0x94);
            this.label1.Name = ProtectedStrings.Get(unchecked(736677858 + 1999655556) ^ -1558628456);
            this.label1.Size = new Size(0x63, 13);
            this.label1.TabIndex = 0x4f;
            this.label1.Text = ProtectedStrings.Get(-335091477 >> 5 ^ -9724777);
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point(13, 0x7b);
            this.label2.Name = ProtectedStrings.Get(unchecked(-563389756 + -172089044) ^ -735483708);
            this.label2.Size = new Size(0x76, 13);
            this.label2.TabIndex = 0x4e;
            this.label2.Text = ProtectedStrings.Get(unchecked(-1101388757 + -792891739) ^ -1893975768);
            this.txtPVatPerc.AllowEmptyString = true;
            this.txtPVatPerc.AutoFocusToPreviousControl = true;
            this.txtPVatPerc.AutoFoucsToNextControl = true;
            this.txtPVatPerc.ControlCode = null;
            this.txtPVatPerc.ControlValue = null;
            this.txtPVatPerc.EnableSpecialChar = true;
            this.txtPVatPerc.HideSelection = false;
            this.txtPVatPerc.IsValueChanged = false;
            this.txtPVatPerc.Location = new Point(130, 0x5e);
            this.txtPVatPerc.Name = ProtectedStrings.Get(1484560439 ^ 856860539 ^ 1801818986);
            this.txtPVatPerc.Size = new Size(0x70, 20);
            this.txtPVatPerc.TabIndex = 2;
            this.txtPVatPerc.Text = ProtectedStrings.Get(286761954 ^ 286766802);
            this.txtPVatPerc.TextAlign = HorizontalAlignment.Right;
            this.txtSVatPerc.AllowEmptyString = true;
            this.txtSVatPerc.AutoFocusToPreviousControl = true;
            this.txtSVatPerc.AutoFoucsToNextControl = true;
            this.txtSVatPerc.ControlCode = null;
            this.txtSVatPerc.ControlValue = null;
            this.txtSVatPerc.EnableSpecialChar = true;
            this.txtSVatPerc.HideSelection = false;
            this.txtSVatPerc.IsValueChanged = false;
            this.txtSVatPerc.Location = new Point(130, 70);
            this.txtSVatPerc.Name = ProtectedStrings.Get(1510450214 ^ 1510738022);
            this.txtSVatPerc.Size = new Size(0x6f, 20);
            this.txtSVatPerc.TabIndex = 1;
            this.txtSVatPerc.Text = ProtectedStrings.Get(unchecked(-(1609997132)) ^ -1609993852);
            this.txtSVatPerc.TextAlign = HorizontalAlignment.Right;
            this.lblPVatPerc.AutoSize = true;
            this.lblPVatPerc.ControlCode = null;
            this.lblPVatPerc.ImeMode = ImeMode.NoControl;
            this.lblPVatPerc.Location = new Point(13, 0x65);
            this.lblPVatPerc.Name = ProtectedStrings.Get(-126446096 ^ -126021174);
            this.lblPVatPerc.Size = new Size(0x57, 13);
            this.lblPVatPerc.TabIndex = 0x4b;
            this.lblPVatPerc.Text = ProtectedStrings.Get(-97206266 << 6 ^ -1925468710);
            this.lblSVatPerc.AutoSize = true;
            this.lblSVatPerc.ControlCode = null;
            this.lblSVatPerc.ImeMode = ImeMode.NoControl;
            this.lblSVatPerc.Location = new Point(13, 0x4d);
            this.lblSVatPerc.Name = ProtectedStrings.Get(1393870432 ^ 1394601778);
            this.lblSVatPerc.Size = new Size(0x44, 13);
            this.lblSVatPerc.TabIndex = 0x4a;
            this.lblSVatPerc.Text = ProtectedStrings.Get(unchecked(-(1609997132)) ^ -1610430258);
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.ImeMode = ImeMode.NoControl;
            this.lblName.Location = new Point(13, 0x35);
            this.lblName.Name = ProtectedStrings.Get(79750235 ^ 79747945);
            this.lblName.Size = new Size(0x46, 13);
            this.lblName.TabIndex = 0x49;
            this.lblName.Text = ProtectedStrings.Get(2118416147 ^ 2118203853);
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            this.btnDesign.Image = (Image) manager.GetObject(ProtectedStrings.Get(unchecked(-1101388757 + -792891739) ^ -1893819856));
            this.btnDesign.ImeMode = ImeMode.NoControl;
            this.btnDesign.Location = new Point(12, 3);
            this.btnDesign.Name = ProtectedStrings.Get(1880535598 ^ 1881127724);
            this.btnDesign.Size = new Size(0x1c, 0x1c);
            this.btnDesign.TabIndex = 0x48;
            this.btnDesign.TabStop = false;
            this.btnDesign.UseVisualStyleBackColor = true;
            this.btnDesign.Visible = false;
            this.lineSeprator2.Location = new Point(-20, 0xa4);
            this.lineSeprator2.Name = ProtectedStrings.Get(-873678444 ^ -1642917072 ^ 1442385112);
            this.lineSeprator2.Size = new Size(0x19e, 11);
            this.lineSeprator2.TabIndex = 0x47;
            this.lineSeprator2.TabStop = false;
            this.lineSeprator1.Location = new Point(0, 0x21);
            this.lineSeprator1.Name = ProtectedStrings.Get(1048395396 ^ 1048387224);
            this.lineSeprator1.Size = new Size(0x19e, 11);
            this.lineSeprator1.TabIndex = 70;
            this.lineSeprator1.TabStop = false;
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = (Image) manager.GetObject(ProtectedStrings.Get(unchecked(358047161 - -1257956819) ^ 1616133906));
            this.btnClear.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClear.ImeMode = ImeMode.NoControl;
            this.btnClear.Location = new Point(130, 180);
            this.btnClear.Name = ProtectedStrings.Get(~-1007458912 ^ 1007454061);
            this.btnClear.Size = new Size(80, 0x1c);
            this.btnClear.TabIndex = 6;
            this.btnClear.Tag = ProtectedStrings.Get(-417510666 ^ -417450770);
            this.btnClear.Text = ProtectedStrings.Get(286761954 ^ 286633208);
            this.btnClear.TextAlign = ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = (Image) manager.GetObject(ProtectedStrings.Get(-387304420 ^ -387425298));
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.ImeMode = ImeMode.NoControl;
            this.btnClose.Location = new Point(0xd5, 180);
            this.btnClose.Name = ProtectedStrings.Get(-56279581 >> 5 ^ -1741091);
            this.btnClose.Size = new Size(80, 0x1c);
            this.btnClose.TabIndex = 7;
            this.btnClose.Tag = ProtectedStrings.Get(-126446096 ^ -126430342);
            this.btnClose.Text = ProtectedStrings.Get(unchecked(-(952653700)) ^ -952635672);
            this.btnClose.TextAlign = ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = (Image) manager.GetObject(ProtectedStrings.Get(1484560439 ^ 856860539 ^ 1801995250));
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.ImeMode = ImeMode.NoControl;
            this.btnSave.Location = new Point(0x2f, 180);
            this.btnSave.Name = ProtectedStrings.Get(-521263519 << 4 ^ 249725044);
            this.btnSave.Size = new Size(80, 0x1c);
            this.btnSave.TabIndex = 5;
            this.btnSave.Tag = ProtectedStrings.Get(-91424430 ^ -91257606);
            this.btnSave.Text = ProtectedStrings.Get(202634353 ^ 202573149);
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new Font(ProtectedStrings.Get(-2116240102 ^ -2116247394), 14.25f);
            this.lblTitle.ForeColor = Color.Black;
            this.lblTitle.ImeMode = ImeMode.NoControl;
            this.lblTitle.Location = new Point(0x67, 7);
            this.lblTitle.Name = ProtectedStrings.Get(-8560699 ^ -8522795);
            this.lblTitle.Size = new Size(0x79, 0x16);
            this.lblTitle.TabIndex = 0x45;
            this.lblTitle.Tag = ProtectedStrings.Get(-1650514389 ^ -1651236951);
            this.lblTitle.Text = ProtectedStrings.Get(unchecked(513238856 + -1274386562) ^ -760971240);
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.txtName.AllowEmptyString = true;
            this.txtName.AutoFocusToPreviousControl = true;
            this.txtName.AutoFoucsToNextControl = true;
            this.txtName.ControlCode = null;
            this.txtName.ControlValue = null;
            this.txtName.EnableSpecialChar = true;
            this.txtName.Font = new Font(ProtectedStrings.Get(-1670894660 ^ -1670891976), 9.75f);
            this.txtName.HideSelection = false;
            this.txtName.IsValueChanged = false;
            this.txtName.Location = new Point(0x83, 0x30);
            this.txtName.MaxLength = 80;
            this.txtName.Name = ProtectedStrings.Get(39388003 ^ 39445829);
            this.txtName.Size = new Size(0xb5, 0x16);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new EventHandler(this.txtName_TextChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x149, 0xd8);
            base.Controls.Add(this.txtSalesCST);
            base.Controls.Add(this.txtPurchaseCST);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtPVatPerc);
            base.Controls.Add(this.txtSVatPerc);
            base.Controls.Add(this.lblPVatPerc);
            base.Controls.Add(this.lblSVatPerc);
            base.Controls.Add(this.lblName);
            base.Controls.Add(this.btnDesign);
            base.Controls.Add(this.lineSeprator2);
            base.Controls.Add(this.lineSeprator1);
            base.Controls.Add(this.btnClear);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.lblTitle);
            base.Controls.Add(this.txtName);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.FormCode = ProtectedStrings.Get(1708483368 ^ 1708236246);
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.Name = ProtectedStrings.Get(unchecked(-(1102995385)) ^ -1102628835);
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ProtectedStrings.Get(1885528846 ^ -859391450 ^ -1130184334);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// PreviousName is taken from txtName after assignment, so it holds the name as loaded; it
        /// is used later only in the edit log text. Each percentage is shown through its default
        /// ToString().
        /// </summary>
        private void LoadTaxCategory(IxdeNex.Masters.TaxCategory obj)
        {
            try
            {
                this.txtName.Text = obj.TaxCategoryName;
                this.PreviousName = this.txtName.Text;
                this.txtSVatPerc.Text = obj.SVatPerc.ToString();
                this.txtPVatPerc.Text = obj.PVatPerc.ToString();
                this.txtPurchaseCST.Text = obj.PCSTPerc.ToString();
                this.txtSalesCST.Text = obj.SCSTPerc.ToString();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as Edit, except the record's ID is never set, so category.Save() treats it as new
        /// and its return value becomes the new TaxCategoryID. An exception yields 0.
        /// </summary>
        private int Save()
        {
            int num2;
            try
            {
                IxdeNex.Masters.TaxCategory category = new IxdeNex.Masters.TaxCategory();
                category.TaxCategoryName = this.txtName.Text;
                category.SVatPerc = ZenbeVia.General.Val(this.txtSVatPerc.Text);
                category.PVatPerc = ZenbeVia.General.Val(this.txtPVatPerc.Text);
                category.PCSTPerc = ZenbeVia.General.Val(this.txtPurchaseCST.Text);
                category.SCSTPerc = ZenbeVia.General.Val(this.txtSalesCST.Text);
                num2 = category.Save();
            }
            catch (Exception)
            {
                num2 = 0;
            }
            return num2;
        }

        /// <summary>
        /// Save follows the trimmed name only while MaintainMasterEntry is on: "Cess" enables it
        /// and "   " disables it. With the setting off, the button keeps the state the constructor
        /// gave it.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.MaintainMasterEntry)
            {
                if (this.txtName.Text.Trim() != "")
                {
                    this.btnSave.Enabled = true;
                }
                else
                {
                    this.btnSave.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Only a blank or whitespace-only name fails, and the percentage boxes are not
        /// range-checked. Because the name is trimmed, a value like "  " counts as blank.
        /// </summary>
        private bool ValidateContents()
        {
            bool flag;
            try
            {
                if (this.txtName.Text.Trim() == "")
                {
                    flag = false;
                }
                else
                {
                    flag = true;
                }
            }
            catch (Exception)
            {
                flag = true;
            }
            return flag;
        }

        private IContainer components;
        /// <summary>
        /// Chooses Edit over Save in btnSave_Click. It is set true only by the record-loading
        /// constructor and cleared by ClearControls.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// When true, a successful insert hands the new ID to the calling product form and closes
        /// this dialog.
        /// </summary>
        private bool isSingleCreation;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label lblPVatPerc;
        private ZenbeVia.Windows.Forms.Label lblSVatPerc;
        /// <summary>
        /// Holds 0 in insert mode; otherwise the ID of the record being edited or the one just
        /// inserted.
        /// </summary>
        private long TaxCategoryID;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPurchaseCST;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPVatPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesCST;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSVatPerc;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.DesignButton btnDesign;
        /// <summary>
        /// The caller from frmItems; it is null unless the frmItems constructor was used.
        /// </summary>
        private frmItems frProd;
        private frmItemsGlobal frProdGlobal;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        /// <summary>
        /// The name as loaded for editing; it is used only in the edit log messages.
        /// </summary>
        private string PreviousName;
    }
}
