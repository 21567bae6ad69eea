/*
 * Provides a Windows Forms dialog that either creates a new branch or edits an existing one,
 * depending on which constructor is used. The parameterless constructor fills the company combo
 * and proposes the next branch code. The constructor taking an ID loads the stored row through
 * LoadBranchDetails and then switches to edit mode, and frmBranch_Load disables the financial year
 * and login fields in that mode. btnSave_Click checks the required fields, then calls Save or
 * Edit, which copy the controls into a JalroNia.General.Classes.Branch, and records the outcome
 * with SaveUserActions. When ZenbeVia.General.IS_APP_GLOBAL is set, the Fax value is read from and
 * shown in a ledger combo instead of the fax text box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using JalroNia.General.Classes;

namespace JalroNia.General
{
    public class frmBranch : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Branch name as loaded in edit mode, kept so the audit messages can show both the old and
        /// the new name.
        /// </summary>
        private string previousName;
        /// <summary>
        /// Chooses between the Edit path and the Save path in btnSave_Click, and between edit and
        /// create layout in frmBranch_Load.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Key of the branch being edited, passed to LoadBranchByID and copied into the record by
        /// Edit; it stays 0 in create mode.
        /// </summary>
        private long BranchID;
        /// <summary>
        /// Counts clicks on the user name label; validate enables the Save button only once this
        /// exceeds 10, and ClearControls resets it to 0.
        /// </summary>
        private int ClickCount;
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.Label lblStarCode;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.TextBox txtAddress1;
        private ZenbeVia.Windows.Forms.Label lblAddress1;
        private ZenbeVia.Windows.Forms.TextBox txtCode;
        private ZenbeVia.Windows.Forms.Label lblCode;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        private ZenbeVia.Windows.Forms.Label lblAddress2;
        private ZenbeVia.Windows.Forms.TextBox txtCity;
        private ZenbeVia.Windows.Forms.Label lblCity;
        private ZenbeVia.Windows.Forms.TextBox txtDistrict;
        private ZenbeVia.Windows.Forms.Label lblDistrict;
        private ZenbeVia.Windows.Forms.TextBox txtPin;
        private ZenbeVia.Windows.Forms.Label lblPin;
        private ZenbeVia.Windows.Forms.TextBox txtState;
        private ZenbeVia.Windows.Forms.Label lblState;
        private ZenbeVia.Windows.Forms.TextBox txtMobilePhone;
        private ZenbeVia.Windows.Forms.Label lblMobilePhone;
        private ZenbeVia.Windows.Forms.TextBox txtLandPhone;
        private ZenbeVia.Windows.Forms.Label lblLandPhone;
        private ZenbeVia.Windows.Forms.Label lblStarName;
        private ZenbeVia.Windows.Forms.TextBox txtFax;
        private ZenbeVia.Windows.Forms.Label lblFAX;
        private ZenbeVia.Windows.Forms.TextBox txtTin;
        private ZenbeVia.Windows.Forms.Label lblTIN;
        private ZenbeVia.Windows.Forms.TextBox txtRegisterNo;
        private ZenbeVia.Windows.Forms.Label lblRegistNumber;
        private ZenbeVia.Windows.Forms.TextBox txtEmail;
        private ZenbeVia.Windows.Forms.Label lblEmail;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtManager;
        private ZenbeVia.Windows.Forms.Label lblManager;
        private ZenbeVia.Windows.Forms.ComboBox cbCompany;
        private ZenbeVia.Windows.Forms.Label lblCompany;
        private ZenbeVia.Windows.Forms.Label lblStarCompany;
        private ZenbeVia.Windows.Forms.TextBox txtCountry;
        private ZenbeVia.Windows.Forms.Label lblCountry;
        private ZenbeVia.Windows.Forms.Label lblFinancialYearFrom;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFinancialYearFrom;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFinancialYearTo;
        private ZenbeVia.Windows.Forms.Label lblFinancialYearTo;
        private ZenbeVia.Windows.Forms.Label lblLoginDetails;
        private ZenbeVia.Windows.Forms.Label lblUserName;
        private ZenbeVia.Windows.Forms.Label lblPassword;
        private ZenbeVia.Windows.Forms.Label lblConfirmPassword;
        private ZenbeVia.Windows.Forms.TextBox txtUserName;
        private ZenbeVia.Windows.Forms.TextBox txtPassword;
        private ZenbeVia.Windows.Forms.TextBox txtConfirmPassword;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.CheckBox chkMainBranchInventory;
        private ZenbeVia.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.CheckBox chkLedger;

        /// <summary>
        /// Create mode: isEdit stays false, so the save path runs validateControls and Save.
        /// </summary>
        public frmBranch()
        {
            previousName = "";
            isEdit = false;
            BranchID = 0;
            ClickCount = 0;
            components = null;
            InitializeComponent();
            InitializeForms();
            isEdit = false;
            // The To date is set one year after the From date, replacing the designer value; for
            // example, a From value on the first of a month gives a To value on the same day one
            // year later.
            dtpFinancialYearTo.Value = dtpFinancialYearFrom.Value.AddYears(1);
        }
        /// <summary>
        /// Edit mode: BranchID is set before InitializeForms and LoadBranchDetails because
        /// LoadBranchDetails reads it. isEdit becomes true only after loading, and the code
        /// proposed by InitializeForms is overwritten by the stored code.
        /// </summary>
        public frmBranch(long branchID)
        {
            previousName = "";
            isEdit = false;
            BranchID = 0;
            ClickCount = 0;
            components = null;
            BranchID = branchID;
            InitializeComponent();
            InitializeForms();
            LoadBranchDetails();
            isEdit = true;
        }
        private void InitializeForms()
        {
            // A code is proposed only when at least one company was loaded; the selected value
            // must convert to a long for GetNextBranchCode.
            loadCompaniesToCombo(); if (cbCompany.Items.Count > 0) txtCode.Text = new ZenbeVia.Branch().GetNextBranchCode(long.Parse(cbCompany.SelectedValue.ToString())).ToString();
            txtName.Focus();
            LoadCurrentFinacialYear();
        }
        private void LoadCurrentFinacialYear()
        {
        }
        /// <summary>
        /// Fills cbCompany through CompanyDetails; any exception is caught and ignored, leaving the
        /// combo as it was.
        /// </summary>
        private void loadCompaniesToCombo()
        {
            try
            {
                CompanyDetails companyDetails = new CompanyDetails();
                companyDetails.LoadCompanyDetailsToDropdown(ref cbCompany);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Resets the form for the next entry after a successful create or a click on Clear.
        /// Country, both dates and the check boxes keep their values.
        /// </summary>
        private void ClearControls()
        {
            txtName.Text = "";
            txtCode.Text = "";
            txtAddress1.Text = "";
            txtAddress2.Text = "";
            txtCity.Text = "";
            txtDistrict.Text = "";
            txtState.Text = "";
            txtPin.Text = "";
            txtManager.Text = "";
            txtLandPhone.Text = "";
            txtMobilePhone.Text = "";
            txtFax.Text = "";
            txtTin.Text = "";
            txtRegisterNo.Text = "";
            txtEmail.Text = "";
            txtRemarks.Text = "";
            // With the counter back at 0, validate keeps Save disabled until the label has again
            // been clicked more than 10 times.
            ClickCount = 0;
            // Selecting index 0 can raise cbCompany_SelectedIndexChanged, which also regenerates
            // the code.
            if (cbCompany.Items.Count > 0) cbCompany.SelectedIndex = 0;
            btnSave.Enabled = false;
            txtName.Focus();
            // The code is regenerated after the text boxes are emptied, so the field is not left
            // blank; this raises txtCode_TextChanged, which re-runs validate.
            txtCode.Text = new ZenbeVia.Branch().GetNextBranchCode
                (long.Parse(cbCompany.SelectedValue.ToString())).ToString();
            txtUserName.Text = "";
            txtPassword.Text = "";
            txtConfirmPassword.Text = "";
        }
        /// <summary>
        /// Returns the value of Branch.Save, or 0 if any step throws; btnSave_Click treats any
        /// non-zero result as success.
        /// </summary>
        private int Save()
        {
             int result;
             try
             {
				JalroNia.General.Classes.Branch branch = 
					new JalroNia.General.Classes.Branch();
                branch.CompanyID = System.Convert.ToInt64(cbCompany.SelectedValue);
                branch.BranchCode = txtCode.Text;
                branch.BranchName = txtName.Text;
                branch.Address1 = txtAddress1.Text;
                branch.Address2 = txtAddress2.Text;
                branch.City = txtCity.Text;
                branch.District = txtDistrict.Text;
                branch.State = txtState.Text;
                branch.Country = txtCountry.Text;
                branch.PINCode = txtPin.Text;
                branch.Phone =  txtLandPhone.Text;
                branch.Mobile = txtMobilePhone.Text;
				// In global mode the Fax column stores the ledger combo's text, or an empty string
				// when the Ledger box is unchecked; otherwise it stores the fax text box.
				branch.Fax = ZenbeVia.General.IS_APP_GLOBAL ? 
					(chkLedger.Checked ? cbParty.Text : "") : txtFax.Text;
                branch.Email = txtEmail.Text;
                branch.TIN = txtTin.Text;
                branch.RegistrationNumber = txtRegisterNo.Text;
                branch.BranchManager = txtManager.Text;
                branch.Remarks = txtRemarks.Text;
				branch.UserName = txtUserName.Text;
                branch.Password = txtPassword.Text;
                // Date drops the time of day, so only the calendar day of each bound is stored.
                branch.FinancialYearFrom = dtpFinancialYearFrom.Value.Date;
				branch.FinancialYearTo = dtpFinancialYearTo.Value.Date;
				branch.UseMainBranchInventory = 
					chkMainBranchInventory.Checked;
					result = 
						branch.Save();
             }
             catch (Exception ex)
             {
                result = 0;
             }
             return result;
        }
        /// <summary>
        /// Mirrors Save but also sets BranchID and leaves out user name, password and financial
        /// year, whose controls are disabled in edit mode. It returns Branch.Edit's value, or 0 on
        /// any exception.
        /// </summary>
        private int Edit()
        {
            int result;
            try
            {                
                JalroNia.General.Classes.Branch branch = 
					new JalroNia.General.Classes.Branch();
				branch.BranchID = BranchID;
                branch.CompanyID = System.Convert.ToInt64(cbCompany.SelectedValue);
                branch.BranchCode = txtCode.Text;
                branch.BranchName = txtName.Text;
                branch.Address1 = txtAddress1.Text;
                branch.Address2 = txtAddress2.Text;
                branch.City = txtCity.Text;
                branch.District = txtDistrict.Text;
                branch.State = txtState.Text;
                branch.Country = txtCountry.Text;
                branch.PINCode = txtPin.Text;
                branch.Phone =  txtLandPhone.Text;
                branch.Mobile = txtMobilePhone.Text;
				branch.Fax = ZenbeVia.General.IS_APP_GLOBAL ? 
					(chkLedger.Checked ? cbParty.Text : "") : txtFax.Text;
				branch.Email = txtEmail.Text;
                branch.TIN = txtTin.Text;
                branch.RegistrationNumber = txtRegisterNo.Text;
                branch.BranchManager = txtManager.Text;
                branch.Remarks = txtRemarks.Text;
				branch.UseMainBranchInventory = 
					chkMainBranchInventory.Checked;
					result = 
						branch.Edit();
            }
            catch (Exception)
            {
                result = 0;
            }
            return result;
        }
        /// <summary>
        /// Copies the first row of the first table returned by LoadBranchByID into the controls. If
        /// the table, row or a column is missing, or a conversion fails, the exception is caught
        /// and the controls from that point on keep their earlier values.
        /// </summary>
        private void LoadBranchDetails()
        {
            System.Data.DataSet branchData = new System.Data.DataSet();
            branchData = new ZenbeVia.Branch().LoadBranchByID(BranchID);
            try
            {
                txtName.Text = branchData.Tables[0].Rows[0]["BranchName"].ToString();//Branch Name
                previousName = txtName.Text;
                txtCode.Text = branchData.Tables[0].Rows[0]["Code"].ToString();
                txtAddress1.Text = branchData.Tables[0].Rows[0]["Address1"].ToString();
                txtAddress2.Text = branchData.Tables[0].Rows[0]["Address2"].ToString();
                txtCity.Text = branchData.Tables[0].Rows[0]["City"].ToString();
                txtDistrict.Text = branchData.Tables[0].Rows[0]["District"].ToString();
                txtState.Text = branchData.Tables[0].Rows[0]["State"].ToString();
                txtPin.Text = branchData.Tables[0].Rows[0]["PINCode"].ToString();
                txtManager.Text = branchData.Tables[0].Rows[0]["Manager"].ToString();
                txtLandPhone.Text = branchData.Tables[0].Rows[0]["Telephone"].ToString();
                txtMobilePhone.Text = branchData.Tables[0].Rows[0]["Mobile"].ToString();
                txtFax.Text = branchData.Tables[0].Rows[0]["Fax"].ToString();
				// Checking the box raises chkLedger_CheckedChanged, which enables cbParty; the box
				// is cleared again when the stored value is empty.
				if (ZenbeVia.General.IS_APP_GLOBAL)
				{
					chkLedger.Checked = true;
					cbParty.Text = branchData.Tables[0].Rows[0]["Fax"].ToString();
					if (cbParty.Text == "")
					{
						chkLedger.Checked = false;
					}
				}
                txtTin.Text = branchData.Tables[0].Rows[0]["TIN"].ToString();
                txtRegisterNo.Text = branchData.Tables[0].Rows[0]["RegistrationNumber"].ToString();
                txtEmail.Text = branchData.Tables[0].Rows[0]["Email"].ToString();
                txtRemarks.Text = branchData.Tables[0].Rows[0]["Remarks"].ToString();
                txtCountry.Text = branchData.Tables[0].Rows[0]["Country"].ToString();
                // Setting the company can change the selection and raise
                // cbCompany_SelectedIndexChanged, which overwrites txtCode with a newly generated
                // code; the next line restores the stored code.
                cbCompany.SelectedValue = branchData.Tables[0].Rows[0]["CompanyID"].ToString();
                txtCode.Text = branchData.Tables[0].Rows[0]["Code"].ToString();
                // The column's text goes through Convert.ToBoolean, so "True" or "False" in any
                // letter case is accepted; other text throws and is caught below.
                chkMainBranchInventory.Checked = System.Convert.ToBoolean(
                    branchData.Tables[0].Rows[0]["UseMainBranchInventory"].ToString());
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Edit mode checks only code, name and company inline. Create mode uses validateControls,
        /// which also requires the login fields and a user name that is not already taken.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (isEdit)
                {
                    if (txtCode.Text.Trim().Length > 0 && txtName.Text.Trim().Length > 0 && cbCompany.SelectedIndex >= 0)	//TextBox is not empty
                    {
                        if (Edit() != 0)
                        {
                            ZenbeVia.General.SaveUserActions("Branch Modified:" + previousName + " to " + txtName.Text,
                                "Edit", FormCode, "");
                            // On a successful edit the form is disposed and closed; on a
                            // successful create the form stays open and is cleared for another
                            // entry.
                            Dispose();
                            this.Close();
                        }
                        else
                        {
                            ZenbeVia.General.SaveUserActions("Branch Modification Errored:" + previousName,
                                "Error", FormCode, "");
                            ZenbeVia.General.ShowMessageBox(
                                "Branch Modification Failed to complete the process", "Error",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                        ZenbeVia.General.ShowMessageBox("Required fields should not be empty",
                            "Empty Entry",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Hand,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1,
                            System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);//Error                    
                }
                else
                {
                    if (validateControls())
                    {
                        if (Save() != 0)
                        {
                            ZenbeVia.General.SaveUserActions("Branch Created " + txtName.Text,
                                "New", FormCode, "");//Adding User Action
                            ClearControls();
                        }
                        else
                        {
                            ZenbeVia.General.SaveUserActions("Branch Creation Errored:" + txtName.Text,
                                "Error", FormCode, "");
                            ZenbeVia.General.ShowMessageBox("Branch Creation Failed to complete the process", "Error",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Checks in this order: all required fields non-blank after trimming and the two passwords
        /// identical, then the user name not already taken. For example, passwords "abc" and "abd"
        /// with all other fields filled fail the first test and show "Password Mismatch". Two empty
        /// passwords compare equal, so they fall through to the empty-fields message.
        /// </summary>
        private bool validateControls()
        {
            if (txtCode.Text.Trim().Length > 0 && txtName.Text.Trim().Length > 0 && cbCompany.SelectedIndex >= 0 &&
                txtUserName.Text.Trim().Length > 0 && txtPassword.Text.Trim().Length > 0 && txtConfirmPassword.Text.Trim().Length > 0 &&
                txtPassword.Text == txtConfirmPassword.Text)	//Contains data on textbox
            {
                ValraTo.Masters.Users users = 
					new ValraTo.Masters.Users();
                // Runs only after every field check has passed, so the users lookup never runs for
                // an incomplete form.
                if (users.UsernameExists(txtUserName.Text))
                {
                    ZenbeVia.General.ShowMessageBox("Username Already Taken",
                        "Error", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                return true;
            }
            else if (txtPassword.Text != txtConfirmPassword.Text)
            {
                ZenbeVia.General.ShowMessageBox("Password Mismatch",
                    "Error", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1,
                    System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                txtPassword.Focus();//Password mismatch
                return false;
            }
            else
                ZenbeVia.General.ShowMessageBox("Required fields should not be empty",
                "Empty Entry",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);//Error

            return false;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        /// <summary>
        /// Re-proposes the branch code for the newly selected company; any exception, for example
        /// from a null SelectedValue, is caught and the old code stays.
        /// </summary>
        private void cbCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtCode.Text = new ZenbeVia.Branch().GetNextBranchCode
                    (long.Parse(cbCompany.SelectedValue.ToString())).ToString();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Example: code "B01", name "North" and ClickCount 11 enable Save; the same text with
        /// ClickCount 10 disables it. Unlike the save checks, this test does not trim, so a name of
        /// only spaces counts as filled.
        /// </summary>
        private void validate()
        {
            if (txtCode.Text.Length > 0 && txtName.Text.Length > 0 && ClickCount > 10)
            {
                btnSave.Enabled = true;
            }
            else
                btnSave.Enabled = false;
        }

        /// <summary>
        /// Re-evaluates the Save button whenever the code changes, including changes made by code
        /// generation.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            validate();
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            validate();
        }

        /// <summary>
        /// Logs the close before disposing so the entry still carries this form's FormCode.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("Branch Window Closed", "View", FormCode, "");
            Dispose();
            Close();
        }

        /// <summary>
        /// Runs after either constructor, so isEdit already shows the mode. In edit mode the
        /// financial year and login fields are locked because Edit does not send them.
        /// </summary>
        private void frmBranch_Load(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("Branch Creation Window Loaded",
                "Loaded Successfully", FormCode, "");
            if (isEdit)
            {
                dtpFinancialYearFrom.Enabled = false;
                dtpFinancialYearTo.Enabled = false;

                txtUserName.Enabled = false;
                txtPassword.Enabled = false;
                txtConfirmPassword.Enabled = false;
            }
			// In global mode the fax label and box are hidden behind, and the Ledger check box and
			// cbParty are brought to the front, where they sit at almost the same position.
			if(ZenbeVia.General.IS_APP_GLOBAL)
			{
				lblFAX.Visible = false;
				lblFAX.SendToBack();
				txtFax.Visible = false;
				txtFax.SendToBack();
				chkLedger.Visible = true;
				cbParty.Visible = true;
				chkLedger.BringToFront();
				cbParty.BringToFront();
			}
        }

        private void dtpFinancialYearTo_ValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Each click adds one to the counter and immediately re-evaluates the Save button.
        /// </summary>
        private void lblUserName_Click(object sender, EventArgs e)
        {
            ClickCount++;
            validate();
        }

        /// <summary>
        /// Keeps cbParty usable only while the Ledger box is checked, matching Save and Edit, which
        /// ignore cbParty when it is unchecked.
        /// </summary>
        private void chkLedger_CheckedChanged(object sender, EventArgs e)
        {
            cbParty.Enabled = chkLedger.Checked ? true : false;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer code creates a container, so only base
            // disposal runs in that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBranch));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.chkMainBranchInventory = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtConfirmPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.txtUserName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblLoginDetails = new ZenbeVia.Windows.Forms.Label();
            this.dtpFinancialYearTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFinancialYearFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.txtCountry = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCountry = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lblStarCompany = new ZenbeVia.Windows.Forms.Label();
            this.lblCompany = new ZenbeVia.Windows.Forms.Label();
            this.cbCompany = new ZenbeVia.Windows.Forms.ComboBox();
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
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblFAX = new ZenbeVia.Windows.Forms.Label();
            this.lblStarName = new ZenbeVia.Windows.Forms.Label();
            this.txtMobilePhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblMobilePhone = new ZenbeVia.Windows.Forms.Label();
            this.txtLandPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.lblLandPhone = new ZenbeVia.Windows.Forms.Label();
            this.txtPin = new ZenbeVia.Windows.Forms.TextBox();
            this.lblFinancialYearTo = new ZenbeVia.Windows.Forms.Label();
            this.lblConfirmPassword = new ZenbeVia.Windows.Forms.Label();
            this.lblPassword = new ZenbeVia.Windows.Forms.Label();
            this.lblUserName = new ZenbeVia.Windows.Forms.Label();
            this.lblFinancialYearFrom = new ZenbeVia.Windows.Forms.Label();
            this.lblPin = new ZenbeVia.Windows.Forms.Label();
            this.txtState = new ZenbeVia.Windows.Forms.TextBox();
            this.lblState = new ZenbeVia.Windows.Forms.Label();
            this.txtDistrict = new ZenbeVia.Windows.Forms.TextBox();
            this.lblDistrict = new ZenbeVia.Windows.Forms.Label();
            this.txtCity = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCity = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress2 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress2 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblStarCode = new ZenbeVia.Windows.Forms.Label();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.txtAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress1 = new ZenbeVia.Windows.Forms.Label();
            this.txtCode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCode = new ZenbeVia.Windows.Forms.Label();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.chkLedger = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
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
            this.labelControl1.Size = new System.Drawing.Size(906, 40);
            this.labelControl1.TabIndex = 113;
            this.labelControl1.Text = "Create Branch";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(539, 177);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(12, 15);
            this.label5.TabIndex = 112;
            this.label5.Text = "*";
            // 
            // chkMainBranchInventory
            // 
            this.chkMainBranchInventory.AutoFoucsToNextControl = true;
            this.chkMainBranchInventory.AutoSize = true;
            this.chkMainBranchInventory.ControlCode = null;
            this.chkMainBranchInventory.ControlValue = null;
            this.chkMainBranchInventory.IsValueChanged = false;
            this.chkMainBranchInventory.Location = new System.Drawing.Point(602, 50);
            this.chkMainBranchInventory.Name = "chkMainBranchInventory";
            this.chkMainBranchInventory.Size = new System.Drawing.Size(171, 19);
            this.chkMainBranchInventory.TabIndex = 111;
            this.chkMainBranchInventory.Text = "Use Main Branch Inventory";
            this.chkMainBranchInventory.UseVisualStyleBackColor = true;
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.AllowEmptyString = true;
            this.txtConfirmPassword.AutoFocusToPreviousControl = true;
            this.txtConfirmPassword.AutoFoucsToNextControl = true;
            this.txtConfirmPassword.ControlCode = null;
            this.txtConfirmPassword.ControlValue = null;
            this.txtConfirmPassword.EnableSpecialChar = true;
            this.txtConfirmPassword.HideSelection = false;
            this.txtConfirmPassword.IsValueChanged = false;
            this.txtConfirmPassword.Location = new System.Drawing.Point(453, 431);
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.PasswordChar = '*';
            this.txtConfirmPassword.Size = new System.Drawing.Size(191, 21);
            this.txtConfirmPassword.TabIndex = 22;
            // 
            // txtPassword
            // 
            this.txtPassword.AllowEmptyString = true;
            this.txtPassword.AutoFocusToPreviousControl = true;
            this.txtPassword.AutoFoucsToNextControl = true;
            this.txtPassword.ControlCode = null;
            this.txtPassword.ControlValue = null;
            this.txtPassword.EnableSpecialChar = true;
            this.txtPassword.HideSelection = false;
            this.txtPassword.IsValueChanged = false;
            this.txtPassword.Location = new System.Drawing.Point(134, 431);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(194, 21);
            this.txtPassword.TabIndex = 21;
            // 
            // txtUserName
            // 
            this.txtUserName.AllowEmptyString = true;
            this.txtUserName.AutoFocusToPreviousControl = true;
            this.txtUserName.AutoFoucsToNextControl = true;
            this.txtUserName.ControlCode = null;
            this.txtUserName.ControlValue = null;
            this.txtUserName.EnableSpecialChar = true;
            this.txtUserName.HideSelection = false;
            this.txtUserName.IsValueChanged = false;
            this.txtUserName.Location = new System.Drawing.Point(134, 405);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(194, 21);
            this.txtUserName.TabIndex = 20;
            // 
            // lblLoginDetails
            // 
            this.lblLoginDetails.AutoSize = true;
            this.lblLoginDetails.ControlCode = null;
            this.lblLoginDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoginDetails.Location = new System.Drawing.Point(26, 382);
            this.lblLoginDetails.Name = "lblLoginDetails";
            this.lblLoginDetails.Size = new System.Drawing.Size(86, 15);
            this.lblLoginDetails.TabIndex = 108;
            this.lblLoginDetails.Text = "Login Details :";
            // 
            // dtpFinancialYearTo
            // 
            this.dtpFinancialYearTo.AutoFoucsToNextControl = true;
            this.dtpFinancialYearTo.ControlCode = null;
            this.dtpFinancialYearTo.CustomFormat = "dd/MM/yyyy";
            this.dtpFinancialYearTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFinancialYearTo.Location = new System.Drawing.Point(410, 356);
            this.dtpFinancialYearTo.Name = "dtpFinancialYearTo";
            this.dtpFinancialYearTo.Size = new System.Drawing.Size(120, 21);
            this.dtpFinancialYearTo.TabIndex = 19;
            this.dtpFinancialYearTo.Value = new System.DateTime(2022, 12, 31, 0, 0, 0, 0);
            this.dtpFinancialYearTo.ValueChanged += new System.EventHandler(this.dtpFinancialYearTo_ValueChanged);
            // 
            // dtpFinancialYearFrom
            // 
            this.dtpFinancialYearFrom.AutoFoucsToNextControl = true;
            this.dtpFinancialYearFrom.ControlCode = null;
            this.dtpFinancialYearFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFinancialYearFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFinancialYearFrom.Location = new System.Drawing.Point(153, 356);
            this.dtpFinancialYearFrom.Name = "dtpFinancialYearFrom";
            this.dtpFinancialYearFrom.Size = new System.Drawing.Size(121, 21);
            this.dtpFinancialYearFrom.TabIndex = 18;
            this.dtpFinancialYearFrom.Value = new System.DateTime(2021, 1, 1, 0, 0, 0, 0);
            // 
            // txtCountry
            // 
            this.txtCountry.AllowEmptyString = true;
            this.txtCountry.AutoFocusToPreviousControl = true;
            this.txtCountry.AutoFoucsToNextControl = true;
            this.txtCountry.ControlCode = null;
            this.txtCountry.ControlValue = null;
            this.txtCountry.EnableSpecialChar = true;
            this.txtCountry.HideSelection = false;
            this.txtCountry.IsValueChanged = false;
            this.txtCountry.Location = new System.Drawing.Point(136, 248);
            this.txtCountry.MaxLength = 50;
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(346, 21);
            this.txtCountry.TabIndex = 8;
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.ControlCode = null;
            this.lblCountry.Location = new System.Drawing.Point(16, 251);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(49, 15);
            this.lblCountry.TabIndex = 106;
            this.lblCountry.Tag = "6";
            this.lblCountry.Text = "Country  :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(116, 434);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 15);
            this.label2.TabIndex = 104;
            this.label2.Text = "*";
            // 
            // lblStarCompany
            // 
            this.lblStarCompany.AutoSize = true;
            this.lblStarCompany.ControlCode = null;
            this.lblStarCompany.ForeColor = System.Drawing.Color.Red;
            this.lblStarCompany.Location = new System.Drawing.Point(120, 100);
            this.lblStarCompany.Name = "lblStarCompany";
            this.lblStarCompany.Size = new System.Drawing.Size(12, 15);
            this.lblStarCompany.TabIndex = 104;
            this.lblStarCompany.Text = "*";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.ControlCode = null;
            this.lblCompany.Location = new System.Drawing.Point(16, 100);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(60, 15);
            this.lblCompany.TabIndex = 103;
            this.lblCompany.Tag = "2";
            this.lblCompany.Text = "Company :";
            // 
            // cbCompany
            // 
            this.cbCompany.AllowDrop = true;
            this.cbCompany.AllowEmptyString = true;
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
            this.cbCompany.Location = new System.Drawing.Point(136, 96);
            this.cbCompany.Name = "cbCompany";
            this.cbCompany.Size = new System.Drawing.Size(346, 23);
            this.cbCompany.TabIndex = 2;
            this.cbCompany.SelectedIndexChanged += new System.EventHandler(this.cbCompany_SelectedIndexChanged);
            // 
            // txtManager
            // 
            this.txtManager.AllowEmptyString = true;
            this.txtManager.AutoFocusToPreviousControl = true;
            this.txtManager.AutoFoucsToNextControl = true;
            this.txtManager.ControlCode = null;
            this.txtManager.ControlValue = null;
            this.txtManager.EnableSpecialChar = true;
            this.txtManager.HideSelection = false;
            this.txtManager.IsValueChanged = false;
            this.txtManager.Location = new System.Drawing.Point(599, 74);
            this.txtManager.MaxLength = 80;
            this.txtManager.Name = "txtManager";
            this.txtManager.Size = new System.Drawing.Size(295, 21);
            this.txtManager.TabIndex = 10;
            // 
            // lblManager
            // 
            this.lblManager.AutoSize = true;
            this.lblManager.ControlCode = null;
            this.lblManager.Location = new System.Drawing.Point(512, 75);
            this.lblManager.Name = "lblManager";
            this.lblManager.Size = new System.Drawing.Size(55, 15);
            this.lblManager.TabIndex = 101;
            this.lblManager.Tag = "10";
            this.lblManager.Text = "Manager :";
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
            this.txtRemarks.Location = new System.Drawing.Point(599, 251);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(295, 21);
            this.txtRemarks.TabIndex = 17;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Location = new System.Drawing.Point(512, 252);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 99;
            this.lblRemarks.Tag = "17";
            this.lblRemarks.Text = "Remarks :";
            // 
            // txtEmail
            // 
            this.txtEmail.AllowEmptyString = true;
            this.txtEmail.AutoFocusToPreviousControl = true;
            this.txtEmail.AutoFoucsToNextControl = true;
            this.txtEmail.ControlCode = null;
            this.txtEmail.ControlValue = null;
            this.txtEmail.EnableSpecialChar = true;
            this.txtEmail.HideSelection = false;
            this.txtEmail.IsValueChanged = false;
            this.txtEmail.Location = new System.Drawing.Point(599, 226);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(295, 21);
            this.txtEmail.TabIndex = 16;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.ControlCode = null;
            this.lblEmail.Location = new System.Drawing.Point(512, 227);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(39, 15);
            this.lblEmail.TabIndex = 97;
            this.lblEmail.Tag = "16";
            this.lblEmail.Text = "Email  :";
            // 
            // txtRegisterNo
            // 
            this.txtRegisterNo.AllowEmptyString = true;
            this.txtRegisterNo.AutoFocusToPreviousControl = true;
            this.txtRegisterNo.AutoFoucsToNextControl = true;
            this.txtRegisterNo.ControlCode = null;
            this.txtRegisterNo.ControlValue = null;
            this.txtRegisterNo.EnableSpecialChar = true;
            this.txtRegisterNo.HideSelection = false;
            this.txtRegisterNo.IsValueChanged = false;
            this.txtRegisterNo.Location = new System.Drawing.Point(599, 201);
            this.txtRegisterNo.MaxLength = 20;
            this.txtRegisterNo.Name = "txtRegisterNo";
            this.txtRegisterNo.Size = new System.Drawing.Size(295, 21);
            this.txtRegisterNo.TabIndex = 15;
            // 
            // lblRegistNumber
            // 
            this.lblRegistNumber.AutoSize = true;
            this.lblRegistNumber.ControlCode = null;
            this.lblRegistNumber.Location = new System.Drawing.Point(512, 202);
            this.lblRegistNumber.Name = "lblRegistNumber";
            this.lblRegistNumber.Size = new System.Drawing.Size(83, 15);
            this.lblRegistNumber.TabIndex = 95;
            this.lblRegistNumber.Tag = "15";
            this.lblRegistNumber.Text = "Reg. No.  :";
            // 
            // txtTin
            // 
            this.txtTin.AllowEmptyString = true;
            this.txtTin.AutoFocusToPreviousControl = true;
            this.txtTin.AutoFoucsToNextControl = true;
            this.txtTin.ControlCode = null;
            this.txtTin.ControlValue = null;
            this.txtTin.EnableSpecialChar = true;
            this.txtTin.HideSelection = false;
            this.txtTin.IsValueChanged = false;
            this.txtTin.Location = new System.Drawing.Point(599, 176);
            this.txtTin.MaxLength = 50;
            this.txtTin.Name = "txtTin";
            this.txtTin.Size = new System.Drawing.Size(295, 21);
            this.txtTin.TabIndex = 14;
            // 
            // lblTIN
            // 
            this.lblTIN.AutoSize = true;
            this.lblTIN.ControlCode = null;
            this.lblTIN.Location = new System.Drawing.Point(512, 177);
            this.lblTIN.Name = "lblTIN";
            this.lblTIN.Size = new System.Drawing.Size(26, 15);
            this.lblTIN.TabIndex = 93;
            this.lblTIN.Tag = "13";
            this.lblTIN.Text = "TIN  :";
            // 
            // txtFax
            // 
            this.txtFax.AllowEmptyString = true;
            this.txtFax.AutoFocusToPreviousControl = true;
            this.txtFax.AutoFoucsToNextControl = true;
            this.txtFax.ControlCode = null;
            this.txtFax.ControlValue = null;
            this.txtFax.EnableSpecialChar = true;
            this.txtFax.HideSelection = false;
            this.txtFax.IsValueChanged = false;
            this.txtFax.Location = new System.Drawing.Point(599, 151);
            this.txtFax.MaxLength = 50;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(295, 21);
            this.txtFax.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(135, 359);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 15);
            this.label4.TabIndex = 87;
            this.label4.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(279, 359);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 15);
            this.label3.TabIndex = 87;
            this.label3.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(116, 407);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 15);
            this.label1.TabIndex = 87;
            this.label1.Text = "*";
            // 
            // lblFAX
            // 
            this.lblFAX.AutoSize = true;
            this.lblFAX.ControlCode = null;
            this.lblFAX.Location = new System.Drawing.Point(512, 152);
            this.lblFAX.Name = "lblFAX";
            this.lblFAX.Size = new System.Drawing.Size(27, 15);
            this.lblFAX.TabIndex = 91;
            this.lblFAX.Tag = "14";
            this.lblFAX.Text = "Fax :";
            // 
            // lblStarName
            // 
            this.lblStarName.AutoSize = true;
            this.lblStarName.ControlCode = null;
            this.lblStarName.ForeColor = System.Drawing.Color.Red;
            this.lblStarName.Location = new System.Drawing.Point(120, 74);
            this.lblStarName.Name = "lblStarName";
            this.lblStarName.Size = new System.Drawing.Size(12, 15);
            this.lblStarName.TabIndex = 87;
            this.lblStarName.Text = "*";
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.AllowEmptyString = true;
            this.txtMobilePhone.AutoFocusToPreviousControl = true;
            this.txtMobilePhone.AutoFoucsToNextControl = true;
            this.txtMobilePhone.ControlCode = null;
            this.txtMobilePhone.ControlValue = null;
            this.txtMobilePhone.EnableSpecialChar = true;
            this.txtMobilePhone.HideSelection = false;
            this.txtMobilePhone.IsValueChanged = false;
            this.txtMobilePhone.Location = new System.Drawing.Point(599, 126);
            this.txtMobilePhone.MaxLength = 20;
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Size = new System.Drawing.Size(295, 21);
            this.txtMobilePhone.TabIndex = 12;
            // 
            // lblMobilePhone
            // 
            this.lblMobilePhone.AutoSize = true;
            this.lblMobilePhone.ControlCode = null;
            this.lblMobilePhone.Location = new System.Drawing.Point(512, 127);
            this.lblMobilePhone.Name = "lblMobilePhone";
            this.lblMobilePhone.Size = new System.Drawing.Size(82, 15);
            this.lblMobilePhone.TabIndex = 86;
            this.lblMobilePhone.Tag = "11";
            this.lblMobilePhone.Text = "Mobile :";
            // 
            // txtLandPhone
            // 
            this.txtLandPhone.AllowEmptyString = true;
            this.txtLandPhone.AutoFocusToPreviousControl = true;
            this.txtLandPhone.AutoFoucsToNextControl = true;
            this.txtLandPhone.ControlCode = null;
            this.txtLandPhone.ControlValue = null;
            this.txtLandPhone.EnableSpecialChar = true;
            this.txtLandPhone.HideSelection = false;
            this.txtLandPhone.IsValueChanged = false;
            this.txtLandPhone.Location = new System.Drawing.Point(599, 100);
            this.txtLandPhone.MaxLength = 20;
            this.txtLandPhone.Name = "txtLandPhone";
            this.txtLandPhone.Size = new System.Drawing.Size(295, 21);
            this.txtLandPhone.TabIndex = 11;
            // 
            // lblLandPhone
            // 
            this.lblLandPhone.AutoSize = true;
            this.lblLandPhone.ControlCode = null;
            this.lblLandPhone.Location = new System.Drawing.Point(512, 101);
            this.lblLandPhone.Name = "lblLandPhone";
            this.lblLandPhone.Size = new System.Drawing.Size(74, 15);
            this.lblLandPhone.TabIndex = 84;
            this.lblLandPhone.Tag = "12";
            this.lblLandPhone.Text = "Phone :";
            // 
            // txtPin
            // 
            this.txtPin.AllowEmptyString = true;
            this.txtPin.AutoFocusToPreviousControl = true;
            this.txtPin.AutoFoucsToNextControl = true;
            this.txtPin.ControlCode = null;
            this.txtPin.ControlValue = null;
            this.txtPin.EnableSpecialChar = true;
            this.txtPin.HideSelection = false;
            this.txtPin.IsValueChanged = false;
            this.txtPin.Location = new System.Drawing.Point(136, 273);
            this.txtPin.MaxLength = 20;
            this.txtPin.Name = "txtPin";
            this.txtPin.Size = new System.Drawing.Size(346, 21);
            this.txtPin.TabIndex = 9;
            // 
            // lblFinancialYearTo
            // 
            this.lblFinancialYearTo.AutoSize = true;
            this.lblFinancialYearTo.ControlCode = null;
            this.lblFinancialYearTo.Location = new System.Drawing.Point(294, 359);
            this.lblFinancialYearTo.Name = "lblFinancialYearTo";
            this.lblFinancialYearTo.Size = new System.Drawing.Size(100, 15);
            this.lblFinancialYearTo.TabIndex = 82;
            this.lblFinancialYearTo.Tag = "10";
            this.lblFinancialYearTo.Text = "Financial Year To :";
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.AutoSize = true;
            this.lblConfirmPassword.ControlCode = null;
            this.lblConfirmPassword.Location = new System.Drawing.Point(340, 434);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Size = new System.Drawing.Size(110, 15);
            this.lblConfirmPassword.TabIndex = 82;
            this.lblConfirmPassword.Tag = "23";
            this.lblConfirmPassword.Text = "Confirm Password :";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.ControlCode = null;
            this.lblPassword.Location = new System.Drawing.Point(26, 436);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(63, 15);
            this.lblPassword.TabIndex = 82;
            this.lblPassword.Tag = "22";
            this.lblPassword.Text = "Password :";
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.ControlCode = null;
            this.lblUserName.Location = new System.Drawing.Point(26, 409);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(66, 15);
            this.lblUserName.TabIndex = 82;
            this.lblUserName.Tag = "21";
            this.lblUserName.Text = "User Name :";
            this.lblUserName.Click += new System.EventHandler(this.lblUserName_Click);
            // 
            // lblFinancialYearFrom
            // 
            this.lblFinancialYearFrom.AutoSize = true;
            this.lblFinancialYearFrom.ControlCode = null;
            this.lblFinancialYearFrom.Location = new System.Drawing.Point(12, 359);
            this.lblFinancialYearFrom.Name = "lblFinancialYearFrom";
            this.lblFinancialYearFrom.Size = new System.Drawing.Size(116, 15);
            this.lblFinancialYearFrom.TabIndex = 82;
            this.lblFinancialYearFrom.Tag = "10";
            this.lblFinancialYearFrom.Text = "Financial Year From :";
            // 
            // lblPin
            // 
            this.lblPin.AutoSize = true;
            this.lblPin.ControlCode = null;
            this.lblPin.Location = new System.Drawing.Point(16, 276);
            this.lblPin.Name = "lblPin";
            this.lblPin.Size = new System.Drawing.Size(25, 15);
            this.lblPin.TabIndex = 82;
            this.lblPin.Tag = "5";
            this.lblPin.Text = "PIN :";
            // 
            // txtState
            // 
            this.txtState.AllowEmptyString = true;
            this.txtState.AutoFocusToPreviousControl = true;
            this.txtState.AutoFoucsToNextControl = true;
            this.txtState.ControlCode = null;
            this.txtState.ControlValue = null;
            this.txtState.EnableSpecialChar = true;
            this.txtState.HideSelection = false;
            this.txtState.IsValueChanged = false;
            this.txtState.Location = new System.Drawing.Point(136, 223);
            this.txtState.MaxLength = 80;
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(346, 21);
            this.txtState.TabIndex = 7;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.ControlCode = null;
            this.lblState.Location = new System.Drawing.Point(16, 226);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(35, 15);
            this.lblState.TabIndex = 80;
            this.lblState.Tag = "7";
            this.lblState.Text = "State :";
            // 
            // txtDistrict
            // 
            this.txtDistrict.AllowEmptyString = true;
            this.txtDistrict.AutoFocusToPreviousControl = true;
            this.txtDistrict.AutoFoucsToNextControl = true;
            this.txtDistrict.ControlCode = null;
            this.txtDistrict.ControlValue = null;
            this.txtDistrict.EnableSpecialChar = true;
            this.txtDistrict.HideSelection = false;
            this.txtDistrict.IsValueChanged = false;
            this.txtDistrict.Location = new System.Drawing.Point(136, 198);
            this.txtDistrict.MaxLength = 80;
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.Size = new System.Drawing.Size(346, 21);
            this.txtDistrict.TabIndex = 6;
            // 
            // lblDistrict
            // 
            this.lblDistrict.AutoSize = true;
            this.lblDistrict.ControlCode = null;
            this.lblDistrict.Location = new System.Drawing.Point(16, 201);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new System.Drawing.Size(45, 15);
            this.lblDistrict.TabIndex = 78;
            this.lblDistrict.Tag = "8";
            this.lblDistrict.Text = "Dist. :";
            // 
            // txtCity
            // 
            this.txtCity.AllowEmptyString = true;
            this.txtCity.AutoFocusToPreviousControl = true;
            this.txtCity.AutoFoucsToNextControl = true;
            this.txtCity.ControlCode = null;
            this.txtCity.ControlValue = null;
            this.txtCity.EnableSpecialChar = true;
            this.txtCity.HideSelection = false;
            this.txtCity.IsValueChanged = false;
            this.txtCity.Location = new System.Drawing.Point(136, 173);
            this.txtCity.MaxLength = 80;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(346, 21);
            this.txtCity.TabIndex = 5;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.ControlCode = null;
            this.lblCity.Location = new System.Drawing.Point(16, 176);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(27, 15);
            this.lblCity.TabIndex = 76;
            this.lblCity.Tag = "9";
            this.lblCity.Text = "City :";
            // 
            // txtAddress2
            // 
            this.txtAddress2.AllowEmptyString = true;
            this.txtAddress2.AutoFocusToPreviousControl = true;
            this.txtAddress2.AutoFoucsToNextControl = true;
            this.txtAddress2.ControlCode = null;
            this.txtAddress2.ControlValue = null;
            this.txtAddress2.EnableSpecialChar = true;
            this.txtAddress2.HideSelection = false;
            this.txtAddress2.IsValueChanged = false;
            this.txtAddress2.Location = new System.Drawing.Point(136, 148);
            this.txtAddress2.MaxLength = 100;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(346, 21);
            this.txtAddress2.TabIndex = 4;
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.ControlCode = null;
            this.lblAddress2.Location = new System.Drawing.Point(16, 151);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(63, 15);
            this.lblAddress2.TabIndex = 74;
            this.lblAddress2.Tag = "4";
            this.lblAddress2.Text = "Address 2:";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-51, 459);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(965, 11);
            this.lineSeprator2.TabIndex = 72;
            this.lineSeprator2.TabStop = false;
            // 
            // lblStarCode
            // 
            this.lblStarCode.AutoSize = true;
            this.lblStarCode.ControlCode = null;
            this.lblStarCode.ForeColor = System.Drawing.Color.Red;
            this.lblStarCode.Location = new System.Drawing.Point(120, 49);
            this.lblStarCode.Name = "lblStarCode";
            this.lblStarCode.Size = new System.Drawing.Size(12, 15);
            this.lblStarCode.TabIndex = 70;
            this.lblStarCode.Text = "*";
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
            this.txtName.Location = new System.Drawing.Point(136, 71);
            this.txtName.MaxLength = 80;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(346, 21);
            this.txtName.TabIndex = 1;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Location = new System.Drawing.Point(16, 74);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 15);
            this.lblName.TabIndex = 68;
            this.lblName.Tag = "1";
            this.lblName.Text = "Name :";
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(298, 481);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 24;
            this.btnClear.Tag = "19";
            this.btnClear.Text = "Clear";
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
            this.btnClose.Location = new System.Drawing.Point(384, 481);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 25;
            this.btnClose.Tag = "20";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(212, 481);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 23;
            this.btnSave.Tag = "18";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(12, 482);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 65;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            this.designButton1.Visible = false;
            // 
            // txtAddress1
            // 
            this.txtAddress1.AllowEmptyString = true;
            this.txtAddress1.AutoFocusToPreviousControl = true;
            this.txtAddress1.AutoFoucsToNextControl = true;
            this.txtAddress1.ControlCode = null;
            this.txtAddress1.ControlValue = null;
            this.txtAddress1.EnableSpecialChar = true;
            this.txtAddress1.HideSelection = false;
            this.txtAddress1.IsValueChanged = false;
            this.txtAddress1.Location = new System.Drawing.Point(136, 123);
            this.txtAddress1.MaxLength = 100;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(346, 21);
            this.txtAddress1.TabIndex = 3;
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.ControlCode = null;
            this.lblAddress1.Location = new System.Drawing.Point(16, 126);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(63, 15);
            this.lblAddress1.TabIndex = 67;
            this.lblAddress1.Tag = "3";
            this.lblAddress1.Text = "Address  :";
            // 
            // txtCode
            // 
            this.txtCode.AllowEmptyString = true;
            this.txtCode.AutoFocusToPreviousControl = true;
            this.txtCode.AutoFoucsToNextControl = true;
            this.txtCode.ControlCode = null;
            this.txtCode.ControlValue = null;
            this.txtCode.EnableSpecialChar = true;
            this.txtCode.HideSelection = false;
            this.txtCode.IsValueChanged = false;
            this.txtCode.Location = new System.Drawing.Point(136, 46);
            this.txtCode.MaxLength = 20;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(93, 21);
            this.txtCode.TabIndex = 0;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Location = new System.Drawing.Point(16, 49);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(37, 15);
            this.lblCode.TabIndex = 66;
            this.lblCode.Tag = "0";
            this.lblCode.Text = "Code  :";
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Customer;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = "Text";
            this.cbParty.Enabled = false;
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.IsValueChanged = false;
            this.cbParty.Location = new System.Drawing.Point(599, 149);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(295, 23);
            this.cbParty.TabIndex = 114;
            this.cbParty.ValueMember = "Value";
            this.cbParty.Visible = false;
            // 
            // chkLedger
            // 
            this.chkLedger.AutoFoucsToNextControl = true;
            this.chkLedger.AutoSize = true;
            this.chkLedger.ControlCode = null;
            this.chkLedger.ControlValue = null;
            this.chkLedger.IsValueChanged = false;
            this.chkLedger.Location = new System.Drawing.Point(510, 152);
            this.chkLedger.Name = "chkLedger";
            this.chkLedger.Size = new System.Drawing.Size(65, 19);
            this.chkLedger.TabIndex = 115;
            this.chkLedger.Text = "Ledger";
            this.chkLedger.UseVisualStyleBackColor = true;
            this.chkLedger.Visible = false;
            this.chkLedger.CheckedChanged += new System.EventHandler(this.chkLedger_CheckedChanged);
            // 
            // frmBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 518);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chkMainBranchInventory);
            this.Controls.Add(this.txtConfirmPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblLoginDetails);
            this.Controls.Add(this.dtpFinancialYearTo);
            this.Controls.Add(this.dtpFinancialYearFrom);
            this.Controls.Add(this.txtCountry);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblStarCompany);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.cbCompany);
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
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblFAX);
            this.Controls.Add(this.lblStarName);
            this.Controls.Add(this.txtMobilePhone);
            this.Controls.Add(this.lblMobilePhone);
            this.Controls.Add(this.txtLandPhone);
            this.Controls.Add(this.lblLandPhone);
            this.Controls.Add(this.txtPin);
            this.Controls.Add(this.lblFinancialYearTo);
            this.Controls.Add(this.lblConfirmPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.lblFinancialYearFrom);
            this.Controls.Add(this.lblPin);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.txtDistrict);
            this.Controls.Add(this.lblDistrict);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.lblAddress2);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lblStarCode);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.lblAddress1);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.chkLedger);
            this.Controls.Add(this.cbParty);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "OOcmlK0Mz2utDkA5bwh";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmBranch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create Branch";
            this.Load += new System.EventHandler(this.frmBranch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
