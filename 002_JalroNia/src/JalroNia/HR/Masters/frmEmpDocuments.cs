/*
 * Edits one employee's document records (passport, residence, visa, driving licence, two
 * insurances, medical, contract and vacation), each a number with issue and expiry text, through
 * the ValraTo.Masters.EmpDocuments object held in empDoc. Choosing an employee in cbEmployee loads
 * the first row from LoadEmpDocuments into the boxes. Save copies every box onto empDoc and calls
 * Save, and Delete calls DeleteEmpDocuments. Each clears the form when its call returns a positive
 * count. The EmployeeID field is the key shared by loading, deleting and clearing, and isload
 * keeps the selection handler quiet while a constructor runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.HR.Masters
{
    using General = ZenbeVia.General;
    public partial class frmEmpDocuments : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// One data object is reused for load, save and delete, and each action sets its EmployeeID
        /// before calling it.
        /// </summary>
        private ValraTo.Masters.EmpDocuments empDoc;
        /// <summary>
        /// False while a constructor builds the form, so selection changes raised by setting up the
        /// combo do not run LoadEmployeeEntry.
        /// </summary>
        private bool isload;
        private DataSet ds;
        /// <summary>
        /// Key of the employee shown, where 0 means none and Delete acts only above 0. It is set
        /// from the combo, the loaded row or the second constructor, and reset by ClearControls.
        /// </summary>
        private long EmployeeID;

        #region Constructor

        /// <summary>
		/// Constructor
		/// </summary>
		public frmEmpDocuments()
		{
            empDoc = new ValraTo.Masters.EmpDocuments();
            InitializeComponent();
            // isload stays false until initilizeForm has filled the employee list, then turns
            // true.
            isload = false;
            ds = new DataSet();
            initilizeForm();
            isload = true;
            // isload is already true here, so if this refresh changes the selection, the handler
            // loads that employee.
            cbEmployee.RefreshEmployees();
            cbEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        }

        public frmEmpDocuments(long EmployeeID1)
        {
            empDoc = new ValraTo.Masters.EmpDocuments();
            InitializeComponent();
            isload = false;
            ds = new DataSet();
            initilizeForm();
            // The ID is stored before isload turns true, so the handler and the Load event both
            // see the preselected employee.
            EmployeeID = EmployeeID1;
            isload = true;
            // With isload true, this selection lets the change handler read the employee's
            // documents at once; frmEmpDocuments_Load later refreshes the list and selects the
            // same ID again.
            cbEmployee.SelectedValue = EmployeeID;
        }

        #endregion

        #region initilizeForm

        /// <summary>
        /// Initializes the form.
        /// </summary>
        private void initilizeForm()
        {
            cbEmployee.RefreshEmployees();
        }

        #endregion

        #region btnClose_Click

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region LoadEmployeeEntry

        /// <summary>
        /// Loads the employee entry.
        /// </summary>
        private void LoadEmployeeEntry()
        {
            // Any exception from loading or filling the boxes is caught and dropped with no
            // message, and boxes filled before it keep their new values.
            try
            {
                // LoadEmpDocuments takes no argument, so the key must be set on empDoc first.
                empDoc.EmployeeID = EmployeeID;
                ds = empDoc.LoadEmpDocuments();

                // Only the first row of the first table is used. An empty result clears every box
                // and sets EmployeeID to 0, so Delete stays inactive for an employee with no saved
                // documents.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtPassportNo.Text = ds.Tables[0].Rows[0]["PASSPORT_NO"].ToString();
                    // Date columns arrive as strings in masked boxes whose mask is four year
                    // digits, two month digits and two day digits.
                    dtpPassIssue.Text = ds.Tables[0].Rows[0]["PASSPORT_ISSUE_DATE"].ToString().ToString();
                    dtpPassExp.Text = ds.Tables[0].Rows[0]["PASSPORT_EXPIRY_DATE"].ToString().ToString();
                    txtResidentDet.Text = ds.Tables[0].Rows[0]["RESIDENSE_NO"].ToString();
                    dtpResidentIssue.Text = ds.Tables[0].Rows[0]["RESIDENSE_ISSUE_DATE"].ToString().ToString();
                    dtpResidentExpiry.Text = ds.Tables[0].Rows[0]["RESIDENSE_EXPIRY"].ToString().ToString();
                    txtVisaNo.Text = ds.Tables[0].Rows[0]["VISA_NO"].ToString();
                    dtpVisaIssue.Text = ds.Tables[0].Rows[0]["VISA_ISSUE_DATE"].ToString().ToString();
                    dtpVisaExp.Text = ds.Tables[0].Rows[0]["VISA_EXPIRY_DATE"].ToString().ToString();
                    txtDrivingLicense.Text = ds.Tables[0].Rows[0]["DRIVING_LICENSE_NO"].ToString();
                    dtpLicenseIssue.Text = ds.Tables[0].Rows[0]["DRIVING_LICENSE_ISSUE_DATE"].ToString().ToString();
                    dtpLicenseExp.Text = ds.Tables[0].Rows[0]["DRIVING_LICENSE_EXPIRY_DATE"].ToString().ToString();
                    txtInsuranceNo.Text = ds.Tables[0].Rows[0]["INSURANCE_NO"].ToString();
                    dtpInsuranceIssue.Text = ds.Tables[0].Rows[0]["INSURANCE_ISSUE_DATE"].ToString().ToString();
                    dtpInsuranceExpDate.Text = ds.Tables[0].Rows[0]["INSURANCE_EXPIRY_DATE"].ToString().ToString();
                    // The key is taken from the row itself, so Delete targets the stored record's
                    // key. An empty EMPLOYEE_ID makes Convert.ToInt64 throw on "", and the boxes
                    // from insurance 2 onward then keep their earlier text.
                    EmployeeID = Convert.ToInt64(ds.Tables[0].Rows[0]["EMPLOYEE_ID"].ToString());
                    txtInsuranceNo2.Text = ds.Tables[0].Rows[0]["INSURANCE2_NO"].ToString();
                    dtpInsuranceIssue2.Text = ds.Tables[0].Rows[0]["INSURANCE2_ISSUE_DATE"].ToString();
                    dtpInsurance2Exp.Text = ds.Tables[0].Rows[0]["INSURANCE2_EXPIRY_DATE"].ToString();
                    txtMedicalNo.Text = ds.Tables[0].Rows[0]["MEDICAL"].ToString();
                    dtpMedicalIssue.Text = ds.Tables[0].Rows[0]["MEDICAL_ISSUE_DATE"].ToString();
                    dtpMedicalExp.Text = ds.Tables[0].Rows[0]["MEDICAL_EXPIRY_DATE"].ToString();
                    txtContractNo.Text = ds.Tables[0].Rows[0]["CONTRACT"].ToString();
                    dtpContractIssue.Text = ds.Tables[0].Rows[0]["CONTRACT_ISSUE_DATE"].ToString();
                    dtpContractExp.Text = ds.Tables[0].Rows[0]["CONTRACT_EXPIRY_DATE"].ToString();
                    txtVacationPeriod.Text = ds.Tables[0].Rows[0]["VACATION"].ToString();
                    dtpVacationIssue.Text = ds.Tables[0].Rows[0]["VACATION_ISSUE_DATE"].ToString();
                    dtpVacationExp.Text = ds.Tables[0].Rows[0]["VACATION_EXPIRY_DATE"].ToString();

                }
                else
                    ClearControls();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region ClearControls

        /// <summary>
        /// Clears the controls.
        /// </summary>
        private void ClearControls()
        {
            // The combo text is emptied too, and both keys drop to 0 so that Delete has nothing to
            // target.
            cbEmployee.Text = "";
            txtPassportNo.Text = "";
            dtpPassIssue.Clear();
            dtpPassExp.Clear();
            txtResidentDet.Text = "";
            dtpResidentIssue.Clear();
            dtpResidentExpiry.Clear();
            txtVisaNo.Text = "";
            dtpVisaIssue.Clear();
            dtpVisaExp.Clear();
            txtDrivingLicense.Text = "";
            dtpLicenseIssue.Clear();
            dtpLicenseExp.Clear();
            txtInsuranceNo.Text = "";
            dtpInsuranceIssue.Clear();
            dtpInsuranceExpDate.Clear();
            txtInsuranceNo2.Text = "";
            txtMedicalNo.Text = "";
            txtContractNo.Text = "";
            txtVacationPeriod.Text = "";
            dtpInsuranceIssue2.Clear();
            dtpInsurance2Exp.Clear();
            dtpMedicalExp.Clear();
            dtpMedicalIssue.Clear();
            dtpContractExp.Clear();
            dtpContractIssue.Clear();
            dtpVacationExp.Clear();
            dtpVacationIssue.Clear();
            EmployeeID = 0;
            empDoc.EmployeeID = 0;

        }

        #endregion

        #region btnClear_Click

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();

        }

        #endregion

        #region btnSave_Click

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected value is parsed as the employee ID. With no selection, the
                // result is 0.
                empDoc.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                // Each value is handed over as the raw control text, dates in their masked form
                // included, with no parsing in this method.
                empDoc.PassportNo = txtPassportNo.Text;
                empDoc.PassIssueDate = dtpPassIssue.Text;
                empDoc.PassExpDate = dtpPassExp.Text;
                empDoc.ResidenseNo = txtResidentDet.Text;
                empDoc.ResiIssueDate = dtpResidentIssue.Text;
                empDoc.ResiExpDate = dtpResidentExpiry.Text;
                empDoc.VisaNo = txtVisaNo.Text;
                empDoc.VisaIssueDate = dtpVisaIssue.Text;
                empDoc.VisaExpDate = dtpVisaExp.Text;
                empDoc.DrivgLicenseNo = txtDrivingLicense.Text;
                empDoc.DriveLicIssueDate = dtpLicenseIssue.Text;
                empDoc.DriveLicExpDate = dtpLicenseExp.Text;
                empDoc.InsuranceNo = txtInsuranceNo.Text;
                empDoc.InsuranceIssueDate = dtpInsuranceIssue.Text;
                empDoc.InsuranceExpDate = dtpInsuranceExpDate.Text;
                empDoc.Insurance2No = txtInsuranceNo2.Text;
                empDoc.Insurance2IssueDate = dtpInsuranceIssue2.Text;
                empDoc.Insurance2ExpDate = dtpInsurance2Exp.Text;
                empDoc.Medical = txtMedicalNo.Text;
                empDoc.MedicalIssueDate = dtpMedicalIssue.Text;
                empDoc.MedicalExpDate = dtpMedicalExp.Text;
                empDoc.Contract = txtContractNo.Text;
                empDoc.ContractIssueDate = dtpContractIssue.Text;
                empDoc.ContractExpDate = dtpContractExp.Text;
                empDoc.Vacation = txtVacationPeriod.Text;
                empDoc.VacationIssueDate = dtpVacationIssue.Text;
                empDoc.VacationExpDate = dtpVacationExp.Text;

                // A positive return counts as saved and empties the form, while zero or less
                // leaves the entries for another try; exceptions are swallowed silently.
                if (empDoc.Save() > 0)
                {
                    ClearControls();
                }
            }

            catch (Exception)
            {
            }
        }

        #endregion

        #region cbEmployee_SelectedIndexChanged

        private void cbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores selection events raised while a constructor runs.
            if (isload)
            {
                // This parses the selection the same way as Save, so loading and saving build the same
                // key from one selection.
                EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                LoadEmployeeEntry();
            }

        }

        #endregion

        #region btnDelete_Click

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Reads the stored EmployeeID, not the combo, so it acts only after a selection or
            // load has set a key above 0. After Clear or a successful save that key is 0 and
            // nothing happens.
            if (EmployeeID > 0)
            {
                // Nothing is deleted unless the user answers Yes.
                if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    empDoc.EmployeeID = EmployeeID;
                    // A positive count from DeleteEmpDocuments clears the form.
                    if (empDoc.DeleteEmpDocuments() > 0)
                        ClearControls();
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs after a constructor, refreshing the list and reselecting EmployeeID, which is still
        /// 0 when the parameterless constructor was used.
        /// </summary>
        private void frmEmpDocuments_Load(object sender, EventArgs e)
        {
            cbEmployee.RefreshEmployees();
            cbEmployee.SelectedValue = EmployeeID;
        }
    }
}
