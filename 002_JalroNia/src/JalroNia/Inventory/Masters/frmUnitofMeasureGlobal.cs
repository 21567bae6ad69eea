/*
 * A Windows Forms dialog that creates or edits one unit-of-measure master record. The user picks a
 * "CODE-NAME" item from a fixed list, which fills the name and remarks. A type combo shows or
 * hides three extra inputs: a multiplication factor, a second unit, and a read-only total in base
 * units. That total is recomputed from the second unit's stored total whenever the factor or the
 * second unit changes. Save and Edit copy the controls into an IxdeNex.Masters.UnitofMeasures
 * object and treat a nonzero return as success. Each open, close, save and edit is logged through
 * General.SaveUserActions.
 */
using ZenbeVia;
using static ZenbeVia.Settings;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{   
    using General = ZenbeVia.General;
    public class frmUnitofMeasureGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Private Variables

        /// <summary>
        /// Set to true only by the constructor that receives an existing record. btnSave_Click uses
        /// it to call Edit instead of Save.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// In edit mode this is the loaded record's id, used by Edit and by the edit-history entry.
        /// In create mode btnSave_Click overwrites it with the id that Save returns.
        /// </summary>
        private long UnitID;
        /// <summary>
        /// The name as it was loaded. It is used only in the edit log text to show the old name
        /// beside the new one.
        /// </summary>
        private string PreviousName;
        /// <summary>
        /// When true, a successful save writes the new id into the calling item form and closes
        /// this dialog.
        /// </summary>
        private bool isSingleCreation;

        /// <summary>
        /// The calling item form, stored by the matching single-creation constructor. btnSave_Click
        /// checks frProd first and falls back to frProdGlobal.
        /// </summary>
        frmItemsGlobal frProdGlobal;
        frmItems frProd;
        /// <summary>
        /// Written by CheckUnitCode with either the next numeric code or the selected code text.
        /// </summary>
        public string Getunitcode;
        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.Label lblCode;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label lblType;
        private ZenbeVia.Windows.Forms.ComboBox cmbType;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZenbeVia.Windows.Forms.ComboBox txtCode;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtPoints;
        private ZenbeVia.Windows.Forms.Label lblPoints;
        private ZenbeVia.Windows.Forms.Label lblMulFactor;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtMulFactor;
        private ZenbeVia.Windows.Forms.Label lblSUnit;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotal;
        private ZenleTo.UnitCombo cmbSUnit;
        private ZenbeVia.Windows.Forms.Label lblTotal;

        #endregion

        #region Constructor

        /// <summary>
        /// Opens the dialog in plain create mode, with no caller to notify.
        /// </summary>
        public frmUnitofMeasureGlobal()
        {
            isEdit = false;

            UnitID = 0;
            isSingleCreation = false;
            InitializeComponent();
            // Index 0 is "Multiple", the first item in cmbType. Selecting it raises
            // cmbType_SelectedIndexChanged, which sets the compact layout before the form is
            // shown.
            cmbType.SelectedIndex = 0;

            // This must run after InitializeComponent because it uses cmbSUnit, btnSave and
            // txtCode.
            InitializeForms();

            isEdit = false;
        }

        /// <summary>
        /// Create mode launched from a frmItemsGlobal. A unit saved here is handed back to that
        /// form through NewCreatedUnitID.
        /// </summary>
        public frmUnitofMeasureGlobal(bool SingleCreation, frmItemsGlobal frmProducts)
        {
            isEdit = false;

            UnitID = 0;
            isSingleCreation = false;

            if (SingleCreation)
            {
                // The caller and the isSingleCreation flag are stored together. btnSave_Click
                // relies on both to return the new id and close.
                frProdGlobal = frmProducts;
                isSingleCreation = SingleCreation;

                InitializeComponent();
                cmbType.SelectedIndex = 0;

                InitializeForms();

                isEdit = false;
            }    
        }

        /// <summary>
        /// Same flow as the frmItemsGlobal overload, but the new id goes to a frmItems through
        /// frProd.
        /// </summary>
        public frmUnitofMeasureGlobal(bool SingleCreation, frmItems frmProducts)
        {
            isEdit = false;

            UnitID = 0;
            isSingleCreation = false;

            if (SingleCreation)
            {
                frProd = frmProducts;
                isSingleCreation = SingleCreation;

                InitializeComponent();
                cmbType.SelectedIndex = 0;

                InitializeForms();

                isEdit = false;
            }
        }

        /// <summary>
        /// Edit mode for an existing record. cmbType gets no default index here because
        /// LoadUnitofMeasureDetails selects the stored type.
        /// </summary>
        public frmUnitofMeasureGlobal(IxdeNex.Masters.UnitofMeasures obj)
        {
            isEdit = false;

            UnitID = 0;
            isSingleCreation = false;           

            InitializeComponent();

            InitializeForms();

            // Keeps the record id for Edit and for UpsertEditHistory.
            UnitID = obj.UnitID;

            isEdit = true;

            // Loads the record after isEdit is set, so a later save takes the Edit branch.
            LoadUnitofMeasureDetails(obj);

            // Enables Save even when InitializeForms disabled it because MaintainMasterEntry is
            // off. It also covers the case where the load above threw before reaching its own
            // enable step.
            btnSave.Enabled = true;
        }

        #endregion

        #region Local Functions

        /// <summary>
        /// Fills the second-unit list and applies the MaintainMasterEntry rule. When that setting
        /// is off, Save stays disabled until something enables it again.
        /// </summary>
        void InitializeForms()
        {
            cmbSUnit.RefreshUnits();

            if (!MainSettings.MaintainMasterEntry)
            {
                btnSave.Enabled = false;
            }

            txtCode.Focus();
        }

        /// <summary>
        /// Resets every input to create-mode defaults. txtName is re-enabled because a code
        /// selection locks it.
        /// </summary>
        void ClearControls()
        {
            // Clearing the selection raises txtCode_SelectedIndexChanged with empty text. That
            // splits to a single empty key, which matches no case, so nothing is filled in.
            txtCode.SelectedIndex = -1;
            txtName.Text = "";
            // The points box goes back to "0" rather than empty, so Convert.ToInt32 in Save still
            // gets a number.
            txtPoints.Text = "0";
            txtRemarks.Text = "";
            txtMulFactor.Text = "";
            txtTotal.Text = "";            
            cmbType.SelectedIndex = 0;
            // Clearing the second unit raises cmbSUnit_SelectedIndexChanged and so runs
            // GetTotalBaseUnit, whose exceptions are swallowed.
            cmbSUnit.SelectedIndex = -1;

            txtName.Enabled = true;
        }

        void LoadUnitofMeasureDetails(IxdeNex.Masters.UnitofMeasures obj)
        {
            try
            {
                // The list item "CODE-NAME" of the stored code is chosen again, so an edit keeps it.
                txtCode.SelectedIndex = txtCode.FindString(obj.UnitCode + "-");
                // Selecting the code on the line above raises txtCode_SelectedIndexChanged, which
                // overwrites name and remarks with the list defaults and locks txtName. These
                // assignments then put the stored values back, so their order matters.
                txtName.Text = obj.UnitName;
                PreviousName = txtName.Text;
                txtRemarks.Text = obj.Remarks;
                // Any stored type other than "Single" is shown as "Multiple". Setting Text selects
                // the item and so reruns the layout handler.
                cmbType.Text = obj.UnitType.ToString().Trim() == "Single" ? "Single" : "Multiple";
                // Setting the second unit and then the factor each trigger GetTotalBaseUnit.
                // Writing the stored total last makes it override those recomputed values.
                cmbSUnit.SelectedValue = obj.SecondUnitID;
                txtMulFactor.Text = obj.MultipleFactor.ToString();
                txtPoints.Text = obj.DecimalPoints.ToString();
                txtTotal.Text = obj.TotalUnitinBaseUnit.ToString();

                btnSave.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true when the name is not blank after trimming and a type is selected. For
        /// example, a name of "  " gives false. If the check itself throws, the method returns
        /// true.
        /// </summary>
        bool ValidateContents()
        {
            try
            {
                if (txtName.Text.Trim() == "" || cmbType.SelectedIndex == -1)
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return true;
            }

            return true;
        }

        /// <summary>
        /// Validation failure keeps the user in the name box. Otherwise the work goes to Edit or
        /// Save, and any exception from that path is swallowed without a message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateContents())
            {
                General.ShowMessageBox("Please check contents", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtName.SelectAll();
                txtName.Focus();
            }
            else
            {
                try
                {
                    if (isEdit)
                    {
                        //Edit

                        if (Edit() != 0)
                        {
                            // Runs only on a nonzero Edit result. It records edit history for the
                            // UOM transaction type under this UnitID before the form is disposed
                            // and closed.
                            GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.UOM, UnitID, "", true);
                            Dispose();
                            Close();
                            General.SaveUserActions("Edited Unit of Measure - " + PreviousName + " to " + txtName.Text, "EDIT", this.FormCode, "");
                        }
                        else
                        {
                            // The error dialog's captions come from MultiLang texts looked up by
                            // number.
                            General.ShowErrorMessage("Edit failed", MultiLang.GetLangText(1033), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                            txtName.Focus();
                            General.SaveUserActions("Failed to Edit Unit of Measure - " + PreviousName + " to " + txtName.Text, "FAILED EDIT", this.FormCode, "");
                        }
                    }
                    else
                    {
                        //Save
                        if ((UnitID = Save()) != 0)
                        {
                            // At this point UnitID holds the nonzero id that Save returned.
                            General.SaveUserActions("Saved Unit of Measure - " + txtName.Text, "SAVE", this.FormCode, "");

                            // Single-creation callers receive the new id. frProd is preferred when
                            // both could be set.
                            if(isSingleCreation == true)
                            {
                                if (frProd != null)
                                {
                                    frProd.NewCreatedUnitID = UnitID;
                                }
                                else
                                {
                                    frProdGlobal.NewCreatedUnitID = UnitID;
                                }

                                // Close does not leave this method. The clearing, refresh and
                                // success message below still run after it.
                                Dispose();
                                Close();
                            }

                            // The form is reset for the next entry. The unit list is reloaded so
                            // the unit just saved can be chosen as a second unit.
                            ClearControls();
                            cmbSUnit.RefreshUnits();
                            txtCode.Focus();

                            General.ShowMessageBox("Units of Measure Added Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                            // Save stays disabled until txtName_TextChanged re-enables it for a
                            // valid name.
                            btnSave.Enabled = false;
                        }
                        else
                        {
                            General.ShowErrorMessage("Failed to Save", MultiLang.GetLangText(1033), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                            General.SaveUserActions("Failed to save unit -" + txtName.Text, "FAILED SAVE", this.FormCode, "");
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// With no code selected, asks CheckUnitCodeExist for a row and reads the first row's
        /// UnitCode. A numeric code gets one added, so "7" gives "8". Non-numeric text leaves cnt
        /// at 0, which gives "1". With a code selected, the full item text such as "KG-KG" is
        /// taken. It returns the dataset from the query, or a new empty DataSet when a code was
        /// selected. Exceptions are rethrown.
        /// </summary>
        DataSet CheckUnitCode()
        {
            try
            {
                DataSet ds = new DataSet();
                int cnt = 0;

                if (txtCode.Text == "")
                {
                    IxdeNex.Masters.UnitofMeasures obj = new IxdeNex.Masters.UnitofMeasures();
                    ds = obj.CheckUnitCodeExist();
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        string tmp = ds.Tables[0].Rows[0]["UnitCode"].ToString().Trim();
                        if (int.TryParse(tmp, out cnt))
                        {
                            cnt = cnt + 1;
                            Getunitcode = cnt.ToString();
                        }
                        else
                        {
                            cnt = cnt + 1;
                            Getunitcode = cnt.ToString();
                        }

                    }
                }
                else
                {
                    Getunitcode = txtCode.Text;
                }

                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the controls into a new UnitofMeasures and returns the int from its Save. The
        /// caller treats that number as the new unit id. Any parse or save exception returns 0,
        /// which the caller reports as "Failed to Save".
        /// </summary>
        int Save()
        {
            try
            {
                IxdeNex.Masters.UnitofMeasures obj = new IxdeNex.Masters.UnitofMeasures();
                // The code is the text before the last '-'. "KG-KG" gives "KG", and
                // "OTH-BUN-BUNCH(S)" gives "OTH-BUN". With no item selected the name is used as
                // the code.
                obj.UnitCode = txtCode.Text != "" ? txtCode.Text.Remove(txtCode.Text.LastIndexOf('-')) : txtName.Text;
                obj.UnitName = txtName.Text;
                obj.Remarks = txtRemarks.Text;
                obj.UnitType = cmbType.Text;
                // Hidden extra fields give a factor of 1, second unit 0 and total 1. When visible,
                // empty or non-numeric text makes the parse throw, so Save returns 0.
                obj.MultipleFactor = txtMulFactor.Visible ? double.Parse(txtMulFactor.Text) : 1;
                obj.SecondUnitID = cmbSUnit.Visible ? long.Parse(cmbSUnit.SelectedValue.ToString()) : 0;
                obj.DecimalPoints = Convert.ToInt32(txtPoints.Text);
                obj.TotalUnitinBaseUnit = txtTotal.Visible ? double.Parse(txtTotal.Text) : 1;

                return obj.Save();
            }
            catch (Exception)
            {
            }

            return 0;
        }

        /// <summary>
        /// Builds the same field mapping as Save, plus UnitID, and calls Edit. The two mappings
        /// must be changed together. Failures return 0.
        /// </summary>
        int Edit()
        {
            try
            {
                IxdeNex.Masters.UnitofMeasures obj = new IxdeNex.Masters.UnitofMeasures();
                obj.UnitID = UnitID;
                obj.UnitCode = txtCode.Text != "" ? txtCode.Text.Remove(txtCode.Text.LastIndexOf('-')) : txtName.Text;
                obj.UnitName = txtName.Text;
                obj.Remarks = txtRemarks.Text;
                obj.UnitType = cmbType.Text;
                obj.MultipleFactor = txtMulFactor.Visible ? double.Parse(txtMulFactor.Text) : 1;
                obj.SecondUnitID = cmbSUnit.Visible ? long.Parse(cmbSUnit.SelectedValue.ToString()) : 0;
                obj.DecimalPoints = Convert.ToInt32(txtPoints.Text);
                obj.TotalUnitinBaseUnit = txtTotal.Visible ? double.Parse(txtTotal.Text) : 1;

                return obj.Edit();
            }
            catch (Exception)
            {
            }

            return 0;
        }

        /// <summary>
        /// "Multiple" hides the six factor, second-unit and total controls. It moves the separator
        /// from 283 to 198 and the buttons from 307 to 222, and shrinks the form from 381 to 296,
        /// each step being the same 85 px. Any other item shows the controls and restores the
        /// larger positions. Errors are shown in a message box.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbType.SelectedItem.Equals("Multiple"))
                {
                    lblMulFactor.Visible =txtMulFactor.Visible= lblSUnit.Visible =cmbSUnit.Visible = lblTotal.Visible  = txtTotal.Visible= false;

                    lineSeprator2.Location = new System.Drawing.Point(0, 198);
                    btnSave.Location = new System.Drawing.Point(62, 222);
                    btnClose.Location = new System.Drawing.Point(234, 222);
                    btnClear.Location = new System.Drawing.Point(148, 222);
                    this.Height = 296;
                }
                else
                {                    
                    lblMulFactor.Visible = txtMulFactor.Visible = lblSUnit.Visible = cmbSUnit.Visible = lblTotal.Visible = txtTotal.Visible = true;

                    lineSeprator2.Location = new System.Drawing.Point(0, 283);
                    btnSave.Location = new System.Drawing.Point(62, 307);
                    btnClose.Location = new System.Drawing.Point(234, 307);
                    btnClear.Location = new System.Drawing.Point(148, 307);
                    this.Height = 381;
                }   
            }
            catch (Exception Ex)
            {
                General.ShowMessageBox(Ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Looks up the selected second unit's TotalUnitinBaseUnit and multiplies it by the factor.
        /// For example, a factor of 12 with a stored total of 1000 gives 12000. A value that fails
        /// to parse counts as 0. When no row comes back, txtTotal is left unchanged. A missing or
        /// unparsable selection throws, and that exception is swallowed.
        /// </summary>
        public void GetTotalBaseUnit()
        {
            double mul = 0;
            double val = 0;

            try
            {
                DataSet ds = new DataSet();

                IxdeNex.Masters.UnitofMeasures obj = new IxdeNex.Masters.UnitofMeasures();
                obj.UnitID = long.Parse(cmbSUnit.SelectedValue.ToString());

                ds = obj.LoadTotalUnitsInBaseUnitByUnitID();

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    double.TryParse(txtMulFactor.Text, out mul);
                    double.TryParse(ds.Tables[0].Rows[0]["TotalUnitinBaseUnit"].ToString(), out val);

                    txtTotal.Text = (mul * val).ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Besides clearing, this keeps Save disabled until the name is edited again.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            btnSave.Enabled = false;
        }

        /// <summary>
        /// Save is toggled only when MaintainMasterEntry is on. Only name edits re-run the check;
        /// changing the type does not.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (MainSettings.MaintainMasterEntry)
            {
                if (ValidateContents())
                {
                    btnSave.Enabled = true;
                }
                else
                {
                    btnSave.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Any factor edit recomputes the total in base units.
        /// </summary>
        private void txtMulFactor_TextChanged(object sender, EventArgs e)
        {
            GetTotalBaseUnit();
        }

        /// <summary>
        /// Choosing another second unit recomputes the total in base units.
        /// </summary>
        private void cmbSUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetTotalBaseUnit();
        }

        private void frmUnitofMeasure_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Logs the opening under this form's FormCode.
        /// </summary>
        private void frmUnitofMeasure_Load(object sender, EventArgs e)
        {
            General.SaveUserActions("Form Open", "OPEN", this.FormCode, "");
        }

        /// <summary>
        /// The close is logged before the form closes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            General.SaveUserActions("Form Close", "CLOSE", this.FormCode, "");
            Close();
        }

        /// <summary>
        /// Uses the text before the first '-' as the key. For example, "BTL(PS)-CASES OF 12
        /// BOTTLES" gives "BTL(PS)", which sets name and remarks to "CASES OF 12 BOTTLES" and locks
        /// txtName. A key with no case leaves name, remarks and txtName's enabled state as they
        /// were. Setting txtName.Text also fires txtName_TextChanged, which re-evaluates Save.
        /// </summary>
        private void txtCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string x = txtCode.Text;
                string[] strArr = null;
                char[] splitchar = { '-' };
                strArr = x.Split(splitchar);
                string s = strArr[0];

                switch (s)
                {
                    case "BAG":
                        {
                            txtName.Text = "BAGS";
                            txtRemarks.Text = "BAGS";
                            txtName.Enabled = false;

                            break;
                        }
                    case "BTL":
                        {
                            txtName.Text = "BOTTLES";
                            txtRemarks.Text = "BOTTLES";
                            txtName.Enabled = false;
                            break;
                        }
                    case "BOX":
                        {
                            txtName.Text = "BOX";
                            txtRemarks.Text = "BOX";
                            txtName.Enabled = false;
                            break;
                        }

                    case "BTL(PS)":
                        {
                            txtName.Text = "CASES OF 12 BOTTLES";
                            txtRemarks.Text = "CASES OF 12 BOTTLES";
                            txtName.Enabled = false;
                            break;
                        }
                    case "BTL(PH)":
                        {
                            txtName.Text = "CASES OF 24 BOTTLES";
                            txtRemarks.Text = "CASES OF 24 BOTTLES";
                            txtName.Enabled = false;
                            break;
                        }
                    case "BOX(PHK)":
                        {
                            txtName.Text = "CASES OF 30 BIGBOWLS";
                            txtRemarks.Text = "CASES OF 30 BIG BOWLS";
                            txtName.Enabled = false;
                            break;
                        }
                    case "BOX(KK)":
                        {
                            txtName.Text = "CASES OF 20 KAJUKATLI";
                            txtRemarks.Text = "CASES OF 20 KAJUKATLI";
                            txtName.Enabled = false;
                            break;
                        }
                    case "PCS(RMN)":
                        {
                            txtName.Text = "CASES OF 36 JAR";
                            txtRemarks.Text = "CASES OF 36 JAR";
                            txtName.Enabled = false;
                            break;
                        }
                    case "BOX(PS)":
                        {
                            txtName.Text = "CASES OF 36 SMALL BOWLS";
                            txtRemarks.Text = "CASES OF 36 SMALL BOWLS";
                            txtName.Enabled = false;
                            break;
                        }
                    case "UNT":
                        {
                            txtName.Text = "UNITS";
                            txtRemarks.Text = "UNITS";
                            txtName.Enabled = false;
                            break;
                        }

                    case "PCS":
                        {
                            txtName.Text = "PCS";
                            txtRemarks.Text = "PCS";
                            txtName.Enabled = false;
                            break;
                        }

                    case "JAR":
                        {
                            txtName.Text = "JAR";
                            txtRemarks.Text = "JAR";
                            txtName.Enabled = false;
                            break;
                        }

                    case "NOS":
                        {
                            txtName.Text = "NOS";
                            txtRemarks.Text = "NOS";
                            txtName.Enabled = false;
                            break;
                        }

                    case "TON":
                        {
                            txtName.Text = "TON";
                            txtRemarks.Text = "TON";
                            txtName.Enabled = false;
                            break;
                        }

                    case "CAN":
                        {
                            txtName.Text = "CAN";
                            txtRemarks.Text = "CAN";
                            txtName.Enabled = false;
                            break;
                        }
                    case "GMS":
                        {
                            txtName.Text = "GMS";
                            txtRemarks.Text = "GMS";
                            txtName.Enabled = false;
                            break;
                        }
                    case "KG":
                        {
                            txtName.Text = "KG";
                            txtRemarks.Text = "KG";
                            txtName.Enabled = false;
                            break;
                        }
                    case "LTR":
                        {
                            txtName.Text = "LTR";
                            txtRemarks.Text = "LTR";
                            txtName.Enabled = false;
                            break;
                        }
                    case "MTR":
                        {
                            txtName.Text = "MTR";
                            txtRemarks.Text = "MTR";
                            txtName.Enabled = false;
                            break;
                        }
                    case "PRS":
                        {
                            txtName.Text = "PRS";
                            txtRemarks.Text = "PRS";
                            txtName.Enabled = false;
                            break;
                        }
                    case "ROL":
                        {
                            txtName.Text = "ROL";
                            txtRemarks.Text = "ROL";
                            txtName.Enabled = false;
                            break;
                        }
                    case "SET":
                        {
                            txtName.Text = "SET";
                            txtRemarks.Text = "SET";
                            txtName.Enabled = false;
                            break;
                        }

                    case "SQF":
                        {
                            txtName.Text = "SQF";
                            txtRemarks.Text = "SQF";
                            txtName.Enabled = false;
                            break;
                        }

                    case "SQM":
                        {
                            txtName.Text = "SQM";
                            txtRemarks.Text = "SQM";
                            txtName.Enabled = false;
                            break;
                        }
                    case "STR":
                        {
                            txtName.Text = "STR";
                            txtRemarks.Text = "STR";
                            txtName.Enabled = false;
                            break;
                        }
                    case "UGS":
                        {
                            txtName.Text = "UGS";
                            txtRemarks.Text = "UGS";
                            txtName.Enabled = false;
                            break;
                        }
                    case "ML":
                        {
                            txtName.Text = "ML";
                            txtRemarks.Text = "ML";
                            txtName.Enabled = false;
                            break;
                        }

                    case "CFT":
                        {
                            txtName.Text = "CFT";
                            txtRemarks.Text = "CFT";
                            txtName.Enabled = false;
                            break;
                        }
                    case "OTH-BUN":
                        {
                            txtName.Text = "BUNCH(S)";
                            txtRemarks.Text = "BUNCH(S)";
                            txtName.Enabled = false;
                            break;
                        }
                    case "OTH-CWT":
                        {
                            txtName.Text = "HUNDREDS OF WEIGHTS";
                            txtRemarks.Text = "HUNDREDS OF WEIGHTS";
                            txtName.Enabled = false;
                            break;
                        }

                    case "OTH-HKG":
                        {
                            txtName.Text = "HUNDRED KILOGRAMS";
                            txtRemarks.Text = "HUNDRED KILOGRAMS";
                            txtName.Enabled = false;
                            break;
                        }

                    case "OTH-HLT":
                        {
                            txtName.Text = "HECTO LITRE";
                            txtRemarks.Text = "HECTO LITRE";
                            txtName.Enabled = false;
                            break;
                        }

                    case "OTH-OTH":
                        {
                            txtName.Text = " OTHER THAN LISTED";
                            txtRemarks.Text = " OTHER THAN LISTED";
                            txtName.Enabled = false;
                            break;
                        }

                    case "OTH-PCT":
                        {
                            txtName.Text = "POUND CENT";
                            txtRemarks.Text = "POUND CENT";
                            txtName.Enabled = false;
                            break;
                        }

                    case "OTH-PKT":
                        {
                            txtName.Text = "PACKETS";
                            txtRemarks.Text = "PACKETS";
                            txtName.Enabled = false;
                            break;
                        }

                    case "OTH-UNT":
                        {
                            txtName.Text = "UNITS";
                            txtRemarks.Text = "UNITS";
                            txtName.Enabled = false;
                            break;
                        }

                    case "OTH-SKS":
                        {
                            txtName.Text = "SACKS";
                            txtRemarks.Text = "SACKS";
                            txtName.Enabled = false;
                            break;
                        }

                    case "OTH-TIN":
                        {
                            txtName.Text = "TINS";
                            txtRemarks.Text = "TINS";
                            txtName.Enabled = false;
                            break;
                        }

                    case "PAC":
                        {
                            txtName.Text = "PAC";
                            txtRemarks.Text = "PAC";
                            txtName.Enabled = false;
                            break;
                        }

                    case "TUB":
                        {
                            txtName.Text = "TUB";
                            txtRemarks.Text = "TUB";
                            txtName.Enabled = false;
                            break;
                        }
                }

            }
            catch (Exception Ex)
            {
                General.ShowMessageBox(Ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion

        #region Designer

        /// <summary>
        /// Releases the designer components container, if it exists, before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls. cmbType's item order makes index 0 "Multiple". txtCode
        /// is a DropDownList, so codes come only from its fixed list. txtTotal is read-only and is
        /// filled only by GetTotalBaseUnit. The initial control positions match the expanded layout
        /// that cmbType_SelectedIndexChanged switches between.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUnitofMeasureGlobal));
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.lblCode = new ZenbeVia.Windows.Forms.Label();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.lblType = new ZenbeVia.Windows.Forms.Label();
            this.cmbType = new ZenbeVia.Windows.Forms.ComboBox();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCode = new ZenbeVia.Windows.Forms.ComboBox();
            this.txtPoints = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.lblPoints = new ZenbeVia.Windows.Forms.Label();
            this.lblMulFactor = new ZenbeVia.Windows.Forms.Label();
            this.txtMulFactor = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.lblSUnit = new ZenbeVia.Windows.Forms.Label();
            this.txtTotal = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.cmbSUnit = new ZenleTo.UnitCombo();
            this.lblTotal = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(7, 3);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 114;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            this.designButton1.Visible = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(0, 283);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(374, 11);
            this.lineSeprator2.TabIndex = 116;
            this.lineSeprator2.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(62, 307);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 9;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(148, 307);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 10;
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(234, 307);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 11;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Location = new System.Drawing.Point(25, 52);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(87, 15);
            this.lblCode.TabIndex = 120;
            // 
            // txtName
            // 
            this.txtName.AllowEmptyString = true;
            this.txtName.AutoFocusToPreviousControl = true;
            this.txtName.AutoFoucsToNextControl = true;
            this.txtName.ControlCode = null;
            this.txtName.ControlValue = null;
            this.txtName.EnableSpecialChar = true;
            this.txtName.HideSelection = false;
            this.txtName.IsValueChanged = false;
            this.txtName.Location = new System.Drawing.Point(157, 78);
            this.txtName.MaxLength = 80;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(178, 21);
            this.txtName.TabIndex = 2;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Location = new System.Drawing.Point(25, 80);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(66, 15);
            this.lblName.TabIndex = 122;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.ControlCode = null;
            this.lblType.Location = new System.Drawing.Point(25, 110);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(57, 15);
            this.lblType.TabIndex = 126;
            // 
            // cmbType
            // 
            this.cmbType.AllowDrop = true;
            this.cmbType.AllowEmptyString = true;
            this.cmbType.AllowNonListItem = false;
            this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbType.AutoFocusToPreviousControl = true;
            this.cmbType.AutoFoucsToNextControl = true;
            this.cmbType.ControlCode = null;
            this.cmbType.ControlValue = null;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.HasControlKeyPressed = false;
            this.cmbType.IsValueChanged = false;
            this.cmbType.Items.AddRange(new object[] {
            "Multiple",
            "Single"});
            this.cmbType.Location = new System.Drawing.Point(157, 106);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(178, 23);
            this.cmbType.TabIndex = 3;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(157, 136);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(178, 21);
            this.txtRemarks.TabIndex = 4;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Location = new System.Drawing.Point(25, 139);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 128;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(135, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 15);
            this.label1.TabIndex = 134;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(135, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 15);
            this.label2.TabIndex = 140;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(360, 31);
            this.labelControl1.TabIndex = 439;
            // 
            // txtCode
            // 
            this.txtCode.AllowDrop = true;
            this.txtCode.AllowEmptyString = true;
            this.txtCode.AllowNonListItem = false;
            this.txtCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtCode.AutoFocusToPreviousControl = true;
            this.txtCode.AutoFoucsToNextControl = true;
            this.txtCode.ControlCode = null;
            this.txtCode.ControlValue = null;
            this.txtCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtCode.FormattingEnabled = true;
            this.txtCode.HasControlKeyPressed = false;
            this.txtCode.IsValueChanged = false;
            this.txtCode.Items.AddRange(new object[] {
            "BAG-BAGS",
            "BTL-BOTTLES",
            "BOX-BOX",
            "BTL(PS)-CASES OF 12 BOTTLES",
            "BTL(PH)-CASES OF 24 BOTTLES",
            "BOX(PHK)-CASES OF 30 BIGBOWLS",
            "BOX(KK)-CASES OF 20 KAJUKATLI",
            "PCS(RMN)-CASES OF 36 JAR",
            "BOX(PS)-CASES OF 36 SMALL BOWLS",
            "UNT-UNITS",
            "PCS-PCS",
            "JAR-JAR",
            "NOS-NOS",
            "TON-TON",
            "CAN-CAN",
            "GMS-GMS",
            "KG-KG",
            "LTR-LTR",
            "MTR-MTR",
            "PRS-PRS",
            "ROL-ROL",
            "SET-SET",
            "SQF-SQF",
            "SQM-SQM",
            "STR-STR",
            "UGS-UGS",
            "ML-ML",
            "CFT-CFT",
            "OTH-BUN-BUNCH(S)",
            "OTH-CWT-HUNDREDS OF WEIGHTS",
            "OTH-HKG-HUNDRED KILOGRAMS",
            "OTH-HLT-HECTO LITRE",
            "OTH-OTH-OTHER THAN LISTED",
            "OTH-PCT-POUND CENT",
            "OTH-PKT-PACKETS",
            "OTH-UNT-UNITS",
            "OTH-SKS-SACKS",
            "OTH-TIN-TINS",
            "PAC-PAC",
            "TUB-TUB"});
            this.txtCode.Location = new System.Drawing.Point(157, 48);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(178, 23);
            this.txtCode.TabIndex = 1;
            this.txtCode.SelectedIndexChanged += new System.EventHandler(this.txtCode_SelectedIndexChanged);
            // 
            // txtPoints
            // 
            this.txtPoints.AllowEmptyString = true;
            this.txtPoints.AutoFocusToPreviousControl = true;
            this.txtPoints.AutoFoucsToNextControl = true;
            this.txtPoints.ControlCode = null;
            this.txtPoints.ControlValue = null;
            this.txtPoints.EnableSpecialChar = true;
            this.txtPoints.HideSelection = false;
            this.txtPoints.IsValueChanged = false;
            this.txtPoints.Location = new System.Drawing.Point(157, 164);
            this.txtPoints.Name = "txtPoints";
            this.txtPoints.Size = new System.Drawing.Size(141, 21);
            this.txtPoints.TabIndex = 5;
            this.txtPoints.Text = "0";
            this.txtPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPoints
            // 
            this.lblPoints.AutoSize = true;
            this.lblPoints.ControlCode = null;
            this.lblPoints.Location = new System.Drawing.Point(25, 167);
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Size = new System.Drawing.Size(91, 15);
            this.lblPoints.TabIndex = 443;
            // 
            // lblMulFactor
            // 
            this.lblMulFactor.AutoSize = true;
            this.lblMulFactor.ControlCode = null;
            this.lblMulFactor.Location = new System.Drawing.Point(25, 195);
            this.lblMulFactor.Name = "lblMulFactor";
            this.lblMulFactor.Size = new System.Drawing.Size(86, 15);
            this.lblMulFactor.TabIndex = 444;
            // 
            // txtMulFactor
            // 
            this.txtMulFactor.AllowEmptyString = true;
            this.txtMulFactor.AutoFocusToPreviousControl = true;
            this.txtMulFactor.AutoFoucsToNextControl = true;
            this.txtMulFactor.ControlCode = null;
            this.txtMulFactor.ControlValue = null;
            this.txtMulFactor.EnableSpecialChar = true;
            this.txtMulFactor.HideSelection = false;
            this.txtMulFactor.IsValueChanged = false;
            this.txtMulFactor.Location = new System.Drawing.Point(157, 192);
            this.txtMulFactor.Name = "txtMulFactor";
            this.txtMulFactor.Size = new System.Drawing.Size(141, 21);
            this.txtMulFactor.TabIndex = 6;
            this.txtMulFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMulFactor.TextChanged += new System.EventHandler(this.txtMulFactor_TextChanged);
            // 
            // lblSUnit
            // 
            this.lblSUnit.AutoSize = true;
            this.lblSUnit.ControlCode = null;
            this.lblSUnit.Location = new System.Drawing.Point(25, 224);
            this.lblSUnit.Name = "lblSUnit";
            this.lblSUnit.Size = new System.Drawing.Size(74, 15);
            this.lblSUnit.TabIndex = 447;
            // 
            // txtTotal
            // 
            this.txtTotal.AllowEmptyString = true;
            this.txtTotal.AutoFocusToPreviousControl = true;
            this.txtTotal.AutoFoucsToNextControl = true;
            this.txtTotal.ControlCode = null;
            this.txtTotal.ControlValue = null;
            this.txtTotal.EnableSpecialChar = true;
            this.txtTotal.HideSelection = false;
            this.txtTotal.IsValueChanged = false;
            this.txtTotal.Location = new System.Drawing.Point(157, 250);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(141, 21);
            this.txtTotal.TabIndex = 8;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbSUnit
            // 
            this.cmbSUnit.AllowDrop = true;
            this.cmbSUnit.AllowEmptyString = true;
            this.cmbSUnit.AllowNonListItem = false;
            this.cmbSUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSUnit.AutoFocusToPreviousControl = true;
            this.cmbSUnit.AutoFoucsToNextControl = true;
            this.cmbSUnit.ControlCode = null;
            this.cmbSUnit.ControlValue = null;
            this.cmbSUnit.FormattingEnabled = true;
            this.cmbSUnit.HasControlKeyPressed = false;
            this.cmbSUnit.IsValueChanged = false;
            this.cmbSUnit.Location = new System.Drawing.Point(157, 221);
            this.cmbSUnit.Name = "cmbSUnit";
            this.cmbSUnit.ProductBatchID = 0;
            this.cmbSUnit.RefreshOnFocus = false;
            this.cmbSUnit.Size = new System.Drawing.Size(141, 23);
            this.cmbSUnit.TabIndex = 7;
            this.cmbSUnit.SelectedIndexChanged += new System.EventHandler(this.cmbSUnit_SelectedIndexChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.ControlCode = null;
            this.lblTotal.Location = new System.Drawing.Point(25, 253);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(122, 15);
            this.lblTotal.TabIndex = 448;
            // 
            // frmUnitofMeasureGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 348);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.cmbSUnit);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblSUnit);
            this.Controls.Add(this.txtMulFactor);
            this.Controls.Add(this.txtPoints);
            this.Controls.Add(this.lblMulFactor);
            this.Controls.Add(this.lblPoints);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmUnitofMeasureGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmUnitofMeasure_Load);
            this.Shown += new System.EventHandler(this.frmUnitofMeasure_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
