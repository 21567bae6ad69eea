/*
 * Creates or edits one unit-of-measure record in a dialog: a new unit from blank fields, or an
 * existing one passed in as a UnitofMeasures object. The type combo drives the layout. Primary
 * hides the multiplier, second-unit and total fields and shrinks the form, while Secondary shows
 * them so the total in base units can be worked out from the chosen second unit. Save and Edit
 * copy the controls into a fresh UnitofMeasures and treat a zero result as failure. When opened
 * from an item screen for a single creation, the new unit's id is handed back to that screen and
 * the dialog closes. Opening, closing, saving and editing are written to the user-action log.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmUnitofMeasure : ZenbeVia.Windows.Forms.Form
    {
        #region Declarations
        /// <summary>
        /// True only when built from an existing record; btnSave_Click uses it to choose Edit over
        /// Save.
        /// </summary>
        bool isEdit;
        /// <summary>
        /// In edit mode this is the id of the record being edited. In create mode it is overwritten
        /// by the id that Save returns, which is then passed back to the calling item screen.
        /// </summary>
        long UnitID;
        /// <summary>
        /// The name as loaded, kept so the edit log can read "old to new".
        /// </summary>
        string PreviousName;

        /// <summary>
        /// If the form is created directly from the products screen then this will true
        /// </summary>
        bool isSingleCreation;

        /// <summary>
        /// At most one of these two is set, by the matching constructor; btnSave_Click checks
        /// frProd first and falls back to frProdGlobal.
        /// </summary>
        frmItemsGlobal frProdGlobal;
        frmItems frProd;

        #endregion
        /// <summary>
        /// Setting SelectedIndex to 0 raises cmbType_SelectedIndexChanged, which applies the
        /// compact Primary layout before the form is shown.
        /// </summary>
        public frmUnitofMeasure()
        {
            InitializeComponent();
            cmbType.SelectedIndex = 0;
            InitializeForms();
            isEdit = false;
        }

        /// <summary>
        /// With SingleCreation true, the form keeps the calling screen so a newly saved unit's id
        /// can be written back to it.
        /// </summary>
        public frmUnitofMeasure(bool SingleCreation, frmItemsGlobal frmProducts)
        {
            if (SingleCreation == true)
            {
                frProdGlobal = frmProducts;
                isSingleCreation = SingleCreation;

                InitializeComponent();
                cmbType.SelectedIndex = 0;
                InitializeForms();
                isEdit = false;
            }
        }

        /// <summary>
        /// Same as the frmItemsGlobal overload, but the id is handed back to an frmItems screen.
        /// </summary>
        public frmUnitofMeasure(bool SingleCreation, frmItems frmProducts)
        {
            if (SingleCreation == true)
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
        /// No SelectedIndex is set here. Assigning cmbType.Text in LoadUnitofMeasureDetails selects
        /// the matching item, which applies the Primary or Secondary layout. Save ends up enabled
        /// even when the master-entry setting would disable it.
        /// </summary>
        public frmUnitofMeasure(UnitofMeasures obj)
        {
            InitializeComponent();
            InitializeForms();
            UnitID = obj.UnitID;
            isEdit = true;
            LoadUnitofMeasureDetails(obj);
            btnSave.Enabled = true;
        }

        private void InitializeForms()
        {
            // Fills the second-unit list so a Secondary unit can pick from existing units.
            cmbSUnit.RefreshUnits();
            // When MaintainMasterEntry is off, Save starts disabled and txtName_TextChanged never
            // enables it.
            if (!Settings.MainSettings.MaintainMasterEntry)
            {
                btnSave.Enabled = false;
            }
            txtCode.Focus();
        }

        private void ClearControls()
        {
            txtCode.Text = "";
            txtName.Text = "";
            txtPoints.Text = Constants.zero;
            txtRemarks.Text = "";
            txtMulFactor.Text = "";
            // Emptying txtMulFactor on the line above fires GetTotalBaseUnit; this line then
            // clears whatever total that call wrote.
            txtTotal.Text = "";
            // If the type was Secondary, returning to index 0 re-hides the extra fields and
            // shrinks the form.
            cmbType.SelectedIndex = 0;
            cmbSUnit.SelectedIndex = -1;
        }

        private void LoadUnitofMeasureDetails(IxdeNex.Masters.UnitofMeasures obj)
        {
            // An exception stops filling at the field that failed, leaves the remaining fields as
            // they were, and shows no message.
            try
            {
                txtCode.Text = obj.UnitCode;
                txtName.Text = obj.UnitName; PreviousName = txtName.Text;
                txtRemarks.Text = obj.Remarks;
                // A stored type of "0" shows as Primary; any other value shows as Secondary.
                cmbType.Text = obj.UnitType.ToString().Trim() == "0" ? "Primary" : "Secondary";
                cmbSUnit.SelectedValue = obj.SecondUnitID;
                txtMulFactor.Text = obj.MultipleFactor.ToString();
                txtPoints.Text = obj.DecimalPoints.ToString();
                txtTotal.Text = obj.TotalUnitinBaseUnit.ToString();
                btnSave.Enabled = true;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Valid when a type is picked and the name is not blank after trimming; the code field is
        /// not checked. For example, a name of "  " with Primary gives false.
        /// </summary>
        private bool ValidateContents()
        {
            bool valid;
            try
            {
                if (cmbType.SelectedIndex != -1 && txtName.Text.Trim() != "" && cmbType.SelectedIndex >= 0)
                    valid = true;
                else
                    valid = false;
            }
            catch (Exception)
            { valid = true; }
            return valid;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Invalid input shows a message and leaves every field as typed.
            if (!ValidateContents())
            {
                General.ShowMessageBox(Constants.InValidMessages, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            try
            {
                if (isEdit)
                {
                    // Edit returns 0 on any failure, including a number that cannot be parsed, so
                    // both cases land in the error branch.
                    if (Edit() != 0)
                    {
                        // On success the edit history is upserted for this unit, the form closes,
                        // and the change is logged with the old and new names.
                        GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.UOM, UnitID, "", true);
                        this.Dispose();
                        this.Close();
                        General.SaveUserActions(Constants.Modified + PreviousName + Constants.To + txtName.Text, Constants.Forms.ProductSettings.FormCode, FormCode, "");
                    }
                    else
                    {
                        // On failure the form stays open with focus on the name so the user can
                        // correct it and retry.
                        General.ShowErrorMessage(Constants.Errors.CouldNotUpdate, MultiLang.GetLangText((long)Constants.MultiLang.Inventory), MultiLang.GetLangText((long)Constants.MultiLang.mResources), MultiLang.GetLangText((long)Constants.MultiLang.mOk));
                        txtName.Focus();
                        General.SaveUserActions(Constants.Errors.EditError + PreviousName + Constants.To + txtName.Text, Constants.Forms.ProductSettings.FormCode, FormCode, "");
                    }
                }
                else
                {
                    // UnitID takes Save's result here, so both the success test and the hand-back
                    // to the item screen use the new id.
                    if ((UnitID = Save()) != 0)
                    {
                        General.SaveUserActions(Constants.SavedSuccess1 + txtName.Text, Constants.Forms.ProductSettings.FormCode, FormCode, "");

                        if (isSingleCreation == true)
                        {
                            if (frProd != null)
                            {
                                frProd.NewCreatedUnitID = UnitID;
                            }
                            else
                            {
                                frProdGlobal.NewCreatedUnitID = UnitID;
                            }
                            
                            this.Dispose();
                            this.Close();
                        }

                        // For a normal create the form stays open and is reset for the next entry.
                        // Refreshing the second-unit list makes the unit just saved selectable.
                        ClearControls();
                        cmbSUnit.RefreshUnits();
                        txtCode.Focus();
                        btnSave.Enabled = false;
                    }
                    else
                    {
                        General.ShowErrorMessage(Constants.Errors.CouldNotSave, MultiLang.GetLangText((long)Constants.MultiLang.Inventory), MultiLang.GetLangText((long)Constants.MultiLang.mResources), MultiLang.GetLangText((long)Constants.MultiLang.mOk));
                        General.SaveUserActions(Constants.Errors.SaveError + txtName.Text, Constants.Forms.ProductSettings.FormCode, FormCode, "");
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Builds a new record from the controls. Hidden Secondary fields mean Primary, which
        /// stores multiplier 1, second unit 0 and total 1. A blank or non-numeric multiplier or
        /// total, or no selected second unit while it is visible, throws inside the try and returns
        /// 0. btnSave_Click reports that 0 as a failed save.
        /// </summary>
        private int Save()
        {
            int value = 0;
            try
            {
                UnitofMeasures obj = new UnitofMeasures();
                obj.UnitCode = txtCode.Text;
                obj.UnitName = txtName.Text;
                obj.Remarks = txtRemarks.Text;
                obj.UnitType = cmbType.Text;
                obj.MultipleFactor = txtMulFactor.Visible ? double.Parse(txtMulFactor.Text) : 1;
                obj.SecondUnitID = cmbSUnit.Visible ? Int64.Parse(cmbSUnit.SelectedValue.ToString()) : 0;
                obj.DecimalPoints = Convert.ToInt32(txtPoints.Text);
                obj.TotalUnitinBaseUnit = txtTotal.Visible ? double.Parse(txtTotal.Text) : 1;
                value = obj.Save();
            }
            catch (Exception) { value = 0; }
            return value;
        }

        /// <summary>
        /// Mirrors Save but also sets UnitID, so the stored record with that id is updated. It uses
        /// the same Primary defaults and the same 0-on-exception result.
        /// </summary>
        private int Edit()
        {
            int value = 0;
            try
            {
                UnitofMeasures obj = new UnitofMeasures();

                obj.UnitID = UnitID;
                obj.UnitCode = txtCode.Text;
                obj.UnitName = txtName.Text;
                obj.Remarks = txtRemarks.Text;
                obj.UnitType = cmbType.Text;
                obj.MultipleFactor = txtMulFactor.Visible ? double.Parse(txtMulFactor.Text) : 1;
                obj.SecondUnitID = cmbSUnit.Visible ? Int64.Parse(cmbSUnit.SelectedValue.ToString()) : 0;
                obj.DecimalPoints = Convert.ToInt32(txtPoints.Text);
                obj.TotalUnitinBaseUnit = txtTotal.Visible ? double.Parse(txtTotal.Text) : 1;
                value = obj.Edit();
            }
            catch (Exception) { value = 0; }
            return value;
        }

        /// <summary>
        /// Switches between two fixed layouts by showing or hiding three label/field pairs. It
        /// moves the remarks row, separator and buttons so they follow the last visible field, and
        /// sets Height to 330 for Primary or 411 for Secondary.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbType.SelectedItem.Equals(Constants.PrimaryUnit))
            {
                lblMulFactor.Visible = false;
                txtMulFactor.Visible = false;

                lblSUnit.Visible = false;
                cmbSUnit.Visible = false;

                lblTotal.Visible = false;
                txtTotal.Visible = false;

                lblRemarks.Top = 186;
                txtRemarks.Top = 179;

                lineSeprator2.Top = 214;

                btnSave.Top = 250;
                btnClose.Top = 250;
                btnClear.Top = 250;

                this.Height = 330;
            }
            else
            {
                lblMulFactor.Visible = true;
                txtMulFactor.Visible = true;

                lblSUnit.Visible = true;
                cmbSUnit.Visible = true;

                lblTotal.Visible = true;
                txtTotal.Visible = true;

                lblRemarks.Top = 268;
                txtRemarks.Top = 262;

                lineSeprator2.Top = 297;

                btnSave.Top = 326;
                btnClose.Top = 326;
                btnClear.Top = 326;

                this.Height = 411;
            }
        }

        /// <summary>
        /// The total in base units is the multiplier times the second unit's own stored
        /// TotalUnitinBaseUnit. For example, a multiplier of 12 and a second unit stored as 2.5
        /// gives 30. A multiplier that fails to parse counts as 0, so the total shows 0. With no
        /// second unit selected the lookup throws and txtTotal stays as it was, and the same
        /// happens when no row comes back.
        /// </summary>
        public void GetTotalBaseUnit()
        {
            double val = 0, cal = 0;
            try
            {
                DataSet ds = new DataSet();
                UnitofMeasures obj = new UnitofMeasures(); obj.UnitID = Int64.Parse(cmbSUnit.SelectedValue.ToString());
                ds = obj.LoadTotalUnitsInBaseUnitByUnitID();
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    double.TryParse(txtMulFactor.Text, out val); double.TryParse(ds.Tables[0].Rows[0]["TotalUnitinBaseUnit"].ToString(), out cal);
                    txtTotal.Text = (val * cal).ToString();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Clearing disables Save until a valid name is typed again.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            btnSave.Enabled = false;
        }

        /// <summary>
        /// While master entry is allowed, Save is enabled exactly when the contents validate,
        /// checked on every keystroke in the name.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (Settings.MainSettings.MaintainMasterEntry)
            {
                if (ValidateContents())
                    btnSave.Enabled = true;
                else
                    btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Recomputes the total whenever the multiplier changes.
        /// </summary>
        private void txtMulFactor_TextChanged(object sender, EventArgs e)
        {
            GetTotalBaseUnit();
        }

        /// <summary>
        /// Recomputes the total for the newly chosen second unit.
        /// </summary>
        private void cmbSUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetTotalBaseUnit();
        }

        private void frmUnitofMeasure_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Logs the opening under the ProductSettings action name together with this form's
        /// FormCode.
        /// </summary>
        private void frmUnitofMeasure_Load(object sender, EventArgs e)
        {
            General.SaveUserActions(Constants.Forms.FormOpened, Constants.Forms.ProductSettings.FormCode, FormCode, "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Logs the close before closing so the entry is written while FormCode is still
            // available.
            General.SaveUserActions(Constants.Forms.FormClosed, Constants.Forms.ProductSettings.FormCode, FormCode, "");
            Close();
        }
    }

    /// <summary>
    /// The texts and language ids frmUnitofMeasure shows and logs: the same ones
    /// frmUnitofMeasureGlobal writes out.
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// Default text that ClearControls puts in txtPoints.
        /// </summary>
        public const string zero = "0";
        public const string InValidMessages = "Please check contents";
        public const string Modified = "Edited Unit of Measure - ";
        public const string To = " to ";
        public const string SavedSuccess1 = "Saved Unit of Measure - ";
        /// <summary>
        /// Compared with cmbType.SelectedItem, so it must match the combo's Primary item exactly.
        /// </summary>
        public const string PrimaryUnit = "Primary";
        internal static class Errors
        {
            public const string CouldNotUpdate = "Edit failed";
            public const string EditError = "Failed to Edit Unit of Measure - ";
            public const string CouldNotSave = "Failed to Save";
            public const string SaveError = "Failed to save unit -";
        }
        internal static class MultiLang
        {
            public const long Inventory = 1033;
            public const long mResources = 1029;
            public const long mOk = 1000;
        }
        internal static class Forms
        {
            public const string FormOpened = "Form Open";
            public const string FormClosed = "Form Close";
            // The action name the user-action log files this form's entries under (value: its name).
            internal static class ProductSettings
            {
                public const string FormCode = "ProductSettings";
            }
        }
    }
}
