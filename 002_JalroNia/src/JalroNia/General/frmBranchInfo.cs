/*
 * Shows and edits the details of the branch named by the global BRANCHID. The constructor builds
 * the controls, fills the company list and then copies that branch's first data row into the text
 * boxes, company combo and check box. Save reads the same controls back into a branch object with
 * that same id and calls Edit. The Save click handler first checks that code, name and company are
 * filled, then either logs the user action or shows a message. Clear empties most fields for new
 * entry, and Load relabels the fax field when a global flag is set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using JalroNia.General.Classes;

namespace JalroNia.General
{
    /// <summary>
    /// Summary description for frmBranchInfo.
    /// </summary>
    public class frmBranchInfo : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TextBox txtCountry;
        private ZenbeVia.Windows.Forms.Label lblCountry;
        private ZenbeVia.Windows.Forms.Label lblStarCompany;
        private ZenbeVia.Windows.Forms.Label lblCompany;
        private ZenbeVia.Windows.Forms.TextBox txtManager;
        private ZenbeVia.Windows.Forms.Label lblManager;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtEmail;
        private ZenbeVia.Windows.Forms.Label lblEmail;
        private ZenbeVia.Windows.Forms.TextBox txtRegisterNo;
        private ZenbeVia.Windows.Forms.Label lblRegistNumber;
        private ZenbeVia.Windows.Forms.TextBox txtTin;
        private ZenbeVia.Windows.Forms.Label lblTIN;
        private ZenbeVia.Windows.Forms.TextBox txtFax;
        private ZenbeVia.Windows.Forms.Label lblFAX;
        private ZenbeVia.Windows.Forms.Label lblStarName;
        private ZenbeVia.Windows.Forms.TextBox txtMobilePhone;
        private ZenbeVia.Windows.Forms.Label lblMobilePhone;
        private ZenbeVia.Windows.Forms.TextBox txtLandPhone;
        private ZenbeVia.Windows.Forms.Label lblLandPhone;
        private ZenbeVia.Windows.Forms.TextBox txtPin;
        private ZenbeVia.Windows.Forms.Label lblPin;
        private ZenbeVia.Windows.Forms.TextBox txtState;
        private ZenbeVia.Windows.Forms.Label lblState;
        private ZenbeVia.Windows.Forms.TextBox txtDistrict;
        private ZenbeVia.Windows.Forms.Label lblDistrict;
        private ZenbeVia.Windows.Forms.TextBox txtCity;
        private ZenbeVia.Windows.Forms.Label lblCity;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        private ZenbeVia.Windows.Forms.Label lblAddress2;
        private ZenbeVia.Windows.Forms.Label lblStarCode;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.TextBox txtAddress1;
        private ZenbeVia.Windows.Forms.Label lblAddress1;
        private ZenbeVia.Windows.Forms.TextBox txtCode;
        private ZenbeVia.Windows.Forms.Label lblCode;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        /// <summary>
        /// Its SelectedValue supplies CompanyID on save and is set from the loaded row's CompanyID.
        /// </summary>
        private ZenleTo.CompanyCombo cbCompany;
        /// <summary>
        /// InitializeComponent disables this box, so the user only sees the loaded value, and Save
        /// writes back whatever Checked holds.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkMainBranchInventory;
       
        #region "Constructor & destructor"

        public frmBranchInfo()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // This call must come after InitializeComponent, because the control fields stay null
            // until it creates them and loading first would throw.
            LoadCurrentBranchInfo();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void LoadCurrentBranchInfo()
        {
            DataSet dsBranchInfo = new DataSet();
            // The combo is filled here, before the row's CompanyID is given to SelectedValue at
            // the end, so that value is chosen from a list that has items.
            cbCompany.RefreshCompanies();
            // The branch is read by the global id, and only the first row of the first table is
            // used below.
            dsBranchInfo = new ZenbeVia.Branch().LoadBranchByID(ZenbeVia.General.BRANCHID);

            // Any exception in this block, such as no table or no row, stops loading at that
            // point. Fields set before it keep their new values, and the rest keep what the
            // designer gave them.
            try
            {

                txtName.Text = dsBranchInfo.Tables[0].Rows[0]["BranchName"].ToString();
                txtCode.Text = dsBranchInfo.Tables[0].Rows[0]["BranchCode"].ToString();
                txtAddress1.Text = dsBranchInfo.Tables[0].Rows[0]["Address1"].ToString();
                txtAddress2.Text = dsBranchInfo.Tables[0].Rows[0]["Address2"].ToString();
                txtCity.Text = dsBranchInfo.Tables[0].Rows[0]["City"].ToString();
                txtDistrict.Text = dsBranchInfo.Tables[0].Rows[0]["District"].ToString();
                txtState.Text = dsBranchInfo.Tables[0].Rows[0]["State"].ToString();
                txtPin.Text = dsBranchInfo.Tables[0].Rows[0]["PINCode"].ToString();
                txtManager.Text = dsBranchInfo.Tables[0].Rows[0]["BranchManager"].ToString();
                txtLandPhone.Text = dsBranchInfo.Tables[0].Rows[0]["Phone"].ToString();
                txtMobilePhone.Text = dsBranchInfo.Tables[0].Rows[0]["Mobile"].ToString();
                txtFax.Text = dsBranchInfo.Tables[0].Rows[0]["Fax"].ToString();
                txtTin.Text = dsBranchInfo.Tables[0].Rows[0]["TIN"].ToString();
                txtRegisterNo.Text = dsBranchInfo.Tables[0].Rows[0]["RegistrationNumber"].ToString();
                txtEmail.Text = dsBranchInfo.Tables[0].Rows[0]["Email"].ToString();
                txtRemarks.Text = dsBranchInfo.Tables[0].Rows[0]["Remarks"].ToString();
                txtCountry.Text = dsBranchInfo.Tables[0].Rows[0]["Country"].ToString();
                cbCompany.SelectedValue = dsBranchInfo.Tables[0].Rows[0]["CompanyID"].ToString();
                // The column is turned into text and then parsed. "True" or "False" parse in any
                // letter case, but a null column gives "" and throws FormatException. Because this
                // is the last assignment, that only leaves the box unchecked.
                chkMainBranchInventory.Checked=Convert.ToBoolean(dsBranchInfo.Tables[0].Rows[0]["UseMainBranchInventory"].ToString());

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Copies every field into a branch object and returns the result of Edit. Any exception,
        /// including a conversion error, makes it return 0, which btnSave_Click treats as failure.
        /// </summary>
        private int Save()
        {
            try
            {
                Classes.Branch branch = new Classes.Branch();
                // This is the same global id used for loading, so Edit acts on the branch the form
                // displayed.
                branch.BranchID = ZenbeVia.General.BRANCHID;
                // Convert.ToInt64 of a null SelectedValue gives 0, while a value that is not a
                // numeric string throws and makes Save return 0.
                branch.CompanyID = Convert.ToInt64(cbCompany.SelectedValue);
                branch.BranchCode = txtCode.Text;
                branch.BranchName = txtName.Text;
                branch.Address1 = txtAddress1.Text;
                branch.Address2 = txtAddress2.Text;
                branch.City = txtCity.Text;
                branch.District = txtDistrict.Text;
                branch.State = txtState.Text;
                branch.Country = txtCountry.Text;
                branch.PINCode = txtPin.Text;
                branch.Phone = txtLandPhone.Text;
                branch.Mobile = txtMobilePhone.Text;
                branch.Fax = txtFax.Text;
                branch.Email = txtEmail.Text;
                branch.TIN = txtTin.Text;
                branch.RegistrationNumber = txtRegisterNo.Text;
                branch.BranchManager = txtManager.Text;
                branch.Remarks = txtRemarks.Text;
                branch.UseMainBranchInventory = chkMainBranchInventory.Checked;
                return branch.Edit();
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region "Event Functions and functions"

        // window close
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //clear window
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        /// <summary>
        /// Empties the text boxes and selects the first company when the list has any items.
        /// txtCountry and the inventory check box keep their current values.
        /// </summary>
        private void ClearControls()
        {
            this.txtName.Text = "";
            this.txtCode.Text = "";
            this.txtAddress1.Text = "";
            this.txtAddress2.Text = "";
            this.txtCity.Text = "";
            this.txtDistrict.Text = "";
            this.txtState.Text = "";
            this.txtPin.Text = "";
            this.txtManager.Text = "";
            this.txtLandPhone.Text = "";
            this.txtMobilePhone.Text = "";
            this.txtFax.Text = "";
            this.txtTin.Text = "";
            this.txtRegisterNo.Text = "";
            this.txtEmail.Text = "";
            this.txtRemarks.Text = "";
            if (this.cbCompany.Items.Count > 0) this.cbCompany.SelectedIndex = 0;
            // Save stays enabled after a clear so the newly typed values can be saved.
            this.btnSave.Enabled = true;
            this.txtName.Focus();
        }

        //Save data
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Trim makes a code or name of only spaces count as blank, and SelectedIndex is -1
            // when no company is chosen. For example, code "  " with name "Main" fails this test
            // and shows the required-fields message.
            if (txtCode.Text.Trim().Length > 0 && txtName.Text.Trim().Length > 0 && cbCompany.SelectedIndex >= 0)
            {
                // Any nonzero result from Edit counts as success. Success only records the user
                // action with the current name and shows no message.
                if (Save() != 0)
                {
                    ZenbeVia.General.SaveUserActions("Edited Branch: " + txtName.Text, "I", this.FormCode, "");
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Branch details could not be saved.", "Notification", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Required fields left blank. Please enter Required Details", "Notification", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        #endregion

        private void frmBranchInfo_Load(object sender, EventArgs e)
        {
            try
            {
                // With the global flag set, only the label text changes. txtFax still feeds the
                // Fax property on both load and save.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    lblFAX.Text = "Area Code";
                }
            }
            catch (Exception)
            {
                
               
            }
        }

        private void frmBranchInfo_MouseClick(object sender, MouseEventArgs e)
        {

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and places every control and wires the Close, Clear and Save clicks plus the
        /// form's Load and MouseClick. The red labels beside code, name and company mark the three
        /// fields that btnSave_Click requires. KeyPreview lets the form see key presses before the
        /// focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCountry = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCountry = new ZenbeVia.Windows.Forms.Label();
            this.lblStarCompany = new ZenbeVia.Windows.Forms.Label();
            this.lblCompany = new ZenbeVia.Windows.Forms.Label();
            this.txtManager = new ZenbeVia.Windows.Forms.TextBox();
            this.lblManager = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtEmail = new ZenbeVia.Windows.Forms.TextBox();
            this.lblEmail = new ZenbeVia.Windows.Forms.Label();
            this.txtRegisterNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRegistNumber = new ZenbeVia.Windows.Forms.Label();
            this.txtTin = new ZenbeVia.Windows.Forms.TextBox();
            this.lblTIN = new ZenbeVia.Windows.Forms.Label();
            this.txtFax = new ZenbeVia.Windows.Forms.TextBox();
            this.lblFAX = new ZenbeVia.Windows.Forms.Label();
            this.lblStarName = new ZenbeVia.Windows.Forms.Label();
            this.txtMobilePhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblMobilePhone = new ZenbeVia.Windows.Forms.Label();
            this.txtLandPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblLandPhone = new ZenbeVia.Windows.Forms.Label();
            this.txtPin = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPin = new ZenbeVia.Windows.Forms.Label();
            this.txtState = new ZenbeVia.Windows.Forms.TextBox();
            this.lblState = new ZenbeVia.Windows.Forms.Label();
            this.txtDistrict = new ZenbeVia.Windows.Forms.TextBox();
            this.lblDistrict = new ZenbeVia.Windows.Forms.Label();
            this.txtCity = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCity = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress2 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress2 = new ZenbeVia.Windows.Forms.Label();
            this.lblStarCode = new ZenbeVia.Windows.Forms.Label();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress1 = new ZenbeVia.Windows.Forms.Label();
            this.txtCode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCode = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.cbCompany = new ZenleTo.CompanyCombo();
            this.chkMainBranchInventory = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // txtCountry
            // 
            this.txtCountry.AllowEmptyString = true;
            this.txtCountry.AutoFocusToPreviousControl = true;
            this.txtCountry.AutoFoucsToNextControl = true;
            this.txtCountry.ControlCode = null;
            this.txtCountry.ControlValue = null;
            this.txtCountry.HideSelection = false;
            this.txtCountry.IsValueChanged = false;
            this.txtCountry.Location = new System.Drawing.Point(81, 219);
            this.txtCountry.MaxLength = 50;
            this.txtCountry.Size = new System.Drawing.Size(194, 20);
            this.txtCountry.TabIndex = 9;
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.ControlCode = null;
            this.lblCountry.Location = new System.Drawing.Point(12, 222);
            this.lblCountry.Size = new System.Drawing.Size(43, 13);
            this.lblCountry.TabIndex = 145;
            // 
            // lblStarCompany
            // 
            this.lblStarCompany.AutoSize = true;
            this.lblStarCompany.ControlCode = null;
            this.lblStarCompany.ForeColor = System.Drawing.Color.Red;
            this.lblStarCompany.Location = new System.Drawing.Point(65, 71);
            this.lblStarCompany.Size = new System.Drawing.Size(11, 13);
            this.lblStarCompany.TabIndex = 144;
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.ControlCode = null;
            this.lblCompany.Location = new System.Drawing.Point(12, 71);
            this.lblCompany.Size = new System.Drawing.Size(51, 13);
            this.lblCompany.TabIndex = 143;
            // 
            // txtManager
            // 
            this.txtManager.AllowEmptyString = true;
            this.txtManager.AutoFocusToPreviousControl = true;
            this.txtManager.AutoFoucsToNextControl = true;
            this.txtManager.ControlCode = null;
            this.txtManager.ControlValue = null;
            this.txtManager.HideSelection = false;
            this.txtManager.IsValueChanged = false;
            this.txtManager.Location = new System.Drawing.Point(376, 45);
            this.txtManager.MaxLength = 80;
            this.txtManager.Size = new System.Drawing.Size(191, 20);
            this.txtManager.TabIndex = 11;
            // 
            // lblManager
            // 
            this.lblManager.AutoSize = true;
            this.lblManager.ControlCode = null;
            this.lblManager.Location = new System.Drawing.Point(289, 46);
            this.lblManager.Size = new System.Drawing.Size(49, 13);
            this.lblManager.TabIndex = 142;
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(376, 222);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Size = new System.Drawing.Size(191, 20);
            this.txtRemarks.TabIndex = 18;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Location = new System.Drawing.Point(289, 223);
            this.lblRemarks.Size = new System.Drawing.Size(49, 13);
            this.lblRemarks.TabIndex = 141;
            // 
            // txtEmail
            // 
            this.txtEmail.AllowEmptyString = true;
            this.txtEmail.AutoFocusToPreviousControl = true;
            this.txtEmail.AutoFoucsToNextControl = true;
            this.txtEmail.ControlCode = null;
            this.txtEmail.ControlValue = null;
            this.txtEmail.HideSelection = false;
            this.txtEmail.IsValueChanged = false;
            this.txtEmail.Location = new System.Drawing.Point(376, 197);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Size = new System.Drawing.Size(191, 20);
            this.txtEmail.TabIndex = 17;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.ControlCode = null;
            this.lblEmail.Location = new System.Drawing.Point(289, 198);
            this.lblEmail.Size = new System.Drawing.Size(32, 13);
            this.lblEmail.TabIndex = 140;
            // 
            // txtRegisterNo
            // 
            this.txtRegisterNo.AllowEmptyString = true;
            this.txtRegisterNo.AutoFocusToPreviousControl = true;
            this.txtRegisterNo.AutoFoucsToNextControl = true;
            this.txtRegisterNo.ControlCode = null;
            this.txtRegisterNo.ControlValue = null;
            this.txtRegisterNo.HideSelection = false;
            this.txtRegisterNo.IsValueChanged = false;
            this.txtRegisterNo.Location = new System.Drawing.Point(376, 172);
            this.txtRegisterNo.MaxLength = 20;
            this.txtRegisterNo.Size = new System.Drawing.Size(191, 20);
            this.txtRegisterNo.TabIndex = 16;
            // 
            // lblRegistNumber
            // 
            this.lblRegistNumber.AutoSize = true;
            this.lblRegistNumber.ControlCode = null;
            this.lblRegistNumber.Location = new System.Drawing.Point(289, 173);
            this.lblRegistNumber.Size = new System.Drawing.Size(73, 13);
            this.lblRegistNumber.TabIndex = 139;
            // 
            // txtTin
            // 
            this.txtTin.AllowEmptyString = true;
            this.txtTin.AutoFocusToPreviousControl = true;
            this.txtTin.AutoFoucsToNextControl = true;
            this.txtTin.ControlCode = null;
            this.txtTin.ControlValue = null;
            this.txtTin.HideSelection = false;
            this.txtTin.IsValueChanged = false;
            this.txtTin.Location = new System.Drawing.Point(376, 147);
            this.txtTin.MaxLength = 50;
            this.txtTin.Size = new System.Drawing.Size(191, 20);
            this.txtTin.TabIndex = 15;
            // 
            // lblTIN
            // 
            this.lblTIN.AutoSize = true;
            this.lblTIN.ControlCode = null;
            this.lblTIN.Location = new System.Drawing.Point(289, 148);
            this.lblTIN.Size = new System.Drawing.Size(25, 13);
            this.lblTIN.TabIndex = 138;
            // 
            // txtFax
            // 
            this.txtFax.AllowEmptyString = true;
            this.txtFax.AutoFocusToPreviousControl = true;
            this.txtFax.AutoFoucsToNextControl = true;
            this.txtFax.ControlCode = null;
            this.txtFax.ControlValue = null;
            this.txtFax.HideSelection = false;
            this.txtFax.IsValueChanged = false;
            this.txtFax.Location = new System.Drawing.Point(376, 122);
            this.txtFax.MaxLength = 50;
            this.txtFax.Size = new System.Drawing.Size(191, 20);
            this.txtFax.TabIndex = 14;
            // 
            // lblFAX
            // 
            this.lblFAX.AutoSize = true;
            this.lblFAX.ControlCode = null;
            this.lblFAX.Location = new System.Drawing.Point(289, 123);
            this.lblFAX.Size = new System.Drawing.Size(27, 13);
            this.lblFAX.TabIndex = 137;
            // 
            // lblStarName
            // 
            this.lblStarName.AutoSize = true;
            this.lblStarName.ControlCode = null;
            this.lblStarName.ForeColor = System.Drawing.Color.Red;
            this.lblStarName.Location = new System.Drawing.Point(65, 45);
            this.lblStarName.Size = new System.Drawing.Size(11, 13);
            this.lblStarName.TabIndex = 136;
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.AllowEmptyString = true;
            this.txtMobilePhone.AutoFocusToPreviousControl = true;
            this.txtMobilePhone.AutoFoucsToNextControl = true;
            this.txtMobilePhone.ControlCode = null;
            this.txtMobilePhone.ControlValue = null;
            this.txtMobilePhone.HideSelection = false;
            this.txtMobilePhone.IsValueChanged = false;
            this.txtMobilePhone.Location = new System.Drawing.Point(376, 97);
            this.txtMobilePhone.MaxLength = 20;
            this.txtMobilePhone.Size = new System.Drawing.Size(191, 20);
            this.txtMobilePhone.TabIndex = 13;
            // 
            // lblMobilePhone
            // 
            this.lblMobilePhone.AutoSize = true;
            this.lblMobilePhone.ControlCode = null;
            this.lblMobilePhone.Location = new System.Drawing.Point(289, 98);
            this.lblMobilePhone.Size = new System.Drawing.Size(72, 13);
            this.lblMobilePhone.TabIndex = 135;
            // 
            // txtLandPhone
            // 
            this.txtLandPhone.AllowEmptyString = true;
            this.txtLandPhone.AutoFocusToPreviousControl = true;
            this.txtLandPhone.AutoFoucsToNextControl = true;
            this.txtLandPhone.ControlCode = null;
            this.txtLandPhone.ControlValue = null;
            this.txtLandPhone.HideSelection = false;
            this.txtLandPhone.IsValueChanged = false;
            this.txtLandPhone.Location = new System.Drawing.Point(376, 71);
            this.txtLandPhone.MaxLength = 20;
            this.txtLandPhone.Size = new System.Drawing.Size(191, 20);
            this.txtLandPhone.TabIndex = 12;
            // 
            // lblLandPhone
            // 
            this.lblLandPhone.AutoSize = true;
            this.lblLandPhone.ControlCode = null;
            this.lblLandPhone.Location = new System.Drawing.Point(289, 72);
            this.lblLandPhone.Size = new System.Drawing.Size(65, 13);
            this.lblLandPhone.TabIndex = 134;
            // 
            // txtPin
            // 
            this.txtPin.AllowEmptyString = true;
            this.txtPin.AutoFocusToPreviousControl = true;
            this.txtPin.AutoFoucsToNextControl = true;
            this.txtPin.ControlCode = null;
            this.txtPin.ControlValue = null;
            this.txtPin.HideSelection = false;
            this.txtPin.IsValueChanged = false;
            this.txtPin.Location = new System.Drawing.Point(81, 244);
            this.txtPin.MaxLength = 20;
            this.txtPin.Size = new System.Drawing.Size(194, 20);
            this.txtPin.TabIndex = 10;
            // 
            // lblPin
            // 
            this.lblPin.AutoSize = true;
            this.lblPin.ControlCode = null;
            this.lblPin.Location = new System.Drawing.Point(12, 247);
            this.lblPin.Size = new System.Drawing.Size(22, 13);
            this.lblPin.TabIndex = 133;
            // 
            // txtState
            // 
            this.txtState.AllowEmptyString = true;
            this.txtState.AutoFocusToPreviousControl = true;
            this.txtState.AutoFoucsToNextControl = true;
            this.txtState.ControlCode = null;
            this.txtState.ControlValue = null;
            this.txtState.HideSelection = false;
            this.txtState.IsValueChanged = false;
            this.txtState.Location = new System.Drawing.Point(81, 194);
            this.txtState.MaxLength = 80;
            this.txtState.Size = new System.Drawing.Size(194, 20);
            this.txtState.TabIndex = 8;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.ControlCode = null;
            this.lblState.Location = new System.Drawing.Point(12, 197);
            this.lblState.Size = new System.Drawing.Size(32, 13);
            this.lblState.TabIndex = 132;
            // 
            // txtDistrict
            // 
            this.txtDistrict.AllowEmptyString = true;
            this.txtDistrict.AutoFocusToPreviousControl = true;
            this.txtDistrict.AutoFoucsToNextControl = true;
            this.txtDistrict.ControlCode = null;
            this.txtDistrict.ControlValue = null;
            this.txtDistrict.HideSelection = false;
            this.txtDistrict.IsValueChanged = false;
            this.txtDistrict.Location = new System.Drawing.Point(81, 169);
            this.txtDistrict.MaxLength = 80;
            this.txtDistrict.Size = new System.Drawing.Size(194, 20);
            this.txtDistrict.TabIndex = 7;
            // 
            // lblDistrict
            // 
            this.lblDistrict.AutoSize = true;
            this.lblDistrict.ControlCode = null;
            this.lblDistrict.Location = new System.Drawing.Point(12, 172);
            this.lblDistrict.Size = new System.Drawing.Size(39, 13);
            this.lblDistrict.TabIndex = 131;
            // 
            // txtCity
            // 
            this.txtCity.AllowEmptyString = true;
            this.txtCity.AutoFocusToPreviousControl = true;
            this.txtCity.AutoFoucsToNextControl = true;
            this.txtCity.ControlCode = null;
            this.txtCity.ControlValue = null;
            this.txtCity.HideSelection = false;
            this.txtCity.IsValueChanged = false;
            this.txtCity.Location = new System.Drawing.Point(81, 144);
            this.txtCity.MaxLength = 80;
            this.txtCity.Size = new System.Drawing.Size(194, 20);
            this.txtCity.TabIndex = 6;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.ControlCode = null;
            this.lblCity.Location = new System.Drawing.Point(12, 147);
            this.lblCity.Size = new System.Drawing.Size(24, 13);
            this.lblCity.TabIndex = 130;
            // 
            // txtAddress2
            // 
            this.txtAddress2.AllowEmptyString = true;
            this.txtAddress2.AutoFocusToPreviousControl = true;
            this.txtAddress2.AutoFoucsToNextControl = true;
            this.txtAddress2.ControlCode = null;
            this.txtAddress2.ControlValue = null;
            this.txtAddress2.HideSelection = false;
            this.txtAddress2.IsValueChanged = false;
            this.txtAddress2.Location = new System.Drawing.Point(81, 119);
            this.txtAddress2.MaxLength = 100;
            this.txtAddress2.Size = new System.Drawing.Size(194, 20);
            this.txtAddress2.TabIndex = 5;
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.ControlCode = null;
            this.lblAddress2.Location = new System.Drawing.Point(12, 122);
            this.lblAddress2.Size = new System.Drawing.Size(54, 13);
            this.lblAddress2.TabIndex = 129;
            // 
            // lblStarCode
            // 
            this.lblStarCode.AutoSize = true;
            this.lblStarCode.ControlCode = null;
            this.lblStarCode.ForeColor = System.Drawing.Color.Red;
            this.lblStarCode.Location = new System.Drawing.Point(65, 20);
            this.lblStarCode.Size = new System.Drawing.Size(11, 13);
            this.lblStarCode.TabIndex = 128;
            // 
            // txtName
            // 
            this.txtName.AllowEmptyString = true;
            this.txtName.AutoFocusToPreviousControl = true;
            this.txtName.AutoFoucsToNextControl = true;
            this.txtName.ControlCode = null;
            this.txtName.ControlValue = null;
            this.txtName.HideSelection = false;
            this.txtName.IsValueChanged = false;
            this.txtName.Location = new System.Drawing.Point(81, 42);
            this.txtName.MaxLength = 80;
            this.txtName.Size = new System.Drawing.Size(194, 20);
            this.txtName.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Location = new System.Drawing.Point(12, 45);
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 127;
            // 
            // txtAddress1
            // 
            this.txtAddress1.AllowEmptyString = true;
            this.txtAddress1.AutoFocusToPreviousControl = true;
            this.txtAddress1.AutoFoucsToNextControl = true;
            this.txtAddress1.ControlCode = null;
            this.txtAddress1.ControlValue = null;
            this.txtAddress1.HideSelection = false;
            this.txtAddress1.IsValueChanged = false;
            this.txtAddress1.Location = new System.Drawing.Point(81, 94);
            this.txtAddress1.MaxLength = 100;
            this.txtAddress1.Size = new System.Drawing.Size(194, 20);
            this.txtAddress1.TabIndex = 4;
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.ControlCode = null;
            this.lblAddress1.Location = new System.Drawing.Point(12, 97);
            this.lblAddress1.Size = new System.Drawing.Size(54, 13);
            this.lblAddress1.TabIndex = 126;
            // 
            // txtCode
            // 
            this.txtCode.AllowEmptyString = true;
            this.txtCode.AutoFocusToPreviousControl = true;
            this.txtCode.AutoFoucsToNextControl = true;
            this.txtCode.ControlCode = null;
            this.txtCode.ControlValue = null;
            this.txtCode.HideSelection = false;
            this.txtCode.IsValueChanged = false;
            this.txtCode.Location = new System.Drawing.Point(81, 17);
            this.txtCode.MaxLength = 20;
            this.txtCode.Size = new System.Drawing.Size(93, 20);
            this.txtCode.TabIndex = 1;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Location = new System.Drawing.Point(12, 20);
            this.lblCode.Size = new System.Drawing.Size(32, 13);
            this.lblCode.TabIndex = 125;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-15, 275);
            this.lineSeprator1.Size = new System.Drawing.Size(636, 11);
            this.lineSeprator1.TabIndex = 146;
            this.lineSeprator1.TabStop = false;
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Location = new System.Drawing.Point(6, 292);
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 150;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            this.designButton1.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(333, 292);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 21;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(250, 292);
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 20;
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(167, 292);
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 19;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cbCompany
            // 
            this.cbCompany.AllowDrop = true;
            this.cbCompany.AllowEmptyString = false;
            this.cbCompany.AllowNonListItem = false;
            this.cbCompany.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCompany.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCompany.AutoFocusToPreviousControl = true;
            this.cbCompany.AutoFoucsToNextControl = true;
            this.cbCompany.ControlCode = null;
            this.cbCompany.ControlValue = null;
            this.cbCompany.FormattingEnabled = true;
            this.cbCompany.HasControlKeyPressed = false;
            this.cbCompany.IsValueChanged = false;
            this.cbCompany.Location = new System.Drawing.Point(82, 67);
            this.cbCompany.Size = new System.Drawing.Size(193, 21);
            this.cbCompany.TabIndex = 151;
            // 
            // chkMainBranchInventory
            // 
            this.chkMainBranchInventory.AutoFoucsToNextControl = true;
            this.chkMainBranchInventory.AutoSize = true;
            this.chkMainBranchInventory.ControlCode = null;
            this.chkMainBranchInventory.ControlValue = null;
            this.chkMainBranchInventory.Enabled = false;
            this.chkMainBranchInventory.IsValueChanged = false;
            this.chkMainBranchInventory.Location = new System.Drawing.Point(376, 22);
            this.chkMainBranchInventory.Size = new System.Drawing.Size(155, 17);
            this.chkMainBranchInventory.TabIndex = 152;
            this.chkMainBranchInventory.UseVisualStyleBackColor = true;
            // 
            // frmBranchInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 331);
            this.Controls.Add(this.chkMainBranchInventory);
            this.Controls.Add(this.cbCompany);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.txtCountry);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.lblStarCompany);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.txtManager);
            this.Controls.Add(this.lblManager);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtRegisterNo);
            this.Controls.Add(this.lblRegistNumber);
            this.Controls.Add(this.txtTin);
            this.Controls.Add(this.lblTIN);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.lblFAX);
            this.Controls.Add(this.lblStarName);
            this.Controls.Add(this.txtMobilePhone);
            this.Controls.Add(this.lblMobilePhone);
            this.Controls.Add(this.txtLandPhone);
            this.Controls.Add(this.lblLandPhone);
            this.Controls.Add(this.txtPin);
            this.Controls.Add(this.lblPin);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.txtDistrict);
            this.Controls.Add(this.lblDistrict);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.lblAddress2);
            this.Controls.Add(this.lblStarCode);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.lblAddress1);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBranchInfo_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmBranchInfo_MouseClick);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
