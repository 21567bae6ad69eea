/*
 * Keeps per-employee benefit or deduction amounts for the current branch through stored procedures
 * and lists them in a grid. The type-taking constructor picks and locks the type, then loads the
 * grid for it. Pressing Enter in the amount box validates the input, then either inserts a new
 * record or updates the one chosen by an Edit link, and on success reloads the grid and clears the
 * inputs. The Edit link sets isEdit and v_bnefitID, which that Enter handler then reads. Remove
 * and Delete All call their procedures and change the grid only when the call reports success.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.HR.Masters
{
    public class frmEmpBenefitsDeductionsMaster : ZenbeVia.Windows.Forms.Form
    {
        // Variables
        string GV_BType = "";
        public bool ISsearch = false;
        /// <summary>
        /// Chooses update over insert in txtAmount_KeyDown. Set by the Edit link and cleared only
        /// after an update succeeds.
        /// </summary>
        public bool isEdit = false;
        /// <summary>
        /// Record id sent to the update procedure while isEdit is true. The Remove link also
        /// overwrites it with the id of the row being removed.
        /// </summary>
        long v_bnefitID = 0;
        int v_edted_row_no = -1;

        // Controls
        private IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblEmpName;
        private ZenbeVia.Windows.Forms.Label lblEmployee;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAmount;
        private ZenbeVia.Windows.Forms.DataGridView dgvEmployeeList;
        private ZenbeVia.Windows.Forms.ComboBox cbType;
        private ZenbeVia.Windows.Forms.TextBox txtSearch;
        private ZenbeVia.Windows.Forms.Label label1;
        private DataGridViewTextBoxColumn Employee;
        private DataGridViewTextBoxColumn Amount;
        private DataGridViewTextBoxColumn EmployeeID;
        private DataGridViewTextBoxColumn BID;
        private DataGridViewLinkColumn Edit;
        private DataGridViewLinkColumn Remove;
        private ZenbeVia.Windows.Forms.CheckBox chkDeleteAll;
        private ZenbeVia.Windows.Forms.Button btnDeleteAll;
        private DevExpress.XtraEditors.LabelControl lblTitle;

        /// <summary>
        /// Leaves GV_BType as "" and neither pre-adds rows nor loads the grid.
        /// </summary>
        public frmEmpBenefitsDeductionsMaster()
        {
            InitializeComponent();
            cbEmployee.RefreshEmployees();
        }

        public frmEmpBenefitsDeductionsMaster(string BType)
        {
            InitializeComponent();
            // LoadDetails and SetItemToGrid write into rows that already exist, looked up by
            // index, and never add rows, so the rows are created here first.
            dgvEmployeeList.Rows.Add(400);
            cbEmployee.RefreshEmployees();
            // Set required Colums
            dgvEmployeeList.RequiredColumnIndex = dgvEmployeeList.Columns["Employee_Name"].Index;

            // The menus pass "BENEFIT" or "Benefits" for benefits; anything else selects "Deduction".
            // cbType.Text is later sent as @Type by Save and Delete All, so the item texts must match
            // the type values the procedures expect.
            if (BType.StartsWith("Benefit", StringComparison.OrdinalIgnoreCase))
            {
                cbType.SelectedIndex = 0;
            }
            else
            {
                cbType.SelectedIndex = 1;
            }
            // Locked so that Save and Delete All always use the type this form was loaded for.
            cbType.Enabled = false;
            // The list is of the type the rows are saved under.
            BType = cbType.Text;

            LoadDetails(BType);

            // Assign
            GV_BType = BType;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void cbEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            // if e.Keycode Return,(enter key)
            if (e.KeyCode == Keys.Return)
            {
                // Moves to the amount box, whose own Enter handler does the save.
                txtAmount.Focus();
            }
        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
            long v_id = 0;
            // if e.Keycode Return,(enter key)
            if (e.KeyCode == Keys.Return)
            {
                // if validation is ok
                if (validate())
                {
                    // if isEdit false then Save other wise Update
                    if (!isEdit)
                    {
                        // Save returns 0 both when the procedure returns 0 and when it catches any
                        // exception. For example, a result of 57 reloads the grid, 0 shows "Record
                        // Already Exists", and a negative result does neither.
                        v_id = Save();
                        if (v_id > 0)
                        {
                            // Load and Clear Controsl
                            LoadDetails(GV_BType);
                            clearControls();
                        }
                        if (v_id == 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Record Already Exists", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // Update 
                        if (Update(v_bnefitID))
                        {
                            // Load and Clear Controsl
                            LoadDetails(GV_BType);
                            clearControls();
                            // On a failed update the form stays in edit mode with the same
                            // v_bnefitID, so pressing Enter again retries that record.
                            isEdit = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empties the amount box rather than restoring the designer's "0", deselects the employee,
        /// and returns focus there for the next entry.
        /// </summary>
        private void clearControls()
        {
            txtAmount.Text = "";
            cbEmployee.SelectedIndex = -1;
            cbEmployee.Focus();
        }

        // Setting data into dgvEmployeeList from Controls
        private void SetItemToGrid(long row_id)
        {
            // Writes into whatever row index FirstFreeRow reports. Any exception, such as an index
            // outside the existing rows, is swallowed and the grid is left as it was.
            int rows = 0;
            try
            {
                // Get First Free row of dgvEmployeeList
                rows = dgvEmployeeList.FirstFreeRow;
                dgvEmployeeList.Rows[rows].Cells["Employee_Name"].Value = cbEmployee.Text;
                dgvEmployeeList.Rows[rows].Cells["Employee_ID"].Value = cbEmployee.SelectedValue;
                dgvEmployeeList.Rows[rows].Cells["Amount"].Value = txtAmount.Text.ToString();
                dgvEmployeeList.Rows[rows].Cells["ID"].Value = row_id.ToString();
            }
            catch (Exception)
            {
                // Ignore Error
            }
        }

        // Setting Edited Item to Grid
        private void SetEditedItemToGrid(int row_id)
        {
            // Overwrites only the visible name, the hidden employee id and the amount of the given
            // row. The hidden record ID cell is left unchanged.
            try
            {
                dgvEmployeeList.Rows[row_id].Cells["Employee_Name"].Value = cbEmployee.Text;
                dgvEmployeeList.Rows[row_id].Cells["Employee_ID"].Value = cbEmployee.SelectedValue;
                dgvEmployeeList.Rows[row_id].Cells["Amount"].Value = txtAmount.Text.ToString();
            }
            catch (Exception)
            {
                // Ignore Error
            }
        }

        private long Save()
        {
            // Variable Delaration
            long id = 0;
            try
            {
                object[,] args = {
                {"@Branch_ID",ZenbeVia.General.BRANCHID}, 
                {"@Employee_ID",Convert.ToInt64(cbEmployee.SelectedValue)}, 
                {"@Amount",Convert.ToDouble(txtAmount.Text)},
                {"@Type" ,cbType.Text},
                {"@UserID", ZenbeVia.General.USERID},
                {"@Benefits_Status", true},
                {"@OffCycle", -1}
                };
                id = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("HRspSaveMiscBenefitsEmp", args));
            }
            catch (Exception)
            {
                // Ignore Error
            }

            return id;
        }

        /// <summary>
        /// Has no try/catch, so a conversion or database exception here propagates to
        /// txtAmount_KeyDown.
        /// </summary>
        private bool Update(long b_id)
        {
            object[,] args = {
                {"@Branch_ID",ZenbeVia.General.BRANCHID}, 
                {"@Employee_ID",Convert.ToInt64(cbEmployee.SelectedValue)}, 
                {"@Amount",Convert.ToDouble(txtAmount.Text)},
                {"@MISC_Benefits_ID" ,b_id},
                {"@UserID", ZenbeVia.General.USERID}
            };
            // The procedure's success flag decides whether the caller reloads the grid and leaves
            // edit mode.
            return Convert.ToBoolean(ZenbeVia.DB.ExecuteNonQuery_SP("HRspUpdateMiscBenefitsEmployee", args));
        }

        private bool validate()
        {
            double v_amount;
            // The amount must parse in the current culture and be strictly positive, and an
            // employee must be chosen. "", "0" and "-5" are rejected, and Enter then does nothing,
            // with no message.
            if (double.TryParse(txtAmount.Text, out v_amount) && v_amount > 0 && cbEmployee.SelectedValue != null)
                return true;
            else
                return false;
        }

        // Delcaring Procedure to Load Details
        private void LoadDetails(string BType)
        {

            DataSet ds = new DataSet();


            try
            {
                // Clears the grid first, so an empty result or a swallowed exception leaves an
                // empty list.
                dgvEmployeeList.ClearGridView();
                object[,] args ={
                 {"@Branch_ID",ZenbeVia.General.BRANCHID}, 
                 {"@Type",BType}
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("HRspGetMiscBenefitDeductionList", args);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Row i of the first result table fills grid row i. MISC_Benefits_ID goes into
                    // the hidden ID column, which Edit and Remove read back. Amount is stored as a
                    // string, so the column's N2 format does not reformat it.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvEmployeeList.Rows[i].Cells["Employee_Name"].Value = ds.Tables[0].Rows[i]["Employee_Name"].ToString();
                        dgvEmployeeList.Rows[i].Cells["Amount"].Value = ds.Tables[0].Rows[i]["Amount"].ToString();

                        dgvEmployeeList.Rows[i].Cells["Employee_ID"].Value = ds.Tables[0].Rows[i]["Employee_ID"].ToString();
                        dgvEmployeeList.Rows[i].Cells["ID"].Value = ds.Tables[0].Rows[i]["MISC_Benefits_ID"].ToString();
                    }

                }
            }
            catch (Exception)
            {
                // ignore Error
            }
        }

        private void cbType_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the type box moves focus to the employee box.
            if (e.KeyCode == Keys.Return)
            {
                cbEmployee.Focus();
            }
        }

        private void frmEmpBenefitsDeductionsMaster_Shown(object sender, EventArgs e)
        {
            cbEmployee.Focus();
        }

        #region "Search and Other Buttons"

        /// <summary>
        /// Matches case-insensitively on a substring of Employee_Name, shows and selects the
        /// matches, and hides the rest. Clearing the text shows every row again.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dgvEmployeeList.ClearSelection();
                foreach (DataGridViewRow dr in dgvEmployeeList.Rows)
                {
                    if (txtSearch.Text != "")
                    {
                        if (dr.Cells["Employee_Name"].Value.ToString().ToUpper().Contains(txtSearch.Text.ToUpper()))
                        {
                            dgvEmployeeList.Rows[dr.Index].Visible = true;
                            dgvEmployeeList.Rows[dr.Index].Selected = true;
                        }
                        else
                        {
                            // DataGridView refuses to hide the row holding the current cell, so
                            // the current cell is dropped before the row is hidden.
                            dgvEmployeeList.CurrentCell = null;
                            dgvEmployeeList.Rows[dr.Index].Visible = false;

                        }
                        ISsearch = true;
                    }
                    else
                    {
                        dgvEmployeeList.Rows[dr.Index].Visible = true;
                    }
                }
            }
            catch (Exception)
            {
                // Ignore Error
            }
        }
        #endregion

        #region "Grid Actions"

        private void dgvEmployeeList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Edit / Remove
                if (e.ColumnIndex > -1)
                {
                    if (dgvEmployeeList.Columns[e.ColumnIndex].Name == "Edit")
                    {
                        // Copies the row's hidden id, employee and amount into the input controls,
                        // so the next Enter in the amount box sends them to Update.
                        v_bnefitID = Convert.ToInt64(dgvEmployeeList.Rows[e.RowIndex].Cells["ID"].FormattedValue);
                        cbEmployee.SelectedValue = Convert.ToInt32(dgvEmployeeList.Rows[e.RowIndex].Cells["Employee_ID"].FormattedValue);
                        txtAmount.Text = dgvEmployeeList.Rows[e.RowIndex].Cells["Amount"].FormattedValue.ToString();
                        v_edted_row_no = e.RowIndex;
                        isEdit = true;
                    }
                    // After a Yes confirmation, the record is deleted by its hidden ID, and the
                    // grid row is removed only if the procedure reports success.
                    if (dgvEmployeeList.Columns[e.ColumnIndex].Name == "Remove")
                    {
                        // Check If user really wants to remove otherwise return
                        if (ZenbeVia.General.ShowMessageBox("Are you sure you want to remove?", "Remove", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        v_bnefitID = Convert.ToInt64(dgvEmployeeList.Rows[e.RowIndex].Cells["ID"].FormattedValue);
                        object[,] args =
                        {
                        { "@Branch_ID", ZenbeVia.General.BRANCHID }, 
                        { "@MISC_Benefits_ID", v_bnefitID } 		
                        };
                        if (ZenbeVia.DB.ExecuteNonQuery_SP("HRspRemoveMiscBenefit", args))
                        {
                            dgvEmployeeList.Rows.RemoveAt(e.RowIndex);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Ignore Error
            }
        }

        /// <summary>
        /// The checkbox acts as the confirmation. Without it the button does nothing. The checkbox
        /// is not reset afterwards.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkDeleteAll.Checked)
                {
                    object[,] args =
                    {
                        { "@Branch_ID", ZenbeVia.General.BRANCHID }, 
                        { "@Type", cbType.Text } 		
                    };
                    // Deletes every record of the current branch and the locked type, then clears
                    // the grid only on success.
                    if (ZenbeVia.DB.ExecuteNonQuery_SP("HRspRemoveAllMiscBenifits", args))
                    {
                        dgvEmployeeList.ClearGridView();
                    }
                }
            }
            catch (Exception)
            {
                // Ignore Error
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container, when one exists, before the base form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and grid columns. The code looks up the column Names
        /// "Employee_Name", "Amount", "Employee_ID", "ID", "Edit" and "Remove" by string. The
        /// cbType item order, "Benefit" then "Deduction", must match the 0/1 indexes the
        /// constructor sets.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle amountStyle = new DataGridViewCellStyle();
            label1 = new ZenbeVia.Windows.Forms.Label();
            txtSearch = new ZenbeVia.Windows.Forms.TextBox();
            cbType = new ZenbeVia.Windows.Forms.ComboBox();
            dgvEmployeeList = new ZenbeVia.Windows.Forms.DataGridView();
            Employee = new DataGridViewTextBoxColumn();
            Amount = new DataGridViewTextBoxColumn();
            EmployeeID = new DataGridViewTextBoxColumn();
            BID = new DataGridViewTextBoxColumn();
            Edit = new DataGridViewLinkColumn();
            Remove = new DataGridViewLinkColumn();
            txtAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            label2 = new ZenbeVia.Windows.Forms.Label();
            cbEmployee = new ZenleTo.EmployeeCombo();
            lblEmployee = new ZenbeVia.Windows.Forms.Label();
            lblEmpName = new ZenbeVia.Windows.Forms.Label();
            chkDeleteAll = new ZenbeVia.Windows.Forms.CheckBox();
            btnDeleteAll = new ZenbeVia.Windows.Forms.Button();
            lblTitle = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)dgvEmployeeList).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ControlCode = null;
            label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(183, 90);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(46, 15);
            label1.TabIndex = 18;
            label1.Text = "Search";
            // 
            // txtSearch
            // 
            txtSearch.AllowEmptyString = true;
            txtSearch.AutoFocusToPreviousControl = true;
            txtSearch.AutoFoucsToNextControl = true;
            txtSearch.ControlCode = null;
            txtSearch.ControlValue = null;
            txtSearch.EnableSpecialChar = true;
            txtSearch.HideSelection = false;
            txtSearch.IsValueChanged = false;
            txtSearch.Location = new System.Drawing.Point(235, 89);
            txtSearch.Margin = new Padding(2, 2, 2, 2);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new System.Drawing.Size(293, 20);
            txtSearch.TabIndex = 17;
            txtSearch.TabStop = false;
            txtSearch.TextChanged += new EventHandler(txtSearch_TextChanged);
            // 
            // cbType
            // 
            cbType.AllowDrop = true;
            cbType.AllowEmptyString = true;
            cbType.AllowNonListItem = false;
            cbType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbType.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbType.AutoFocusToPreviousControl = false;
            cbType.AutoFoucsToNextControl = false;
            cbType.ControlCode = null;
            cbType.ControlValue = null;
            cbType.FormattingEnabled = true;
            cbType.HasControlKeyPressed = false;
            cbType.IsValueChanged = false;
            cbType.Items.AddRange(new object[] {
            "Benefit",
            "Deduction"});
            cbType.Location = new System.Drawing.Point(55, 65);
            cbType.Margin = new Padding(2, 2, 2, 2);
            cbType.Name = "cbType";
            cbType.Size = new System.Drawing.Size(103, 21);
            cbType.TabIndex = 1;
            cbType.TabStop = false;
            cbType.KeyDown += new KeyEventHandler(cbType_KeyDown);
            // 
            // dgvEmployeeList
            // 
            alternatingStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvEmployeeList.AlternatingRowsDefaultCellStyle = alternatingStyle;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dgvEmployeeList.ColumnHeadersDefaultCellStyle = headerStyle;
            dgvEmployeeList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvEmployeeList.Columns.AddRange(new DataGridViewColumn[] {
            Employee,
            Amount,
            EmployeeID,
            BID,
            Edit,
            Remove});
            dgvEmployeeList.ControlCode = null;
            dgvEmployeeList.CustomeErrorText = "";
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            dgvEmployeeList.DefaultCellStyle = cellStyle;
            dgvEmployeeList.Dock = DockStyle.Bottom;
            dgvEmployeeList.FirstVisibleWritableColumnIndex = 0;
            dgvEmployeeList.GridViewCode = null;
            dgvEmployeeList.LastKey = Keys.None;
            dgvEmployeeList.Location = new System.Drawing.Point(0, 135);
            dgvEmployeeList.Margin = new Padding(2, 2, 2, 2);
            dgvEmployeeList.MoveToNextOnEnterKey = true;
            dgvEmployeeList.Name = "dgvEmployeeList";
            dgvEmployeeList.RequiredColumnIndex = 0;
            dgvEmployeeList.RowHeadersVisible = false;
            dgvEmployeeList.RowTemplate.Height = 28;
            dgvEmployeeList.ShowAutoSummary = false;
            dgvEmployeeList.ShowInserRowButton = false;
            dgvEmployeeList.ShowSummaryRow = false;
            dgvEmployeeList.Size = new System.Drawing.Size(683, 433);
            dgvEmployeeList.TabIndex = 16;
            dgvEmployeeList.TabStop = false;
            dgvEmployeeList.UserNavigation = false;
            dgvEmployeeList.CellContentClick += new DataGridViewCellEventHandler(dgvEmployeeList_CellContentClick);
            // 
            // Employee
            // 
            Employee.HeaderText = "Employee";
            Employee.Name = "Employee_Name";
            Employee.Width = 450;
            // 
            // Amount
            // 
            amountStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            amountStyle.Format = "N2";
            amountStyle.NullValue = null;
            Amount.DefaultCellStyle = amountStyle;
            Amount.HeaderText = "Amount";
            Amount.Name = "Amount";
            Amount.Width = 110;
            // 
            // EmployeeID
            // 
            EmployeeID.HeaderText = "Employee ID";
            EmployeeID.Name = "Employee_ID";
            EmployeeID.Visible = false;
            // 
            // BID
            // 
            BID.HeaderText = "ID";
            BID.Name = "ID";
            BID.Visible = false;
            // 
            // Edit
            // 
            Edit.HeaderText = "";
            Edit.Name = "Edit";
            Edit.Text = "Edit";
            Edit.UseColumnTextForLinkValue = true;
            Edit.Width = 50;
            // 
            // Remove
            // 
            Remove.HeaderText = "";
            Remove.Name = "Remove";
            Remove.Resizable = DataGridViewTriState.True;
            Remove.SortMode = DataGridViewColumnSortMode.Automatic;
            Remove.Text = "Remove";
            Remove.UseColumnTextForLinkValue = true;
            Remove.Width = 40;
            // 
            // txtAmount
            // 
            txtAmount.AllowEmptyString = true;
            txtAmount.AutoFocusToPreviousControl = false;
            txtAmount.AutoFoucsToNextControl = false;
            txtAmount.ControlCode = null;
            txtAmount.ControlValue = null;
            txtAmount.EnableSpecialChar = true;
            txtAmount.HideSelection = false;
            txtAmount.IsValueChanged = false;
            txtAmount.Location = new System.Drawing.Point(593, 66);
            txtAmount.Margin = new Padding(2, 2, 2, 2);
            txtAmount.Name = "txtAmount";
            txtAmount.Size = new System.Drawing.Size(86, 20);
            txtAmount.TabIndex = 3;
            txtAmount.Text = "0";
            txtAmount.TextAlign = HorizontalAlignment.Right;
            txtAmount.KeyDown += new KeyEventHandler(txtAmount_KeyDown);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ControlCode = null;
            label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(539, 68);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(49, 15);
            label2.TabIndex = 15;
            label2.Text = "Amount";
            // 
            // cbEmployee
            // 
            cbEmployee.AllowDrop = true;
            cbEmployee.AllowEmptyString = true;
            cbEmployee.AllowNonListItem = false;
            cbEmployee.AutoFocusToPreviousControl = false;
            cbEmployee.AutoFoucsToNextControl = false;
            cbEmployee.ControlCode = null;
            cbEmployee.ControlValue = null;
            cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            cbEmployee.FormattingEnabled = true;
            cbEmployee.HasControlKeyPressed = false;
            cbEmployee.IsValueChanged = false;
            cbEmployee.Location = new System.Drawing.Point(235, 65);
            cbEmployee.Margin = new Padding(2, 2, 2, 2);
            cbEmployee.Name = "cbEmployee";
            cbEmployee.RefreshOnFocus = true;
            cbEmployee.Size = new System.Drawing.Size(294, 21);
            cbEmployee.TabIndex = 2;
            cbEmployee.TabStop = false;
            cbEmployee.KeyDown += new KeyEventHandler(cbEmployee_KeyDown);
            cbEmployee.KeyUp += new KeyEventHandler(cbEmployee_KeyUp);
            // 
            // lblEmployee
            // 
            lblEmployee.AutoSize = true;
            lblEmployee.ControlCode = null;
            lblEmployee.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblEmployee.Location = new System.Drawing.Point(168, 68);
            lblEmployee.Name = "lblEmployee";
            lblEmployee.Size = new System.Drawing.Size(62, 15);
            lblEmployee.TabIndex = 12;
            lblEmployee.Text = "Employee";
            // 
            // lblEmpName
            // 
            lblEmpName.AutoSize = true;
            lblEmpName.ControlCode = null;
            lblEmpName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblEmpName.Location = new System.Drawing.Point(4, 68);
            lblEmpName.Name = "lblEmpName";
            lblEmpName.Size = new System.Drawing.Size(32, 15);
            lblEmpName.TabIndex = 10;
            lblEmpName.Text = "Type";
            // 
            // chkDeleteAll
            // 
            chkDeleteAll.AutoFoucsToNextControl = false;
            chkDeleteAll.AutoSize = true;
            chkDeleteAll.ControlCode = null;
            chkDeleteAll.ControlValue = null;
            chkDeleteAll.IsValueChanged = false;
            chkDeleteAll.Location = new System.Drawing.Point(10, 93);
            chkDeleteAll.Margin = new Padding(2, 2, 2, 2);
            chkDeleteAll.Name = "chkDeleteAll";
            chkDeleteAll.Size = new System.Drawing.Size(71, 17);
            chkDeleteAll.TabIndex = 100;
            chkDeleteAll.TabStop = false;
            chkDeleteAll.Text = "Delete All";
            chkDeleteAll.UseVisualStyleBackColor = true;
            // 
            // btnDeleteAll
            // 
            btnDeleteAll.ButtonValue = null;
            btnDeleteAll.ControlCode = null;
            btnDeleteAll.Location = new System.Drawing.Point(83, 91);
            btnDeleteAll.Margin = new Padding(2, 2, 2, 2);
            btnDeleteAll.Name = "btnDeleteAll";
            btnDeleteAll.Size = new System.Drawing.Size(50, 25);
            btnDeleteAll.TabIndex = 301;
            btnDeleteAll.TabStop = false;
            btnDeleteAll.Text = "Delete";
            btnDeleteAll.UseVisualStyleBackColor = true;
            btnDeleteAll.Click += new EventHandler(btnDeleteAll_Click);
            // 
            // lblTitle
            // 
            lblTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
            lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            lblTitle.Appearance.Options.UseFont = true;
            lblTitle.Appearance.Options.UseForeColor = true;
            lblTitle.Appearance.Options.UseTextOptions = true;
            lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Location = new System.Drawing.Point(0, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(683, 44);
            lblTitle.TabIndex = 302;
            lblTitle.Text = "Benefits / Deductions";
            // 
            // frmEmpBenefitsDeductionsMaster
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(683, 568);
            Controls.Add(lblTitle);
            Controls.Add(btnDeleteAll);
            Controls.Add(label1);
            Controls.Add(txtSearch);
            Controls.Add(cbType);
            Controls.Add(dgvEmployeeList);
            Controls.Add(txtAmount);
            Controls.Add(label2);
            Controls.Add(cbEmployee);
            Controls.Add(lblEmployee);
            Controls.Add(lblEmpName);
            Controls.Add(chkDeleteAll);
            KeyPreview = true;
            Margin = new Padding(2, 2, 2, 2);
            Name = "frmEmpBenefitsDeductionsMaster";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Employee Benefits / Deductions";
            Shown += new EventHandler(frmEmpBenefitsDeductionsMaster_Shown);
            ((ISupportInitialize)dgvEmployeeList).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
