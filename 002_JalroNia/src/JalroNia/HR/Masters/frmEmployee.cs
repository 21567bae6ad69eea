/*
 * Runs an employee master form that either adds a new employee or edits an existing one, writing
 * the record through the Employees class inside a database transaction. For a new employee, Save
 * first creates an account ledger named after the employee, then inserts the employee with that
 * ledger ID. For an existing employee, Edit updates the record. btnSave_Click opens no transaction
 * itself but commits or rolls back the one that Save or Edit began, depending on their return
 * codes. Photos come from a file or a webcam into pbEmployee and are stored as JPEG bytes.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Dapper;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ValraTo.Masters;
using IxdeNex.Masters;
using CydaVo.Masters;


namespace JalroNia.HR.Masters
{
    using General = ZenbeVia.General;
    public partial class frmEmployee : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses the path btnSave_Click takes: true sends it to Edit, false to Save. It also
        /// stops txtEmpName_TextChanged from overwriting the ledger name while editing.
        /// </summary>
        private bool isEdit = false;
        /// <summary>
        /// Key of the record being edited; it is set only by the editing constructor and is passed
        /// to Edit and to the edit history.
        /// </summary>
        private long EmployeeID = 0;
        private long DesignationID = 0;
        /// <summary>
        /// Ledger of the employee. The editing constructor copies it from the loaded record, and
        /// CreateLedger replaces it with the ID of the ledger it has just saved.
        /// </summary>
        private long AccledID = 0;
        /// <summary>
        /// Name as loaded, used by Edit to set IsNameChanged and in the user-action log messages.
        /// </summary>
        private string PreviousName = "";
        /// <summary>
        /// Tracks whether the webcam has been initialized and started, so a later click can resume
        /// it with Continue instead of initializing it again.
        /// </summary>
        private WebCam webcam = new WebCam();
        private bool IsWebCamStarted = false;

        /// <summary>
        /// New-employee mode. Save stays disabled until txtEmpName_TextChanged sees a non-blank
        /// name.
        /// </summary>
        public frmEmployee()
        {
            InitializeComponent();
            InitializeForms();
            isEdit = false;
            btnSave.Enabled = false;
            cboAccLed.Enabled = true;
        }

        /// <summary>
        /// Edit mode. IDs are copied before the controls exist, and LoadEmployeeDetails runs after
        /// InitializeForms so that the combos and gender items are already filled when it selects
        /// values; the loaded code also replaces the one GetNextEmpCode proposed.
        /// </summary>
        public frmEmployee(Employees obj)
        {
            AccledID = obj.AccLedgerID;
            EmployeeID = obj.EmployeeID;
            InitializeComponent();
            InitializeForms();
            LoadEmployeeDetails(obj);
            isEdit = true;
            // The ledger cannot be changed while editing; Edit still reads the combo's selected
            // value.
            cboAccLed.Enabled = false;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Shared setup for both constructors and ClearControls: it proposes the next employee
        /// code, refills the gender list as index 0 Male and index 1 Female, and reloads salary
        /// ledgers and cost centres.
        /// </summary>
        private void InitializeForms()
        {
            GetNextEmpCode();
            txtEmpName.Focus();
            // Clearing first keeps repeated calls from ClearControls from adding duplicate gender
            // entries.
            cboGender.Items.Clear();
            cboGender.Items.Add("Male");
            cboGender.Items.Add("Female");
            cboAccLed.AccLedgerType = AccLedgerCombo.LedgerType.Salaries;
            cboAccLed.refreshAccountLedgers();
            cbCostCentre.RefreshCostCentres();
            pbEmployee.SizeMode = PictureBoxSizeMode.StretchImage;
            if (pbEmployee.Image != null) pbEmployee.Image.Dispose();
            txtEmpName.Select();
        }

        /// <summary>
        /// Resets every field to blank or "0.00", then calls InitializeForms to fetch a fresh
        /// employee code and reload the combos for the next entry.
        /// </summary>
        private void ClearControls()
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
            txtWageAmt.Text = "0.00";
            txtCL.Text = "0.00";
            txtDA.Text = "0.00";
            txtIncentive.Text = "0.00";
            txtPF.Text = "0.00";
            txtSalesTarget.Text = "0.00";
            txtProbationPeriod.Text = "";
            // Each guard avoids setting SelectedIndex 0 on an empty list, which would throw.
            if (cboDesignation.Items.Count > 0) cboDesignation.SelectedIndex = 0;
            if (cboAccLed.Items.Count > 0) cboAccLed.SelectedIndex = 0;
            if (cboGender.Items.Count > 0) cboGender.SelectedIndex = 0;
            txtPassNo.Text = "";
            txtVisadetails.Text = "";
            txtNotes.Text = "";
            txtRemarks.Text = "";
            chkResign.Checked = false;
            btnSave.Enabled = false;
            InitializeForms();

        }

        /// <summary>
        /// Copies a loaded Employees record into the controls. Everything runs in one try block, so
        /// an exception part-way leaves the remaining controls with their current values and gives
        /// no message.
        /// </summary>
        private void LoadEmployeeDetails(Employees obj)
        {
            try
            {
                AccledID = obj.AccLedgerID;
                cboAccLed.SelectedValue = AccledID;
                txtEmpCode.Text = obj.EmployeeCode;
                txtEmpName.Text = obj.EmployeeName;
                PreviousName = txtEmpName.Text;
                txtShtName.Text = (string)obj.ShortName;
                txtAddress1.Text = (string)obj.Address1;
                txtAddress2.Text = (string)obj.Address2;
                txtAddress3.Text = (string)obj.Address3;
                txtStateName.Text = (string)obj.StateName;
                txtPIN.Text = (string)obj.PIN;
                txtPhone.Text = (string)obj.Phone;
                txtMobile.Text = (string)obj.Mobile;
                txtEmail.Text = (string)obj.Email;
                txtQualification.Text = (string)obj.Qualification;
                cbBloodGp.Text = (string)obj.BloodGroup;
                txtNationality.Text = (string)obj.Nationality;
                txtPassNo.Text = (string)obj.PassportNo;
                // A DateTimePicker throws if given a value below its MinimumDateTime, so expiry
                // dates that are unset or too early are skipped and the picker keeps its current
                // date.
                if (obj.PassportExpDate >= System.Windows.Forms.DateTimePicker.MinimumDateTime) dtpPassExpairy.Value = DateTime.Parse(obj.PassportExpDate.ToString());
                if (obj.VisaExpDate >= System.Windows.Forms.DateTimePicker.MinimumDateTime) dtpVisaExpDetails.Value = DateTime.Parse(obj.VisaExpDate.ToString());
                txtVisadetails.Text = (string)obj.VisaDetails;
                dtpResignDate.Value = DateTime.Parse(obj.ResignDate.ToString());
                dtpDob.Value = DateTime.Parse(obj.DOB.ToString());
                txtProbationPeriod.Text = (string)obj.Probotion_Period1;
                txtRemarks.Text = (string)obj.Remarks;
                txtNotes.Text = (string)obj.Notes;
                chkResign.Checked = (bool)obj.IsResign;
                chkIsActive.Checked = (bool)obj.IsActive;
                // The resign date is assigned again here only when the employee is marked
                // resigned.
                if (chkResign.Checked) dtpResignDate.Value = (DateTime)obj.ResignDate;
                cbWageType.SelectedItem = (string)obj.WageType;
                txtWageAmt .Text = obj.WageAmt.ToString();
                dtpDoj.Value = DateTime.Parse(obj.DOJ.ToString());
                // The ledger and designation are selected by ID through the shared helper; the
                // ledger was also set through SelectedValue above.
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
                // A null gender leaves the combo as it is; "Male" selects index 0, and any other
                // text selects index 1, which is Female.
                if (obj.Gender != null)
                {
                if (obj.Gender.ToString() == "Male") cboGender.SelectedIndex = 0;
                else cboGender.SelectedIndex = 1;
                }
                if (pbEmployee.Image != null) pbEmployee.Image.Dispose();
                // Any previous photo is disposed before the stored bytes are turned back into an
                // image; a null or unreadable array gives no photo.
                pbEmployee.Image = putImage((byte[])obj.WindowsEmpImage);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Encodes the picture box image as JPEG bytes. When there is no image, the call on a null
        /// Image throws and an empty array is returned, so a record without a photo stores zero
        /// bytes.
        /// </summary>
        public byte[] getImage(ZenbeVia.Windows.Forms.PictureBox pb)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                pb.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();
            }
            catch (Exception)
            {
                return new byte[0];
            }
        }

        /// <summary>
        /// Returns null on any failure, including a null array. The stream is left open because
        /// GDI+ needs the source stream to remain open for as long as an Image loaded from it is in
        /// use.
        /// </summary>
        public Image putImage(byte[] bArray)
        {
            try
            {
                MemoryStream ms = new MemoryStream(bArray);
                Image imgOut = Image.FromStream(ms);
                return imgOut;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Insert path. It begins the transaction, creates the ledger, then saves the employee. It
        /// returns 1 on success and 0 otherwise, and leaves the commit or rollback to
        /// btnSave_Click, except when ledger creation fails, where it rolls back itself.
        /// </summary>
        private Int32 Save()
        {
            try
            {
                DB.BeginTrans();  

                // The ledger must exist first because CreateLedger sets AccledID, which is stored
                // on the employee below.
                if (!CreateLedger())
                {
                    General.ShowMessageBox("Could not create ledger", "Callback Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    DB.RollbackTrans();
                    return 0;
                }
                if (cboDesignation.SelectedIndex >= 0) DesignationID = long.Parse(cboDesignation.SelectedValue.ToString());
                Employees obj = new Employees();
                obj.EmployeeCode = txtEmpCode.Text;
                obj.EmployeeName = txtEmpName.Text;
                obj.ShortName = txtShtName.Text;
                obj.Address1 = txtAddress1.Text;
                obj.Address2 = txtAddress2.Text;
                obj.Address3 = txtAddress3.Text;
                obj.StateName = txtStateName.Text;
                obj.PIN = txtPIN.Text;
                obj.Phone = txtPhone.Text;
                obj.Mobile = txtMobile.Text;
                obj.Email = txtEmail.Text;
                // Convert.ToInt64 turns a null selection into 0.
                obj.DesignationID = Convert.ToInt64 (cboDesignation.SelectedValue);
                obj.AccLedgerID = AccledID;
                obj.Nationality = txtNationality.Text;
                obj.Gender = cboGender.Text;
                obj.BloodGroup = cbBloodGp.Text;
                obj.PassportNo = txtPassNo.Text;
                obj.PassportExpDate = dtpPassExpairy.Value;
                obj.VisaDetails = txtVisadetails.Text;
                obj.VisaExpDate = dtpVisaExpDetails.Value;
                obj.DOB = dtpDob.Value;
                obj.DOJ = dtpDoj.Value;
                obj.IsResign = chkResign.Checked;
                obj.ResignDate = dtpResignDate.Value;
                obj.Qualification = txtQualification.Text;
                obj.Notes = txtNotes.Text;
                obj.Remarks = txtRemarks.Text;
                obj.IsActive = chkIsActive.Checked;
                obj.Probotion_Period1 = txtProbationPeriod.Text;                
                obj.WageType = cbWageType.Text;
                obj.WageAmt = Convert.ToDouble(txtWageAmt.Text);
                obj.EmpImage = "";
                // The leading "0" lets an empty box parse as 0; for example, "12.5" becomes
                // "012.5", which is still 12.5.
                obj.CL = Convert.ToDouble("0" + txtCL.Text);
                obj.DA = Convert.ToDouble("0" + txtDA.Text);
                obj.PF = Convert.ToDouble("0" + txtPF.Text);
                obj.WindowsEmpImage = getImage(pbEmployee);
                obj.IncentivePerc = General.Val(txtIncentive.Text);
                obj.SalesTarget = General.Val(txtSalesTarget.Text);
                obj.OTAmount = General.Val(txtOvertimeAmount.Text);
                obj.TotalWorkingHrs = General.Val(txtNormalWorkingHr.Text);
                // With no cost centre selected, ?. yields null and "0" + null is "0", giving 0; a
                // value of 7 becomes "07", which is 7.
                obj.CostCentreID = Convert.ToInt32("0"+ cbCostCentre.SelectedValue?.ToString());

                Int32 sl = obj.Save();
                if (sl != 0)
                {

                    return 1;  //1 when saved successfully               
                }
                return 0;

            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Reports whether the employee code is already used as a ledger code; a lookup failure is
        /// reported as false.
        /// </summary>
        private bool checkLedgeCodeExist()
        {
            try
            {
                AccountLedgers accLed = new AccountLedgers();
                if (accLed.IsLedgerCodeExist(txtEmpCode.Text) == true) return true;
                else return false;           
            }
            catch(Exception ex)
            {
                return false;
                
            }
           
        }
        
        /// <summary>
        /// Creates a salary ledger named from cboAccLed.Text, which txtEmpName_TextChanged fills
        /// with the employee name for new employees. It returns false when a ledger with that name
        /// already exists, when the employee code is already a ledger code, when saving fails, or
        /// on an exception; only a positive saved ID returns true.
        /// </summary>
        private bool CreateLedger()
        {
            try
            {
                AccountLedgers ledCheck = new AccountLedgers();
                if (!ledCheck.IsLedgerNameExist(cboAccLed.Text))
                {
                    AccountLedgers accLed = new AccountLedgers();

                    accLed.LedgerName = cboAccLed.Text;
                    accLed.AccGroupID = SelectAccGroupForEmployee();
                    // The ledger code normally equals the employee code. If that code is already
                    // taken, the method returns false, so Save shows its error and rolls back.
                    if (checkLedgeCodeExist())
                    {
                        accLed.LedgerCode = accLed.GetNextLedgerCode().ToString();
                        return false;
                    }
                    else accLed.LedgerCode = txtEmpCode.Text;

                    accLed.AliasName = "";
                    // The ledger is made non-editable and non-deletable.
                    accLed.Editable = false;
                    accLed.Deletable = false;
                    accLed.IsBillwiseApplicable = false;
                    accLed.remarks = "";
                    accLed.IsIncomeLedger = false;
                    accLed.IsActive = true;
                    accLed.Isprotected = false;
                    accLed.IsCommon = false;
                    accLed.AccTransactionID = 0;
                    // AccledID now points at the new ledger, and Save then writes it onto the
                    // employee.
                    AccledID = accLed.Save();
                    if (AccledID > 0) return true;                               

                }
                else return false; // LEDGER NAME EXISTS
            }
            catch (Exception ex)
            {

            }
            return false;
        }

        /// <summary>
        /// Update path. It begins the transaction and returns the Employees.Edit result unchanged:
        /// a positive value is success, 0 is failure, and -1 is the case btnSave_Click reports as a
        /// department change blocked by existing payroll data. An exception returns 0, and
        /// btnSave_Click then rolls back.
        /// </summary>
        private Int32 Edit()
        {
            try
            {
                DB.BeginTrans();

                // While editing, the ledger combo is disabled, so this normally re-reads the
                // loaded ledger; with no selection, AccledID keeps the value from the constructor.
                if (cboAccLed.SelectedIndex >= 0) AccledID = long.Parse(cboAccLed.SelectedValue.ToString());
                else
                {
                }
                if (cboDesignation.SelectedIndex >= 0) DesignationID = long.Parse(cboDesignation.SelectedValue.ToString());   
                Employees obj = new Employees();
                obj.EmployeeID = EmployeeID;
                obj.EmployeeCode = txtEmpCode.Text;
                obj.EmployeeName = txtEmpName.Text;
                obj.ShortName = txtShtName.Text;
                obj.Address1 = txtAddress1.Text;
                obj.Address2 = txtAddress2.Text;
                obj.Address3 = txtAddress3.Text;
                obj.StateName = txtStateName.Text;
                obj.PIN = txtPIN.Text;
                obj.Phone = txtPhone.Text;
                obj.Mobile = txtMobile.Text;
                obj.Email = txtEmail.Text;
                obj.DesignationID = DesignationID;
                obj.AccLedgerID = AccledID;
                obj.Nationality = txtNationality.Text;
                obj.Gender = cboGender.Text;
                obj.BloodGroup = cbBloodGp.Text;
                obj.PassportNo = txtPassNo.Text;
                obj.PassportExpDate = dtpPassExpairy.Value;
                obj.VisaDetails = txtVisadetails.Text;
                obj.VisaExpDate = dtpVisaExpDetails.Value;
                obj.DOB = dtpDob.Value;
                obj.DOJ = dtpDoj.Value;
                obj.IsResign = chkResign.Checked;
                obj.ResignDate = dtpResignDate.Value;
                obj.Qualification = txtQualification.Text;
                obj.Notes = txtNotes.Text;
                obj.Remarks = txtRemarks.Text;
                obj.IsActive = chkIsActive.Checked;
                obj.Probotion_Period1 = txtProbationPeriod.Text;
                obj.WageType = cbWageType.Text;
                obj.WageAmt = Convert.ToDouble(txtWageAmt.Text);
                obj.EmpImage = "";
                obj.PF = Convert.ToDouble("0" + txtPF.Text);
                obj.DA = Convert.ToDouble("0" + txtDA.Text);
                obj.CL = Convert.ToDouble("0" + txtCL.Text);
                obj.IncentivePerc = General.Val(txtIncentive.Text);
                obj.SalesTarget = General.Val(txtSalesTarget.Text);
                obj.WindowsEmpImage = getImage(pbEmployee);
                // Tells Employees.Edit whether the name differs from the one loaded.
                obj.IsNameChanged = (txtEmpName.Text == PreviousName) ? false : true;
                obj.TotalWorkingHrs = General.Val(txtNormalWorkingHr.Text);
                obj.OTAmount = General.Val(txtOvertimeAmount.Text);
                obj.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue?.ToString());
                Int32 sl = obj.Edit();
                if (sl > 0)
                {
                    return sl;  //1 when saved successfully               
                }

                return sl;

            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            General.SaveUserActions("Clicked", "Close Button", FormCode, "");
            Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        /// <summary>
        /// Validates, then runs Edit or Save, and ends the transaction they began. A successful
        /// edit commits, records edit history, logs the name change and closes the form. A
        /// successful add commits and clears the form for the next entry. A failure rolls back and
        /// shows a message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateControls() == true)
                {
                    if (isEdit == true)
                    {
                        Int32 sl = Edit();
                        if (sl > 0)
                        {
                            // Edit history is written before the commit, so it is part of the same
                            // transaction.
                            GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Employee,
                              (long)EmployeeID, "");
                            DB.CommitTrans();
                            General.SaveUserActions("Employee Name Changed  from : " + PreviousName + " To " + txtEmpName.Text, "Saved", FormCode, "");
                            // After a successful edit the form is closed and disposed. After a
                            // successful add, the form is instead cleared for the next entry.
                            Close();
                            Dispose();
                        }
                        else if (sl == 0)
                        {
                            General.ShowMessageBox("Could not update employee", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            General.SaveUserActions("Could not update : " + PreviousName, "Saved", FormCode, "");
                            DB.RollbackTrans();
                            return;
                        }
                        else if(sl== -1)
                        {
                            General.ShowMessageBox("Cannot Change Department Once Payroll Data Exist "+PreviousName, "Information", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            DB.RollbackTrans();
                            return;
                        }
                    }

                    else
                    {
                        Int32 sl = Save();
                        if (sl != 0)
                        {
                            DB.CommitTrans();
                            ClearControls();
                        }
                        else
                        {
                            DB.RollbackTrans();
                            General.SaveUserActions("Save Error : " + txtEmpName.Text, "Saved", FormCode, "");
                            General.ShowMessageBox("Could not save employee", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else
                {
                    General.ShowMessageBox("Please enter employee name and employee code", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Both the name and the code must contain non-blank text. When either is missing, focus
        /// goes to the code box first if it is empty, otherwise to the name box.
        /// </summary>
        private bool ValidateControls()
        {
            if (txtEmpName.Text.Trim().Length > 0 && txtEmpCode.Text.Trim().Length > 0) return true;
            else
            {
                General.ShowMessageBox("Enter Employee name and employee code", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (txtEmpCode.Text.Trim().Length == 0) txtEmpCode.Focus();
                else txtEmpName.Focus();
                return false;
            }
        }

        /// <summary>
        /// Loads the chosen file through ImageLocation; getImage later encodes whatever image the
        /// box then holds.
        /// </summary>
        private void lnkUploadPhoto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                OpenFileDialog opf = new OpenFileDialog();
                opf.Filter = "Choose Image(.jpg .png .bmp)|*.jpg;*.png;*.bmp";
                if (opf.ShowDialog() == DialogResult.OK)
                {
                    pbEmployee.ImageLocation = opf.FileName;
                    pbEmployee.SizeMode = PictureBoxSizeMode.StretchImage;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Proposes the next employee code from Employees; on failure the code box keeps its
        /// current text.
        /// </summary>
        public void GetNextEmpCode()
        {

            try
            {
                txtEmpCode.Text = new Employees().getNextEmployeeCode().ToString();
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// The resign date can be edited only while "Is Resigned" is ticked, but both Save and Edit
        /// always store the picker value.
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

        private void frmEmployee_Shown(object sender, EventArgs e)
        {
          
        }

        private void frmEmployee_Load(object sender, EventArgs e)
        {
            General.SaveUserActions("Opened", "Load Form", FormCode, "");
        }

        /// <summary>
        /// A blank name disables Save. In add mode, the name is mirrored into the ledger combo
        /// text, which CreateLedger uses as the new ledger name.
        /// </summary>
        private void txtEmpName_TextChanged(object sender, EventArgs e)
        {
            if (txtEmpName.Text.Trim().Length > 0) btnSave.Enabled = true;
            else btnSave.Enabled = false;
            if(isEdit==false) cboAccLed.Text = txtEmpName.Text;
        }

        /// <summary>
        /// Asks a stored procedure for the account group that the current branch uses for employee
        /// ledgers; on any failure it falls back to a fixed group ID.
        /// </summary>
        private Int64 SelectAccGroupForEmployee()
        {
            DataSet dt = new DataSet();
            Object[,] param = {{"@BranchID",General.BRANCHID } };

            try
            {
              return Convert.ToInt64(  DB.ExecuteScalar_SP("BriterelERP5_SelectAccGroupForEmployeeID", param));            

            }
            catch (Exception ex)
            {
                return 18;
              
            }

            
        }

        /// <summary>
        /// The overtime and working-hours fields are shown only for "FIXED SALARY". Hiding them
        /// does not clear their values, and Save and Edit store them either way.
        /// </summary>
        private void cbWageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cbWageType.Text=="FIXED SALARY")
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

        /// <summary>
        /// The link text holds the camera state: "Webcam" means stopped and "Stop Cam" means
        /// running. Stopping resets IsWebCamStarted, so the next start calls InitializeWebCam again
        /// instead of Continue.
        /// </summary>
        private void lnkWebCam_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (lnkWebCam.Text == "Webcam")
            {
                if (IsWebCamStarted == false)
                {
                    webcam.InitializeWebCam(ref pbEmployee);
                    IsWebCamStarted = true;
                    webcam.Start();
                }
                else
                {
                    webcam.Continue();
                }
                lnkWebCam.Text = "Stop Cam";
            }
            else
            {
                IsWebCamStarted = false;
                webcam.Stop();
                lnkWebCam.Text = "Webcam";
            }
        }

        /// <summary>
        /// Stops a running webcam before the form closes; any error raised by Stop is ignored.
        /// </summary>
        private void frmEmployee_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (IsWebCamStarted == true)
                {
                    webcam.Stop();
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
