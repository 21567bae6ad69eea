/*
 * Keeps the current branch's employee loans: a grid lists them, and fields for month count,
 * employee, amount and date add or change one loan at a time. Pressing Enter moves focus from
 * months to employee to amount. Enter in the amount box runs validate and then Save or Update,
 * depending on isEdit. The grid's Edit link copies a row into the fields and sets isEdit and
 * v_bnefitID, so the next Enter updates that record instead of inserting one; the Delete link
 * removes it through a stored procedure. After each successful save or update, LoadDetails refills
 * the grid from the database.
 */
using ZenbeVia;
using System;
using System.Windows.Forms;
using System.Data;

namespace JalroNia.HR.Masters
{
    using General = ZenbeVia.General;
    public class frmLoanMaster : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set to true once search text has filtered the grid; nothing in this class sets it back
        /// to false.
        /// </summary>
        public bool ISsearch = false;
        /// <summary>
        /// Chooses what Enter in the amount box does: false inserts a new loan, true updates the
        /// loan whose ID is in v_bnefitID.
        /// </summary>
        public bool isEdit = false;

        /// <summary>
        /// LOANID of the row last picked with Edit or Delete, taken from the hidden LID column.
        /// </summary>
        private long v_bnefitID = 0;
        /// <summary>
        /// Grid row index of the row last picked with Edit.
        /// </summary>
        private int v_edted_row_no = -1;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblEmpName;
        private ZenbeVia.Windows.Forms.Label lblEmployee;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAmount;
        private ZenbeVia.Windows.Forms.DataGridView dgvEmployeeLoanList;
        private ZenbeVia.Windows.Forms.ComboBox cbMonths;
        private ZenbeVia.Windows.Forms.TextBox txtSearch;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEmployee;
        private System.Windows.Forms.DataGridViewTextBoxColumn LAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEmployeeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LID;
        private System.Windows.Forms.DataGridViewLinkColumn Edit;
        private System.Windows.Forms.DataGridViewLinkColumn Remove;
        private System.Windows.Forms.DataGridViewTextBoxColumn Months;
        private DevExpress.XtraEditors.LabelControl lblTitle;

