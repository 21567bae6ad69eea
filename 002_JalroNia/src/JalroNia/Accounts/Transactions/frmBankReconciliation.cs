/*
 * Lets the user pick a bank ledger, list its transactions from a stored procedure filtered by the
 * "Show Reconciled" box, tick rows, give each a bank date and save those dates back one row at a
 * time. LoadTransactionsToGrid fills dgvTransaction and appends four trailing rows: a blank
 * separator, "Balance As Per Bank", "Total" and "Balance As Per Book". Several handlers rely on
 * that layout by stopping at Rows.Count - 4. Bank dates come from a masked date box laid over the
 * grid's Bank Date cell, from the Set All Dates button, or from toggling the Change To Pending
 * button, and the Today's Date / Cheque Date radio pair chooses the default date. Printing walks
 * the grid page by page and keeps its place in PrintRowIndex.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing.Printing;

using ZenbeVia;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Keeps the totals from the last load and the print cursor in fields. LoadTransactionsToGrid
    /// must run before the totals mean anything, and btnPrint_Click must reset PrintRowIndex before
    /// each print job.
    /// </summary>
    public class frmBankReconciliation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Column sums from the last LoadTransactionsToGrid, overwritten on every load.
        /// </summary>
        double TotalDebit = 0;
        double TotalCredit = 0;
        /// <summary>
        /// Book balance fetched during the last load. It is set to 0 when reconciled rows are
        /// shown, so the bank balance row then reflects only the listed rows.
        /// </summary>
        double BankBalance = 0;
        /// <summary>
        /// Scratch value for btnSave_Click. It is reset to 1/1/1900 for each ticked row, and that
        /// method treats this value as "no usable date".
        /// </summary>
        DateTime dtpBankDate;
        Int64 AccTransMasterID = 0;
        /// <summary>
        /// Detail ID of the row btnSave_Click is currently saving.
        /// </summary>
        Int64 AccTransDetailID = 0;
        /// <summary>
        /// Next grid row to print. PrintPage advances it and resumes from it on the following page,
        /// so it must be zeroed before each Print call.
        /// </summary>
        int PrintRowIndex = 0;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.CheckBox chkReconciled;
        private ZenbeVia.Windows.Forms.Panel pnlMain;
        private ZenbeVia.Windows.Forms.Button btnToExcel;
        private ZenbeVia.Windows.Forms.Button btnSetAllDates;
        private ZenleTo.AccLedgerCombo cbBankAc;
        private ZenbeVia.Windows.Forms.Label lblBank;
        private ZenbeVia.Windows.Forms.Panel pnlTransaction;
        private ZenbeVia.Windows.Forms.DataGridView dgvTransaction;
        private ZenbeVia.Windows.Forms.DataGridView dataGridView1;
        private ZenbeVia.Windows.Forms.PrintButton btnPrint;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        /// <summary>
        /// Masked en-GB editor (mask 00/00/0000) that stays hidden until dgvTransaction_CellEnter
        /// moves it over a Bank Date cell. Scrolling, Show and Enter past the last data row hide it
        /// again.
        /// </summary>
        private ZenbeVia.Windows.Forms.MaskedDateControl txtDate;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private ZenbeVia.Windows.Forms.Panel panel2;
        /// <summary>
        /// When rdTodaysDate is checked, new bank dates default to General.SoftwareDate. Otherwise
        /// (tdChequeDate, which is checked by default) they default to the row's cheque date.
        /// </summary>
        private ZenbeVia.Windows.Forms.RadioButton rdTodaysDate;
        private ZenbeVia.Windows.Forms.RadioButton tdChequeDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// At runtime this column is named "dgvtxtCheck", and code reaches it only by that name.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccTransactionMasterID;
        /// <summary>
        /// Field Date is the voucher date column, named "dgvtxtDate". Field BankDate below is named
        /// "Date", so every Cells["Date"] in this class addresses the Bank Date column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn VNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn VType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Particulers;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Credit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Narration;
        private System.Windows.Forms.DataGridViewTextBoxColumn VPrefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeNumber;
        /// <summary>
        /// Receives the dtBankDate field from the list query. Clicking its content leads to the
        /// delete path in dgvTransaction_CellContentClick.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeDate;
        /// <summary>
        /// Button column labelled "Pending" on each loaded row. A click toggles the row's tick and
        /// fills or clears its bank date.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn ChangeToPending;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccTransactionDetailID;

        /// <summary>
        /// Only builds the controls; the bank ledger filter is applied later by the Load handler.
        /// </summary>
        public frmBankReconciliation()
        {
            InitializeComponent();
        }

        //******************************* private methods *******************
        void InilializeForm()
        {
            // Narrows the combo to bank ledgers, overriding the All type set in
            // InitializeComponent, then reloads its items so the list matches the new type.
            cbBankAc.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
            cbBankAc.refreshAccountLedgers();
        }

        private double Get_BalanceAsPerBankBook()
        {
            double num = 0.0;
            try
            {
                // Convert.ToInt64 turns a null SelectedValue into 0 instead of throwing, so with
                // no ledger chosen the procedure runs for ledger 0.
                object[,] objArray1 = new object[, ]
                {
                    {
                        "@AccLedgerID",
                        Convert.ToInt64(cbBankAc.SelectedValue)
                    },
                    {
                        "@BranchID",
                        General.BRANCHID
                    }
                };
                num = Convert.ToDouble(DB.ExecuteScalar_SP("usp_AccBalanceAsPerBook", objArray1));
            }
            catch (Exception)
            {
                return 0.0;
            }
            return num;
        }
        /// <summary>
        /// Rebuilds the grid from usp_AccBankReconciliationList and appends the summary rows with
        /// totals and balances. Any exception ends the method silently and leaves whatever rows
        /// were already added.
        /// </summary>
        private void LoadTransactionsToGrid()
        {
            // load voucher details
            int i;
            DataSet DS = new DataSet();

            try
            {
                // clear the grid
                dgvTransaction.Rows.Clear();

                // execute query
                object[,] Params = new object[, ]
                {
                    { "@BranchID", General.BRANCHID},
                    { "@AccLedgerID", cbBankAc.SelectedValue},
                    { "@Reconciled", chkReconciled.Checked}
                   
                };

                // The list is filtered by branch, ledger and the Show Reconciled flag. Every
                // column name read below must exist in this result set.
                DS = DB.ExecuteQuery_SP("usp_AccBankReconciliationList", Params);

                if (DS.Tables[0].Rows.Count > 0)
                {
                    // Loop through the records and add view it on the grid
                    for (i = 0; i < DS.Tables[0].Rows.Count; i++)
                    {
                        dgvTransaction.Rows.Add();

                        // The voucher date goes to "dgvtxtDate". The Bank Date column ("Date") is
                        // filled only for reconciled listings further down.
                        dgvTransaction.Rows[i].Cells["dgvtxtDate"].Value = Convert.ToDateTime(DS.Tables[0].Rows[i]["ActTransDetCreatedDate"]).ToString("dd/MM/yyyy");
                        dgvTransaction.Rows[i].Cells["dgvtxtVNo"].Value = DS.Tables[0].Rows[i]["dgvtxtVNo"].ToString();
                        dgvTransaction.Rows[i].Cells["dgvtxtVType"].Value = DS.Tables[0].Rows[i]["ActTransMastVoucherType"].ToString();
                        dgvTransaction.Rows[i].Cells["dgvtxtParticulars"].Value = DS.Tables[0].Rows[i]["OppositeAccounrName"].ToString();
                        dgvTransaction.Rows[i].Cells["dgvtxtDebit"].Value = DS.Tables[0].Rows[i]["dgvtxtDebit"].ToString();
                        dgvTransaction.Rows[i].Cells["dgvtxtCredit"].Value = DS.Tables[0].Rows[i]["dgvtxtCredit"].ToString();
                        dgvTransaction.Rows[i].Cells["dgvtxtNarration"].Value = DS.Tables[0].Rows[i]["dgvtxtNarration"].ToString();
                        dgvTransaction.Rows[i].Cells["dgvtxtVPrefix"].Value = DS.Tables[0].Rows[i]["ActTransMastVoucherPrefix"].ToString();
                        dgvTransaction.Rows[i].Cells["dgvtxtRefNo"].Value = DS.Tables[0].Rows[i]["dgvtxtRefNo"].ToString();
                        dgvTransaction.Rows[i].Cells["ChequeNumber"].Value = DS.Tables[0].Rows[i]["ChequeNumber"].ToString(); 
                        // Status shows the raw bank-date text, so a row whose bank date is DBNull
                        // shows an empty Status.
                        dgvTransaction.Rows[i].Cells["Status"].Value = DS.Tables[0].Rows[i]["dtBankDate"].ToString();
                        dgvTransaction.Rows[i].Cells["ChangeToPending"].Value = "Pending";
                        // Empty cheque and reference dates become null cells; other values are
                        // reparsed and shown as dd/MM/yyyy.
                        dgvTransaction.Rows[i].Cells["ChequeDate"].Value = DS.Tables[0].Rows[i]["ChequeDate"].ToString() == "" ? null : Convert.ToDateTime(DS.Tables[0].Rows[i]["ChequeDate"]).ToString("dd/MM/yyyy");
                        dgvTransaction.Rows[i].Cells["dgvtxtRefDate"].Value = DS.Tables[0].Rows[i]["dgvtxtRefDate"].ToString() == "" ? null : Convert.ToDateTime(DS.Tables[0].Rows[i]["dgvtxtRefDate"]).ToString("dd/MM/yyyy");
                        dgvTransaction.Rows[i].Cells["dgvtxtAccTransactionDetailID"].Value = DS.Tables[0].Rows[i]["dgvtxtAccTransactionDetailID"].ToString();

                        // Bank Date is shown only for reconciled listings where the stored bank
                        // date is present and the "Date" field is not 1/1/1900. btnSave_Click
                        // treats that same value as unset.
                        if (chkReconciled.Checked)
                        {
                            if (DS.Tables[0].Rows[i]["dtBankDate"].ToString() != "")
                            {
                                if (Convert.ToDateTime(DS.Tables[0].Rows[i]["Date"]) != Convert.ToDateTime("1/1/1900"))
                                {
                                    dgvTransaction.Rows[i].Cells["Date"].Value = Convert.ToDateTime(DS.Tables[0].Rows[i]["Date"]).ToString("dd/MM/yyyy");
                                }
                            }
                        }

                        // Every data row is locked except its Bank Date cell, which is the only
                        // value the user edits in the grid.
                        dgvTransaction.Rows[i].ReadOnly = true;
                        dgvTransaction.Rows[i].Cells["Date"].ReadOnly = false;

                        // The alignment is reapplied on each iteration. Printing right-aligns
                        // columns styled MiddleRight, so this is what puts Debit and Credit flush
                        // right on paper.
                        dgvTransaction.Columns["dgvtxtDebit"].DefaultCellStyle.Alignment =
                            DataGridViewContentAlignment.MiddleRight;
                        dgvTransaction.Columns["dgvtxtCredit"].DefaultCellStyle.Alignment =
                            DataGridViewContentAlignment.MiddleRight;
                    }
                }

                // Four rows are added even when no data came back. With n data rows they sit at n
                // (blank separator), Count-3 (Balance As Per Bank), Count-2 (Total) and Count-1
                // (Balance As Per Book). Loops elsewhere stop at Count-4 to skip them.
                dgvTransaction.Rows.Add(4);
                dgvTransaction.Rows[dgvTransaction.Rows.Count - 2].Cells["dgvtxtParticulars"].Value =
                    "Total";

                // Calculations 
                TotalDebit = dgvTransaction.CalculateColumnSum("dgvtxtDebit");
                // Sums are taken before the summary rows get any figures, so at this point only
                // data rows carry amounts.
                TotalCredit = dgvTransaction.CalculateColumnSum("dgvtxtCredit");

                dgvTransaction.Rows[dgvTransaction.Rows.Count - 2].Cells["dgvtxtDebit"].Value
                    = (TotalDebit).ToString(General.GetNumericFormat());

                dgvTransaction.Rows[dgvTransaction.Rows.Count - 2].Cells["dgvtxtCredit"].Value
                    = (TotalCredit).ToString(General.GetNumericFormat());

                dgvTransaction.Rows[dgvTransaction.Rows.Count - 2].ReadOnly = true;

                // Get the bank balance as per book
                dgvTransaction.Rows[dgvTransaction.Rows.Count - 1].Cells["dgvtxtParticulars"].Value =
                    "Balance As Per Book";
                // The book balance goes in the Debit column of the last row. It is also added into
                // the bank balance computed below.
                BankBalance = Get_BalanceAsPerBankBook();
                dgvTransaction.Rows[dgvTransaction.Rows.Count - 1].Cells["dgvtxtDebit"].Value
                   = (BankBalance).ToString(General.GetNumericFormat());

                dgvTransaction.Rows[dgvTransaction.Rows.Count - 1].ReadOnly = true;


                dgvTransaction.Rows[dgvTransaction.Rows.Count - 3].Cells["dgvtxtParticulars"].Value =
    "Balance As Per Bank";

                // In reconciled view the book balance is left out, so the bank row is just debit
                // minus credit of the listed rows.
                if (chkReconciled.Checked)
                    BankBalance = 0;

                // A positive result goes to Debit, and zero or a negative result goes to Credit as
                // its absolute value. Debits 5000, credits 2000 and book 10000 give 13000 in
                // Debit. Debits 1000, credits 4000 and book 500 give -2500, shown as 2500 in
                // Credit.
                if( General.Val(TotalDebit - TotalCredit + BankBalance) > 0 )
                dgvTransaction.Rows[dgvTransaction.Rows.Count - 3].Cells["dgvtxtDebit"].Value
                   = (General.Val(TotalDebit - TotalCredit + BankBalance)).ToString(General.GetNumericFormat());
                else
                    dgvTransaction.Rows[dgvTransaction.Rows.Count - 3].Cells["dgvtxtCredit"].Value              
                      = ( Math.Abs(General.Val(TotalDebit - TotalCredit + BankBalance))).ToString(General.GetNumericFormat());

                dgvTransaction.Rows[dgvTransaction.Rows.Count - 3].ReadOnly = true;

                
                // Bolds the three summary rows; the blank separator row keeps its normal style.
                dgvTransaction.SetRowBold(dgvTransaction.Rows.Count - 1);
                dgvTransaction.SetRowBold(dgvTransaction.Rows.Count - 2);
                dgvTransaction.SetRowBold(dgvTransaction.Rows.Count - 3);
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Right-aligns text inside a column of the given width: it measures str in Fnt, moves X
        /// right by the leftover space and returns that space in wid. Width 100 with text 40 wide
        /// gives X += 60 and wid = 60. Callers treat wid == 0 as "draw at the column's left edge".
        /// </summary>
        private void FormatRightAlign(ref float X, Font Fnt, float width, PrintPageEventArgs e, string str, ref float wid)
        {
            float Wdth =0;
            SizeF Sze;
            Sze = new SizeF();
            Sze = e.Graphics.MeasureString(str, Fnt);
            Wdth = Sze.Width;
            wid = width - Wdth;
            X = X + (width - Wdth);
        }
        //******************************* eventss *****************************

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Reloading discards unsaved bank dates. The editor is hidden because the cell it
            // covered may no longer exist.
            LoadTransactionsToGrid();
            txtDate.Visible = false;
        }

        /// <summary>
        /// Saves the bank date of each ticked row by calling UpdateBankReconciledDate once per row,
        /// then reloads the grid. Summary rows have no tick and are skipped. The first failing
        /// update shows its message and returns at once: rows saved before it stay saved, and the
        /// grid is not reloaded.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // check if any records are selected -- check -> and date is selected
            for (int i = 0; i < dgvTransaction.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvTransaction.Rows[i].Cells["dgvtxtCheck"].Value) == true)
                {
                    dtpBankDate = Convert.ToDateTime("1/1/1900");
                    //date.from datagrid
                    try
                    {
                        // Bank Date text is parsed as en-GB (dd/MM/yyyy). Empty or unparsable text
                        // leaves the 1/1/1900 value, so the row is skipped below.
                        dtpBankDate = Convert.ToDateTime(dgvTransaction.Rows[i].Cells["Date"].FormattedValue.ToString(), new CultureInfo("en-GB"));
                    }
                    catch (Exception e1)
                    {
                    }

                    if (dtpBankDate.Date != Convert.ToDateTime("1/1/1900")) // Not selected
                    {
                        AccTransDetailID = Convert.ToInt64(dgvTransaction.Rows[i].Cells["dgvtxtAccTransactionDetailID"].Value);
                        //Update the Bank reconciliation date
                        try
                        {
                            UpdateBankReconciledDate(dtpBankDate.Date, AccTransDetailID);
                        }
                        catch (Exception ex)
                        {
                            General.ShowMessageBox(ex.Message, "",
                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }
                    }
                }
            }

            LoadTransactionsToGrid();
        }


        /// <summary>
        /// Sends one row's branch, detail ID, bank date and bank ledger to
        /// usp_AccBankReconciliationInsertUpdate. It returns the procedure's scalar as an int,
        /// which btnSave_Click does not use.
        /// </summary>
        private int UpdateBankReconciledDate(DateTime bankDate, Int64 AccTransDetailID)
        {

            try
            {

                object[,] Params = new Object[, ] {
                                                    {"@BranchID", General.BRANCHID},
                                                    {"@ActTransactionDetailID", AccTransDetailID},
                                                    {"@dtBankDate",bankDate},
                                                    {"@BankAccLedgerID", Convert.ToInt64(cbBankAc.SelectedValue)}
                };

                // Any failure is passed on to the caller.
                return Convert.ToInt32(DB.ExecuteScalar_SP("usp_AccBankReconciliationInsertUpdate", Params));
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Lays txtDate over the Bank Date cell when that cell is entered on a ticked row; entering
        /// any other cell just hides the editor. The cell rectangle is relative to the grid, so the
        /// grid's Left and Top are added to place txtDate in the panel both controls share.
        /// </summary>
        private void dgvTransaction_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            txtDate.Visible = false;
            if (dgvTransaction.Columns[e.ColumnIndex].Name == "Date")
                if (Convert.ToBoolean(dgvTransaction.CurrentRow.Cells["dgvtxtCheck"].Value) == true)
                {
                    DataGridViewCell cell = dgvTransaction.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    txtDate.Left = dgvTransaction.Left + dgvTransaction.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtDate.Top = dgvTransaction.Top + dgvTransaction.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtDate.MinimumSize = new Size(dgvTransaction.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvTransaction.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtDate.Width = dgvTransaction.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtDate.Height = dgvTransaction.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                   
                    txtDate.Visible = true;
                    // Existing cell text takes priority; only an empty cell falls back to the
                    // radio choice.
                    if (cell.Value != null)
                    {
                        txtDate.Text = cell.Value.ToString();
                    }
                    else
                    {
                        if (rdTodaysDate.Checked)
                        {
                            txtDate.Text = General.SoftwareDate.ToString("dd/MM/yyyy");
                        }
                        else
                        {
                             // A null cheque date converts to DateTime.MinValue, so the editor
                             // then shows 01/01/0001.
                             txtDate.Text = Convert.ToDateTime( dgvTransaction.CurrentRow.Cells["ChequeDate"].Value, new CultureInfo("en-GB")).ToString("dd/MM/yyyy");
                        }
                    }

                    // Bringing the editor to the front and selecting its text lets typing replace
                    // the prefilled date straight away.
                    txtDate.BringToFront();
                    txtDate.SelectAll();
                    txtDate.Focus();
                }
        }

        /// <summary>
        /// Enter writes the typed date into the current cell as dd/MM/yyyy. An unparsable entry is
        /// stored as 01/01/1900, which btnSave_Click treats as no date.
        /// </summary>
        private void txtDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DateTime dt = Convert.ToDateTime("1/1/1900");
                

                try
                {
                    dt = Convert.ToDateTime(txtDate.Text, new CultureInfo("en-GB"));                    
                }
                catch (Exception e1)
                {
                }
                dgvTransaction.CurrentCell.Value = dt.ToString("dd/MM/yyyy");
                // With 3 data rows Count is 7, so rows 0 to 2 step down one row. From row 2 the
                // move lands on the blank separator row, where CellEnter hides the editor because
                // that row is unticked. Each step raises CellEnter, which moves the editor to the
                // new cell if that row is ticked.
                if (dgvTransaction.CurrentCell.RowIndex < dgvTransaction.Rows.Count - 4)
                    dgvTransaction.CurrentCell = dgvTransaction[dgvTransaction.CurrentCell.ColumnIndex, dgvTransaction.CurrentCell.RowIndex + 1];
                else
                    txtDate.Visible = false;
            }
        }


        /// <summary>
        /// Fills the Bank Date of every ticked data row from the radio choice; Count - 4 excludes
        /// the summary rows. Existing dates are overwritten. The cheque date option copies the cell
        /// value as is, so an empty cheque date leaves Bank Date null. Nothing reaches the database
        /// until Save.
        /// </summary>
        private void btnSetAllDates_Click(object sender, EventArgs e)
        {
            if (dgvTransaction.Rows.Count > 0)
            {
                for (int i = 0; i < dgvTransaction.Rows.Count - 4; i++)
                {
                    if (Convert.ToBoolean(dgvTransaction.Rows[i].Cells["dgvtxtCheck"].Value) == true)
                    {
                        if (rdTodaysDate.Checked)
                        {
                            dgvTransaction.Rows[i].Cells["Date"].Value = General.SoftwareDate.ToString("dd/MM/yyyy");
                        }
                        else
                        {
                            dgvTransaction.Rows[i].Cells["Date"].Value = dgvTransaction.Rows[i].Cells["ChequeDate"].Value;
                        }
                        
                    }
                }
            }
        }

        /// <summary>
        /// Resets PrintRowIndex so a new job starts at row 0 even if an earlier job stopped
        /// partway. Errors from the dialog or from printing are swallowed.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvTransaction.Rows.Count > 0)
            {
                try
                {
                    this.printDialog1.AllowSomePages = true;
                    // Show the printDialog
                    this.printDialog1.Document = printDocument1;
                    DialogResult result = this.printDialog1.ShowDialog();
                    // If the result is OK then print the document
                    if (result == DialogResult.OK)
                    {
                        PrintRowIndex = 0;
                        printDocument1.Print();
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Does nothing until the grid has rows, which means before the first Show.
        /// </summary>
        private void btnToExcel_Click(object sender, EventArgs e)
        {
            if (dgvTransaction.Rows.Count > 0)
            {
                dgvTransaction.ToExcel("");             
            }
        }

        /// <summary>
        /// Reapplies bold to the last three grid rows once the form first appears.
        /// </summary>
        private void frmBankReconciliation_Shown(object sender, EventArgs e)
        {
            dgvTransaction.SetRowBold(dgvTransaction.Rows.Count - 1);
            dgvTransaction.SetRowBold(dgvTransaction.Rows.Count - 2);
            dgvTransaction.SetRowBold(dgvTransaction.Rows.Count - 3);
        }

        /// <summary>
        /// The overlay does not move with the grid when it scrolls, so it is hidden instead.
        /// </summary>
        private void dgvTransaction_Scroll(object sender, ScrollEventArgs e)
        {
            txtDate.Visible = false;
        }

        private void dgvTransaction_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvTransaction.Columns[e.ColumnIndex].Name == "Status")
            {
                if ( dgvTransaction.Rows[e.RowIndex].Cells["Status"].FormattedValue.ToString() == "Contra")
                {
                    General.ShowMessageBox(
                       "Contra cannot be undo at receipts", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    if (General.ShowMessageBox(
                        "This will delete the receipt!", "Do you wish to change?",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        return;
                    }

                    DateTime dt;

                    if (dgvTransaction.Rows[e.RowIndex].Cells[dgvTransaction.Columns["Date"].Index].FormattedValue.ToString() != "")
                    {
                        dt = Convert.ToDateTime(dgvTransaction.Rows[e.RowIndex].Cells[dgvTransaction.Columns["Date"].Index].FormattedValue.ToString(), new CultureInfo("en-GB"));
                    }
                    else
                    {
                        General.ShowMessageBox("Date should not be empty", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }

                 
                    // The detail ID, not a master ID, is what gets passed to the delete procedure.
                    Int64 vno = Convert.ToInt64(dgvTransaction.Rows[e.RowIndex].Cells["dgvtxtAccTransactionDetailID"].Value);

                    object[,] Params = new object[, ]
                    {  
                        {"@BranchID", General.BRANCHID},
                        {"@ActTransMastDate", dt},
                        {"@ActTransMasterID", 0 },
                        {"@TransMasterID", vno },
                        {"@ActUserName", ""} 
                    };
                    
                    DB.ExecuteQuery_SP("usp_AccTransactionMasterDelete", Params);
                }
            }
            else if (dgvTransaction.Columns[e.ColumnIndex].Name == "ChangeToPending")
            {
                // check or uncheck value
                dgvTransaction.Rows[e.RowIndex].Cells["dgvtxtCheck"].Value =
                    !Convert.ToBoolean(dgvTransaction.Rows[e.RowIndex].Cells["dgvtxtCheck"].Value);

                // When the row becomes ticked, an empty VType text or the bare mask "__/__/____"
                // forces the cheque date. Otherwise the radio choice decides between the software
                // date and the cheque date.
                if (Convert.ToBoolean(dgvTransaction.Rows[e.RowIndex].Cells["dgvtxtCheck"].Value) == true)
                {
                    // set date
                    if (dgvTransaction.CurrentRow.Cells["dgvtxtVType"].FormattedValue.ToString() == "__/__/____"
                        || dgvTransaction.CurrentRow.Cells["dgvtxtVType"].FormattedValue.ToString() == "")
                    {
                        dgvTransaction.CurrentRow.Cells["Date"].Value =
                                Convert.ToDateTime(dgvTransaction.CurrentRow.Cells["ChequeDate"].Value, new CultureInfo("en-GB")).ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        if (rdTodaysDate.Checked)
                        {
                            dgvTransaction.CurrentRow.Cells["Date"].Value = General.SoftwareDate.ToString("dd/MM/yyyy");
                        }
                        else
                        {
                             dgvTransaction.CurrentRow.Cells["Date"].Value = Convert.ToDateTime(dgvTransaction.CurrentRow.Cells["ChequeDate"].Value, new CultureInfo("en-GB")).ToString("dd/MM/yyyy");
                        }                        
                    }
                }
                else
                {
                    // remove date
                    dgvTransaction.CurrentRow.Cells["Date"].Value = "";
                }
            }
        }

        private void txtDate_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
            
        }

        /// <summary>
        /// Stretches both panels to the form size and sizes the grid to leave 20 px on the right
        /// and 40 px below. The margins are measured from the grid's own left edge and its panel's
        /// top.
        /// </summary>
        private void frmBankReconciliation_Resize(object sender, EventArgs e)
        {         
            pnlMain.Width = pnlTransaction.Width = this.Width;
            pnlTransaction.Height = pnlMain.Height = this.Height;
            dgvTransaction.Width = this.Width - dgvTransaction.Left - 20;
            dgvTransaction.Height = this.Height - pnlTransaction.Top - 40;
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {

        }

        private void frmBankReconciliation_Load(object sender, EventArgs e)
        {
            // Runs after the controls exist, so the combo lists bank ledgers before the user picks
            // one.
            InilializeForm();
        }

        // Printing 

        private void printDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws one page: three header lines, the column headers, then grid rows from
            // PrintRowIndex until the page is full. Every page repeats the headers, and layout
            // starts from the page's full bounds rather than its margins.
            float left = 0;
            float top = 0;
            float A = 0;
            
            left = printDocument1.DefaultPageSettings.Bounds.Left;
            top = printDocument1.DefaultPageSettings.Bounds.Top;

            Pen Black = new Pen(Color.Black, 1);
            Font Fnt = new Font(dgvTransaction.Font.Name, 14, FontStyle.Bold);

            // The 14 pt bold font applies only to the first header line; the next two lines use
            // the grid font in bold.
            e.Graphics.DrawString(ZenbeVia.HeaderFooter.Header7, Fnt, Brushes.Black, left, top);

            Fnt = new Font(dgvTransaction.Font.Name, dgvTransaction.Font.Size, FontStyle.Bold);

            // Header 8
            top += 20;
            e.Graphics.DrawString(ZenbeVia.HeaderFooter.Header8, Fnt, Brushes.Black, left, top);
            top += (float)18;
            e.Graphics.DrawString(ZenbeVia.HeaderFooter.Header9, Fnt, Brushes.Black, left, top);

            // Draw column headers
            top = top + dgvTransaction.ColumnHeadersHeight;

            Fnt = new Font(dgvTransaction.Font.Name, dgvTransaction.Font.Size, FontStyle.Underline);

            top = top + dgvTransaction.ColumnHeadersHeight;
            top++;
            // Draw Columns
            float tmp = left;
            int i = -1;

            // Columns are printed in DisplayIndex order, so the printout matches the on-screen
            // order; hidden columns take no space.
            dgvTransaction.SortDisplayOrderColumns();
            int columnIndex = -1;

            // Draw Columns
            for (int j = 0; j < dgvTransaction.Columns.Count; j++)
            {
                i = dgvTransaction.GetColumnIndexByDisplayIndex(j);
                columnIndex = i;

                A = 0;
                tmp = left;

                if ((dgvTransaction.Columns[columnIndex].Visible))
                {
                    String text = dgvTransaction.Columns[columnIndex].HeaderText;

                    // Only right-aligned columns get shifted and a bold header font. Other columns
                    // print their header at the column's left edge.
                    switch (dgvTransaction.Columns[columnIndex].DefaultCellStyle.Alignment)
                    {
                        case DataGridViewContentAlignment.TopRight:
                        case DataGridViewContentAlignment.MiddleRight:
                        case DataGridViewContentAlignment.BottomRight:

                            Fnt = new Font(dgvTransaction.ColumnHeadersDefaultCellStyle.Font.Name, dgvTransaction.ColumnHeadersDefaultCellStyle.Font.Size, FontStyle.Bold);
                            FormatRightAlign(ref tmp, Fnt, dgvTransaction.Columns[columnIndex].Width, e, text, ref A);
                            break;
                    }

                    // Print column header
                    if (A != 0)
                    {
                        e.Graphics.DrawString(text, Fnt, Brushes.Black, tmp, top);
                        left += dgvTransaction.Columns[columnIndex].Width;
                    }
                    else
                    {
                        e.Graphics.DrawString(text, Fnt, Brushes.Black, left, top);
                        left += dgvTransaction.Columns[columnIndex].Width;
                    }

                }
            }

            Fnt = new Font(dgvTransaction.Font.Name, dgvTransaction.Font.Size, FontStyle.Regular);

            // draw a line after headers
            top += dgvTransaction.ColumnHeadersHeight;
            left = printDocument1.DefaultPageSettings.Bounds.Left;
            top++;
            // Draw Rows
            while (PrintRowIndex < dgvTransaction.Rows.Count)
            {
                // The page-full check runs before each row, against the bottom margin. Returning
                // with HasMorePages makes the printing system call this handler again, which
                // resumes at the same PrintRowIndex.
                if (top > e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    return;
                }

                left = printDocument1.DefaultPageSettings.Bounds.Left;
                Brush brush = new SolidBrush(Color.Black);
                // Draw columns
                for (int col = 0; col < dgvTransaction.Columns.Count; col++)
                {
                    i = dgvTransaction.GetColumnIndexByDisplayIndex(col);
                    columnIndex = i;

                    string text = "";

                    A = 0;
                    tmp = left;

                    if (dgvTransaction.Columns[columnIndex].Visible)
                    {
                        text = dgvTransaction.Rows[PrintRowIndex].Cells[columnIndex].FormattedValue.ToString();

                        switch (dgvTransaction.Columns[columnIndex].DefaultCellStyle.Alignment)
                        {
                            case DataGridViewContentAlignment.TopRight:
                            case DataGridViewContentAlignment.MiddleRight:
                            case DataGridViewContentAlignment.BottomRight:

                                FontStyle fontStyle;
                                FontFamily fontFamily;
                                float fontsize;
                                // The row's own style supplies the font and colour when it has a
                                // font; otherwise the grid default does. Both are chosen only for
                                // right-aligned cells.
                                if (dgvTransaction.Rows[PrintRowIndex].DefaultCellStyle.Font == null)
                                {
                                    
                                    fontStyle = dgvTransaction.DefaultCellStyle.Font.Style;
                                    fontFamily = dgvTransaction.DefaultCellStyle.Font.FontFamily;
                                    fontsize = dgvTransaction.DefaultCellStyle.Font.Size;
                                    brush = new SolidBrush(dgvTransaction.DefaultCellStyle.ForeColor);
                                }
                                else
                                {
                                    fontStyle = dgvTransaction.Rows[PrintRowIndex].DefaultCellStyle.Font.Style;
                                    fontFamily = dgvTransaction.Rows[PrintRowIndex].DefaultCellStyle.Font.FontFamily;
                                    fontsize = dgvTransaction.Rows[PrintRowIndex].DefaultCellStyle.Font.Size;
                                    brush = new SolidBrush(dgvTransaction.Rows[PrintRowIndex].DefaultCellStyle.ForeColor);                                 
                                }
                                Fnt = new Font(fontFamily, fontsize, fontStyle);
                                
                                    FormatRightAlign(ref tmp, Fnt, dgvTransaction.Columns[columnIndex].Width, e, text, ref A);
                                break;
                        }

                        // make the last row bold
                        if (PrintRowIndex == dgvTransaction.Rows.Count - 1)
                        {
                            Fnt = new Font(dgvTransaction.Font.Name, dgvTransaction.Font.Size,
                                FontStyle.Bold );
                        }

                        // Print cell value
                        if (A != 0)
                        {

                            e.Graphics.DrawString(text, Fnt, brush, new RectangleF(tmp, top, left + dgvTransaction.Columns[columnIndex].Width, top + dgvTransaction.ColumnHeadersHeight));
                            left += dgvTransaction.Columns[columnIndex].Width;
                        }
                        else
                        {
                            e.Graphics.DrawString(text, Fnt, brush, new RectangleF(left, top, left + dgvTransaction.Columns[columnIndex].Width, top + dgvTransaction.ColumnHeadersHeight));
                            left += dgvTransaction.Columns[columnIndex].Width;
                        }
                    }
                }

                left = printDocument1.DefaultPageSettings.Bounds.Left;
                // Each row advances by one column-header height, the same height used for the
                // header band.
                top += dgvTransaction.ColumnHeadersHeight;

                PrintRowIndex++;
            }
        }

        /// <summary>
        /// Releases the designer components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout and event wiring for the print, grid, editor and form handlers
        /// above. Column Name values set here are what the rest of the class looks columns up by,
        /// so renaming one breaks those lookups.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBankReconciliation));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlMain = new ZenbeVia.Windows.Forms.Panel();
            this.panel2 = new ZenbeVia.Windows.Forms.Panel();
            this.rdTodaysDate = new ZenbeVia.Windows.Forms.RadioButton();
            this.tdChequeDate = new ZenbeVia.Windows.Forms.RadioButton();
            this.btnPrint = new ZenbeVia.Windows.Forms.PrintButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.pnlTransaction = new ZenbeVia.Windows.Forms.Panel();
            this.txtDate = new ZenbeVia.Windows.Forms.MaskedDateControl();
            this.dgvTransaction = new ZenbeVia.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AccTransactionMasterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Particulers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BankDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Narration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VPrefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChequeNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChequeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChangeToPending = new System.Windows.Forms.DataGridViewButtonColumn();
            this.AccTransactionDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView1 = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnToExcel = new ZenbeVia.Windows.Forms.Button();
            this.btnSetAllDates = new ZenbeVia.Windows.Forms.Button();
            this.cbBankAc = new ZenleTo.AccLedgerCombo();
            this.lblBank = new ZenbeVia.Windows.Forms.Label();
            this.chkReconciled = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlMain.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlTransaction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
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
            this.labelControl1.Size = new System.Drawing.Size(985, 51);
            this.labelControl1.TabIndex = 110;
            this.labelControl1.Text = "Bank Reconciliation";
            // 
            // pnlMain
            // 
            this.pnlMain.ControlCode = null;
            this.pnlMain.Controls.Add(this.panel2);
            this.pnlMain.Controls.Add(this.btnPrint);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.btnShow);
            this.pnlMain.Controls.Add(this.pnlTransaction);
            this.pnlMain.Controls.Add(this.btnToExcel);
            this.pnlMain.Controls.Add(this.btnSetAllDates);
            this.pnlMain.Controls.Add(this.cbBankAc);
            this.pnlMain.Controls.Add(this.lblBank);
            this.pnlMain.Controls.Add(this.chkReconciled);
            this.pnlMain.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlMain.Location = new System.Drawing.Point(0, 57);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMain.Size = new System.Drawing.Size(985, 564);
            this.pnlMain.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.ControlCode = null;
            this.panel2.Controls.Add(this.rdTodaysDate);
            this.panel2.Controls.Add(this.tdChequeDate);
            this.panel2.Location = new System.Drawing.Point(559, 2);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel2.Size = new System.Drawing.Size(210, 35);
            this.panel2.TabIndex = 201;
            // 
            // rdTodaysDate
            // 
            this.rdTodaysDate.AutoFoucsToNextControl = true;
            this.rdTodaysDate.AutoSize = true;
            this.rdTodaysDate.ControlCode = null;
            this.rdTodaysDate.ControlValue = null;
            this.rdTodaysDate.Location = new System.Drawing.Point(3, 9);
            this.rdTodaysDate.Name = "rdTodaysDate";
            this.rdTodaysDate.Size = new System.Drawing.Size(96, 19);
            this.rdTodaysDate.TabIndex = 103;
            this.rdTodaysDate.Text = "Today\'s Date";
            this.rdTodaysDate.UseVisualStyleBackColor = true;
            // 
            // tdChequeDate
            // 
            this.tdChequeDate.AutoFoucsToNextControl = true;
            this.tdChequeDate.AutoSize = true;
            this.tdChequeDate.Checked = true;
            this.tdChequeDate.ControlCode = null;
            this.tdChequeDate.ControlValue = null;
            this.tdChequeDate.Location = new System.Drawing.Point(100, 9);
            this.tdChequeDate.Name = "tdChequeDate";
            this.tdChequeDate.Size = new System.Drawing.Size(97, 19);
            this.tdChequeDate.TabIndex = 104;
            this.tdChequeDate.TabStop = true;
            this.tdChequeDate.Text = "Cheque Date";
            this.tdChequeDate.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.ButtonValue = null;
            this.btnPrint.ControlCode = null;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(796, 41);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 28);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Tag = "Print";
            this.btnPrint.Text = "Print";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(667, 41);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 3;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(390, 41);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 2;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // pnlTransaction
            // 
            this.pnlTransaction.ControlCode = null;
            this.pnlTransaction.Controls.Add(this.txtDate);
            this.pnlTransaction.Controls.Add(this.dgvTransaction);
            this.pnlTransaction.Controls.Add(this.dataGridView1);
            this.pnlTransaction.Location = new System.Drawing.Point(5, 73);
            this.pnlTransaction.Name = "pnlTransaction";
            this.pnlTransaction.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTransaction.Size = new System.Drawing.Size(977, 487);
            this.pnlTransaction.TabIndex = 9;
            // 
            // txtDate
            // 
            this.txtDate.Culture = new System.Globalization.CultureInfo("en-GB");
            this.txtDate.Location = new System.Drawing.Point(541, 166);
            this.txtDate.Mask = "00/00/0000";
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(101, 21);
            this.txtDate.TabIndex = 7;
            this.txtDate.Text = "";
            this.txtDate.Visible = false;
            this.txtDate.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtDate_MaskInputRejected);
            this.txtDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDate_KeyDown);
            // 
            // dgvTransaction
            // 
            this.dgvTransaction.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvTransaction.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTransaction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTransaction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTransaction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select,
            this.AccTransactionMasterID,
            this.Date,
            this.VNo,
            this.VType,
            this.Particulers,
            this.BankDate,
            this.Debit,
            this.Credit,
            this.Narration,
            this.VPrefix,
            this.RefNo,
            this.RefDate,
            this.ChequeNumber,
            this.Status,
            this.ChequeDate,
            this.ChangeToPending,
            this.AccTransactionDetailID});
            this.dgvTransaction.ControlCode = null;
            this.dgvTransaction.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTransaction.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTransaction.FirstVisibleWritableColumnIndex = 0;
            this.dgvTransaction.GridViewCode = "BankReconciliation";
            this.dgvTransaction.LastKey = System.Windows.Forms.Keys.None;
            this.dgvTransaction.Location = new System.Drawing.Point(3, 0);
            this.dgvTransaction.MoveToNextOnEnterKey = true;
            this.dgvTransaction.Name = "dgvTransaction";
            this.dgvTransaction.RequiredColumnIndex = 0;
            this.dgvTransaction.RowHeadersVisible = false;
            this.dgvTransaction.ShowAutoSummary = false;
            this.dgvTransaction.ShowInserRowButton = false;
            this.dgvTransaction.ShowSummaryRow = false;
            this.dgvTransaction.Size = new System.Drawing.Size(974, 481);
            this.dgvTransaction.TabIndex = 8;
            this.dgvTransaction.UserNavigation = false;
            this.dgvTransaction.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransaction_CellContentClick);
            this.dgvTransaction.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransaction_CellEnter);
            this.dgvTransaction.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvTransaction_Scroll);
            // 
            // Select
            // 
            this.Select.HeaderText = "Select";
            this.Select.Name = "dgvtxtCheck";
            // 
            // AccTransactionMasterID
            // 
            this.AccTransactionMasterID.HeaderText = "AccTransactionMasterID";
            this.AccTransactionMasterID.Name = "dgvtxtAccTransactionMasterID";
            // 
            // Date
            // 
            this.Date.HeaderText = "Date";
            this.Date.Name = "dgvtxtDate";
            // 
            // VNo
            // 
            this.VNo.HeaderText = "V.No";
            this.VNo.Name = "dgvtxtVNo";
            // 
            // VType
            // 
            this.VType.HeaderText = "V.Type";
            this.VType.Name = "dgvtxtVType";
            // 
            // Particulers
            // 
            this.Particulers.HeaderText = "Particulars";
            this.Particulers.Name = "dgvtxtParticulars";
            // 
            // BankDate
            // 
            this.BankDate.HeaderText = "Bank Date";
            this.BankDate.Name = "Date";
            // 
            // Debit
            // 
            this.Debit.HeaderText = "Debit";
            this.Debit.Name = "dgvtxtDebit";
            // 
            // Credit
            // 
            this.Credit.HeaderText = "Credit";
            this.Credit.Name = "dgvtxtCredit";
            // 
            // Narration
            // 
            this.Narration.HeaderText = "Narration";
            this.Narration.Name = "dgvtxtNarration";
            // 
            // VPrefix
            // 
            this.VPrefix.HeaderText = "VPrefix";
            this.VPrefix.Name = "dgvtxtVPrefix";
            this.VPrefix.Visible = false;
            // 
            // RefNo
            // 
            this.RefNo.HeaderText = "Ref No";
            this.RefNo.Name = "dgvtxtRefNo";
            this.RefNo.Visible = false;
            // 
            // RefDate
            // 
            this.RefDate.HeaderText = "Ref Date";
            this.RefDate.Name = "dgvtxtRefDate";
            this.RefDate.Visible = false;
            // 
            // ChequeNumber
            // 
            this.ChequeNumber.HeaderText = "Cheque No";
            this.ChequeNumber.Name = "ChequeNumber";
            // 
            // Status
            // 
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            // 
            // ChequeDate
            // 
            this.ChequeDate.HeaderText = "Cheque Date";
            this.ChequeDate.Name = "ChequeDate";
            this.ChequeDate.ReadOnly = true;
            // 
            // ChangeToPending
            // 
            this.ChangeToPending.HeaderText = "Change To Pending";
            this.ChangeToPending.Name = "ChangeToPending";
            this.ChangeToPending.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ChangeToPending.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // AccTransactionDetailID
            // 
            this.AccTransactionDetailID.HeaderText = "AccTransactionDetailID";
            this.AccTransactionDetailID.Name = "dgvtxtAccTransactionDetailID";
            this.AccTransactionDetailID.Visible = false;
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ControlCode = null;
            this.dataGridView1.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle4.FormatProvider")));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.FirstVisibleWritableColumnIndex = 0;
            this.dataGridView1.GridViewCode = null;
            this.dataGridView1.LastKey = System.Windows.Forms.Keys.None;
            this.dataGridView1.Location = new System.Drawing.Point(100, 85);
            this.dataGridView1.MoveToNextOnEnterKey = true;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RequiredColumnIndex = 0;
            this.dataGridView1.ShowAutoSummary = false;
            this.dataGridView1.ShowInserRowButton = false;
            this.dataGridView1.ShowSummaryRow = false;
            this.dataGridView1.Size = new System.Drawing.Size(131, 31);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.UserNavigation = false;
            // 
            // btnToExcel
            // 
            this.btnToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToExcel.ButtonValue = null;
            this.btnToExcel.ControlCode = null;
            this.btnToExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            this.btnToExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnToExcel.Location = new System.Drawing.Point(876, 41);
            this.btnToExcel.Name = "btnToExcel";
            this.btnToExcel.Size = new System.Drawing.Size(80, 28);
            this.btnToExcel.TabIndex = 6;
            this.btnToExcel.Text = "Excel";
            this.btnToExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnToExcel.UseVisualStyleBackColor = true;
            this.btnToExcel.Click += new System.EventHandler(this.btnToExcel_Click);
            // 
            // btnSetAllDates
            // 
            this.btnSetAllDates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetAllDates.ButtonValue = null;
            this.btnSetAllDates.ControlCode = null;
            this.btnSetAllDates.Location = new System.Drawing.Point(780, 4);
            this.btnSetAllDates.Name = "btnSetAllDates";
            this.btnSetAllDates.Size = new System.Drawing.Size(80, 30);
            this.btnSetAllDates.TabIndex = 4;
            this.btnSetAllDates.Text = "Set All Dates";
            this.btnSetAllDates.UseVisualStyleBackColor = true;
            this.btnSetAllDates.Click += new System.EventHandler(this.btnSetAllDates_Click);
            // 
            // cbBankAc
            // 
            this.cbBankAc.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbBankAc.AllowDrop = true;
            this.cbBankAc.AllowEmptyString = true;
            this.cbBankAc.AllowNonListItem = false;
            this.cbBankAc.AutoFocusToPreviousControl = true;
            this.cbBankAc.AutoFoucsToNextControl = true;
            this.cbBankAc.ControlCode = null;
            this.cbBankAc.ControlValue = null;
            this.cbBankAc.FormattingEnabled = true;
            this.cbBankAc.HasControlKeyPressed = false;
            this.cbBankAc.IsValueChanged = false;
            this.cbBankAc.Location = new System.Drawing.Point(102, 44);
            this.cbBankAc.MaxDropDownItems = 15;
            this.cbBankAc.Name = "cbBankAc";
            this.cbBankAc.RefreshOnFocus = false;
            this.cbBankAc.Size = new System.Drawing.Size(273, 23);
            this.cbBankAc.TabIndex = 200;
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.ControlCode = null;
            this.lblBank.Location = new System.Drawing.Point(9, 48);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(93, 15);
            this.lblBank.TabIndex = 2;
            this.lblBank.Text = "Bank Account";
            // 
            // chkReconciled
            // 
            this.chkReconciled.AutoFoucsToNextControl = true;
            this.chkReconciled.AutoSize = true;
            this.chkReconciled.ControlCode = null;
            this.chkReconciled.ControlValue = null;
            this.chkReconciled.IsValueChanged = false;
            this.chkReconciled.Location = new System.Drawing.Point(492, 46);
            this.chkReconciled.Name = "chkReconciled";
            this.chkReconciled.Size = new System.Drawing.Size(122, 19);
            this.chkReconciled.TabIndex = 1;
            this.chkReconciled.Text = "Show Reconciled";
            this.chkReconciled.UseVisualStyleBackColor = true;
            // 
            // frmBankReconciliation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 624);
            this.CloseOnEscape = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pnlMain);
            this.KeyPreview = true;
            this.Name = "frmBankReconciliation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bank Reconciliation";
            this.Load += new System.EventHandler(this.frmBankReconciliation_Load);
            this.Shown += new System.EventHandler(this.frmBankReconciliation_Shown);
            this.Resize += new System.EventHandler(this.frmBankReconciliation_Resize);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlTransaction.ResumeLayout(false);
            this.pnlTransaction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
