/*
 * Records half-day or full-day leave for a branch's employees under a numbered voucher, and lists
 * saved leave for a date range on a second tab. The constructor fills the entry grid with one row
 * per employee, works out the leave span from the two date pickers and proposes the next voucher
 * number. Changing either date recomputes the day-count label, and that label's TextChanged
 * handler recalculates every grid row; ticking Morning or AfterNoon recalculates a single row.
 * Saving writes one master record and then one detail record for each row with a non-zero day
 * count. Changing the voucher number reloads an existing entry and switches the buttons between
 * the new-entry and edit/delete states, with EmpLeaveEntryMasterID tying load, save and delete
 * together.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ValraTo.Transactions;


namespace JalroNia.HR.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmLeaveEntry : ZenbeVia.Windows.Forms.Form
    {

        #region variables

        /// <summary>
        /// EmpLeaveEntryMasterID holds the key of the entry on screen, or 0 for a new one, and is
        /// passed to Save_Master, Delete and the detail lookup. EmployeeID filters the View tab,
        /// with 0 meaning no single employee.
        /// </summary>
        long EmpLeaveEntryMasterID,
             EmployeeID  =0;
        /// <summary>
        /// Shared LeaveEntry instance used by LoadEmployeeLeaveMaster; save, delete and lookup
        /// create their own instances.
        /// </summary>
        ValraTo.Transactions.LeaveEntry clsLeaveEntry = new ValraTo.Transactions.LeaveEntry();
                                       

        Boolean isEdit = false;

        #endregion

        #region Function

        /// <summary>
        /// LoadStaff runs before InitializeForm, so the first day count written to the label is
        /// spread over rows that already exist.
        /// </summary>
        public frmLeaveEntry()
        {
            InitializeComponent();
            disableButtons();
            LoadStaff();
            InitializeForm();
            GetNextVrNo();
        }

        /// <summary>
        /// Setting the day count here also recalculates the grid through lblNoDays_TextChanged; the
        /// employee combo on the View tab is filled as well.
        /// </summary>
        private void InitializeForm()
        {
            calculateNoofDays();
            cbEmployee.RefreshEmployees();
        }

        /// <summary>
        /// Enables Save, Edit and Delete from the user's add, edit and delete rights for this
        /// form's code.
        /// </summary>
        private void setUserRights()
        {
            btnSave.Enabled = ZenbeVia.UserRights.HasAddRight(this.FormCode);
            btnEdit.Enabled = ZenbeVia.UserRights.HasEditRight(this.FormCode);
            btnDelete.Enabled = ZenbeVia.UserRights.HasDeleteRight(this.FormCode);
        }

        /// <summary>
        /// Derives each row's NoDays from the span in lblNoDays and the checkboxes in columns 2
        /// (Morning) and 3 (AfterNoon). Both ticked keeps the full span, one ticked halves it and
        /// none gives 0, so a 3-day span gives 3, 1.5 or 0. Cell values must be text that
        /// bool.Parse accepts; an exception ends the loop silently and leaves later rows unchanged.
        /// </summary>
        private void claculateGridDays() // claculate no of days on the grid according to the cell selection
        {
            try
            {
                double NoDays;

                for (int i = 0; i < dgvEmployee.Rows.Count; i++)
                {
                    NoDays = General.Val(lblNoDays.Text);

                    // When both halves are ticked, no branch matches and NoDays keeps the full
                    // span.
                    if (!bool.Parse(dgvEmployee.Rows[i].Cells[2].Value.ToString()) && !bool.Parse(dgvEmployee.Rows[i].Cells[3].Value.ToString()))
                        NoDays = 0.0;
                    else if (!bool.Parse(dgvEmployee.Rows[i].Cells[2].Value.ToString()) && bool.Parse(dgvEmployee.Rows[i].Cells[3].Value.ToString()))
                        NoDays = NoDays / 2;
                    else if (bool.Parse(dgvEmployee.Rows[i].Cells[2].Value.ToString()) && !bool.Parse(dgvEmployee.Rows[i].Cells[3].Value.ToString()))
                        NoDays = NoDays / 2;
                    dgvEmployee.Rows[i].Cells[4].Value = NoDays.ToString();
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Asks General.getLastVoucherNumber for the number on the EmpLeaveEntryMaster table and
        /// shows it in the up-down. LN starts at 1, so 1 is shown if the call leaves it unchanged.
        /// </summary>
        private void GetNextVrNo() // get next voucher no
        {
            string sPrefix = "";
            Int64 LN = 1;
            General.getLastVoucherNumber("", ZenbeVia.DataBaseTables.EmpLeaveEntryMaster.TableName, "", false, ref sPrefix, ref LN);
            btnUpDown.Text = LN.ToString();
        }

        /// <summary>
        /// Keeps From no later than To: an earlier To drags From back to it. Setting From's text
        /// fires dtpFrom_ValueChanged, which finds the pair in order and recomputes the count as
        /// well.
        /// </summary>
        private void dtpTo_ValueChanged(object sender, EventArgs e)
        {
            if (dtpTo.Value < dtpFrom.Value)
                dtpFrom.Text = dtpTo.Text;
            calculateNoofDays();
        }

        /// <summary>
        /// Mirror of the To handler: if From passes To, To is pushed forward to From before the
        /// count is recomputed.
        /// </summary>
        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            if (dtpTo.Value < dtpFrom.Value)
                dtpTo.Text = dtpFrom.Text;
            calculateNoofDays();
        }

        /// <summary>
        /// Fills the entry grid with the branch's employees from spHREmployees_Select_ForLeave.
        /// Rows are numbered from 1, and both halves start unticked with 0 days. Returns true only
        /// when at least one employee comes back; on an exception it returns false, and the grid
        /// may be only partly filled.
        /// </summary>
        private bool LoadStaff() // to get employee names to grid
        {
            try
            {
                dgvEmployee.Rows.Clear();
                DataSet dsLoadEmployee = new DataSet();
                object[,] parameter2 = { 
                                                { "@vBranchID", General.BRANCHID}
                                           };
                dsLoadEmployee = DB.ExecuteQuery_SP("spHREmployees_Select_ForLeave", parameter2);
                for (int i = 0; i < dsLoadEmployee.Tables[0].Rows.Count; i++)
                {
                    dgvEmployee.Rows.Add();
                    dgvEmployee.Rows[i].Cells["SlNo"].Value = i + 1;
                    dgvEmployee.Rows[i].Cells["EmployeeName"].Value = dsLoadEmployee.Tables[0].Rows[i]["EmployeeName"].ToString();
                    // Save_Details later reads this Tag as the employee ID.
                    dgvEmployee.Rows[i].Cells["EmployeeName"].Tag = Convert.ToInt64(dsLoadEmployee.Tables[0].Rows[i]["EmployeeID"].ToString());
                    dgvEmployee.Rows[i].Cells["Morning"].Value = false;
                    dgvEmployee.Rows[i].Cells["AfterNoon"].Value = false;
                    dgvEmployee.Rows[i].Cells["NoDays"].Value = 0;
                }
                if (dsLoadEmployee.Tables[0].Rows.Count > 0)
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
        /// Resets the header to SoftwareDate with no description and sets the master ID to 0, so
        /// the next save creates a new entry; then it reloads the full employee list. Setting the
        /// pickers fires their handlers, and the count becomes 1 because both dates are equal.
        /// </summary>
        private void ClearControls() // clear all 
        {          
            dtpDate.Value = General.SoftwareDate;
            txtDescription.Text = "";
            EmpLeaveEntryMasterID = 0;
            dtpFrom.Value = General.SoftwareDate;
            dtpTo.Value = General.SoftwareDate;
            dgvEmployee.Rows.Clear();
            LoadStaff();
        }

        /// <summary>
        /// New-entry state: Save is always enabled here, whatever the user's rights, and Edit and
        /// Delete are off.
        /// </summary>
        private void disableButtons()
        {
            btnEdit.Enabled = false;
            btnDelete.Enabled = false; 
            btnSave.Enabled = true;
        }
        /// <summary>
        /// Existing-entry state: Edit and Delete follow the user's rights, and Save is turned off.
        /// </summary>
        private void enableButtons()
        {
            btnEdit.Enabled = ZenbeVia.UserRights.HasEditRight(this.FormCode);
            btnDelete.Enabled = ZenbeVia.UserRights.HasDeleteRight(this.FormCode); 
            btnSave.Enabled = false;
        }

        /// <summary>
        /// Counts both end dates and uses only the date part: the 10th to the 12th gives 2 + 1 = 3,
        /// and equal dates give 1. Writing the label triggers claculateGridDays through its
        /// TextChanged handler.
        /// </summary>
        private void calculateNoofDays() // calculate no of days from dateFrom and Dateto
        {
            try
            {
                DateTime oDate2 = dtpTo.Value.Date;
                DateTime oDate1 = dtpFrom.Value.Date;

                TimeSpan Range = oDate2.Subtract(oDate1);
                lblNoDays.Text = ((Range.Days) + 1).ToString();
            }
            catch (Exception ex)
            { }
        }

        private void frmLeaveEntry_Load(object sender, EventArgs e)
        {
            GetNextVrNo();
        }


        /// <summary>
        /// Shows a message and refuses the save when General.ValiddateTransactionDate returns 0 for
        /// the entry date. Otherwise it requires at least one row with Morning or AfterNoon ticked,
        /// and returns false with no message when none is.
        /// </summary>
        private bool validateEntry()
        {
            if (General.ValiddateTransactionDate(dtpDate.Value) == 0)
            {
                General.ShowMessageBox("Given Date is not been updated" + " " + "\n" + " " + "Please Verify", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else
            {
                bool isAlteast1Checked = false;
                for (int i = 0; i < dgvEmployee.Rows.Count; i++)
                {
                    // Convert.ToBoolean accepts both the bool values set by LoadStaff and the
                    // "True"/"False" strings loaded by LoadLeaveDetails.
                    if (Convert.ToBoolean(dgvEmployee.Rows[i].Cells["Morning"].Value) || Convert.ToBoolean(dgvEmployee.Rows[i].Cells["AfterNoon"].Value))
                        isAlteast1Checked = true;
                }
                if (!isAlteast1Checked)
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Refills the grid from LeaveEntry.LoadEmployeeToGrid with every row unticked, at 0 days
        /// and with an empty remark. Unlike LoadStaff, it stores the ID in the Tag as a string.
        /// Exceptions are swallowed.
        /// </summary>
        private void LoadEmployeeLeaveMaster()
        {
            try
            {
                dgvEmployee.Rows.Clear();
                DataSet dsLoad = new DataSet();
                dsLoad = clsLeaveEntry.LoadEmployeeToGrid();
                for (int i = 0; i < dsLoad.Tables[0].Rows.Count; i++)
                {
                    dgvEmployee.Rows.Add();
                    dgvEmployee.Rows[i].Cells["SlNo"].Value = i + 1;
                    dgvEmployee.Rows[i].Cells["EmployeeName"].Value = dsLoad.Tables[0].Rows[i]["EmployeeName"].ToString();
                    dgvEmployee.Rows[i].Cells["EmployeeName"].Tag = dsLoad.Tables[0].Rows[i]["EmployeeID"].ToString();
                    dgvEmployee.Rows[i].Cells["Morning"].Value = false;
                    dgvEmployee.Rows[i].Cells["AfterNoon"].Value = false;
                    dgvEmployee.Rows[i].Cells["NoDays"].Value = 0;
                    dgvEmployee.Rows[i].Cells["Remark"].Value = "";
                }
            }
            catch (Exception ex)
            { }
        }

        #endregion

        #region Button Events

        /// <summary>
        /// For a click on column 2 or 3, recalculates only the current row's NoDays with the same
        /// rule as claculateGridDays, using the values the two cells hold when the handler runs.
        /// The switch writes the value back as a real bool, which replaces the "True"/"False"
        /// strings loaded from the database.
        /// </summary>
        private void dgvEmployee_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            double NoDays = General.Val(lblNoDays.Text);
            if ((e.ColumnIndex == 2) || (e.ColumnIndex == 3))
            {
                DataGridViewCheckBoxCell chkMorning;
                DataGridViewCheckBoxCell chkNoon = new DataGridViewCheckBoxCell();
                chkMorning = (DataGridViewCheckBoxCell)dgvEmployee.Rows[dgvEmployee.CurrentRow.Index].Cells[2];
                chkNoon = (DataGridViewCheckBoxCell)dgvEmployee.Rows[dgvEmployee.CurrentRow.Index].Cells[3];

                if (e.ColumnIndex == 2)
                    switch (chkMorning.Value.ToString())
                    {
                        case "False":
                            chkMorning.Value = false;
                            break;
                        case "True":
                            chkMorning.Value = true;
                            break;
                    }
                if (e.ColumnIndex == 3)
                    switch (chkNoon.Value.ToString())
                    {
                        case "False":
                            chkNoon.Value = false;
                            break;
                        case "True":
                            chkNoon.Value = true;
                            break;
                    }

                // With a 4-day span, both halves give 4, one half gives 2 and neither gives 0.
                if (Convert.ToBoolean(chkMorning.Value) && Convert.ToBoolean(chkNoon.Value))
                    NoDays = General.Val(lblNoDays.Text);
                else if (!Convert.ToBoolean(chkMorning.Value) && Convert.ToBoolean(chkNoon.Value))
                    NoDays = NoDays / 2;
                else if (Convert.ToBoolean(chkMorning.Value) && !Convert.ToBoolean(chkNoon.Value))
                    NoDays = NoDays / 2;
                else
                    NoDays = 0.0;
                dgvEmployee.CurrentRow.Cells[4].Value = NoDays.ToString();
            }


        }
        
        /// <summary>
        /// Returns to a blank new entry with the grid editable and the next voucher number
        /// proposed.
        /// </summary>
        private void btnclear_Click(object sender, EventArgs e)
        {
            ClearControls();
            dgvEmployee.Enabled = true;
            GetNextVrNo();
            disableButtons();
        }

        /// <summary>
        /// Saves the header first, passing the current master ID (0 for new) and the voucher
        /// number, and keeps the ID that Save_Master returns. Details are written only when that ID
        /// is positive, one for each row whose NoDays does not show "0", so unticked employees are
        /// skipped. A failed validation saves nothing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ValraTo.Transactions.LeaveEntry clsLeaves = new ValraTo.Transactions.LeaveEntry();

            if (validateEntry())
            {
                EmpLeaveEntryMasterID = clsLeaves.Save_Master(EmpLeaveEntryMasterID, Convert.ToInt64(btnUpDown.Value), dtpDate.Value.Date, dtpFrom.Value.Date, dtpTo.Value.Date, txtDescription.Text, General.Val(lblNoDays.Text));
                if (EmpLeaveEntryMasterID > 0)
                {
                    for (int i = 0; i < dgvEmployee.Rows.Count; i++)
                    {                        
                        if (dgvEmployee.Rows[i].Cells["NoDays"].FormattedValue.ToString() != "0")
                        {
                            // The employee ID comes from the name cell's Tag, and an empty remark
                            // cell is sent as "".
                            clsLeaves.Save_Details(EmpLeaveEntryMasterID, Convert.ToInt32(dgvEmployee.Rows[i].Cells["SlNo"].Value), dgvEmployee.Rows[i].Cells["EmployeeName"].Value.ToString(), Convert.ToInt32(dgvEmployee.Rows[i].Cells["EmployeeName"].Tag.ToString()), Convert.ToBoolean(dgvEmployee.Rows[i].Cells["Morning"].Value.ToString()), Convert.ToBoolean(dgvEmployee.Rows[i].Cells["AfterNoon"].Value.ToString()), Convert.ToDouble(dgvEmployee.Rows[i].Cells["NoDays"].Value.ToString()), dgvEmployee.Rows[i].Cells["Remark"].FormattedValue.ToString() != "" ? dgvEmployee.Rows[i].Cells["Remark"].Value.ToString() : "");
                        }                        
                    }
                    ClearControls();
                    GetNextVrNo();
                }                
            }
        }

        /// <summary>
        /// Finds the entry for the up-down's number by building the master ID from the branch ID
        /// followed by the number as text; branch 2 with number 15 gives 215. When a row is found,
        /// it fills the dates and day count and loads the details; otherwise it returns false.
        /// </summary>
        private bool LeaveMaster()
        {
            ValraTo.Transactions.LeaveEntry clsLeaveMaster = new ValraTo.Transactions.LeaveEntry();
            object[,] parameter ={
                                       {"@vEmpLeaveEntryMasterID",Convert.ToInt64(ZenbeVia.General.BRANCHID + btnUpDown.Value.ToString())},
                                       {"@vBranchID",ZenbeVia.General.BRANCHID}
                                       }; // get master at the time of voucher no change
            DataSet dsLeaveMaster = new DataSet();
            dsLeaveMaster = DB.ExecuteQuery_SP("spHREmpLeaveEntryMaster_SelectByMasterID", parameter);
            if (dsLeaveMaster.Tables.Count > 0)
            {
                if (dsLeaveMaster.Tables[0].Rows.Count > 0)
                {
                    // The ID kept for save, delete and detail lookup is the branch ID followed by
                    // the returned column value.
                    EmpLeaveEntryMasterID = Convert.ToInt64(ZenbeVia.General.BRANCHID + dsLeaveMaster.Tables[0].Rows[0]["EmpLeaveEntryMasterID"].ToString());
                    dtpDate.Value = Convert.ToDateTime(dsLeaveMaster.Tables[0].Rows[0]["Date1"]);
                    dtpFrom.Value = Convert.ToDateTime(dsLeaveMaster.Tables[0].Rows[0]["LeaveFrom"]);
                    dtpTo.Value = Convert.ToDateTime(dsLeaveMaster.Tables[0].Rows[0]["LeaveTo"]);
                    lblNoDays.Text = dsLeaveMaster.Tables[0].Rows[0]["NoDays"].ToString();
                    // LoadLeaveDetails reads EmpLeaveEntryMasterID, so that ID must be set before
                    // this call.
                    LoadLeaveDetails();
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Replaces the grid rows with the saved details of EmpLeaveEntryMasterID. Morning and
        /// AfterNoon arrive as the text of the stored values, which later code parses with
        /// bool.Parse or Convert.ToBoolean. Returns true only when detail rows exist; an exception
        /// returns false.
        /// </summary>
        private bool LoadLeaveDetails()
        {
            try
            {
                dgvEmployee.Rows.Clear();
                ValraTo.Transactions.LeaveEntry clsLeaveEntry = new ValraTo.Transactions.LeaveEntry();

                object[,] parameter1 ={
                                            {"@vEmpLeaveEntryMasterID",EmpLeaveEntryMasterID},                                            
                                            {"@vBranchID",ZenbeVia.General.BRANCHID}                                            
                                        };
                DataSet dsLeaveDetails = new DataSet();
                dsLeaveDetails = DB.ExecuteQuery_SP("spHREmpLeaveEntryDetails_SelectByMasterID", parameter1);
                if (dsLeaveDetails.Tables.Count > 0)
                {
                    for (int i = 0; i < dsLeaveDetails.Tables[0].Rows.Count; i++)
                    {
                        dgvEmployee.Rows.Add();
                        dgvEmployee.Rows[i].Cells["SlNo"].Value = i + 1;
                        dgvEmployee.Rows[i].Cells["EmployeeName"].Value = dsLeaveDetails.Tables[0].Rows[i]["EmployeeName"].ToString();
                        dgvEmployee.Rows[i].Cells["EmployeeName"].Tag = dsLeaveDetails.Tables[0].Rows[i]["EmployeeID"].ToString();
                        dgvEmployee.Rows[i].Cells["Morning"].Value = dsLeaveDetails.Tables[0].Rows[i]["Morning"].ToString();
                        dgvEmployee.Rows[i].Cells["AfterNoon"].Value = dsLeaveDetails.Tables[0].Rows[i]["Noon"].ToString();
                        dgvEmployee.Rows[i].Cells["NoDays"].Value = dsLeaveDetails.Tables[0].Rows[i]["NoOfDays"].ToString();
                        dgvEmployee.Rows[i].Cells["Remark"].Value = dsLeaveDetails.Tables[0].Rows[i]["Remark"].ToString() != "" ? dsLeaveDetails.Tables[0].Rows[i]["Remark"].ToString() : "";
                    }
                }
                if (dsLeaveDetails.Tables[0].Rows.Count > 0)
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
        /// Changing the number looks up an existing entry. If one is found, Edit and Delete become
        /// available as far as the user's rights allow, and the grid is locked. If none is found,
        /// the form goes back to new-entry mode and is cleared.
        /// </summary>
        private void btnUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (LeaveMaster())
            {
                enableButtons();
                dgvEmployee.Enabled = false;
            }
            else
            {
                disableButtons();
                ClearControls();
            }
        }

        /// <summary>
        /// Looks up an entry by prefix text and voucher number through
        /// spHREmpLeaveEntryMaster_SelectByVNo. When found, it fills the header and detail grid as
        /// LeaveMaster does, but keeps the master ID exactly as returned, with no branch prefix.
        /// Returns false when nothing matches or an exception occurs.
        /// </summary>
        private bool LoadLeaveMaster()
        {
            try
            {
                DataSet dsLVMaster = new DataSet();

                object[,] parameter = { {"@VPrefix",txtVPrefix.Text}, {"@VNumber",btnUpDown.Value}
                                       };

                dsLVMaster = DB.ExecuteQuery_SP("spHREmpLeaveEntryMaster_SelectByVNo", parameter);

                if (dsLVMaster.Tables[0].Rows.Count > 0)
                {
                    EmpLeaveEntryMasterID = long.Parse(dsLVMaster.Tables[0].Rows[0]["EmpLeaveEntryMasterID"].ToString());
                    dtpDate.Value = Convert.ToDateTime(dsLVMaster.Tables[0].Rows[0]["Date1"]);                    
                    dtpFrom.Value = Convert.ToDateTime(dsLVMaster.Tables[0].Rows[0]["LeaveFrom"]);
                    dtpTo.Value = Convert.ToDateTime(dsLVMaster.Tables[0].Rows[0]["LeaveTo"]);
                    lblNoofDays.Text = dsLVMaster.Tables[0].Rows[0]["NoDays"].ToString();  
                    txtDescription.Text = dsLVMaster.Tables[0].Rows[0]["Description"].ToString();
                    LoadLeaveDetails();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        #endregion
                
        private void frmLeaveEntry_Load_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After the user confirms, deletes the current entry by EmpLeaveEntryMasterID; any return
        /// value other than 1 shows "Delete Failed". The form is cleared and given a new number
        /// either way.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (General.ShowDeleteMessage() == DialogResult.Yes)
            {
                ValraTo.Transactions.LeaveEntry clsLeaves = new ValraTo.Transactions.LeaveEntry();
                int retValue;
                retValue = clsLeaves.Delete(EmpLeaveEntryMasterID);
                if (retValue != 1)
                {
                    General.ShowMessageBox("Delete Failed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                }
                ClearControls();
                GetNextVrNo();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads employees only into an empty grid, so rows already present are never replaced.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (dgvEmployee.Rows.Count == 0)
            {
                LoadEmployeeLeaveMaster();
            }  
        }

        /// <summary>
        /// Each change to the day count recalculates all rows.
        /// </summary>
        private void lblNoDays_TextChanged(object sender, EventArgs e)
        {
            claculateGridDays();
        }

        /// <summary>
        /// Unlocks the grid and returns to the Save-only buttons. EmpLeaveEntryMasterID is kept, so
        /// the next save passes the existing ID to Save_Master.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            isEdit = true;
            dgvEmployee.Enabled = true;
            disableButtons();
        }

        /// <summary>
        /// The employee filter combo can be used only while the Employee box is ticked.
        /// </summary>
        private void chkStaff_CheckedChanged(object sender, EventArgs e)
        {
            if (chkStaff.Checked)
            {
                cbEmployee.Enabled = true;
            }
            else
            {
                cbEmployee.Enabled = false;
            }
        }

        /// <summary>
        /// With the box ticked, the report is filtered by the chosen employee's ID; otherwise 0 is
        /// passed.
        /// </summary>
        private void btnLoad_Click_1(object sender, EventArgs e)
        {
            if (chkStaff.Checked)
                EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
            else
                EmployeeID = 0;
            LoadEmployeeLeaveEntryRpt();
        }

        /// <summary>
        /// Fills the View grid from spHREmployeeLeaveEntry_Select_ByDate for the branch and the
        /// chosen date range, numbering rows from 1. A half stored as "True" is marked with
        /// Constants.ARTICLE, and any other value is left blank. Exceptions are swallowed, which
        /// leaves whatever rows were already added.
        /// </summary>
        private void LoadEmployeeLeaveEntryRpt()
        {
            try
            {
                dgvRptMaster.Rows.Clear();
                DataSet dsLeaveEntryRpt = new DataSet();
                object[,] parameter2 = { 
                                                { "@vEmployeeID", EmployeeID}, 
                                                { "@vBranchID", General.BRANCHID},
                                                { "@vFrom", dtpRptFrom.Value.Date},
                                                { "@vTo", dtpRptTo.Value.Date}
                                           };
                dsLeaveEntryRpt = DB.ExecuteQuery_SP("spHREmployeeLeaveEntry_Select_ByDate", parameter2);
                if (dsLeaveEntryRpt.Tables.Count > 0)
                {
                    for (int i = 0; i < dsLeaveEntryRpt.Tables[0].Rows.Count; i++)
                    {
                        dgvRptMaster.Rows.Add();
                        dgvRptMaster.Rows[i].Cells["MasterSlNo"].Value = i + 1;
                        dgvRptMaster.Rows[i].Cells["MVNo"].Value = dsLeaveEntryRpt.Tables[0].Rows[i]["MVNo"].ToString();
                        dgvRptMaster.Rows[i].Cells["Employee"].Value = dsLeaveEntryRpt.Tables[0].Rows[i]["EmployeeName"].ToString();
                        dgvRptMaster.Rows[i].Cells["LeaveFrom"].Value = dsLeaveEntryRpt.Tables[0].Rows[i]["LeaveFrom"].ToString();
                        dgvRptMaster.Rows[i].Cells["LeaveTo1"].Value = dsLeaveEntryRpt.Tables[0].Rows[i]["LeaveTo"].ToString();
                        if (dsLeaveEntryRpt.Tables[0].Rows[i]["Morning"].ToString() == "True")
                            dgvRptMaster.Rows[i].Cells["RptMorning"].Value = Constants.ARTICLE;
                        else
                            dgvRptMaster.Rows[i].Cells["RptMorning"].Value = string.Empty;
                        if (dsLeaveEntryRpt.Tables[0].Rows[i]["Noon"].ToString() == "True")
                            dgvRptMaster.Rows[i].Cells["RptEvening"].Value = Constants.ARTICLE;
                        else
                            dgvRptMaster.Rows[i].Cells["RptEvening"].Value = string.Empty;
                        dgvRptMaster.Rows[i].Cells["Days"].Value = dsLeaveEntryRpt.Tables[0].Rows[i]["NoDays"].ToString();
                        dgvRptMaster.Rows[i].Cells["Description"].Value = dsLeaveEntryRpt.Tables[0].Rows[i]["Description"].ToString();
                    }
                }
            }
            catch (Exception ex)
            { }
        }

    }
}