        /// <summary>
        /// The 400 blank rows must exist before LoadDetails runs, because it writes each record
        /// into Rows[i] by index rather than adding rows.
        /// </summary>
        public frmLoanMaster()
        {
            InitializeComponent();
            dgvEmployeeLoanList.Rows.Add(400);
            cbEmployee.RefreshEmployees();
            // Looks up the employee column by name instead of relying on the designer's fixed
            // RequiredColumnIndex of 0.
            dgvEmployeeLoanList.RequiredColumnIndex = dgvEmployeeLoanList.Columns["LEmployee"].Index;
            dgvEmployeeLoanList.AddUserEntryColumns("LEmployee");
            LoadDetails();

        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void cbEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtAmount.Focus();
            }
        }

        /// <summary>
        /// Enter here is the form's save action, since the form has no save button.
        /// </summary>
        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
            long success = 0;
            if (e.KeyCode == Keys.Enter)
            {
                if (validate())
                {
                    if (!this.isEdit)
                    {
                        // Save returns the procedure's scalar converted to Int64. Any value above
                        // 0 counts as success, and 0 means the call threw.
                        success = Save();
                        if (success > 0)
                        {
                            LoadDetails();
                            clearControls();

                        }
                        // A -1 from the insert procedure leads to a prompt about default setup.
                        // Other non-positive results show nothing and keep the entered values.
                        if (success == -1)
                        {
                            General.ShowMessageBox("Please define default Earned Earnings and Leave Remuneration", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        // The update procedure must return exactly 1. Any other value keeps isEdit
                        // true and the fields filled, so the user can retry.
                        if (Update(v_bnefitID) == 1)
                        {
                            LoadDetails();
                            clearControls();
                            isEdit = false;
                        }
                        else
                        {
                            General.ShowMessageBox("Error in Editing", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Month and date are not reset, so several loans can be entered in a row with the same
        /// month count. Focus returns to the employee box.
        /// </summary>
        private void clearControls()
        {
            txtAmount.Text = "";
            cbEmployee.SelectedIndex = -1;
             cbEmployee.Focus();
        }

        /// <summary>
        /// Writes the current entry into the grid's first free row, with row_id going into the
        /// hidden LID column.
        /// </summary>
        private void SetItemToGrid(Int64 row_id)
        {
            int next_row = 0;
            try
            {
                next_row = dgvEmployeeLoanList.FirstFreeRow;
                
                dgvEmployeeLoanList.Rows[next_row].Cells["LEmployee"].Value = cbEmployee.Text;
                dgvEmployeeLoanList.Rows[next_row].Cells["LEmployeeId"].Value = cbEmployee.SelectedValue;
                dgvEmployeeLoanList.Rows[next_row].Cells["LAmount"].Value = txtAmount.Text.ToString();
                dgvEmployeeLoanList.Rows[next_row].Cells["LID"].Value = row_id.ToString();

               
            }
            catch (Exception exp)
            {

            }
        }

        /// <summary>
        /// Overwrites the employee, employee ID and amount cells of grid row row_id with the
        /// current field values.
        /// </summary>
        private void SetEditedItemToGrid(Int32 row_id)
        {
            try
            {
                dgvEmployeeLoanList.Rows[row_id].Cells["LEmployee"].Value = cbEmployee.Text;
                dgvEmployeeLoanList.Rows[row_id].Cells["LEmployeeId"].Value =cbEmployee.SelectedValue;
                dgvEmployeeLoanList.Rows[row_id].Cells["LAmount"].Value = txtAmount.Text.ToString();
              
            }
            catch (Exception exp)
            {

            }
        }

        /// <summary>
        /// BRANCHID and USERID come from the shared General settings. The date picker's value is
        /// sent as CREATEDDATE, and ALTEREDBY is blank for a new record.
        /// </summary>
        private Int64 Save()
        {
            Int64 success = 0;
            try
            {
                object[,] param = {	{"BRANCHID", General.BRANCHID},
								{"EMPLOYEE",Convert.ToInt64( cbEmployee.SelectedValue)},
                                {"AMOUNT",Convert.ToDouble(txtAmount.Text)},
                                {"MONTH",Convert.ToInt32(cbMonths.Text)},                            					
								{"USERID", General.USERID},
                                {"CREATEDBY", General.USERID},
                                {"CREATEDDATE", dtpTransDate.Value},
                                {"ALTEREDBY", ""}                              							
							};


                // Any conversion or database exception inside this try leaves success at 0.
                success = Convert.ToInt64(DB.ExecuteScalar_SP("Hr_employee_Loan_details_insert", param));
            }
            catch (Exception exp)
            {

            }
            return success;
        }

        //UPDATE 
        private Int32 Update(Int64 b_id)
        {
            Int32 success = 0;

            object[,] param = {	{"BRANCHID", General.BRANCHID},
                         
								{"EMPLOYEE",Convert.ToInt64(cbEmployee.SelectedValue)},
                                {"AMOUNT",Convert.ToDouble(txtAmount.Text)},
                                
								{"ID",b_id},                        					
								
								{"ALTEREDBY", General.USERID},
                                {"ALTEREDDATE",dtpTransDate.Value},
                                {"USERID", General.USERID},
                                {"MONTH",Convert.ToInt32(cbMonths.Text) }
                                
                                
                                
							};

            
            // Unlike Save, this call has no try block, so exceptions reach the Enter handler.
            success = Convert.ToInt32(DB.ExecuteScalar_SP("Hr_employee_Loan_details_update", param));
            
            return success;
        }

        /// <summary>
        /// The amount must be greater than 0, and a month and an employee must be selected. The
        /// month and employee check runs last, so it can turn a valid amount into an invalid result.
        /// </summary>
        private Boolean validate()
        {
            Boolean isvalid = true;          
            if (Convert.ToDouble(txtAmount.Text) > 0)
            {
                isvalid = true;
            }
            else
            {
                isvalid = false;
            }

            if (cbMonths.SelectedIndex == -1 || cbEmployee.SelectedValue == null)
            {
                isvalid = false;
            }


            return isvalid;
        }

        /// <summary>
        /// Fills grid row i from result row i. EMPLOYEENAME, EMPID, LOAN_AMOUNT, NOOFMONTH and
        /// LOANID go into the employee, hidden ID, amount, hidden months and hidden LID columns,
        /// all stored as strings.
        /// </summary>
        private void LoadDetails()
        {
            DataSet ds = new DataSet();
            try
            {
                dgvEmployeeLoanList.ClearGridView();
                object[,] param = {						
								{"BRANCHID",General.BRANCHID}						
							 
							};

                ds = DB.ExecuteQuery_SP("Hr_employee_loan_details_Retrive", param);


                // With no records, the grid is left as ClearGridView produced it.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvEmployeeLoanList.Rows[i].Cells["LEmployee"].Value = ds.Tables[0].Rows[i]["EMPLOYEENAME"].ToString();
                        dgvEmployeeLoanList.Rows[i].Cells["LEmployeeId"].Value = ds.Tables[0].Rows[i]["EMPID"].ToString();
                        dgvEmployeeLoanList.Rows[i].Cells["LAmount"].Value = ds.Tables[0].Rows[i]["LOAN_AMOUNT"].ToString();
                        dgvEmployeeLoanList.Rows[i].Cells["Months"].Value = ds.Tables[0].Rows[i]["NOOFMONTH"].ToString();
                        dgvEmployeeLoanList.Rows[i].Cells["LID"].Value = ds.Tables[0].Rows[i]["LOANID"].ToString();
                        
                    }
                }



            }
            catch (Exception exp)
            {

            }
        }

        /// <summary>
        /// Wired to the months box: Enter there moves on to the employee box.
        /// </summary>
        private void cbType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cbEmployee.Focus();
            }
        }

        /// <summary>
        /// The first field in the entry chain receives focus when the form is shown.
        /// </summary>
        private void frmEmpBenefitsDeductionsMaster_Shown(object sender, EventArgs e)
        {
            cbMonths.Focus();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Matching is a case-insensitive substring test on the employee name. For example,
                // "ram" matches a row showing "Sriram". Matching rows are shown and selected, and
                // the others are hidden.
                dgvEmployeeLoanList.ClearSelection();
                foreach (DataGridViewRow row in dgvEmployeeLoanList.Rows)
                {
                    // While search text is present, rows are filtered by it. Clearing the box
                    // shows every row again.
                    if (txtSearch.Text != "")
                    {
                        if (row.Cells["LEmployee"].Value.ToString().ToUpper().Contains(txtSearch.Text.ToUpper()))
                        {
                            dgvEmployeeLoanList.Rows[row.Index].Visible = true;
                            dgvEmployeeLoanList.Rows[row.Index].Selected = true;
                        }
                        else
                        {
                            // The current cell is cleared first because DataGridView cannot hide
                            // the row that holds it.
                            dgvEmployeeLoanList.CurrentCell = null;
                            dgvEmployeeLoanList.Rows[row.Index].Visible = false;
                        }
                        ISsearch = true;
                    }
                    else
                    {
                        dgvEmployeeLoanList.Rows[row.Index].Visible = true;
                    }
                }
            }
            catch (Exception exp)
            {

            }
        }

        private void dgvEmployeeList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A column index of -1 is the row header, which holds no Edit or Delete link.
                if (e.ColumnIndex > -1)
                {
                    if (dgvEmployeeLoanList.Columns[e.ColumnIndex].Name == "Edit")
                    {
                        // Values are read back from the cells' formatted text and converted to
                        // numbers, since LoadDetails stores them as strings.
                        v_bnefitID = Convert.ToInt64(dgvEmployeeLoanList.Rows[e.RowIndex].Cells["LID"].FormattedValue);
                         cbEmployee.SelectedValue = Convert.ToInt32(dgvEmployeeLoanList.Rows[e.RowIndex].Cells["LEmployeeId"].FormattedValue);
                       txtAmount.Text = dgvEmployeeLoanList.Rows[e.RowIndex].Cells["LAmount"].FormattedValue.ToString();
                       // The months come from the hidden Months column and are set as combo text,
                       // which must match one of the items "1" to "48".
                       cbMonths.Text = dgvEmployeeLoanList.Rows[e.RowIndex].Cells["Months"].FormattedValue.ToString();


                        


                        v_edted_row_no = e.RowIndex;
                        isEdit = true;
                    }
                    if (dgvEmployeeLoanList.Columns[e.ColumnIndex].Name == "Remove")
                    {
                        if (General.ShowMessageBox("Do you want to delete the row?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        {
                            return;
                        }
                        v_bnefitID = Convert.ToInt64(dgvEmployeeLoanList.Rows[e.RowIndex].Cells["LID"].FormattedValue);


                        object[,] param = {						
								{"BRANCHID", General.BRANCHID},                              
							    {"ID",v_bnefitID}				
						        };

                        // The grid row is removed only when the delete procedure returns 1, so the
                        // grid stays in step with the database.
                        if (Convert.ToInt32(DB.ExecuteScalar_SP("Hr_employee_Loan_details_delete", param)) == 1)
                        {
                            dgvEmployeeLoanList.Rows.RemoveAt(e.RowIndex);
                        }
                        else
                        {
                            General.ShowMessageBox("Failed To Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }
            }
            catch (Exception exp)
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cells are found by the Name strings set here, such as "LEmployeeId" for the LEmployeeID
        /// field, so renaming a column's Name breaks every lookup in this class. The months box
        /// offers only the values 1 to 48.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle amountCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtSearch = new ZenbeVia.Windows.Forms.TextBox();
            this.cbMonths = new ZenbeVia.Windows.Forms.ComboBox();
            this.dgvEmployeeLoanList = new ZenbeVia.Windows.Forms.DataGridView();
            this.LEmployee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEmployeeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Edit = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Remove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Months = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.lblEmployee = new ZenbeVia.Windows.Forms.Label();
            this.lblEmpName = new ZenbeVia.Windows.Forms.Label();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeeLoanList)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.AutoFoucsToNextControl = false;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.CustomFormat = "dd/MM/yyyy";
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new System.Drawing.Point(55, 58);
            this.dtpTransDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Size = new System.Drawing.Size(103, 20);
            this.dtpTransDate.TabIndex = 20;
            this.dtpTransDate.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 15);
            this.label3.TabIndex = 19;
            this.label3.Text = "Date";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 15);
            this.label1.TabIndex = 18;
            this.label1.Text = "Search";
            // 
            // txtSearch
            // 
            this.txtSearch.AllowEmptyString = true;
            this.txtSearch.AutoFocusToPreviousControl = true;
            this.txtSearch.AutoFoucsToNextControl = true;
            this.txtSearch.ControlCode = null;
            this.txtSearch.ControlValue = null;
            this.txtSearch.EnableSpecialChar = true;
            this.txtSearch.HideSelection = false;
            this.txtSearch.IsValueChanged = false;
            this.txtSearch.Location = new System.Drawing.Point(55, 101);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(2);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(182, 20);
            this.txtSearch.TabIndex = 17;
            this.txtSearch.TabStop = false;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // cbMonths
            // 
            this.cbMonths.AllowDrop = true;
            this.cbMonths.AllowEmptyString = true;
            this.cbMonths.AllowNonListItem = false;
            this.cbMonths.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMonths.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMonths.AutoFocusToPreviousControl = false;
            this.cbMonths.AutoFoucsToNextControl = false;
            this.cbMonths.ControlCode = null;
            this.cbMonths.ControlValue = null;
            this.cbMonths.FormattingEnabled = true;
            this.cbMonths.HasControlKeyPressed = false;
            this.cbMonths.IsValueChanged = false;
            this.cbMonths.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48"});
            this.cbMonths.Location = new System.Drawing.Point(55, 79);
            this.cbMonths.Margin = new System.Windows.Forms.Padding(2);
            this.cbMonths.Name = "cbMonths";
            this.cbMonths.Size = new System.Drawing.Size(103, 21);
            this.cbMonths.TabIndex = 1;
            this.cbMonths.TabStop = false;
            this.cbMonths.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbType_KeyDown);
            // 
            // dgvEmployeeLoanList
            // 
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvEmployeeLoanList.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEmployeeLoanList.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgvEmployeeLoanList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmployeeLoanList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LEmployee,
            this.LAmount,
            this.LEmployeeID,
            this.LID,
            this.Edit,
            this.Remove,
            this.Months});
            this.dgvEmployeeLoanList.ControlCode = null;
            this.dgvEmployeeLoanList.CustomeErrorText = "";
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEmployeeLoanList.DefaultCellStyle = defaultCellStyle;
            this.dgvEmployeeLoanList.FirstVisibleWritableColumnIndex = 0;
            this.dgvEmployeeLoanList.GridViewCode = "LoanMaster";
            this.dgvEmployeeLoanList.LastKey = System.Windows.Forms.Keys.None;
            this.dgvEmployeeLoanList.Location = new System.Drawing.Point(7, 135);
            this.dgvEmployeeLoanList.Margin = new System.Windows.Forms.Padding(2);
            this.dgvEmployeeLoanList.MoveToNextOnEnterKey = true;
            this.dgvEmployeeLoanList.Name = "dgvEmployeeLoanList";
            this.dgvEmployeeLoanList.RequiredColumnIndex = 0;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEmployeeLoanList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvEmployeeLoanList.RowHeadersVisible = false;
            this.dgvEmployeeLoanList.RowTemplate.Height = 28;
            this.dgvEmployeeLoanList.ShowAutoSummary = false;
            this.dgvEmployeeLoanList.ShowInserRowButton = false;
            this.dgvEmployeeLoanList.ShowSummaryRow = false;
            this.dgvEmployeeLoanList.Size = new System.Drawing.Size(671, 437);
            this.dgvEmployeeLoanList.TabIndex = 16;
            this.dgvEmployeeLoanList.TabStop = false;
            this.dgvEmployeeLoanList.UserNavigation = false;
            this.dgvEmployeeLoanList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmployeeList_CellContentClick);
            // 
            // LEmployee
            // 
            this.LEmployee.HeaderText = "Employee";
            this.LEmployee.Name = "LEmployee";
            this.LEmployee.Width = 450;
            // 
            // LAmount
            // 
            amountCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            amountCellStyle.Format = "N2";
            amountCellStyle.NullValue = null;
            this.LAmount.DefaultCellStyle = amountCellStyle;
            this.LAmount.HeaderText = "Amount";
            this.LAmount.Name = "LAmount";
            this.LAmount.Width = 110;
            // 
            // LEmployeeID
            // 
            this.LEmployeeID.HeaderText = "EmployeeID";
            this.LEmployeeID.Name = "LEmployeeId";
            this.LEmployeeID.Visible = false;
            // 
            // LID
            // 
            this.LID.HeaderText = "ID";
            this.LID.Name = "LID";
            this.LID.Visible = false;
            // 
            // Edit
            // 
            this.Edit.HeaderText = "Edit";
            this.Edit.Name = "Edit";
            this.Edit.Text = "Edit";
            this.Edit.UseColumnTextForLinkValue = true;
            this.Edit.Width = 50;
            // 
            // Remove
            // 
            this.Remove.HeaderText = "Delete";
            this.Remove.Name = "Remove";
            this.Remove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Remove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Remove.Text = "Delete";
            this.Remove.UseColumnTextForLinkValue = true;
            this.Remove.Width = 40;
            // 
            // Months
            // 
            this.Months.HeaderText = "Months";
            this.Months.Name = "Months";
            this.Months.ReadOnly = true;
            this.Months.Visible = false;
            // 
            // txtAmount
            // 
            this.txtAmount.AllowEmptyString = true;
            this.txtAmount.AutoFocusToPreviousControl = false;
            this.txtAmount.AutoFoucsToNextControl = false;
            this.txtAmount.ControlCode = null;
            this.txtAmount.ControlValue = null;
            this.txtAmount.EnableSpecialChar = true;
            this.txtAmount.HideSelection = false;
            this.txtAmount.IsValueChanged = false;
            this.txtAmount.Location = new System.Drawing.Point(593, 80);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(2);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(86, 20);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.Text = "0";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(539, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 15);
            this.label2.TabIndex = 15;
            this.label2.Text = "Amount";
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = true;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoFocusToPreviousControl = false;
            this.cbEmployee.AutoFoucsToNextControl = false;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.IsValueChanged = false;
            this.cbEmployee.Location = new System.Drawing.Point(235, 79);
            this.cbEmployee.Margin = new System.Windows.Forms.Padding(2);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.RefreshOnFocus = true;
            this.cbEmployee.Size = new System.Drawing.Size(294, 21);
            this.cbEmployee.TabIndex = 2;
            this.cbEmployee.TabStop = false;
            this.cbEmployee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbEmployee_KeyDown);
            this.cbEmployee.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbEmployee_KeyUp);
            // 
            // lblEmployee
            // 
            this.lblEmployee.AutoSize = true;
            this.lblEmployee.ControlCode = null;
            this.lblEmployee.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployee.Location = new System.Drawing.Point(168, 82);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(62, 15);
            this.lblEmployee.TabIndex = 12;
            this.lblEmployee.Text = "Employee";
            // 
            // lblEmpName
            // 
            this.lblEmpName.AutoSize = true;
            this.lblEmpName.ControlCode = null;
            this.lblEmpName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpName.Location = new System.Drawing.Point(4, 82);
            this.lblEmpName.Name = "lblEmpName";
            this.lblEmpName.Size = new System.Drawing.Size(40, 15);
            this.lblEmpName.TabIndex = 10;
            this.lblEmpName.Text = "Month";
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(683, 44);
            this.lblTitle.TabIndex = 279;
            this.lblTitle.Text = "Loan Master";
            // 
            // frmLoanMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 508);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dtpTransDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.cbMonths);
            this.Controls.Add(this.dgvEmployeeLoanList);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.lblEmployee);
            this.Controls.Add(this.lblEmpName);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmLoanMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loan Master";
            this.Shown += new System.EventHandler(this.frmEmpBenefitsDeductionsMaster_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeeLoanList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
