/*
 * Creates a new employee master record, or edits an existing one, from the controls of a three-tab
 * form. In create mode it also creates an account ledger for the employee inside the same database
 * transaction. The parameterless constructor prepares a blank entry, and the Employees constructor
 * loads an existing record and switches to edit mode. Save and Edit each open a transaction with
 * ZenbeVia.DB.BeginTrans and copy every control into an Employees object; btnSave_Click then
 * commits or rolls back, so the transaction stays open between those two calls. The photo is
 * stored as JPEG bytes and can come from a chosen file or from the webcam helper kept in the
 * webcam field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ValraTo.Masters;
using System.Data;
using ValraTo;
using CydaVo.Masters;
using IxdeNex.Masters;
using System.IO;
using ZenleTo;
using DevExpress.XtraEditors;

namespace JalroNia.HR.Masters
{
    using General = ZenbeVia.General;
    public partial class frmEmployeeGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set to true only by the Employees constructor. It makes btnSave_Click call Edit instead
        /// of Save, disables the code and name boxes in InitializeForms, and stops the ledger name
        /// from following the typed name.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// EmployeeID comes from the loaded record and is sent back by Edit. AccledID comes from
        /// the loaded record, from the ledger that CreateLedger saves, or from cboAccLed in Edit.
        /// DesignationID changes only when a designation is selected, otherwise it keeps its
        /// constructor value of 0.
        /// </summary>
        private Int64 EmployeeID, DesignationID, AccledID;
        /// <summary>
        /// Holds the name as loaded, and stays empty for new records. Edit compares it with the
        /// current name to set IsNameChanged, and btnSave_Click writes old and new names to the
        /// user action log.
        /// </summary>
        private string PreviousName;
        /// <summary>
        /// Holds the webcam helper; IsWebCamStarted records whether it has been initialized and
        /// started, so lnkWebCam_LinkClicked can choose Start or Continue and FormClosing knows
        /// whether to call Stop.
        /// </summary>
        private WebCam webcam;
        private bool IsWebCamStarted;

        /// <summary>
        /// Prepares a new entry. Save stays disabled until a non-blank name is typed (see
        /// txtEmpName_TextChanged). The ledger name box is shown and the ledger combo is hidden
        /// because a new ledger is created from the typed name. isEdit is false when
        /// InitializeForms runs, so the code and name boxes stay enabled.
        /// </summary>
        public frmEmployeeGlobal()
        {
            InitializeComponent();
            isEdit = false;
            EmployeeID = 0;
            DesignationID = 0;
            AccledID = 0;
            PreviousName = "";
            btnSave.Enabled = false;
            this.webcam = new WebCam();
            this.IsWebCamStarted = false;
            txtLedgerName.Enabled = true;
            cboAccLed.Enabled = false;
            cboAccLed.Visible = false;
            InitializeForms();
        }

        /// <summary>
        /// Opens an existing record for editing. isEdit is set before InitializeForms so that it
        /// disables the code and name boxes. LoadEmployeeDetails must run after InitializeForms:
        /// InitializeForms overwrites txtEmpCode with the next free code and refills the ledger,
        /// cost centre and gender lists that LoadEmployeeDetails then selects from. The ledger
        /// combo stays visible but disabled, since Edit reads the ledger ID from it.
        /// </summary>
        public frmEmployeeGlobal(Employees obj)
        {
            InitializeComponent();
            isEdit = false;
            EmployeeID = 0;
            DesignationID = 0;
            AccledID = 0;
            PreviousName = "";
            this.webcam = new WebCam();
            this.IsWebCamStarted = false;
            isEdit = true;
            InitializeForms();
            LoadEmployeeDetails(obj);
            cboAccLed.Enabled = false;
            txtLedgerName.Visible = false;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Shared setup run by both constructors and by ClearControls, so every clear fetches a
        /// fresh employee code. It rebuilds the gender list as exactly two items;
        /// LoadEmployeeDetails and ClearControls rely on indexes 0 and 1.
        /// </summary>
        void InitializeForms()
        {          
            GetNextEmpCode();
            txtEmpName.Focus();
            cboGender.Items.Clear();
            cboGender.Items.Add(ContentDecrypter.DecryptMySQLString("HpNabbr2SUw="));
            cboGender.Items.Add(ContentDecrypter.DecryptMySQLString("GVeiigFwgec="));
            cboAccLed.refreshAccountLedgers();
            cbCostCentre.RefreshCostCentres();

            pbEmployee.SizeMode = PictureBoxSizeMode.StretchImage;
            if (pbEmployee.Image != null) pbEmployee.Image.Dispose();
            txtEmpName.Select();
            // In edit mode the expression below evaluates to false, which disables both the code
            // box and the name box.
            if (isEdit)
            {
                txtEmpName.Enabled = txtEmpCode.Enabled = !isEdit;
                txtEmpCode.Focus();
            }

        }

        /// <summary>
        /// Resets the form for the next new entry. Text fields are emptied and the numeric boxes
        /// get the same default string used in the designer. The first designation and gender are
        /// selected when those lists have items, and Save is disabled. InitializeForms then fetches
        /// a new code. The date pickers, wage type, cost centre and active box keep their current
        /// values.
        /// </summary>
        void ClearControls()
        {
            pbEmployee.Image = null;
            txtEmpName.Text = "";
            txtShtName.Text = "";
            txtAddress1.Text = "";
            txtAddress2.Text = "";
            txtAddress3.Text = "";
            txtStateName.Text = "";
            txtPIN.Text = "";
            txtNationality.Text = "";
            txtPhone.Text = "";
            txtMobile.Text = "";
            txtEmail.Text = "";
            txtQualification.Text = "";
            cbBloodGp.Text = "";
            txtWageAmt.Text = ContentDecrypter.DecryptMySQLString("HeV3");
            txtCL.Text = ContentDecrypter.DecryptMySQLString("HeV3");
            txtDA.Text = ContentDecrypter.DecryptMySQLString("HeV3");
            txtIncentive.Text = ContentDecrypter.DecryptMySQLString("HeV3");
            txtPF.Text = ContentDecrypter.DecryptMySQLString("HeV3");
            txtSalesTarget.Text = ContentDecrypter.DecryptMySQLString("HeV3");
            txtProbationPeriod.Text = "";
            // The count check prevents an out-of-range index when the designation list is empty.
            if(cboDesignation.Items.Count > 0) cboDesignation.SelectedIndex = 0;
            
            txtLedgerName.Text = ""; 
            if(cboGender.Items.Count > 0) cboGender.SelectedIndex = 0;
            txtPassNo.Text = "";
            txtVisadetails.Text = "";
            txtNotes.Text = "";
            txtRemarks.Text = "";
            chkResign.Checked = false;
            btnSave.Enabled = false;
             InitializeForms();
        }

        /// <summary>
        /// Copies an Employees object into the controls. Any exception is caught and ignored, so
        /// the controls after the failing step keep whatever values they had.
        /// </summary>
        void LoadEmployeeDetails(Employees obj)
        {
            try
            {
                AccledID = obj.AccLedgerID;
                EmployeeID = obj.EmployeeID;
                cboAccLed.SelectedValue = obj.AccLedgerID;
                txtEmpCode.Text = obj.EmployeeCode;
                txtEmpName.Text = obj.EmployeeName;
                PreviousName = txtEmpName.Text;
                txtShtName.Text = obj.ShortName;
                txtAddress1.Text = obj.Address1;
                txtAddress2.Text = obj.Address2;
                txtAddress3.Text = obj.Address3;
                txtStateName.Text = obj.StateName;
                txtPIN.Text = obj.PIN;
                txtPhone.Text = obj.Phone;
                txtMobile.Text = obj.Mobile;
                txtEmail.Text = obj.Email;
                txtQualification.Text = obj.Qualification;
                cbBloodGp.Text = obj.BloodGroup;
                txtNationality.Text = obj.Nationality;
                txtPassNo.Text = obj.PassportNo;
                // Assigning a date earlier than DateTimePicker.MinimumDateTime to Value throws.
                // Passport and visa dates below that limit are therefore skipped, and the picker
                // keeps its current date.
                if (obj.PassportExpDate >= System.Windows.Forms.DateTimePicker.MinimumDateTime) dtpPassExpairy.Value = DateTime.Parse(obj.PassportExpDate.ToString());
                if (obj.VisaExpDate >= System.Windows.Forms.DateTimePicker.MinimumDateTime) dtpVisaExpDetails.Value = DateTime.Parse(obj.VisaExpDate.ToString());
                txtVisadetails.Text = obj.VisaDetails;
                dtpResignDate.Value = DateTime.Parse(obj.ResignDate.ToString());
                dtpDob.Value = DateTime.Parse(obj.DOB.ToString());
                txtProbationPeriod.Text = obj.Probotion_Period1;
                txtRemarks.Text = obj.Remarks;
                txtNotes.Text = obj.Notes;
                chkResign.Checked = obj.IsResign;
                chkIsActive.Checked = obj.IsActive;
                if (chkResign.Checked) dtpResignDate.Value = obj.ResignDate;
                
                // When this selection changes the index, cbWageType_SelectedIndexChanged runs and
                // shows or hides the overtime and working-hour fields.
                cbWageType.SelectedItem = obj.WageType;
                txtWageAmt.Text = obj.WageAmt.ToString();
                dtpDoj.Value = DateTime.Parse(obj.DOJ.ToString());

                General.SelectComboxBoxByID(cboAccLed, obj.AccLedgerID.ToString());
                General.SelectComboxBoxByID(cboDesignation, obj.DesignationID.ToString());
                txtCL.Text = obj.CL.ToString();
                txtDA.Text = obj.DA.ToString();
                txtPF.Text = obj.PF.ToString();
                txtIncentive.Text = obj.IncentivePerc.ToString();
                cbCostCentre.SelectedValue = obj.CostCentreID;
                txtOvertimeAmount.Text = obj.OTAmount.ToString();
                txtNormalWorkingHr.Text = obj.TotalWorkingHrs.ToString();
                txtSalesTarget.Text = obj.SalesTarget.ToString();
                // A stored gender equal to the first gender item selects index 0; any other
                // non-null value selects index 1. A null gender leaves the selection unchanged.
                if (obj.Gender != null)
                {
                if (obj.Gender.ToString() == ContentDecrypter.DecryptMySQLString("HpNabbr2SUw="))
                    cboGender.SelectedIndex = 0;
                else
                    cboGender.SelectedIndex = 1;
                }
                if (pbEmployee.Image != null) pbEmployee.Image.Dispose();
                // putImage returns null for bytes that cannot be decoded, which leaves the picture
                // box empty.
                pbEmployee.Image = this.putImage(obj.WindowsEmpImage);
            }
            catch (Exception Ex) { }
        }

        /// <summary>
        /// Encodes the picture box's current image as JPEG and returns the bytes. If there is no
        /// image, or the encode throws, it returns a zero-length array, and that is what gets
        /// stored for an employee without a photo.
        /// </summary>
        public byte[] getImage(ZenbeVia.Windows.Forms.PictureBox pb)
        {
            try
            {
                MemoryStream strm = new MemoryStream();
                pb.Image.Save(strm, System.Drawing.Imaging.ImageFormat.Jpeg);
                return strm.ToArray();
            }
            catch (Exception Ex)
            {
                return new byte[0];
            }
            
        }

        /// <summary>
        /// Decodes stored bytes into an Image through a MemoryStream. The stream is left open
        /// because Image.FromStream needs it for the lifetime of the returned image. Null or
        /// undecodable bytes give null.
        /// </summary>
        public Image putImage(byte[] bArray)
        {
            try
            {
                MemoryStream strm;
                strm = new MemoryStream(bArray);
                Image img = Image.FromStream(strm);
                return img;
            }
            catch (Exception Ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Opens a transaction, then creates the ledger first so that its ID can go into the
        /// employee record. If CreateLedger fails, it shows a message, rolls back and returns 0.
        /// Otherwise it returns 1 when emp.Save returns nonzero and 0 when it returns zero, in both
        /// cases leaving the transaction for btnSave_Click to commit or roll back. An exception
        /// also returns 0, and the caller then rolls back.
        /// </summary>
        int Save()
        {
             try
             {
                 ZenbeVia.DB.BeginTrans("");
                 if (!CreateLedger()) // checks and creates ledger for the employee
                 {
                     General.ShowMessageBox("Account ledger already exist", ContentDecrypter.DecryptMySQLString("GnFih60L"),
                             MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                     ZenbeVia.DB.RollbackTrans();
                     return 0;
                 }

                 if (cboDesignation.SelectedIndex >= 0) DesignationID = long.Parse(cboDesignation.SelectedValue.ToString());

                 Employees emp = new Employees();
                 emp.EmployeeCode = txtEmpCode.Text;
                 emp.EmployeeName = txtEmpName.Text;
                 emp.ShortName = txtShtName.Text;
                 emp.Address1 = txtAddress1.Text;
                 emp.Address2 = txtAddress2.Text;
                 emp.Address3 = txtAddress3.Text;
                 emp.StateName = txtStateName.Text;
                 emp.PIN = txtPIN.Text;
                 emp.Phone = txtPhone.Text;
                 emp.Mobile = txtMobile.Text;
                 emp.Email = txtEmail.Text;
                 // Convert.ToInt64 turns a null SelectedValue into 0, so saving with no
                 // designation selected stores 0.
                 emp.DesignationID = Convert.ToInt64(cboDesignation.SelectedValue);
                 // AccledID here is the ID that CreateLedger just assigned from the new ledger's
                 // Save.
                 emp.AccLedgerID = AccledID;
                 emp.Nationality = txtNationality.Text;
                 emp.Gender = cboGender.Text;
                 emp.BloodGroup = cbBloodGp.Text;
                 emp.PassportNo = txtPassNo.Text;
                 emp.PassportExpDate = dtpPassExpairy.Value;
                 emp.VisaDetails = txtVisadetails.Text;
                 emp.VisaExpDate = dtpVisaExpDetails.Value;
                 emp.DOB = dtpDob.Value;
                 emp.DOJ = dtpDoj.Value;
                 emp.IsResign = chkResign.Checked;
                 emp.ResignDate = dtpResignDate.Value;
                 emp.Qualification = txtQualification.Text;
                 emp.Notes = txtNotes.Text;
                 emp.Remarks = txtRemarks.Text;
                 emp.IsActive = chkIsActive.Checked;
                 emp.Probotion_Period1 = txtProbationPeriod.Text;
                 emp.WageType = cbWageType.Text;
                 // An empty or non-numeric wage amount throws here. The catch turns that into a
                 // return of 0, and the new record is rolled back.
                 emp.WageAmt = Convert.ToDouble(txtWageAmt.Text);
                 emp.EmpImage = "";
                 emp.CL = Convert.ToDouble(ContentDecrypter.DecryptMySQLString("Hg==")+txtCL.Text);
                 emp.DA = Convert.ToDouble(ContentDecrypter.DecryptMySQLString("Hg==")+txtDA.Text);
                 emp.PF = Convert.ToDouble(ContentDecrypter.DecryptMySQLString("Hg==")+txtPF.Text);
                 emp.WindowsEmpImage = this.getImage(pbEmployee);
                 emp.IncentivePerc = General.Val(txtIncentive.Text);
                 emp.SalesTarget = General.Val(txtSalesTarget.Text);
                 emp.OTAmount = General.Val(txtOvertimeAmount.Text);
                 emp.TotalWorkingHrs = General.Val(txtNormalWorkingHr.Text);
                 // The null-conditional call makes a missing cost centre contribute nothing to the
                 // concatenation, so only the fixed prefix string reaches Convert.ToInt32.
                 emp.CostCentreID = Convert.ToInt32(ContentDecrypter.DecryptMySQLString("Hg==") + cbCostCentre.SelectedValue?.ToString());
                
                 int k = emp.Save();
                    if (k != 0)
                    {
                        return 1;
                    }
                    return 0;
                
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns true when a ledger already uses the employee code as its ledger code. Any
        /// exception counts as "not found".
        /// </summary>
        private bool checkLedgeCodeExist()
        {
            try
            {
                AccountLedgers accLedger = new AccountLedgers();
                if (accLedger.IsLedgerCodeExist(txtEmpCode.Text))
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Returns true only when three things hold: no ledger has the typed ledger name, no ledger
        /// already uses the employee code, and the new ledger's Save returns a positive ID. A name
        /// clash, a code clash, or a non-positive ID returns false, and Save then rolls the
        /// transaction back.
        /// </summary>
        private bool CreateLedger()
        {
            try
            {
                AccountLedgers accLedger = new AccountLedgers();
                if (!accLedger.IsLedgerNameExist(txtLedgerName.Text))
                {
                    AccountLedgers newledger = new AccountLedgers();
                    newledger.LedgerName = txtLedgerName.Text;
                    
                    // The account group comes from a stored procedure keyed by branch, with 18 as
                    // the fallback (see SelectAccGroupForEmployee).
                    newledger.AccGroupID = SelectAccGroupForEmployee();
                    if (checkLedgeCodeExist())
                    {
                        newledger.LedgerCode = newledger.GetNextLedgerCode().ToString();
                        return false;
                    }
                    else
                        newledger.LedgerCode = txtEmpCode.Text;

                    newledger.AliasName = "";
                    newledger.Editable = false;
                    newledger.Deletable = false;
                    newledger.IsBillwiseApplicable = false;
                    newledger.remarks = "";
                    newledger.IsIncomeLedger = false;
                    newledger.IsActive = true;
                    newledger.Isprotected = false;
                    newledger.IsCommon = false;
                    newledger.AccTransactionID = 0;
                    // AccledID takes the returned ID even when it is not positive, but only a
                    // positive ID makes CreateLedger report success.
                    AccledID = newledger.Save();
                    if (AccledID > 0) return true;
                }
                else
                    return false;
            }
            catch(Exception Ex)
            {

            }
            return false;
        }
        
        /// <summary>
        /// Opens a transaction and rebuilds the Employees object from the controls, using the
        /// ledger selected in cboAccLed. If nothing is selected there, parsing SelectedValue throws
        /// and the method returns 0. Otherwise it returns emp.Edit's result unchanged;
        /// btnSave_Click commits only when that result is above 0.
        /// </summary>
        int Edit()
        {
            try
            {
                ZenbeVia.DB.BeginTrans("");

                AccledID = long.Parse(cboAccLed.SelectedValue.ToString());

                if (cboDesignation.SelectedIndex >= 0) DesignationID = long.Parse(cboDesignation.SelectedValue.ToString());

                Employees emp = new Employees();
                emp.AccLedgerID = AccledID;
                emp.EmployeeID = EmployeeID;
                emp.EmployeeCode = txtEmpCode.Text;
                emp.EmployeeName = txtEmpName.Text;
                emp.ShortName = txtShtName.Text;
                emp.Address1 = txtAddress1.Text;
                emp.Address2 = txtAddress2.Text;
                emp.Address3 = txtAddress3.Text;
                emp.StateName = txtStateName.Text;
                emp.PIN = txtPIN.Text;
                emp.Phone = txtPhone.Text;
                emp.Mobile = txtMobile.Text;
                emp.Email = txtEmail.Text;
                emp.DesignationID = DesignationID;
                emp.Nationality = txtNationality.Text;
                emp.Gender = cboGender.Text;
                emp.BloodGroup = cbBloodGp.Text;
                emp.PassportNo = txtPassNo.Text;
                emp.PassportExpDate = dtpPassExpairy.Value;
                emp.VisaDetails = txtVisadetails.Text;
                emp.VisaExpDate = dtpVisaExpDetails.Value;
                emp.DOB = dtpDob.Value;
                emp.DOJ = dtpDoj.Value;
                emp.IsResign = chkResign.Checked;
                emp.ResignDate = dtpResignDate.Value;
                emp.Qualification = txtQualification.Text;
                emp.Notes = txtNotes.Text;
                emp.Remarks = txtRemarks.Text;
                emp.IsActive = chkIsActive.Checked;
                emp.Probotion_Period1 = txtProbationPeriod.Text;
                emp.WageType = cbWageType.Text;
                emp.WageAmt = Convert.ToDouble(txtWageAmt.Text);
                emp.EmpImage = "";
                emp.PF = Convert.ToDouble(ContentDecrypter.DecryptMySQLString("Hg==") + txtPF.Text);
                emp.DA = Convert.ToDouble(ContentDecrypter.DecryptMySQLString("Hg==") + txtDA.Text);
                emp.CL = Convert.ToDouble(ContentDecrypter.DecryptMySQLString("Hg==") + txtCL.Text);
                emp.IncentivePerc = General.Val(txtIncentive.Text);
                emp.SalesTarget = General.Val(txtSalesTarget.Text);
                emp.WindowsEmpImage = this.getImage(pbEmployee);
                // True when the name differs from the value captured in LoadEmployeeDetails. For
                // example, loaded "RAVI" and current "RAVI K" gives true.
                emp.IsNameChanged = (txtEmpName.Text == PreviousName ? false : true);
                emp.TotalWorkingHrs = General.Val(txtNormalWorkingHr.Text);
                emp.OTAmount = General.Val(txtOvertimeAmount.Text);
                emp.CostCentreID = Convert.ToInt32(ContentDecrypter.DecryptMySQLString("Hg==") + cbCostCentre.SelectedValue?.ToString());
                              
                int k = emp.Edit();
                    if (k > 0)
                    {
                        return k;
                    }
                    return k;
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Logs the close through SaveUserActions under this form's FormCode before closing;
        /// FormClosing then stops the webcam if it is running.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            General.SaveUserActions(ContentDecrypter.DecryptMySQLString("Gg=="), ContentDecrypter.DecryptMySQLString("Gn0F"), FormCode, "");
            this.Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        /// <summary>
        /// Validates first and does nothing further when validation fails, apart from showing a
        /// message. In edit mode a result above 0 records edit history, commits, logs old and new
        /// names, and closes the form. A result of 0 or -1 shows a message and rolls back. In
        /// create mode a nonzero Save result commits and clears the form for the next entry; zero
        /// rolls back and reports the failure. Exceptions are caught and ignored.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
          try
            {
                if (ValidateControls())
                {
                    if (isEdit)
                    {
                        int k = Edit();
                        if (k > 0)
                        {
                                // The edit history is written while the transaction opened by Edit
                                // is still open, before the commit.
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Employee, EmployeeID, "", true);
                                ZenbeVia.DB.CommitTrans();
                                General.SaveUserActions(ContentDecrypter.DecryptMySQLString("Gg==") + PreviousName + ContentDecrypter.DecryptMySQLString("YGJ8czFnaw==") + txtEmpName.Text, ContentDecrypter.DecryptMySQLString("GnFihm8="), FormCode, "");                               
                                // The form is closed and then disposed after a successful edit, so
                                // it cannot be reused for another record.
                                this.Close();
                                this.Dispose();
                            
                            
                        }
                        else if (k == 0)
                        {
                                General.ShowMessageBox(ContentDecrypter.DecryptMySQLString("RkNJTw=="), ContentDecrypter.DecryptMySQLString("GnFih60L"),
                               MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                General.SaveUserActions(ContentDecrypter.DecryptMySQLString("Gg==") + PreviousName, ContentDecrypter.DecryptMySQLString("GnFihm8="), FormCode, "");
                                ZenbeVia.DB.RollbackTrans();
                            
                        }
                        else if (k == -1)
                        {
                                General.ShowMessageBox(ContentDecrypter.DecryptMySQLString("RkNJTw=="), ContentDecrypter.DecryptMySQLString("GnFih60L"),
                               MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                ZenbeVia.DB.RollbackTrans();
                            
                        }
                    }
                    else
                    {
                        // Save leaves its transaction open on success, so the commit happens here;
                        // ClearControls then fetches the next code for another entry.
                        if (Save() !=0)
                        {
                            ZenbeVia.DB.CommitTrans();
                            ClearControls();
                        }
                        else
                        {
                                ZenbeVia.DB.RollbackTrans();
                                General.SaveUserActions(ContentDecrypter.DecryptMySQLString("Gg==") + txtEmpName.Text, ContentDecrypter.DecryptMySQLString("GnFihm8="), FormCode, "");
                                General.ShowMessageBox(ContentDecrypter.DecryptMySQLString("RkNJTw=="), ContentDecrypter.DecryptMySQLString("GnFih60L"),
                                MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            
                        }   
                    }
                }
                else
                    General.ShowMessageBox(ContentDecrypter.DecryptMySQLString("HnM8YGdyMWU898uWF3JZe3ZxTNCo"), ContentDecrypter.DecryptMySQLString("GkV9cmZ0U7S5"),
                        MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            catch (Exception Ex) {}            
        }

        /// <summary>
        /// Requires both the employee name and the code to be non-blank after trimming. On failure
        /// it shows a warning and focuses the code box if the code is blank, otherwise the name
        /// box. For example, code "  " with name "A" returns false and focuses the code box.
        /// </summary>
        bool ValidateControls()
        {
            if (txtEmpName.Text.Trim().Length > 0 && txtEmpCode.Text.Trim().Length>0)
            {
                return true;
            }
            else
            {
                General.ShowMessageBox(ContentDecrypter.DecryptMySQLString("BlNwb04="), ContentDecrypter.DecryptMySQLString("YGJ+KQ=="), MessageBoxButtons.OK,
                   MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                if (txtEmpCode.Text.Trim().Length == 0)
                    txtEmpCode.Focus();
                else
                    txtEmpName.Focus();
                return false;
            }
        }

        /// <summary>
        /// Lets the user pick an image file and points the picture box at it through ImageLocation.
        /// getImage later re-encodes whatever the box displays as JPEG.
        /// </summary>
        private void lnkUploadPhoto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = ContentDecrypter.DecryptMySQLString("NFJoRCm5k+qPD3kJCy4PKUgCejZINWpwNzRIQ3M/Ikd4fnJrS1FbLEErdHUnMnwiPGg4PDVxKDxi");
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    pbEmployee.ImageLocation = dlg.FileName;
                    pbEmployee.SizeMode = PictureBoxSizeMode.StretchImage;
                }
            }
            catch (Exception Ex){}
        }

        /// <summary>
        /// Fills the code box with the next code from Employees. If the lookup throws, the box
        /// keeps its previous text.
        /// </summary>
        public void GetNextEmpCode()
        {
            try
            {
                txtEmpCode.Text = new Employees().getNextEmployeeCode().ToString();
            }
            catch (Exception Ex){}

        }

        /// <summary>
        /// Enables the resign date and its label only while the resign box is checked. Save and
        /// Edit still send dtpResignDate.Value either way.
        /// </summary>
        private void chkResign_CheckedChanged(object sender, EventArgs e)
        {
            if (chkResign.Checked)
            {
                lblResignDate.Enabled = true;
                dtpResignDate.Enabled = true;
            }
            else
            {
                lblResignDate.Enabled = false;
                dtpResignDate.Enabled = false;
            }
        }

        private void frmEmployeeGlobal_Shown(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Records the form opening in the user action log under this form's FormCode.
        /// </summary>
        private void frmEmployeeGlobal_Load(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions(ContentDecrypter.DecryptMySQLString("HnF3YWV0fw=="), ContentDecrypter.DecryptMySQLString("GkRlY2t9eg=="), FormCode, "");

        }

        /// <summary>
        /// Enables Save only while the trimmed name is non-empty, so typing only spaces keeps it
        /// disabled. In create mode the ledger name copies the employee name, and CreateLedger uses
        /// that text as the new ledger's name.
        /// </summary>
        private void txtEmpName_TextChanged(object sender, EventArgs e)
        {
            if (txtEmpName.Text.Trim().Length > 0)
                btnSave.Enabled = true;
            else
                btnSave.Enabled = false;
            if (!isEdit)
                txtLedgerName.Text = txtEmpName.Text;
        }

        /// <summary>
        /// Runs a stored procedure with the current BRANCHID as its only parameter and converts the
        /// scalar result to Int64. If the call or the conversion throws, it returns 18.
        /// </summary>
        private long SelectAccGroupForEmployee()
        {
            DataSet ds = new DataSet();
            object[,] prm ={{ContentDecrypter.DecryptMySQLString("EV1mXX9DXThTe24KYBkCQlZAcUk5CXY6"), ZenbeVia.General.BRANCHID}};            
            try
            {
                return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP(ContentDecrypter.DecryptMySQLString("DVFzQ2V+S2NMcH4Tf0ZEQ2p8"), prm));
            }
            catch (Exception Ex)
            {
                return 18;
            }
        }

        /// <summary>
        /// The overtime amount and normal working hours fields, with their labels, are visible only
        /// while the selected text equals the single item the designer adds to cbWageType. They are
        /// hidden for any other text.
        /// </summary>
        private void cbWageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbWageType.Text == ContentDecrypter.DecryptMySQLString("gfKRuoCJv4c="))
            {
                lblOTAmt.Visible = true;
                txtOvertimeAmount.Visible = true;
                lblTotalWorkingHrs.Visible = true;
                txtNormalWorkingHr.Visible = true;
            }
            else
            {
                lblOTAmt.Visible = false;
                txtOvertimeAmount.Visible = false;
                lblTotalWorkingHrs.Visible = false;
                txtNormalWorkingHr.Visible = false;
            }

        }

        private void tpgGeneral_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the webcam by comparing the link text with its start label. The first start
        /// initializes the webcam on pbEmployee and calls Start; a later start calls Continue if
        /// the started flag is still true. The stop branch calls Stop and clears the flag, so the
        /// next start initializes again. Each branch switches the link text to the other label.
        /// </summary>
        private void lnkWebCam_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
                if (lnkWebCam.Text == ContentDecrypter.DecryptMySQLString("HEN/TlhRUVZTVw=="))
                {
                    if (!this.IsWebCamStarted)
                    {
                        this.webcam.InitializeWebCam(ref this.pbEmployee);
                        this.IsWebCamStarted = true;
                        this.webcam.Start();
                    }
                    else
                    {
                        this.webcam.Continue();
                    }
                    this.lnkWebCam.Text = ContentDecrypter.DecryptMySQLString("S0FfAkhNXVBZXQ==");
                }
                else
                {
                    this.IsWebCamStarted = false;
                    this.webcam.Stop();
                    this.lnkWebCam.Text = ContentDecrypter.DecryptMySQLString("HEN/TlhRUVZTVw==");
                }
            
            
        }

        /// <summary>
        /// Stops a running webcam before the form closes. Any exception is caught and ignored, so
        /// closing still goes ahead.
        /// </summary>
        private void frmEmployeeGlobal_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (this.IsWebCamStarted)
                {
                    this.webcam.Stop();
                }
            }
            catch (Exception Ex) { }
        }
    }
}
