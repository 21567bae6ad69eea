/*
 * Collects each employee's in and out times into a read-only grid, then writes them as one master
 * record plus one detail record per grid row. Add checks the entry fields and either appends a row
 * or, in edit mode, rewrites the times of the row with the matching code; Edit loads the selected
 * row back into the fields. The code box and the employee combo fill each other through lookups,
 * but only while IsEdit is false. Save opens a database transaction that btnSave_Click commits or
 * rolls back, and Masterid carries the master key into every detail row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Properties;

namespace JalroNia.HR.Transactions
{
    public partial class frmTimeManagement : ZenbeVia.Windows.Forms.Form
    {
        public string TransDate;
        /// <summary>
        /// True between Edit and the Add that applies the change, or until Clear or Save resets it;
        /// while true, Add updates instead of appending and the code/employee lookups are skipped.
        /// </summary>
        public bool IsEdit = false;
        /// <summary>
        /// Written by insertEmpTimeMaster and read by insertEmpTimeDetails, so the master must be
        /// saved before the details.
        /// </summary>
        public int Masterid = 0;
        public frmTimeManagement()
        {
         
            InitializeComponent();
        }

        private void frmTimeManagement_Load(object sender, EventArgs e)
        {
            clearControls();
        }

        /// <summary>
        /// RefreshEmployees runs before SelectedIndex = 0 so the combo has items; selecting index 0
        /// can raise cbEmployeeName_SelectedIndexChanged, which may put that employee's code into
        /// txtEmpCode.
        /// </summary>
        private void clearControls()
        {
            dgvEmployeeTimeDetails.Rows.Clear();

            txtRemarks.Text = "";
            txtEmpCode.Text="";
            
            
            cbEmployeeName.RefreshEmployees();
            cbDoneByEmployee.SelectedValue = ZenbeVia.General.USERID.ToString();
            cbEmployeeName.SelectedIndex=0;
            txtInHour.Text = "";
            txtInMin.Text = "";
            txtOutHour.Text = "";
            txtOutMin.Text = "";
            cbInSection.SelectedIndex = 0;
            cbOutSection.SelectedIndex = 0;
            // The voucher box is refilled from GetLastWorkTimeID on every clear.
            txtVoucherNo.Text=(new ValraTo.Transactions.EmpTimeMangement()).GetLastWorkTimeID().ToString();


        }

        /// <summary>
        /// Clamps the value downward only: hours above 12 become "12", minutes above 60 become
        /// "60", e.g. typing "75" in a minute box gives "60". The rewrite raises TextChanged again,
        /// which then finds 60 and stops; empty text is left alone.
        /// </summary>
        private void ValidateTimeTextBox(ZenbeVia.Windows.Forms.TextBox tb,bool isHour=true)
        {
            if (tb.Text != "")
            {
                if (isHour)
                {
                    if (Convert.ToInt32(tb.Text) > 12)
                        tb.Text = "12";
                }
                else
                {
                    if (Convert.ToInt32(tb.Text) > 60)
                        tb.Text = "60";
                }
                
            }
        }

        private void txtInHour_TextChanged(object sender, EventArgs e)
        {
            ValidateTimeTextBox(txtInHour);
        }

        private void txtInMin_TextChanged(object sender, EventArgs e)
        {
            ValidateTimeTextBox(txtInMin,false);

        }

        private void txtOutHour_TextChanged(object sender, EventArgs e)
        {
            ValidateTimeTextBox(txtOutHour);
        }

        private void txtOutMin_TextChanged(object sender, EventArgs e)
        {
            ValidateTimeTextBox(txtOutMin,false);
        }

       

        /// <summary>
        /// Returns 1 only when the master and every detail row were saved; any exception is
        /// swallowed and gives 0. The transaction is left open for btnSave_Click to commit or roll
        /// back.
        /// </summary>
        private int Save()
        {
            try
            {
                ZenbeVia.DB.BeginTrans("");
                if (insertEmpTimeMaster() > 0)
                {
                    if (insertEmpTimeDetails() > 0)
                        return 1;
                }
            }
            catch (Exception)
            {

            }
            return 0;
        }
        /// <summary>
        /// CreatedBy comes from the employee combo's selected value. Returns the key from Save, or
        /// 0 if any conversion or the save throws.
        /// </summary>
        private int insertEmpTimeMaster()
        {
            ValraTo.Masters.EmployeeInOutMasters empInOut;
            DateTime tDate;
            try
            {
                empInOut = new ValraTo.Masters.EmployeeInOutMasters();
                empInOut.VoucherNumber = Convert.ToInt32(txtVoucherNo.Text);
                empInOut.TransationDate = Convert.ToDateTime(dtpTransactionDate.Value);
                tDate = Convert.ToDateTime(dtpTransactionDate.Value);
                empInOut.Remarks = txtRemarks.Text;
                empInOut.CreatedBy = Convert.ToInt64(cbEmployeeName.SelectedValue);
                empInOut.IsActive = true;
                empInOut.ActionStatus = "I";
                empInOut.VoucherForm = "";
                empInOut.VoucherType = "";
                empInOut.VoucherPrefix = "";
                Masterid = empInOut.Save();
                return Masterid;

            }
            catch (Exception)
            {

            }
            return 0;
        }
        /// <summary>
        /// One EmpInOutTransaction object is reused and its fields are overwritten for each row.
        /// </summary>
        private int insertEmpTimeDetails()
        {
            bool status = true;
            ValraTo.Transactions.EmpInOutTransaction empTime = new ValraTo.Transactions.EmpInOutTransaction();
            for (int i = 0; i < dgvEmployeeTimeDetails.Rows.Count; i++)
            {
                empTime.EmpId = Convert.ToInt64(dgvEmployeeTimeDetails.Rows[i].Cells["EmpID"].Value);
                // Grid times are strings like "9:30 PM"; Convert.ToDateTime reads a time-only
                // string as that time on the current date, here 21:30. A malformed string throws,
                // and Save's catch turns that into 0.
                empTime.Intime = Convert.ToDateTime(dgvEmployeeTimeDetails.Rows[i].Cells["InTime"].Value);
                empTime.Outtime = Convert.ToDateTime(dgvEmployeeTimeDetails.Rows[i].Cells["OutTime"].Value);
                empTime.EmpMasterId = Masterid;
                // Stops at the first row whose save returns 0.
                if (empTime.Save() == 0)
                {
                    status = false;
                    break;
                }

            }
            if (!status)
                return 0;
            else
                return 1;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Leaving edit mode here lets the lookups run again while the fields are cleared.
            IsEdit = false;
            clearControls();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (validateControls())
            {
                
                if (IsEdit == false)
                {
                    // A new row goes at the end, so its index is Count - 1.
                    dgvEmployeeTimeDetails.Rows.Add(1);
                    int gRI = dgvEmployeeTimeDetails.Rows.Count - 1;
                    // The hidden EmpID cell keeps the combo's value; insertEmpTimeDetails later
                    // reads it as the employee id.
                    dgvEmployeeTimeDetails.Rows[gRI].Cells["EmpID"].Value = cbEmployeeName.SelectedValue;
                    dgvEmployeeTimeDetails.Rows[gRI].Cells["EmpCode"].Value = txtEmpCode.Text;
                    dgvEmployeeTimeDetails.Rows[gRI].Cells["EmpName"].Value = cbEmployeeName.Text;
                    // Stored as hour, colon, minute, space, section, e.g. "9:5 AM"; btnEdit_Click
                    // splits on exactly these separators.
                    dgvEmployeeTimeDetails.Rows[gRI].Cells["InTime"].Value = txtInHour.Text + ":" + txtInMin.Text + " " + cbInSection.Text;
                    dgvEmployeeTimeDetails.Rows[gRI].Cells["OutTime"].Value = txtOutHour.Text + ":" + txtOutMin.Text + " " + cbOutSection.Text;

                    // The chained assignment clears the code and the four time boxes but keeps
                    // both AM/PM choices; the empty code does not trigger a lookup.
                    txtEmpCode.Text = txtInHour.Text = txtInMin.Text = txtOutHour.Text = txtOutMin.Text = "";
                   
                }
                else
                {
                    // Only the first row whose code text equals txtEmpCode is updated. If no row
                    // matches, nothing changes and IsEdit stays true.
                    foreach (DataGridViewRow dgvr in dgvEmployeeTimeDetails.Rows)
                    {
                        if (Convert.ToString(dgvr.Cells["EmpCode"].Value) == txtEmpCode.Text)
                        {
                            dgvr.Cells["InTime"].Value = txtInHour.Text + ":" + txtInMin.Text + " " + cbInSection.Text;
                            dgvr.Cells["OutTime"].Value = txtOutHour.Text + ":" + txtOutMin.Text + " " + cbOutSection.Text;
                            IsEdit = false;
                            break;
                        }
                    }
                }
                txtEmpCode.Focus();
            }

        }
        /// <summary>
        /// Checks run in a fixed order, and the first failure shows its message, focuses the field
        /// and returns false. Only emptiness is checked here; the range clamp is done in
        /// ValidateTimeTextBox.
        /// </summary>
        private bool validateControls()
        {
            if (txtEmpCode.Text == "")
            {
                MessageBox.Show("Please Enter Employee Code", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtEmpCode.Focus();
                return false;
            }
            else
                if (cbEmployeeName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Employee", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbEmployeeName.Focus();
                return false;
            }
            else
                    if (txtInHour.Text == "" ||txtInMin.Text == "" || cbInSection.Text == "")
                    {
                        MessageBox.Show("Please Enter IN Time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtInHour.Focus();
                        return false;
                    }
                    else
                        if (txtOutHour.Text == "" ||txtOutMin.Text == "" || cbOutSection.Text == "")
                        {
                            MessageBox.Show("Please Enter OUT Time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txtOutHour.Focus();
                            return false;
                        }

            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty grid does nothing, so insertEmpTimeDetails never runs with zero rows.
            if (dgvEmployeeTimeDetails.Rows.Count > 0)
            {
                if (Save() > 0)
                {
                    // Commit happens here, not in Save, so a failure in either insert can still be
                    // rolled back below.
                    ZenbeVia.DB.CommitTrans();
                    IsEdit = false;
                    clearControls();
                    txtEmpCode.Focus();
                }
                else
                {
                    MessageBox.Show("Unable to save , Please try leater", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ZenbeVia.DB.RollbackTrans();
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvEmployeeTimeDetails.Rows.Count > 0)
            {
                if (dgvEmployeeTimeDetails.SelectedRows.Count > 0)
                {
                    if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        // Removes only the first selected row, and only from the grid; saved
                        // records are not touched.
                        dgvEmployeeTimeDetails.Rows.RemoveAt(dgvEmployeeTimeDetails.SelectedRows[0].Index);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every text change and selects the matching employee in the combo when the code
        /// is found. Empty or whitespace text does no lookup and leaves the combo as it is.
        /// </summary>
        private void txtEmpCode_TextChanged(object sender, EventArgs e)
        {
            if (IsEdit == false)
            {
                DataSet empDataSet = new DataSet();
                if (txtEmpCode.Text.Trim().Length > 0)
                {
                    ValraTo.Masters.Employees emp = new ValraTo.Masters.Employees();
                     emp.EmployeeCode = txtEmpCode.Text;
                    empDataSet = emp.getEmployeeDetailsByEmpCode();
                }
                if (empDataSet.Tables.Count > 0)
                {
                    if (empDataSet.Tables[0].Rows.Count > 0)
                        cbEmployeeName.SelectedValue = empDataSet.Tables[0].Rows[0]["EmployeeID"];
                }
            }
        }

        private void cbEmployeeName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsEdit == false)
                {
                    DataSet empDataSet = new DataSet();
                    ValraTo.Masters.Employees empcls = new ValraTo.Masters.Employees();
                    // An empty SelectedValue converts to 0; any exception from the lookup is
                    // swallowed so the selection change is never blocked.
                    empcls.EmployeeID =  Convert.ToInt64(cbEmployeeName.SelectedValue);
                    empDataSet = empcls.LoadEmployeeById();
                    if (empDataSet.Tables.Count > 0)
                    {
                        if (empDataSet.Tables[0].Rows.Count > 0)
                            txtEmpCode.Text = empDataSet.Tables[0].Rows[0]["EmployeeCode"].ToString();
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvEmployeeTimeDetails.Rows.Count > 0)
            {
                if (dgvEmployeeTimeDetails.SelectedRows.Count > 0)
                {
                    // Splitting "9:30 AM" on ':' and ' ' gives ["9", "30", "AM"], which fill the
                    // hour, minute and section fields.
                    string[] inT = Convert.ToString(dgvEmployeeTimeDetails.SelectedRows[0].Cells["InTime"].Value).Split(':', ' ');
                    string[] outT = Convert.ToString(dgvEmployeeTimeDetails.SelectedRows[0].Cells["OutTime"].Value).Split(':', ' ');

                    // The code is set while IsEdit is still false, so txtEmpCode_TextChanged
                    // selects that employee in the combo before edit mode blocks further lookups.
                    txtEmpCode.Text = Convert.ToString(dgvEmployeeTimeDetails.SelectedRows[0].Cells["EmpCode"].Value);
                    txtInHour.Text = inT[0];
                    txtInMin.Text = inT[1];
                    cbInSection.Text = inT[2];
                    txtOutHour.Text = outT[0];
                    txtOutMin.Text = outT[1];
                    cbOutSection.Text = outT[2];
                    IsEdit = true;
            }

            }
        }
    }
}
