/*
 * Provides a dialog for creating or editing a currency record kept in a CydaVo.Masters.Currencies
 * object. On construction it fills the country dropdown from the object; if that yields no items,
 * it seeds countries from .NET's specific cultures, saving each distinct region name, then
 * reloads. The parameterless constructor starts with currency ID zero, while the other shows the
 * given object's fields and switches to edit mode. Saving validates country and name, copies the
 * controls into obj and calls its Save, where a nonzero result means success: editing then
 * disposes the form, and creating clears it for the next entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    public class frmCurrencies : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Picks the update or insert branch in btnSave_Click; it becomes true only after the
        /// passed record's details are on screen.
        /// </summary>
        bool isEdit;
        /// <summary>
        /// Holds the name as loaded, so the modification log can show both old and new names.
        /// </summary>
        string PreviousName;
        /// <summary>
        /// Shared by every method here: country seeding and currency saving both write their values
        /// into this instance before calling its save methods.
        /// </summary>
        CydaVo.Masters.Currencies obj;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblStarCurrencyName;
        private ZenbeVia.Windows.Forms.TextBox txtSubUnitName;
        private ZenbeVia.Windows.Forms.Label lblSubUnit;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.Label lblSubUnitSymbol;
        private ZenbeVia.Windows.Forms.TextBox txtCurrSymbol;
        private ZenbeVia.Windows.Forms.Label lblCurrencySymbol;
        private ZenbeVia.Windows.Forms.TextBox txtCurrName;
        private ZenbeVia.Windows.Forms.Label lblCurrencyName;
        private ZenbeVia.Windows.Forms.TextBox txtSubUnitSymbol;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator3;
        private ZenbeVia.Windows.Forms.ComboBox cbCountries;
        private ZenbeVia.Windows.Forms.Label lblCountry;
        private ZenbeVia.Windows.Forms.Label lblStarCountry;
        private ZenbeVia.Windows.Forms.TextBox txtCurrencyCode;
        private ZenbeVia.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl lblTitle;

        public frmCurrencies()
        {
            isEdit = false;
            obj = new CydaVo.Masters.Currencies();
            InitializeComponent();

            InitializeForms();
            isEdit = false;
            // ClearControls also resets this ID to zero after a successful insert.
            obj.CurrecyID = 0;
        }

        public frmCurrencies(CydaVo.Masters.Currencies obj1)
        {
            isEdit = false;
            obj = new CydaVo.Masters.Currencies();
            obj = obj1;
            InitializeComponent();

            InitializeForms();
            // Must run after loadCountries, because selecting by CountryID needs a populated combo
            // box.
            LoadCurrenciesDetails();
            isEdit = true;
        }

        void InitializeForms()
        {
            loadCountries();
            cbCountries.Focus();
        }

        void loadCountries()
        {
            try
            {
                obj.LoadCountriesToDropdown(ref cbCountries);

                if (cbCountries.Items.Count == 0)
                {
                    // WinForms rejects Items.Add while a DataSource is bound, so the binding is
                    // dropped before names are added by hand.
                    cbCountries.DataSource = null;
                    //Loading country info to database
                    System.Globalization.CultureInfo[] cultures = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.SpecificCultures);

                    foreach (System.Globalization.CultureInfo culture in cultures)
                    {
                        // Several cultures share one region, so the Contains check adds and saves
                        // each English name once.
                        System.Globalization.RegionInfo region = new System.Globalization.RegionInfo(culture.Name);
                        if (!cbCountries.Items.Contains(region.EnglishName))
                        {
                            cbCountries.Items.Add(region.EnglishName);
                            // Each seeded country is saved with ID zero before Save_Country is
                            // called.
                            obj.CountryID = 0;
                            obj.CountryName = region.EnglishName.ToString();
                            obj.Save_Country();
                        }
                    }
                    // Reloads from the object so the list is bound again and SelectedValue, which
                    // Save turns into CountryID, is available.
                    obj.LoadCountriesToDropdown(ref cbCountries);
                }
            }
            catch (Exception)
            { }
        }

        void ClearControls()
        {
            txtCurrencyCode.Text = "";
            txtCurrName.Text = "";
            obj.CurrecyID = 0;
            txtSubUnitName.Text = "";
            txtSubUnitSymbol.Text = "";
            txtCurrSymbol.Text = "";
            // Clearing txtCurrName already fires TextChanged, which disables Save; this line
            // repeats that state.
            btnSave.Enabled = false;
            // Guards an empty list, where index 0 would throw.
            if (cbCountries.Items.Count > 0) cbCountries.SelectedIndex = 0;
            cbCountries.Focus();
        }

        int Save()
        {
            try
            {
                // With no selected value, "" + null gives "", Convert.ToInt32 throws
                // FormatException, and the catch returns 0, so the click handler takes its failure
                // branch.
                obj.CountryID = Convert.ToInt32("" + cbCountries.SelectedValue);
                obj.CurrecyName = txtCurrName.Text;

                obj.CurrencyCode = txtCurrencyCode.Text;
                obj.CurrencySymbol = txtCurrSymbol.Text;
                obj.SubUnit = txtSubUnitName.Text;
                obj.SubUnitSymbol = txtSubUnitSymbol.Text;
                // The caller treats 0 as failure and any other value as success.
                return obj.Save();
            }
            catch (Exception)
            {
                // Any exception while copying or saving is reported as that same 0.
                return 0;
            }
        }

        void LoadCurrenciesDetails()
        {
            PreviousName = obj.CurrecyName;
            txtCurrName.Text = obj.CurrecyName;
            txtCurrSymbol.Text = obj.CurrencySymbol;
            txtSubUnitName.Text = obj.SubUnit;
            txtCurrencyCode.Text = obj.CurrencyCode;
            txtSubUnitSymbol.Text = obj.SubUnitSymbol;
            cbCountries.SelectedValue = obj.CountryID;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateControls())
                {
                    if (Save() != 0)
                    {
                        if (isEdit)
                        {
                            // Records the edit against the currency's ID under the Currencies
                            // transaction type.
                            GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Currencies, obj.CurrecyID, "", true);
                            // The edit branch ends the dialog here, while the create branch keeps
                            // it open.
                            Dispose();
                            ZenbeVia.General.SaveUserActions(ZenbeVia.General.LOGGED_USERNAME + " has Modified Currencies " + PreviousName + " to " + txtCurrName.Text, "Update", FormCode, "");
                            // The confirmation box appears only when IS_APP_GLOBAL is true;
                            // logging happens either way.
                            if (ZenbeVia.General.IS_APP_GLOBAL)
                            {
                                ZenbeVia.General.ShowMessageBox("Save Successfully.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            ZenbeVia.General.SaveUserActions(ZenbeVia.General.LOGGED_USERNAME + " has Created Currencies " + txtCurrName.Text, "Insert", FormCode, "");
                            if (ZenbeVia.General.IS_APP_GLOBAL)
                            {
                                ZenbeVia.General.ShowMessageBox("Save Successfully.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            // Resets CurrecyID to zero, so a further save starts a new record.
                            ClearControls();
                        }
                    }
                    else
                    {
                        // Reached both when obj.Save returns 0 and when Save caught an exception.
                        ZenbeVia.General.SaveUserActions(ZenbeVia.General.LOGGED_USERNAME + " has Tried to Save Currencies but failed " + txtCurrName.Text, "UnSuccessful", FormCode, "");
                        ZenbeVia.General.ShowErrorMessage(ZenbeVia.MultiLang.GetLangText(275), ZenbeVia.MultiLang.GetLangText(1004), ZenbeVia.MultiLang.GetLangText(1002), "");
                    }
                }
            }
            catch (Exception)
            { }
        }

        bool ValidateControls()
        {
            // An index of -1 means no list item is selected.
            if (cbCountries.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Please select Country.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (txtCurrName.Text == "")
            {
                // Only an exactly empty name is rejected; a name of spaces passes.
                ZenbeVia.General.ShowMessageBox("Enter Currency Name.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else return true;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        private void txtCurrName_TextChanged(object sender, EventArgs e)
        {
            // Keeps Save enabled only while the name has text.
            if (txtCurrName.Text.Length > 0) btnSave.Enabled = true; else btnSave.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Logged before Close so the entry is written while the form is still open.
            ZenbeVia.General.SaveUserActions(ZenbeVia.General.LOGGED_USERNAME + " has Closed Form Currencies", "Close", FormCode, "");
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order runs country, code, name, symbol, sub unit and sub unit symbol, then Save,
        /// Clear and Close; the name field's TextChanged drives the Save button, and FormCode set
        /// here is passed to every log call.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCurrencies));
            this.lblStarCurrencyName = new ZenbeVia.Windows.Forms.Label();
            this.txtSubUnitName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblSubUnit = new ZenbeVia.Windows.Forms.Label();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.lblSubUnitSymbol = new ZenbeVia.Windows.Forms.Label();
            this.txtCurrSymbol = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCurrencySymbol = new ZenbeVia.Windows.Forms.Label();
            this.txtCurrName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCurrencyName = new ZenbeVia.Windows.Forms.Label();
            this.txtSubUnitSymbol = new ZenbeVia.Windows.Forms.TextBox();
            this.lineSeprator3 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbCountries = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblCountry = new ZenbeVia.Windows.Forms.Label();
            this.lblStarCountry = new ZenbeVia.Windows.Forms.Label();
            this.txtCurrencyCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblStarCurrencyName
            // 
            this.lblStarCurrencyName.AutoSize = true;
            this.lblStarCurrencyName.ControlCode = null;
            this.lblStarCurrencyName.ForeColor = Color.Red;
            this.lblStarCurrencyName.Location = new Point(115, 102);
            this.lblStarCurrencyName.Name = "lblStarCurrencyName";
            this.lblStarCurrencyName.Size = new Size(12, 15);
            this.lblStarCurrencyName.TabIndex = 55;
            this.lblStarCurrencyName.Text = "*";
            // 
            // txtSubUnitName
            // 
            this.txtSubUnitName.AllowEmptyString = true;
            this.txtSubUnitName.AutoFocusToPreviousControl = true;
            this.txtSubUnitName.AutoFoucsToNextControl = true;
            this.txtSubUnitName.ControlCode = null;
            this.txtSubUnitName.ControlValue = null;
            this.txtSubUnitName.EnableSpecialChar = true;
            this.txtSubUnitName.HideSelection = false;
            this.txtSubUnitName.IsValueChanged = false;
            this.txtSubUnitName.Location = new Point(130, 149);
            this.txtSubUnitName.MaxLength = 50;
            this.txtSubUnitName.Name = "txtSubUnitName";
            this.txtSubUnitName.Size = new Size(124, 21);
            this.txtSubUnitName.TabIndex = 4;
            // 
            // lblSubUnit
            // 
            this.lblSubUnit.AutoSize = true;
            this.lblSubUnit.ControlCode = null;
            this.lblSubUnit.Location = new Point(15, 152);
            this.lblSubUnit.Name = "lblSubUnit";
            this.lblSubUnit.Size = new Size(54, 15);
            this.lblSubUnit.TabIndex = 53;
            this.lblSubUnit.Text = "Sub Unit";
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClear.Location = new Point(174, 218);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(80, 28);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(260, 218);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 28);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(88, 218);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 28);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new Point(15, 218);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new Size(28, 28);
            this.designButton1.TabIndex = 48;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            this.designButton1.Visible = false;
            // 
            // lblSubUnitSymbol
            // 
            this.lblSubUnitSymbol.AutoSize = true;
            this.lblSubUnitSymbol.ControlCode = null;
            this.lblSubUnitSymbol.Location = new Point(15, 178);
            this.lblSubUnitSymbol.Name = "lblSubUnitSymbol";
            this.lblSubUnitSymbol.Size = new Size(98, 15);
            this.lblSubUnitSymbol.TabIndex = 51;
            this.lblSubUnitSymbol.Text = "Sub Unit Symbol";
            // 
            // txtCurrSymbol
            // 
            this.txtCurrSymbol.AllowEmptyString = true;
            this.txtCurrSymbol.AutoFocusToPreviousControl = true;
            this.txtCurrSymbol.AutoFoucsToNextControl = true;
            this.txtCurrSymbol.ControlCode = null;
            this.txtCurrSymbol.ControlValue = null;
            this.txtCurrSymbol.EnableSpecialChar = true;
            this.txtCurrSymbol.HideSelection = false;
            this.txtCurrSymbol.IsValueChanged = false;
            this.txtCurrSymbol.Location = new Point(130, 124);
            this.txtCurrSymbol.MaxLength = 10;
            this.txtCurrSymbol.Name = "txtCurrSymbol";
            this.txtCurrSymbol.Size = new Size(124, 21);
            this.txtCurrSymbol.TabIndex = 3;
            // 
            // lblCurrencySymbol
            // 
            this.lblCurrencySymbol.AutoSize = true;
            this.lblCurrencySymbol.ControlCode = null;
            this.lblCurrencySymbol.Location = new Point(15, 126);
            this.lblCurrencySymbol.Name = "lblCurrencySymbol";
            this.lblCurrencySymbol.Size = new Size(100, 15);
            this.lblCurrencySymbol.TabIndex = 50;
            this.lblCurrencySymbol.Text = "Currency Symbol";
            // 
            // txtCurrName
            // 
            this.txtCurrName.AllowEmptyString = true;
            this.txtCurrName.AutoFocusToPreviousControl = true;
            this.txtCurrName.AutoFoucsToNextControl = true;
            this.txtCurrName.ControlCode = null;
            this.txtCurrName.ControlValue = null;
            this.txtCurrName.EnableSpecialChar = true;
            this.txtCurrName.HideSelection = false;
            this.txtCurrName.IsValueChanged = false;
            this.txtCurrName.Location = new Point(130, 99);
            this.txtCurrName.MaxLength = 80;
            this.txtCurrName.Name = "txtCurrName";
            this.txtCurrName.Size = new Size(226, 21);
            this.txtCurrName.TabIndex = 2;
            this.txtCurrName.TextChanged += new EventHandler(this.txtCurrName_TextChanged);
            // 
            // lblCurrencyName
            // 
            this.lblCurrencyName.AutoSize = true;
            this.lblCurrencyName.ControlCode = null;
            this.lblCurrencyName.Location = new Point(15, 101);
            this.lblCurrencyName.Name = "lblCurrencyName";
            this.lblCurrencyName.Size = new Size(93, 15);
            this.lblCurrencyName.TabIndex = 49;
            this.lblCurrencyName.Text = "Currency Name";
            // 
            // txtSubUnitSymbol
            // 
            this.txtSubUnitSymbol.AllowEmptyString = true;
            this.txtSubUnitSymbol.AutoFocusToPreviousControl = true;
            this.txtSubUnitSymbol.AutoFoucsToNextControl = true;
            this.txtSubUnitSymbol.ControlCode = null;
            this.txtSubUnitSymbol.ControlValue = null;
            this.txtSubUnitSymbol.EnableSpecialChar = true;
            this.txtSubUnitSymbol.HideSelection = false;
            this.txtSubUnitSymbol.IsValueChanged = false;
            this.txtSubUnitSymbol.Location = new Point(130, 174);
            this.txtSubUnitSymbol.MaxLength = 10;
            this.txtSubUnitSymbol.Name = "txtSubUnitSymbol";
            this.txtSubUnitSymbol.Size = new Size(124, 21);
            this.txtSubUnitSymbol.TabIndex = 5;
            // 
            // lineSeprator3
            // 
            this.lineSeprator3.Location = new Point(-9, 201);
            this.lineSeprator3.Name = "lineSeprator3";
            this.lineSeprator3.Size = new Size(399, 11);
            this.lineSeprator3.TabIndex = 61;
            this.lineSeprator3.TabStop = false;
            // 
            // cbCountries
            // 
            this.cbCountries.AllowDrop = true;
            this.cbCountries.AllowEmptyString = true;
            this.cbCountries.AllowNonListItem = true;
            this.cbCountries.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbCountries.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbCountries.AutoFocusToPreviousControl = true;
            this.cbCountries.AutoFoucsToNextControl = true;
            this.cbCountries.ControlCode = null;
            this.cbCountries.ControlValue = null;
            this.cbCountries.FormattingEnabled = true;
            this.cbCountries.HasControlKeyPressed = false;
            this.cbCountries.IsValueChanged = false;
            this.cbCountries.Location = new Point(130, 47);
            this.cbCountries.Name = "cbCountries";
            this.cbCountries.Size = new Size(226, 23);
            this.cbCountries.TabIndex = 0;
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.ControlCode = null;
            this.lblCountry.Location = new Point(15, 52);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new Size(49, 15);
            this.lblCountry.TabIndex = 63;
            this.lblCountry.Text = "Country";
            // 
            // lblStarCountry
            // 
            this.lblStarCountry.AutoSize = true;
            this.lblStarCountry.ControlCode = null;
            this.lblStarCountry.ForeColor = Color.Red;
            this.lblStarCountry.Location = new Point(114, 52);
            this.lblStarCountry.Name = "lblStarCountry";
            this.lblStarCountry.Size = new Size(12, 15);
            this.lblStarCountry.TabIndex = 64;
            this.lblStarCountry.Text = "*";
            // 
            // txtCurrencyCode
            // 
            this.txtCurrencyCode.AllowEmptyString = true;
            this.txtCurrencyCode.AutoFocusToPreviousControl = true;
            this.txtCurrencyCode.AutoFoucsToNextControl = true;
            this.txtCurrencyCode.ControlCode = null;
            this.txtCurrencyCode.ControlValue = null;
            this.txtCurrencyCode.EnableSpecialChar = true;
            this.txtCurrencyCode.HideSelection = false;
            this.txtCurrencyCode.IsValueChanged = false;
            this.txtCurrencyCode.Location = new Point(130, 74);
            this.txtCurrencyCode.MaxLength = 4;
            this.txtCurrencyCode.Name = "txtCurrencyCode";
            this.txtCurrencyCode.Size = new Size(124, 21);
            this.txtCurrencyCode.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new Point(15, 77);
            this.label1.Name = "label1";
            this.label1.Size = new Size(89, 15);
            this.label1.TabIndex = 66;
            this.label1.Text = "Currency Code";
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new Font("Segoe UI", 17F, FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(373, 38);
            this.lblTitle.TabIndex = 282;
            this.lblTitle.Text = "Currencies";
            // 
            // frmCurrencies
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(373, 265);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCurrencyCode);
            this.Controls.Add(this.lblStarCountry);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.cbCountries);
            this.Controls.Add(this.lineSeprator3);
            this.Controls.Add(this.txtSubUnitSymbol);
            this.Controls.Add(this.lblStarCurrencyName);
            this.Controls.Add(this.txtSubUnitName);
            this.Controls.Add(this.lblSubUnit);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.lblSubUnitSymbol);
            this.Controls.Add(this.txtCurrSymbol);
            this.Controls.Add(this.lblCurrencySymbol);
            this.Controls.Add(this.txtCurrName);
            this.Controls.Add(this.lblCurrencyName);
            this.Font = new Font("Segoe UI", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.FormCode = "Currencies";
            this.ImeMode = ImeMode.On;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCurrencies";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Currencies";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
