/*
 * Implements a Windows Forms screen for entering job-work vouchers, where each grid row pairs an
 * employee with a job, a quantity and a rate. Cells are edited through one floating text box laid
 * over the current cell. Typing in the Employee or JobName column filters in-memory tables into
 * pop-up lists, and leaving a cell recalculates the row amount and the grand total. On save, one
 * database transaction first writes an accounts voucher with one credit line per paid row, then a
 * job-work master and its detail rows, and commits only when every step reports success. Changing
 * the voucher-number spinner loads a saved voucher in read-only mode, from which it can be edited
 * or deleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.HR.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Holds the grid rows, the two lookup tables and the IDs of the voucher being edited. These
    /// are shared by the editing handlers, the save chain and the load and delete paths.
    /// </summary>
    public class frmJobWorkEntry : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Employee rows for the current branch, loaded once by LoadDataTable. txtData_TextChanged
        /// filters them by EmployeeCode to fill dgvEmployee.
        /// </summary>
        DataTable dtEmployee = new DataTable();
        /// <summary>
        /// Job rows loaded once by LoadDataTable. LoadJobs matches them by exact JobCode, and
        /// txtData_TextChanged searches them by JobName.
        /// </summary>
        DataTable dtJobWroks = new DataTable();

        /// <summary>
        /// One instance is reused for the voucher-number lookup, master save, detail saves and
        /// delete. btnDelete_Click calls DeleteJobEntry on it without setting any of its members
        /// first.
        /// </summary>
        ValraTo.Transactions.JobWorkTransactions objJobTrans = new ValraTo.Transactions.JobWorkTransactions();

        bool isEdit = false;
        /// <summary>
        /// Set from cbLedgers.SelectedValue in btnSave_Click just before Save runs. It becomes the
        /// LedgerID of every credit line and the AccledgerID of the job master.
        /// </summary>
        long JobAccledID = 0;
        /// <summary>
        /// vNum and strvprifix are filled by reference in insertAccTransactionMaster and used only
        /// as the accounts voucher's number and prefix.
        /// </summary>
        long vNum = 0;
        /// <summary>
        /// Is 0 after ClearControls and holds the stored ID after LoadJobtransactions.
        /// insertAccTransactionMaster replaces it with the ID returned by the header save.
        /// </summary>
        long AccTransMasterID = 0;
        string strvprifix = "";

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.TextBox txtPrefix;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.NumericUpDown btnUpDowm;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenleTo.AccLedgerCombo cbLedgers;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator3;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.DataGridView dgvJobWorks;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.EditButton btnEdit;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.DesignButton dsgButton;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.DataGridView dgvEmployee;
        private ZenbeVia.Windows.Forms.Panel pnlJobs;
        private ZenbeVia.Windows.Forms.Panel pnlEmployee;
        private System.Windows.Forms.DataGridViewTextBoxColumn SlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Employee;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobID;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeID;
        private ZenbeVia.Windows.Forms.DataGridView dgvJobs;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label txtTotal;

        public frmJobWorkEntry()
        {
            InitializeComponent();
            initializeForm();
        }

        private void initializeForm()
        {
            // AllowUserToAddRows is false, so these 100 rows are all the grid has.
            // LoadJobtransactions writes detail rows by index, so a 101st row would throw and make
            // that load return false.
            dgvJobWorks.Rows.Add(100);
            cbLedgers.refreshAccountLedgers();
            // The lookup tables must be loaded before InitializeGrids runs. Its LoadVoucherNo can
            // change the spinner, and the spinner handler loads a voucher into the grid.
            LoadDataTable();
            InitializeGrids();
        }

        private void LoadDataTable()
        {
            DataSet ds = new DataSet();
            object[,] parameters = { {"@BranchID", General.BRANCHID} };
            // Only the first table of the returned set is kept.
            ds = DB.ExecuteQuery_SP("spLoadEmployeeDetailsOnJobWroks", parameters);
            dtEmployee = ds.Tables[0];
            dtJobWroks = new ValraTo.Masters.JobWorks().LoadJobWorks();
        }

        private void InitializeGrids()
        {
            // Fills the prefix box and the number spinner. If the spinner's value changes,
            // btnUpDowm_ValueChanged runs and tries to load that voucher.
            LoadVoucherNo();
            dgvJobWorks.RequiredColumnIndex = dgvJobWorks.Columns["Employee"].Index;
            dgvJobWorks.ShowAutoSummary = true;
            dgvJobWorks.AddSummaryColumns("Amount");
            dgvJobWorks.AddUserEntryColumns("Employee");
            dgvJobWorks.AddUserEntryColumns("JobCode");
            dgvJobWorks.AddUserEntryColumns("JobName");
            dgvJobWorks.AddUserEntryColumns("Qty");
            dgvJobWorks.AddUserEntryColumns("Rate");
            dgvJobWorks.AddUserEntryColumns("Remarks");

            // Rows must stay in entry order. SlNo is taken from the row index, and
            // InsertJobTransDetails stops at the first row without a SlNo.
            foreach (System.Windows.Forms.DataGridViewColumn c in dgvJobWorks.Columns)
            {
                c.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }

        }

        /// <summary>
        /// Hides both pop-up lists, then lays txtData over every editable column. SlNo, the
        /// read-only Amount and the hidden ID columns fall to the default case.
        /// </summary>
        private void dgvJobWorks_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            pnlEmployee.Visible = false;
            pnlJobs.Visible = false;
            switch (dgvJobWorks.Columns[e.ColumnIndex].Name)
            {
                case "Employee":
                case "JobCode":
                case "JobName":
                case "Qty":
                case "Rate":
                case "Remarks":
                    System.Windows.Forms.DataGridViewCell c;
                    c = dgvJobWorks.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // GetCellDisplayRectangle is relative to the grid. txtData and dgvJobWorks are
                    // both children of panel1, so adding the grid's Left and Top gives the cell's
                    // position in panel1.
                    txtData.Left = dgvJobWorks.Left + dgvJobWorks.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvJobWorks.Top + dgvJobWorks.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // The box is one pixel smaller than the cell each way. For a 60 by 22 cell,
                    // txtData becomes 59 by 21.
                    txtData.MinimumSize = new System.Drawing.Size(dgvJobWorks.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvJobWorks.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvJobWorks.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvJobWorks.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // Setting Text raises TextChanged. In the Employee and JobName columns, that
                    // runs the search at once and opens the pop-up list.
                    if (c.Value != null)
                        txtData.Text = c.Value.ToString();
                    else
                        txtData.Text = "";
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                default:
                    txtData.Visible = false;
                    dgvJobWorks.Focus();
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            disbleButton();
            LoadVoucherNo();
        }

        private void ClearControls()
        {
            txtRemarks.Text = "";
            txtPrefix.Text = "";
            objJobTrans.JobWarkMasterID = 0;
            AccTransMasterID = 0;
            dtpDate.Value = ZenbeVia.General.SoftwareDate;
            txtTotal.Text = "";
            dgvJobWorks.ClearGridView();
            // This raises CellEnter, which shows txtData and can open the employee list. The hide
            // calls that follow undo both.
            dgvJobWorks.CurrentCell = dgvJobWorks.Rows[0].Cells[1];
            pnlJobs.Visible = false;
            pnlEmployee.Visible = false;
            txtData.Visible = false;
            // This overwrites the empty string set a few lines above.
            txtTotal.Text = ZenbeVia.General.ZeroValue;
        }

        /// <summary>
        /// Arrow keys leave the box only at the text edges. Down drops into an open pop-up list,
        /// and Return commits the value in a way that depends on the column. Any exception, such as
        /// non-numeric Qty text, is caught and leaves the cell as it was.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // With the caret inside the text, Right moves the caret and the cell stays the
                    // same.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvJobWorks.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtData.SelectionStart == 0)
                    {
                        dgvJobWorks.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }

                else if (e.KeyCode == Keys.Down)
                {
                    // When a search list is open, Down moves focus into it, so the user can pick a
                    // row and press Return there.
                    if (pnlEmployee.Visible)
                    {
                        dgvEmployee.Focus();
                    }
                    else if (pnlJobs.Visible)
                    {
                        dgvJobs.Focus();
                    }
                    else
                    {
                        dgvJobWorks.FocusToLowerColumn();

                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvJobWorks.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Employee and JobName have no case here. TextChanged already writes their
                    // text to the cell, and the pick is made with Return in dgvEmployee or
                    // dgvJobs.
                    switch (dgvJobWorks.Columns[dgvJobWorks.CurrentCell.ColumnIndex].Name)
                    {
                        case "JobCode":
                            // The code is stored before the lookup, because LoadJobs reads the
                            // cell rather than the text box. An empty code skips the lookup and
                            // moves on.
                            dgvJobWorks.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadJobs(txtData.Text);
                            }
                            else
                            {
                                dgvJobWorks.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;
                        case "Qty":
                            dgvJobWorks.CurrentCell.Value = Convert.ToDouble(txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());
                            dgvJobWorks.FocusToNextColumn();
                            break;
                        case "Rate":
                            dgvJobWorks.CurrentCell.Value = Convert.ToDouble(txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());
                            int test;
                            // The cursor moves to the column that GetNextVisibleColumn reports
                            // after Rate, in the same row.
                            test = dgvJobWorks.GetNextVisibleColumn("", dgvJobWorks.Columns["Rate"].Index);
                            dgvJobWorks.CurrentCell = dgvJobWorks[test, dgvJobWorks.CurrentCell.RowIndex];
                            break;
                        case "Remarks":
                            int i;
                            // The next column is looked up before the value is stored. When none
                            // is found (-1), the cursor wraps to the next row at
                            // FirstVisibleWritableColumnIndex + 1. With the designer value 0, that
                            // is column 1, Employee.
                            i = dgvJobWorks.GetNextVisibleColumn("", dgvJobWorks.CurrentCell.ColumnIndex);
                            dgvJobWorks.CurrentCell.Value = txtData.Text;
                            if (i != -1)
                            {
                                dgvJobWorks.CurrentCell = dgvJobWorks[i, dgvJobWorks.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvJobWorks.CurrentCell = dgvJobWorks[dgvJobWorks.FirstVisibleWritableColumnIndex + 1, dgvJobWorks.CurrentCell.RowIndex + 1];
                            }

                            break;
                    }
                }

            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Works on the grid's current row, not on an index passed in. It runs from CellValidated
        /// and from each step of LoadJobtransactions.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                // A row with no Qty value is left untouched, including its SlNo.
                if (dgvJobWorks.CurrentRow.Cells["Qty"].Value == null || dgvJobWorks.CurrentRow.Cells["Rate"].Value == "")
                {
                    return;
                }

                // In data entry, a row gets its SlNo only here. A row never validated with a Qty
                // has no SlNo and ends the detail save loop. For example, index 2 gets SlNo 3.
                dgvJobWorks.CurrentRow.Cells["SlNo"].Value = dgvJobWorks.CurrentRow.Index + 1;

                // Both values are read back from their displayed text through Val. For example,
                // Qty 2.5 and Rate 40 give an Amount of 100, stored in numeric format.
                double dqty = ZenbeVia.General.Val(dgvJobWorks.CurrentRow.Cells["Qty"].FormattedValue.ToString());
                double drate = ZenbeVia.General.Val(dgvJobWorks.CurrentRow.Cells["Rate"].FormattedValue.ToString());
                double damt = dqty * drate;
                dgvJobWorks.CurrentRow.Cells["Amount"].Value = damt.ToString(ZenbeVia.General.GetNumericFormat());
                // The total comes from the grid's summary of the Amount column, registered in
                // InitializeGrids. Save and the voucher header later parse this text back with
                // Val.
                txtTotal.Text = ZenbeVia.General.Val(dgvJobWorks.GetSummaryValue("Amount")).ToString(ZenbeVia.General.GetCurrencyFormat());
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Writes the accounts voucher header and then its detail lines. It returns 5 when the
        /// header save gives no ID, 1 when an exception is caught, and otherwise whatever
        /// insertAccTransactionDetails returns. The return type is long, but every value comes from
        /// this small set.
        /// </summary>
        private long insertAccTransactionMaster()
        {
            try
            {       //Insert Master Entry

                // Uses the overload with string and long arguments, so the number goes into the
                // two fields rather than into the prefix box and spinner.
                General.getLastVoucherNumber("", "Job Works", "", false, ref strvprifix, ref vNum);


                CydaVo.Transactions.AccTransactionMaster objMasterTrans = new CydaVo.Transactions.AccTransactionMaster();
                // A fresh entry carries 0 here. A voucher opened through the spinner carries the
                // ID read by LoadJobtransactions.
                objMasterTrans.AccTransactionMasterID = AccTransMasterID; ;
                objMasterTrans.DepartmentID = 0;
                objMasterTrans.CostCentreID = 0;
                objMasterTrans.EmployeeID = 0;
                objMasterTrans.TransactionDate = dtpDate.Value.Date;
                objMasterTrans.BankDate = dtpDate.Value.Date;

                objMasterTrans.VoucherPrefix = strvprifix;
                objMasterTrans.VoucherNumber = vNum;

                objMasterTrans.ReferenceNumber = "";
                objMasterTrans.ReferenceDate = dtpDate.Value.Date;
                objMasterTrans.DueDate = dtpDate.Value.Date;
                objMasterTrans.Particulars = "";

                // The header holds the grand total as a debit. insertAccTransactionDetails then
                // writes the matching credit lines row by row.
                objMasterTrans.TotalDebit = General.Val(txtTotal.Text);
                objMasterTrans.TotalCredit = 0;
                objMasterTrans.TotDiscount = 0;
                objMasterTrans.EmpIncentive = 0;
                objMasterTrans.CommonNarration = "";
                objMasterTrans.Remarks = "";
                objMasterTrans.VoucherType = "Job Works";
                objMasterTrans.FormType = "";
                objMasterTrans.CheckStatus = "Cleared";
                objMasterTrans.DrCr = "Dr";
                objMasterTrans.CheckBouncedDate = dtpDate.Value.Date;
                objMasterTrans.InvTransactionID = 0;
                objMasterTrans.CreditNoteTransID = 0;
                objMasterTrans.DebitNoteTransID = 0;
                objMasterTrans.IsPosted = false;
                objMasterTrans.isEdit = false;


                objMasterTrans.UUID = Guid.NewGuid().ToString();

                // The returned ID replaces the field. insertAccTransactionDetails and Save use it
                // to link the credit lines and the job master to this voucher.
                AccTransMasterID = objMasterTrans.Save();

                // An ID of zero or less gives 5, so no detail line is written, and Save then
                // returns 1.
                if (AccTransMasterID > 0)
                {
                    return insertAccTransactionDetails();
                }
                else
                {
                    return 5;
                }
            }
            catch (Exception ex)
            {
                return 1;
            }
        }

        /// <summary>
        /// Writes one credit line against the chosen job-work ledger for each grid row whose Amount
        /// is above zero. Rows with zero, empty or non-numeric amounts are skipped. It returns 1
        /// when at least one line's Save returned 0 or an exception is caught, and 0 otherwise, including when no rows
        /// qualify.
        /// </summary>
        private int insertAccTransactionDetails()
        {
            try
            {
                // A single details object is refilled for every row, so each field it needs must
                // be set inside the loop.
                CydaVo.Transactions.AccTransactionDetails objAccData = new CydaVo.Transactions.AccTransactionDetails();
                ValraTo.Masters.Employees objEmployees = new ValraTo.Masters.Employees();
                int intCount = 0;
                for (int i = 0; i < dgvJobWorks.Rows.Count; i++)
                {
                    // Val decides which rows are posted. Blank rows and rows whose amount is 0
                    // give 0 and are skipped.
                    if (ZenbeVia.General.Val(dgvJobWorks.Rows[i].Cells["Amount"].Value) > 0)
                    {

                        // The hidden EmployeeID cell is set from dgvEmployee. Convert.ToInt64 of a
                        // null cell gives 0.
                        objEmployees.EmployeeID = Convert.ToInt64(dgvJobWorks.Rows[i].Cells["EmployeeID"].Value);
                        objAccData.AccTransactionMasterID = AccTransMasterID;
                        objAccData.LedgerID = JobAccledID;
                        objAccData.RelatedLedgerID = objEmployees.getEmployLedgerIDByID();
                        objAccData.AdjAmount = 0;
                        objAccData.voucherType = "Employee Payment";
                        objAccData.Amount = ZenbeVia.General.Val(dgvJobWorks.Rows[i].Cells["Amount"].Value);
                        objAccData.BankDate = Convert.ToDateTime("31-Dec-9999");
                        objAccData.CheckBouncedDate = Convert.ToDateTime("31-Dec-9999");
                        objAccData.CheckStatus = "Cleared";
                        objAccData.ChequeNumber = "";
                        objAccData.Discount = 0;
                        objAccData.ExchangeRate = 0;
                        objAccData.Incentives = 0;
                        objAccData.isDisplay = true;
                        // false makes each line a credit, against the header's Dr side.
                        objAccData.isDr = false;
                        objAccData.Narration = "";
                        // A failed line is counted and the loop goes on, so every row is attempted
                        // before the method reports failure.
                        if (objAccData.Save() == 0)
                            intCount = intCount + 1;


                    }
                }
                if (intCount > 0)
                    return 1;
                else
                    return 0;
            }
            catch (Exception ex)
            {
                return 1;
            }
        }

        /// <summary>
        /// Looks up the JobCode cell's text by exact match. On a hit it fills the row and moves on.
        /// On a miss it blanks the code and sends the user to JobName, where typing runs a name
        /// search.
        /// </summary>
        private void LoadJobs(string Jobcode)
        {
            DataView dv = new DataView();
            dv = dtJobWroks.DefaultView;
            // Matches the text typed into the JobCode cell against JobCode, with single quotes
            // doubled so that a quote in the text does not break the filter expression.
            dv.RowFilter = "JobCode='" + dgvJobWorks.CurrentRow.Cells["JobCode"].Value.ToString().Replace("'", "''") + "'";
            DataTable dt = dv.ToTable();

            // When several jobs share a code, only the first row of the filtered view is used.
            if (dt.Rows.Count >= 1)
            {
                dgvJobWorks.CurrentRow.Cells["JobCode"].Value = dt.Rows[0]["JobCode"].ToString();
                dgvJobWorks.CurrentRow.Cells["JobName"].Value = dt.Rows[0]["JobName"].ToString();
                dgvJobWorks.CurrentRow.Cells["Rate"].Value = dt.Rows[0]["CustomerName"].ToString();
                dgvJobWorks.CurrentRow.Cells["JobID"].Value = dt.Rows[0]["JobID"].ToString();

                int i;
                i = dgvJobWorks.GetNextVisibleColumn("", dgvJobWorks.Columns["JobCode"].Index);
                if (i != -1)
                {
                    // One column is skipped past the reported one. If GetNextVisibleColumn returns
                    // JobName's index 3, the cursor lands on Qty at 4.
                    dgvJobWorks.CurrentCell = dgvJobWorks[i + 1, dgvJobWorks.CurrentCell.RowIndex];

                }
                else
                {
                    dgvJobWorks.CurrentCell = dgvJobWorks[dgvJobWorks.FirstVisibleWritableColumnIndex, dgvJobWorks.CurrentCell.RowIndex + 1];
                }
            }
            else if (dt.Rows.Count == 0)
            {
                dgvJobWorks.CurrentRow.Cells["JobCode"].Value = "";
                // Moving to JobName raises CellEnter, which puts txtData over that column for a
                // search.
                dgvJobWorks.CurrentCell = dgvJobWorks["JobName", dgvJobWorks.CurrentCell.RowIndex];
            }
        }

        private void LoadVoucherNo()
        {
            // Uses the overload that writes into txtPrefix and the spinner. The current prefix
            // text is passed in.
            General.getLastVoucherNumber("", "Job Works", txtPrefix.Text, true, ref this.txtPrefix, ref this.btnUpDowm);
        }

        /// <summary>
        /// Only numeric columns filter keystrokes. Amount is read-only and never gets the overlay,
        /// so in practice this covers Qty and Rate.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvJobWorks.Columns[dgvJobWorks.CurrentCell.ColumnIndex].Name)
            {
                case "Qty":
                case "Rate":
                case "Amount":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Runs on every keystroke. Each time, it writes the text to the cell, refilters the shared
        /// DefaultView and redraws the pop-up list under the current cell.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvJobWorks.Columns[dgvJobWorks.CurrentCell.ColumnIndex].Name)
            {
                case "Employee":
                    dgvJobWorks.CurrentCell.Value = txtData.Text;
                    DataView dv = new DataView();
                    dv = dtEmployee.DefaultView;
                    // A substring match on EmployeeCode, with quotes doubled. For example, typing
                    // 12 lists every code that contains 12, sorted by name.
                    dv.RowFilter = "(EmployeeCode Like '%" + txtData.Text.Replace("'", "''") + "%')";
                    dv.Sort = "EmployeeName";
                    // ToTable(true, ...) keeps distinct rows over these three columns. The ID
                    // column stays in the table so that dgvEmployee_KeyDown can read it, but it is
                    // hidden.
                    dgvEmployee.DataSource = dv.ToTable(true, new string[] { "EmployeeID", "EmployeeName", "EmployeeCode" });
                    dgvEmployee.Columns["EmployeeID"].Visible = false;
                    // The top is the cell's bottom edge plus the grid's top, so the list opens
                    // directly under the cell. The left edge is the cell's left edge within the
                    // grid.
                    pnlEmployee.Top = dgvJobWorks.Top + dgvJobWorks.GetCellDisplayRectangle(dgvJobWorks.CurrentCell.ColumnIndex, dgvJobWorks.CurrentCell.RowIndex, true).Bottom;
                    pnlEmployee.Left = dgvJobWorks.GetCellDisplayRectangle(dgvJobWorks.CurrentCell.ColumnIndex, dgvJobWorks.CurrentCell.RowIndex, true).Left;
                    pnlEmployee.Visible = dgvEmployee.Visible = true;
                    dgvEmployee.Width = pnlEmployee.Width;
                    pnlEmployee.BringToFront();
                    break;
                case "JobName":
                    dgvJobWorks.CurrentCell.Value = txtData.Text;
                    DataView dv_1 = new DataView();
                    dv_1 = dtJobWroks.DefaultView;
                    // The same pattern as the employee search, but matching JobName and listing
                    // code, name, customer and ID.
                    dv_1.RowFilter = "(JobName Like '%" + txtData.Text.Replace("'", "''") + "%')";
                    dv_1.Sort = "JobName";
                    dgvJobs.DataSource = dv_1.ToTable(true, new string[] { "JobID", "JobName", "JobCode", "CustomerName" });
                    dgvJobs.Columns["JobID"].Visible = false;
                    pnlJobs.Top = dgvJobWorks.Top + dgvJobWorks.GetCellDisplayRectangle(dgvJobWorks.CurrentCell.ColumnIndex, dgvJobWorks.CurrentCell.RowIndex, true).Bottom;
                    pnlJobs.Left = dgvJobWorks.GetCellDisplayRectangle(dgvJobWorks.CurrentCell.ColumnIndex, dgvJobWorks.CurrentCell.RowIndex, true).Left;
                    pnlJobs.Visible = dgvJobs.Visible = true;
                    dgvJobs.Width = pnlJobs.Width;
                    break;
            }
        }

        /// <summary>
        /// Return copies the highlighted employee into the current job row, closes the list and
        /// moves to the next column, or to the next row when none follows.
        /// </summary>
        private void dgvEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // When the filter matched nothing, Return does nothing and the list stays open.
                if (dgvEmployee.Rows.Count > 0)
                {
                    // The hidden ID is what both save paths read. The visible name is used only
                    // for display and for the job detail row.
                    dgvJobWorks.CurrentRow.Cells["EmployeeID"].Value = Convert.ToInt64(dgvEmployee.CurrentRow.Cells["EmployeeID"].Value);

                    dgvJobWorks.CurrentRow.Cells["Employee"].Value = dgvEmployee.CurrentRow.Cells["EmployeeName"].Value.ToString();

                    pnlEmployee.Visible = false;
                    int i;
                    i = dgvJobWorks.GetNextVisibleColumn("", dgvJobWorks.Columns["Employee"].Index);
                    if (i != -1)
                    {
                        dgvJobWorks.CurrentCell = dgvJobWorks[i, dgvJobWorks.CurrentCell.RowIndex];

                    }
                    else
                    {
                        dgvJobWorks.CurrentCell = dgvJobWorks[dgvJobWorks.FirstVisibleWritableColumnIndex, dgvJobWorks.CurrentCell.RowIndex + 1];
                    }

                }
            }
        }

        /// <summary>
        /// txtData was placed from the cell rectangle at CellEnter, so after a scroll it would sit
        /// over the wrong cell.
        /// </summary>
        private void dgvJobWorks_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        /// <summary>
        /// Return copies the chosen job into the row and resets Qty and Amount to "0". The user
        /// then enters a quantity for the new job.
        /// </summary>
        private void dgvJobs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvJobs.Rows.Count > 0)
                {
                    dgvJobWorks.CurrentRow.Cells["JobID"].Value = Convert.ToInt64(dgvJobs.CurrentRow.Cells["JobID"].Value);
                    dgvJobWorks.CurrentRow.Cells["JobCode"].Value = dgvJobs.CurrentRow.Cells["JobCode"].Value.ToString();
                    dgvJobWorks.CurrentRow.Cells["JobName"].Value = dgvJobs.CurrentRow.Cells["JobName"].Value.ToString();
                    dgvJobWorks.CurrentRow.Cells["Rate"].Value = dgvJobs.CurrentRow.Cells["CustomerName"].Value.ToString();
                    dgvJobWorks.CurrentRow.Cells["Qty"].Value = "0";
                    dgvJobWorks.CurrentRow.Cells["Amount"].Value = "0";
                    pnlJobs.Visible = false;
                    int i;
                    i = dgvJobWorks.GetNextVisibleColumn("", dgvJobWorks.Columns["JobName"].Index);
                    if (i != -1)
                    {
                        dgvJobWorks.CurrentCell = dgvJobWorks[i, dgvJobWorks.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvJobWorks.CurrentCell = dgvJobWorks[dgvJobWorks.FirstVisibleWritableColumnIndex, dgvJobWorks.CurrentCell.RowIndex + 1];
                    }
                }
            }
        }

        /// <summary>
        /// Leaving any cell recomputes the current row and the total, so an edited Qty or Rate
        /// shows up as soon as focus moves.
        /// </summary>
        private void dgvJobWorks_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Returns 0 on success, 1 when the accounts posting fails, 3 when the job master gets no
        /// ID, 2 when a detail row throws and 4 on any other exception. btnSave_Click commits only
        /// on 0.
        /// </summary>
        public int Save()
        {

            try
            {
                // Both failure codes from the accounts side, 1 and 5, are above zero. In either
                // case, the job-work records are never written.
                if (insertAccTransactionMaster() > 0)
                {
                    return 1;
                }

                objJobTrans.Vprefix = txtPrefix.Text;
                // Prefixing "0" guards against empty text. For example, a spinner value of 12
                // becomes "012", which parses to 12.
                objJobTrans.Vno = Convert.ToInt64("0" + btnUpDowm.Value.ToString());
                objJobTrans.AccledgerID = JobAccledID;
                // Links the job master to the accounts voucher ID just returned by
                // insertAccTransactionMaster.
                objJobTrans.AccTransMasterID = AccTransMasterID;
                objJobTrans.TransDate = dtpDate.Value.Date;
                objJobTrans.GrandTotal = ZenbeVia.General.Val(txtTotal.Text);
                objJobTrans.Descriptions = txtRemarks.Text;

                // The new master ID is kept on objJobTrans before InsertJobTransDetails writes the
                // rows through the same object.
                objJobTrans.JobWarkMasterID = objJobTrans.Save_Master();
                if (objJobTrans.JobWarkMasterID > 0)
                {
                    if (!InsertJobTransDetails())
                        return 2;
                    else return 0;
                }
                else return 3;
            }
            catch (Exception)
            {
                return 4;
            }
        }

        /// <summary>
        /// Saves the grid rows in order and stops at the first row whose SlNo is null or empty. A
        /// filled row placed after a blank one is never saved. Any exception, such as a null
        /// Employee, JobCode, JobName, Qty or Rate cell, makes this return false.
        /// </summary>
        private bool InsertJobTransDetails()
        {
            try
            {
                for (int i = 0; i < dgvJobWorks.Rows.Count; i++)
                {
                    if (dgvJobWorks.Rows[i].Cells["SlNo"].Value != null)
                    {
                        if (dgvJobWorks.Rows[i].Cells["SlNo"].Value != "")
                        {
                            objJobTrans.SlNo = Convert.ToInt64(dgvJobWorks.Rows[i].Cells["SlNo"].Value);
                            objJobTrans.EmployeeID = Convert.ToInt64(dgvJobWorks.Rows[i].Cells["EmployeeID"].Value);
                            objJobTrans.EmployeeName = dgvJobWorks.Rows[i].Cells["Employee"].Value.ToString();
                            // Prefixing "0" maps a missing JobID to 0. For example, "15" becomes
                            // "015", which parses to 15.
                            objJobTrans.JobID = Convert.ToInt64("0" + dgvJobWorks.Rows[i].Cells["JobID"].Value?.ToString());
                            objJobTrans.JobCode = dgvJobWorks.Rows[i].Cells["JobCode"].Value.ToString();
                            objJobTrans.JobName = dgvJobWorks.Rows[i].Cells["JobName"].Value.ToString();
                            objJobTrans.qty = ZenbeVia.General.Val(dgvJobWorks.Rows[i].Cells["Qty"].Value.ToString());
                            objJobTrans.rate = ZenbeVia.General.Val(dgvJobWorks.Rows[i].Cells["Rate"].Value.ToString());
                            objJobTrans.Amount = ZenbeVia.General.Val(dgvJobWorks.Rows[i].Cells["Amount"].Value.ToString());
                            // A null Remarks cell is saved as an empty string.
                            objJobTrans.Remarks = dgvJobWorks.Rows[i].Cells["Remarks"].Value?.ToString() ?? "";
                            // The return value is not read, so this method returns false only when
                            // an exception is thrown.
                            objJobTrans.Save_Details();
                        }
                        else break;
                    }
                    else break;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Checks the date first, then the ledger. Only the first failure is reported, and a ledger
        /// failure puts focus back on the combo.
        /// </summary>
        private bool validateControl()
        {
            if (General.ValiddateTransactionDate(dtpDate.Value, false) == 0)
            {
                General.ShowMessageBox("Enter Valid Date", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (cbLedgers.Text == "")
            {
                General.ShowMessageBox("Please Select Ledger", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbLedgers.Focus();
                return false;
            }

            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (validateControl())
            {
                // The transaction is opened here, so the accounts voucher, job master and detail
                // rows all commit or roll back together.
                ZenbeVia.DB.BeginTrans("");
                JobAccledID = Convert.ToInt64(cbLedgers.SelectedValue.ToString());

                int retVal = Save();
                if (retVal == 0)
                {
                    ZenbeVia.DB.CommitTrans();
                    // After a commit, the form is reset and the next voucher number is fetched for
                    // a new entry.
                    ClearControls();
                    LoadVoucherNo();
                }
                else
                {
                    ZenbeVia.DB.RollbackTrans();
                }
            }
        }

        private void EnableControl()
        {
            cbLedgers.Enabled = true;
            dtpDate.Enabled = true;
            dgvJobWorks.Enabled = true;
            txtRemarks.Enabled = true;
        }

        private void DisableControl()
        {
            cbLedgers.Enabled = false;
            dtpDate.Enabled = false;
            dgvJobWorks.Enabled = false;
            txtRemarks.Enabled = false;
        }

        /// <summary>
        /// Runs InitializeGrids again after the constructor has already run it once, so the voucher
        /// number is fetched a second time at load.
        /// </summary>
        private void frmJobWorkEntry_Load(object sender, EventArgs e)
        {
            InitializeGrids();
        }

        /// <summary>
        /// New-entry state: Save is enabled, and Edit and Delete are disabled.
        /// </summary>
        private void disbleButton()
        {
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
        }

        /// <summary>
        /// View state for a loaded voucher: Save is disabled, and Edit and Delete are enabled.
        /// </summary>
        private void enbleButton()
        {
            btnSave.Enabled = false;
            btnDelete.Enabled = true;
            btnEdit.Enabled = true;
        }

        /// <summary>
        /// Any spinner change tries to open the voucher with that number and the current prefix. If
        /// none is found, the form is cleared, and LoadVoucherNo can set the spinner again. That
        /// raises this handler again only if the value differs.
        /// </summary>
        private void btnUpDowm_ValueChanged(object sender, EventArgs e)
        {
            if (LoadJobtransactions())
            {
                enbleButton();
                txtData.Visible = false;
                // Row 0 is unselected, and the grid and header controls are locked, so a loaded
                // voucher can only be changed after Edit.
                dgvJobWorks.Rows[0].Selected = false;
                pnlEmployee.Visible = false;
                pnlJobs.Visible = false;
                DisableControl();
            }
            else
            {
                ClearControls();
                LoadVoucherNo();
                EnableControl();
            }
        }

        /// <summary>
        /// Returns true only when both a master row and at least one detail row exist. Header
        /// fields and AccTransMasterID are written before the details are checked, and a false
        /// result leads the caller to clear them.
        /// </summary>
        private bool LoadJobtransactions()
        {
            try
            {
                DataSet ds = new DataSet();
                objJobTrans.Vno = Convert.ToInt64(btnUpDowm.Value);
                objJobTrans.Vprefix = txtPrefix.Text;
                ds = objJobTrans.LoadJobTransMaster();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    objJobTrans.JobWarkMasterID = Convert.ToInt64(ds.Tables[0].Rows[0]["JobWarkMasterID"].ToString());
                    dtpDate.Value = DateTime.Parse(ds.Tables[0].Rows[0]["TransDate"].ToString());
                    General.SelectComboxBoxByID(cbLedgers, ds.Tables[0].Rows[0]["AccLedgerID"].ToString());
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Descriptions"].ToString();
                    AccTransMasterID = Convert.ToInt64(ds.Tables[0].Rows[0]["AccTransMasterID"].ToString());

                    // The same DataSet variable is reused for the detail query. The master values
                    // it needs have already been copied out.
                    ds.Clear();
                    ds = objJobTrans.LoadJobTransDetails();
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvJobWorks.ClearGridView();
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Saved rows are written from index 0 with consecutive SlNo values.
                            // Re-saving after Edit therefore walks them all without hitting a
                            // blank SlNo.
                            dgvJobWorks.Rows[i].Cells["SlNo"].Value = 1 + i;
                            dgvJobWorks.Rows[i].Cells["Employee"].Value = ds.Tables[0].Rows[i]["EmployeeName"].ToString();
                            dgvJobWorks.Rows[i].Cells["JobCode"].Value = ds.Tables[0].Rows[i]["JobCode"].ToString();
                            dgvJobWorks.Rows[i].Cells["JobName"].Value = ds.Tables[0].Rows[i]["JobName"].ToString();
                            dgvJobWorks.Rows[i].Cells["JobID"].Value = ds.Tables[0].Rows[i]["JobID"].ToString();
                            dgvJobWorks.Rows[i].Cells["EmployeeID"].Value = ds.Tables[0].Rows[i]["EmployeeID"].ToString();
                            dgvJobWorks.Rows[i].Cells["Qty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                            dgvJobWorks.Rows[i].Cells["Rate"].Value = ds.Tables[0].Rows[i]["Rate"].ToString();
                            dgvJobWorks.Rows[i].Cells["Amount"].Value = ds.Tables[0].Rows[i]["Amount"].ToString();
                            dgvJobWorks.Rows[i].Cells["Remarks"].Value = ds.Tables[0].Rows[i]["Remarks"].ToString();
                            // CalculateRowAmount works on the grid's current row and then
                            // refreshes txtTotal from the Amount summary.
                            CalculateRowAmount();
                        }
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Unlocks the loaded voucher. A later Save reuses the AccTransMasterID and JobWarkMasterID
        /// left by LoadJobtransactions.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            isEdit = true;
            disbleButton();
            EnableControl();
        }

        /// <summary>
        /// Asks for confirmation, then deletes inside a transaction. A result of 0 or less rolls
        /// back and shows a message.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
            {
                ZenbeVia.DB.BeginTrans("");
                if (objJobTrans.DeleteJobEntry() > 0)
                {
                    ZenbeVia.DB.CommitTrans();
                    ClearControls();
                    EnableControl();
                    LoadVoucherNo();
                }
                else
                {
                    ZenbeVia.DB.RollbackTrans();
                    General.ShowMessageBox("Can't Delete , Job Works against this Voucher ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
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
        /// Builds the layout, creates the ten grid columns in index order 0 to 9, with JobID and
        /// EmployeeID hidden, and wires every event handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJobWorkEntry));
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnUpDowm = new ZenbeVia.Windows.Forms.NumericUpDown();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lineSeprator3 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.pnlEmployee = new ZenbeVia.Windows.Forms.Panel();
            this.dgvEmployee = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlJobs = new ZenbeVia.Windows.Forms.Panel();
            this.dgvJobs = new ZenbeVia.Windows.Forms.DataGridView();
            this.txtData = new System.Windows.Forms.TextBox();
            this.dgvJobWorks = new ZenbeVia.Windows.Forms.DataGridView();
            this.SlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Employee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JobCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JobName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JobID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmployeeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnEdit = new ZenbeVia.Windows.Forms.EditButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.dsgButton = new ZenbeVia.Windows.Forms.DesignButton();
            this.cbLedgers = new ZenleTo.AccLedgerCombo();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtTotal = new ZenbeVia.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpDowm)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlEmployee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).BeginInit();
            this.pnlJobs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJobs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJobWorks)).BeginInit();
            this.SuspendLayout();
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-21, 28);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(731, 11);
            this.lineSeprator1.TabIndex = 0;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-33, 417);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(743, 11);
            this.lineSeprator2.TabIndex = 1;
            this.lineSeprator2.TabStop = false;
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(273, 3);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(126, 26);
            this.titleLabel1.TabIndex = 2;
            this.titleLabel1.Text = "";
            // 
            // txtPrefix
            // 
            this.txtPrefix.AllowEmptyString = true;
            this.txtPrefix.AutoFocusToPreviousControl = true;
            this.txtPrefix.AutoFoucsToNextControl = true;
            this.txtPrefix.ControlCode = null;
            this.txtPrefix.ControlValue = null;
            this.txtPrefix.HideSelection = false;
            this.txtPrefix.Location = new System.Drawing.Point(64, 43);
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(74, 20);
            this.txtPrefix.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(5, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "";
            // 
            // btnUpDowm
            // 
            this.btnUpDowm.Location = new System.Drawing.Point(140, 43);
            this.btnUpDowm.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.btnUpDowm.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.btnUpDowm.Name = "btnUpDowm";
            this.btnUpDowm.Size = new System.Drawing.Size(91, 20);
            this.btnUpDowm.TabIndex = 2;
            this.btnUpDowm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnUpDowm.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.btnUpDowm.ValueChanged += new System.EventHandler(this.btnUpDowm_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(5, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(439, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(512, 68);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(169, 20);
            this.txtRemarks.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(440, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "";
            // 
            // dtpDate
            // 
            this.dtpDate.AutoFoucsToNextControl = true;
            this.dtpDate.ControlCode = null;
            this.dtpDate.CustomFormat = "";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(514, 43);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(121, 20);
            this.dtpDate.TabIndex = 4;
            // 
            // lineSeprator3
            // 
            this.lineSeprator3.Location = new System.Drawing.Point(-9, 89);
            this.lineSeprator3.Name = "lineSeprator3";
            this.lineSeprator3.Size = new System.Drawing.Size(699, 11);
            this.lineSeprator3.TabIndex = 12;
            this.lineSeprator3.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.pnlEmployee);
            this.panel1.Controls.Add(this.pnlJobs);
            this.panel1.Controls.Add(this.txtData);
            this.panel1.Controls.Add(this.dgvJobWorks);
            this.panel1.Location = new System.Drawing.Point(4, 105);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(680, 291);
            this.panel1.TabIndex = 13;
            // 
            // pnlEmployee
            // 
            this.pnlEmployee.ControlCode = null;
            this.pnlEmployee.Controls.Add(this.dgvEmployee);
            this.pnlEmployee.Location = new System.Drawing.Point(44, 82);
            this.pnlEmployee.Name = "pnlEmployee";
            this.pnlEmployee.Size = new System.Drawing.Size(249, 112);
            this.pnlEmployee.TabIndex = 128;
            this.pnlEmployee.Visible = false;
            // 
            // dgvEmployee
            // 
            this.dgvEmployee.AllowUserToAddRows = false;
            this.dgvEmployee.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvEmployee.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEmployee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmployee.ControlCode = null;
            this.dgvEmployee.CustomeErrorText = "";
            this.dgvEmployee.FirstVisibleWritableColumnIndex = 0;
            this.dgvEmployee.GridViewCode = "";
            this.dgvEmployee.LastKey = System.Windows.Forms.Keys.None;
            this.dgvEmployee.Location = new System.Drawing.Point(3, 4);
            this.dgvEmployee.Name = "dgvEmployee";
            this.dgvEmployee.ReadOnly = true;
            this.dgvEmployee.RequiredColumnIndex = 0;
            this.dgvEmployee.RowHeadersVisible = false;
            this.dgvEmployee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmployee.ShowAutoSummary = false;
            this.dgvEmployee.ShowSummaryRow = true;
            this.dgvEmployee.Size = new System.Drawing.Size(242, 105);
            this.dgvEmployee.TabIndex = 125;
            this.dgvEmployee.UserNavigation = false;
            this.dgvEmployee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvEmployee_KeyDown);
            // 
            // pnlJobs
            // 
            this.pnlJobs.ControlCode = null;
            this.pnlJobs.Controls.Add(this.dgvJobs);
            this.pnlJobs.Location = new System.Drawing.Point(312, 30);
            this.pnlJobs.Name = "pnlJobs";
            this.pnlJobs.Size = new System.Drawing.Size(248, 112);
            this.pnlJobs.TabIndex = 127;
            this.pnlJobs.Visible = false;
            // 
            // dgvJobs
            // 
            this.dgvJobs.AllowUserToAddRows = false;
            this.dgvJobs.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvJobs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvJobs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvJobs.ControlCode = null;
            this.dgvJobs.CustomeErrorText = "";
            this.dgvJobs.FirstVisibleWritableColumnIndex = 0;
            this.dgvJobs.GridViewCode = "";
            this.dgvJobs.LastKey = System.Windows.Forms.Keys.None;
            this.dgvJobs.Location = new System.Drawing.Point(3, 4);
            this.dgvJobs.Name = "dgvJobs";
            this.dgvJobs.ReadOnly = true;
            this.dgvJobs.RequiredColumnIndex = 0;
            this.dgvJobs.RowHeadersVisible = false;
            this.dgvJobs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvJobs.ShowAutoSummary = false;
            this.dgvJobs.ShowSummaryRow = false;
            this.dgvJobs.Size = new System.Drawing.Size(242, 105);
            this.dgvJobs.TabIndex = 126;
            this.dgvJobs.UserNavigation = false;
            this.dgvJobs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvJobs_KeyDown);
            // 
            // txtData
            // 
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(60, 61);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(100, 15);
            this.txtData.TabIndex = 6;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            // 
            // dgvJobWorks
            // 
            this.dgvJobWorks.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvJobWorks.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvJobWorks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvJobWorks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SlNo,
            this.Employee,
            this.JobCode,
            this.JobName,
            this.Qty,
            this.Rate,
            this.Amount,
            this.Remarks,
            this.JobID,
            this.EmployeeID});
            this.dgvJobWorks.ControlCode = null;
            this.dgvJobWorks.CustomeErrorText = "";
            this.dgvJobWorks.FirstVisibleWritableColumnIndex = 0;
            this.dgvJobWorks.GridViewCode = null;
            this.dgvJobWorks.LastKey = System.Windows.Forms.Keys.None;
            this.dgvJobWorks.Location = new System.Drawing.Point(3, 3);
            this.dgvJobWorks.Name = "dgvJobWorks";
            this.dgvJobWorks.RequiredColumnIndex = 0;
            this.dgvJobWorks.RowHeadersWidth = 20;
            this.dgvJobWorks.ShowAutoSummary = false;
            this.dgvJobWorks.ShowCellErrors = false;
            this.dgvJobWorks.ShowSummaryRow = true;
            this.dgvJobWorks.Size = new System.Drawing.Size(673, 265);
            this.dgvJobWorks.TabIndex = 0;
            this.dgvJobWorks.UserNavigation = false;
            this.dgvJobWorks.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvJobWorks_CellEnter);
            this.dgvJobWorks.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvJobWorks_CellValidated);
            this.dgvJobWorks.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvJobWorks_Scroll);
            // 
            // SlNo
            // 
            this.SlNo.HeaderText = "SlNo";
            this.SlNo.Name = "SlNo";
            this.SlNo.ReadOnly = true;
            this.SlNo.Width = 45;
            // 
            // Employee
            // 
            this.Employee.HeaderText = "Employee";
            this.Employee.Name = "Employee";
            this.Employee.Width = 130;
            // 
            // JobCode
            // 
            this.JobCode.HeaderText = "JobCode";
            this.JobCode.Name = "JobCode";
            this.JobCode.Width = 60;
            // 
            // JobName
            // 
            this.JobName.HeaderText = "JobName";
            this.JobName.Name = "JobName";
            this.JobName.Width = 120;
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 60;
            // 
            // Rate
            // 
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.Width = 60;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 60;
            // 
            // Remarks
            // 
            this.Remarks.HeaderText = "Remarks";
            this.Remarks.Name = "Remarks";
            // 
            // JobID
            // 
            this.JobID.HeaderText = "JobID";
            this.JobID.Name = "JobID";
            this.JobID.Visible = false;
            // 
            // EmployeeID
            // 
            this.EmployeeID.HeaderText = "EmployeeID";
            this.EmployeeID.Name = "EmployeeID";
            this.EmployeeID.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(131, 432);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 14;
            this.btnSave.Tag = "";
            this.btnSave.Text = "";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(213, 432);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 28);
            this.btnEdit.TabIndex = 15;
            this.btnEdit.Tag = "";
            this.btnEdit.Text = "";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonValue = null;
            this.btnDelete.ControlCode = null;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(295, 432);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 28);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Tag = "";
            this.btnDelete.Text = "";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(377, 432);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 17;
            this.btnClear.Tag = "";
            this.btnClear.Text = "";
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
            this.btnClose.Location = new System.Drawing.Point(458, 432);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 18;
            this.btnClose.Tag = "";
            this.btnClose.Text = "";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dsgButton
            // 
            this.dsgButton.ButtonValue = null;
            this.dsgButton.ControlCode = null;
            this.dsgButton.Image = ((System.Drawing.Image)(resources.GetObject("dsgButton.Image")));
            this.dsgButton.Location = new System.Drawing.Point(4, 2);
            this.dsgButton.Name = "dsgButton";
            this.dsgButton.Size = new System.Drawing.Size(28, 28);
            this.dsgButton.TabIndex = 123;
            this.dsgButton.TabStop = false;
            this.dsgButton.UseVisualStyleBackColor = true;
            // 
            // cbLedgers
            // 
            this.cbLedgers.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Job_Works;
            this.cbLedgers.AllowEmptyString = true;
            this.cbLedgers.AllowNonListItem = false;
            this.cbLedgers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLedgers.AutoFocusToPreviousControl = true;
            this.cbLedgers.AutoFoucsToNextControl = true;
            this.cbLedgers.ControlCode = null;
            this.cbLedgers.ControlValue = null;
            this.cbLedgers.FormattingEnabled = true;
            this.cbLedgers.HasControlKeyPressed = false;
            this.cbLedgers.Location = new System.Drawing.Point(63, 67);
            this.cbLedgers.Name = "cbLedgers";
            this.cbLedgers.RefreshOnFocus = false;
            this.cbLedgers.Size = new System.Drawing.Size(168, 21);
            this.cbLedgers.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(536, 401);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 16);
            this.label5.TabIndex = 124;
            this.label5.Text = "";
            // 
            // txtTotal
            // 
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotal.ControlCode = null;
            this.txtTotal.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Location = new System.Drawing.Point(576, 399);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(98, 20);
            this.txtTotal.TabIndex = 125;
            this.txtTotal.Text = "0";
            this.txtTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmJobWorkEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 464);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dsgButton);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lineSeprator3);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbLedgers);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnUpDowm);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPrefix);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmJobWorkEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmJobWorkEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnUpDowm)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlEmployee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).EndInit();
            this.pnlJobs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvJobs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJobWorks)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
