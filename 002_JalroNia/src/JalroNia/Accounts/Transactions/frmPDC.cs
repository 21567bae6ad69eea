/*
 * Lists post-dated cheques for the current branch, financial year, cheque-date range and
 * direction, lets the user mark each row cleared or bounced with an effective date, and posts the
 * marks inside one database transaction. LoadGrid fills the grid and sets VoucherType, which later
 * inserts reuse, so Show must run before Save. btnSave_Click picks a path by
 * General.IS_APP_GLOBAL: save() updates cheque status and, for bounced rows, writes a reversing
 * master and detail through AccountPostign. savePDC() writes cleared entries through
 * InsertAccmaster and InsertAcccDetails, and bounced bank charges through AccountPostBankCharge.
 * Fields such as ds, DsDetails, dsp, ChequeDate1 and the Bounced* values pass per-row data from
 * the save loops into these helpers, so each must be set before the helper that reads it runs.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraPrinting;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo.Transactions;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPDC : ZenbeVia.Windows.Forms.Form
    {
        #region Globals

        private System.Windows.Forms.DateTimePicker oDateTimePicker;
        /// <summary>
        /// Set by SaveMaster and SaveMasterForBankCharge to "C" or "D" from the loaded voucher
        /// type. It is then copied into the master's DrCr and decides whether the amount goes to
        /// TotalDebit or TotalCredit.
        /// </summary>
        private string DRCR = "";
        /// <summary>
        /// In the save() path this holds the ProcedureSearchAccLedgerSelect result for the row
        /// being bounced, and SaveMaster reads its first row. LoadGrid declares its own local ds,
        /// so loading the grid does not touch this field; PostBankCharge does overwrite it.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// ProcedureDetails result for the row being bounced. SaveDetails reads its first row;
        /// SaveDetilesForBankCharge filters it down to the row that matches the bounced amount and
        /// ledger.
        /// </summary>
        private DataSet DsDetails = new DataSet();
        /// <summary>
        /// Effective date of the row being processed. Only save() assigns it, once per cleared or
        /// bounced row; until then it holds today's date. The master, detail and status-update
        /// helpers all read it.
        /// </summary>
        public DateTime ChequeDate1 = DateTime.Today;
        /// <summary>
        /// Filled by UpdatePDCStatus when the status is "B". SaveMasterForBankCharge takes the
        /// reference, employee, voucher type and particulars for the bank-charge master from its
        /// first row.
        /// </summary>
        private DataSet dsp = new DataSet();       
        public DateTime chequedate;
        /// <summary>
        /// Result of GetVnum. SaveMasterForBankCharge derives the next voucher number from the
        /// first row of its first table.
        /// </summary>
        private DataSet dss1 = new DataSet();

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first, because it creates the pickers that the next line
        /// sets.
        /// </summary>
        public frmPDC()
        {
            InitializeComponent();
            // The range starts at the financial period's first day, so a first Show covers the
            // whole period up to the chosen end date.
            dtpFromDate.Value = General.FINANCIALPERIODFROM.Date;
        }

        #endregion       

        #region Private Methods
        /// <summary>
        /// Set by LoadGrid to "P" or "R" in normal mode and to "OpP" or "OpR" in app-global mode.
        /// InsertAccmaster sends it, and SaveDetilesForBankCharge branches on "OpP" and "OpR".
        /// Saving therefore follows the direction chosen at the last load, and switching the radio
        /// buttons clears the grid so that rows and code never disagree.
        /// </summary>
        string VoucherType = "";
        /// <summary>
        /// Sum of the Amount values of the rows loaded without error, shown in lblGrandTotal.
        /// </summary>
        double GrandTotal = 0;
        /// <summary>
        /// Amount of the row currently being loaded. LoadGrid resets it together with GrandTotal.
        /// </summary>
        double PdcAmount = 0;

        /// <summary>
        /// Refreshes the bank ledger list only in app-global mode. That is the only mode whose save
        /// path (savePDC) reaches SaveBankCharge, which reads the combo.
        /// </summary>
        private void frmPDC_Load(object sender, EventArgs e)
        {
            if (General.IS_APP_GLOBAL)
            {
                cbBankAccount.refreshAccountLedgers();
            }
        }

        /// <summary>
        /// This method is used to take values for datagridview
        /// </summary>
        private void LoadGrid()
        {
            // Both overlay editors are hidden first, so they do not stay floating over cells of
            // rows that are about to be removed.
            txtDate.Visible = txtBankCharge.Visible = false;           

            // Any exception from clearing the rows is swallowed, so the load still runs.
            try { dgvPDC.Rows.Clear(); }
            catch (Exception) { }

            // The code pairs the mode with the direction. For example, normal mode with Receipts
            // checked gives "R", and app-global mode with Payments checked gives "OpP".
            if (!General.IS_APP_GLOBAL)
            {
                if (rbPayments.Checked)
                {
                    VoucherType = "P";
                }
                else
                {
                    VoucherType = "R";
                }
            }

            else
            {
                if (rbPayments.Checked)
                {
                    VoucherType = "OpP";
                }
                else
                {
                    VoucherType = "OpR";
                }
            }

            // This local variable shadows the ds field, so the field used by SaveMaster keeps its
            // value.
            DataSet ds = new DataSet();
            // The dates are parsed back from the pickers' displayed dd/MM/yyyy text with
            // Convert.ToDateTime, so the current culture must read that format correctly.
            object[,] obj = { {"@BranchID",General.BRANCHID},
                              {"@FromDate",Convert.ToDateTime(dtpFromDate.Text)},
                              {"@Todate",Convert.ToDateTime(dtpToDate.Text)},
                              {"@FinancialYearID",General.FINANCIALYEARID},
                              {"@VoucherType",VoucherType},
                            };
            string query = "";
            // App-global mode reads from CashManagementPostDated; every other mode reads from
            // CashManagementPostDatedUsed. Both receive the same parameter set.
            query = General.IS_APP_GLOBAL ? "CashManagementPostDated" : "CashManagementPostDatedUsed";
            ds = DB.ExecuteQuery_SP(query, obj);
            // Both totals are reset here, so pressing Show twice does not add the same cheques up
            // twice.
            PdcAmount = 0;
            GrandTotal = 0;
            // With no rows the grid stays empty, the check and Date columns keep their read-only
            // designer setting, and the total shows zero in the numeric format.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // All blank rows are added in one call and then filled by index, so grid row i
                // always matches result row i.
                dgvPDC.Rows.Add(ds.Tables[0].Rows.Count);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Each row has its own try block. A row that throws stays partly filled, its
                    // amount is left out of GrandTotal, and the loop moves on to the next row.
                    try
                    {
                        // Both flags start unticked and the Date cell starts empty. The save loops
                        // skip any row whose Date is still null, so a row takes part only after a
                        // click or Set Dates stamps it.
                        dgvPDC.Rows[i].Cells["Cleared"].Value = false;
                        dgvPDC.Rows[i].Cells["Bounced"].Value = false;
                        dgvPDC.Rows[i].Cells["LedgerName"].Value = ds.Tables[0].Rows[i]["LedgerName"].ToString();
                        dgvPDC.Rows[i].Cells["ChequeNumber"].Value = ds.Tables[0].Rows[i]["ChequeNumber"].ToString();
                        dgvPDC.Rows[i].Cells["ChequeDates"].Value = ds.Tables[0].Rows[i]["ChequeDate"].ToString();
                        dgvPDC.Rows[i].Cells["ChequeBounceDate"].Value = ds.Tables[0].Rows[i]["ChequeBounceDate"].ToString();
                        dgvPDC.Rows[i].Cells["AccTransMasterID"].Value = ds.Tables[0].Rows[i]["AccTransMasterID"].ToString();
                        dgvPDC.Rows[i].Cells["AccTransactionDetailsID"].Value = ds.Tables[0].Rows[i]["AccTransactionDetailsID"].ToString();
                        dgvPDC.Rows[i].Cells["RelatedLedger"].Value = ds.Tables[0].Rows[i]["RelatedLedger"].ToString();
                        // LedgerID and RelatedLedgerID are filled only in app-global mode, because
                        // only savePDC and ProcessPDCCleared read them.
                        if (General.IS_APP_GLOBAL)
                        {
                            dgvPDC.Rows[i].Cells["LedgerID"].Value = ds.Tables[0].Rows[i]["LedgerID"].ToString();
                            dgvPDC.Rows[i].Cells["RelatedLedgerID"].Value = ds.Tables[0].Rows[i]["RelatedLedgerID"].ToString();
                        }
                        PdcAmount = General.Val(ds.Tables[0].Rows[i]["AMount"]);
                        dgvPDC.Rows[i].Cells["Amount"].Value = PdcAmount.ToString(General.GetNumericFormat());
                        GrandTotal += PdcAmount;
                    }
                    catch (Exception) { }
                }
                // The check and Date columns are marked writable only once rows exist.
                dgvPDC.Columns["Bounced"].ReadOnly = false;
                dgvPDC.Columns["Cleared"].ReadOnly = false;
                dgvPDC.Columns["Date"].ReadOnly = false;
            }
            lblGrandTotal.Text = GrandTotal.ToString(General.GetNumericFormat());

            dgvPDC.Columns["AccTransMasterID"].Visible = false;
            dgvPDC.Columns["AccTransactionDetailsID"].Visible = false;
            // The BankCharge column is visible only in app-global mode, the only mode whose save
            // reads it.
            dgvPDC.Columns["BankCharge"].Visible = General.IS_APP_GLOBAL ? true : false;
        }
        /// <summary>
        /// This method is used to select checkbox in Table and set default date
        /// </summary>
        private void dataGridView1_CellContentClick(object sender,
            DataGridViewCellEventArgs e)
        {
            // Only clicks in the Cleared or Bounced columns do anything. Ticking one flag unticks
            // the other and stamps the Date cell; unticking a flag leaves Date as it is, and such
            // a row then saves nothing.
            if (e.ColumnIndex == dgvPDC.Columns["Cleared"].Index ||
                e.ColumnIndex == dgvPDC.Columns["Bounced"].Index)
            {
                DataGridViewCheckBoxCell c;
                DataGridViewCheckBoxCell b = new DataGridViewCheckBoxCell();
                // The cells are taken by position 0 and 1, which depends on Cleared and Bounced
                // staying the first two columns in the designer's column order.
                c = (DataGridViewCheckBoxCell)(dgvPDC.Rows[dgvPDC.CurrentRow.Index].Cells[0]);
                b = (DataGridViewCheckBoxCell)(dgvPDC.Rows[dgvPDC.CurrentRow.Index].Cells[1]);
                if (e.ColumnIndex == dgvPDC.Columns["Cleared"].Index)
                {
                    // The switch compares the value's text. LoadGrid stores bool false, whose
                    // ToString() is "False", so the first click ticks the box. Any other text
                    // leaves the cell unchanged.
                    switch (c.Value.ToString())
                    {
                        case "True":
                            {
                                c.Value = false;
                                break;
                            }
                        case "False":
                            {
                                c.Value = true;
                                b.Value = false;
                                // With Todays Date selected, the row gets SoftwareDate formatted
                                // as dd/MM/yyyy. Otherwise it copies the row's own ChequeDates
                                // text.
                                if (rdTodaysDate.Checked)
                                {
                                    dgvPDC.CurrentRow.Cells["Date"].Value =
                                    General.SoftwareDate.ToString("dd/MM/yyyy");
                                }
                                else
                                {
                                    dgvPDC.CurrentRow.Cells["Date"].Value =
                                        dgvPDC.CurrentRow.Cells["ChequeDates"].Value;
                                }
                                break;
                            }
                    }
                }

                // This mirrors the Cleared branch: ticking Bounced clears Cleared and stamps Date
                // by the same rule.
                if (e.ColumnIndex == dgvPDC.Columns["Bounced"].Index)
                {
                    switch (b.Value.ToString())
                    {
                        case "True":
                            {
                                b.Value = false;
                                break;
                            }
                        case "False":
                            {
                                b.Value = true;
                                c.Value = false;
                                if (rdTodaysDate.Checked)
                                {

                                    dgvPDC.CurrentRow.Cells["Date"].Value =
                                    General.SoftwareDate.ToString("dd/MM/yyyy");
                                }
                                else
                                {
                                    dgvPDC.CurrentRow.Cells["Date"].Value =
                                        dgvPDC.CurrentRow.Cells["ChequeDates"].Value;
                                }
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// This method is used to show the values in the table
        /// </summary>

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Reloading discards all unsaved ticks and dates in the grid.
            LoadGrid();
        }

        /// <summary>
        /// This method is used to close the form
        /// </summary>

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// This method is used to check all cheque dates are carry forword date
        /// </summary>

        private bool ValidateCheques()
        {          
            // Checks every row, marked or not. Convert.ToDateTime returns DateTime.MinValue for a
            // null cell, so a row without a cheque date never prompts.
            for (int i = 0; i < dgvPDC.Rows.Count; i++)
            {
                if (Convert.ToDateTime(dgvPDC.Rows[i].Cells["ChequeDates"].Value) >
                    General.SoftwareDate)
                {
                    // Button2 makes No the default answer. The first No aborts the whole save
                    // before any transaction is opened.
                    if (General.ShowMessageBox("Cheque No " +
                        dgvPDC.Rows[i].Cells["ChequeNumber"].Value.ToString() +
                        " Valuated to future date. Do you want to process",
                        "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2,
                        MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        return false;
                    }
                }
            }

            // Reached when no cheque is dated after SoftwareDate, or the user accepted every
            // prompt.
            return true;
        }

        /// <summary>
        /// This method is used to check all cheque dates are carry forword date whil processing PDC.
        /// </summary>
        private bool valiadteCheckForPDC()
        {
            // A row fails when its Date is later than its cheque date; an equal or earlier Date
            // passes. A row with no Date converts to DateTime.MinValue and passes. Set Dates
            // stamps every row, so all rows are checked after it is used.
            for (int i = 0; i < dgvPDC.Rows.Count; i++)
            {
                if (Convert.ToDateTime(dgvPDC.Rows[i].Cells["ChequeDates"].Value)
                    < Convert.ToDateTime(dgvPDC.Rows[i].Cells["Date"].Value))
                {
                    General.ShowMessageBox("Cheque Date " + dgvPDC.Rows[i].Cells["ChequeNumber"].Value.ToString() +
                        " is already been sent to party. so please select the date greater than cheque date",
                        "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, false); ;
                    return false;
                }
            }           

            // A default bank charge ledger must be set before any app-global save, even when no
            // row carries a bank charge. SaveDetilesForBankCharge posts to this ledger.
            if (Settings.AccountsSettings.DefaultBankChargeAccount <= 0)
            {
                General.ShowMessageBox(
                    "PDC Bank charges ledger not selected in Settings so please set the PDC ledger in settings",
                    "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false); 
               
                return false;
            }
            return true;
        }
        /// <summary>
        /// This method is used the save the all records.
        /// </summary>

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any exception that escapes either save path is swallowed here, so the form stays
            // open and shows no message.
            try
            {
                // An empty grid only shows a notice. Otherwise the mode picks savePDC or save(),
                // matching the procedure LoadGrid used.
                if (dgvPDC.RowCount != 0)
                {
                    if (General.IS_APP_GLOBAL)
                    {                        
                        savePDC();
                    }
                    else
                    {
                        save();
                    }
                }
                else
                    General.ShowMessageBox("There are no records to save", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception) { }
        }


        void save()
        {
            // All database work happens after the confirmation prompts, inside one transaction
            // that either commits every row or rolls back at the first failure.
            if (ValidateCheques())
            {
                DB.BeginTrans("");
                for (int i = 0; i < dgvPDC.Rows.Count; i++)
                {
                    try
                    {
                        // Rows the user never stamped are skipped, whatever their flags.
                        if (dgvPDC.Rows[i].Cells["Date"].Value == null)
                        {
                            continue;
                        }
                        // Cleared is checked before Bounced. The click handler keeps at most one
                        // of the two ticked.
                        if (Convert.ToBoolean(dgvPDC.Rows[i].Cells["Cleared"].Value))
                        {
                            // ChequeDate1 is set from the row's Date text here, because Save,
                            // SaveMaster and SaveDetails read it instead of taking a parameter.
                            ChequeDate1 = Convert.ToDateTime(dgvPDC.Rows[i].Cells["Date"].Value.ToString());
                            long AccTransMasterID = Convert.ToInt64(dgvPDC.Rows[i].Cells["AccTransMasterID"].Value.ToString());
                            long AccTransactionDetailsID = Convert.ToInt64
                                (dgvPDC.Rows[i].Cells["AccTransactionDetailsID"].Value.ToString());
                            object[,] objcleared = { {"@BranchID",General.BRANCHID},
                    {"@ChequeDate",ChequeDate1},
                    {"@AccTransMasterID",AccTransMasterID},
                    {"@AccTransactionDetailsID",AccTransactionDetailsID},
                    {"@CheckStatus","C"}};
                            // In this path a cleared cheque only changes status through
                            // ProcedureUpdatePDC; no new ledger entry is written here.
                            DB.ExecuteQuery_SP("ProcedureUpdatePDC", objcleared);
                        }
                        else if (Convert.ToBoolean(dgvPDC.Rows[i].Cells["Bounced"].Value))
                        {
                            ChequeDate1 = Convert.ToDateTime(dgvPDC.Rows[i].Cells["Date"].Value.ToString());
                            long AccTransMasterID = Convert.ToInt64(dgvPDC.Rows[i].Cells["AccTransMasterID"].Value.ToString());
                            long AccTransactionDetailsID = Convert.ToInt64
                                (dgvPDC.Rows[i].Cells["AccTransactionDetailsID"].Value.ToString());
                            object[,] bounced = { {"@BranchID",General.BRANCHID},
                    {"@ChequeDate",ChequeDate1},
                    {"@AccTransMasterID",AccTransMasterID},
                    {"@AccTransactionDetailsID",AccTransactionDetailsID},
                    {"@CheckStatus","B"}};
                            DB.ExecuteQuery_SP("ProcedureUpdatePDC", bounced);
                            // Both lookups use the row's detail ID. The results land in the ds and
                            // DsDetails fields, which AccountPostign reads through SaveMaster and
                            // SaveDetails.
                            object[,] objdt1 = { {"@AccTransactionDetailsID", AccTransactionDetailsID},
                    {"@BranchID",General.BRANCHID}};
                            ds = DB.ExecuteQuery_SP("ProcedureSearchAccLedgerSelect", objdt1);
                            DsDetails = DB.ExecuteQuery_SP("ProcedureDetails", objdt1);
                            // This throws InvalidOperationException when posting fails, which
                            // sends control to the catch below.
                            AccountPostign();
                        }
                    }
                    catch (Exception)
                    {
                        // One failing row undoes the whole transaction. The method returns without
                        // reloading, so the user's ticks stay on screen.
                        DB.RollbackTrans();
                        return;
                    }
                }
                DB.CommitTrans();
                // The grid reloads after the commit, so rows that changed status show up again
                // according to what the procedure returns.
                LoadGrid();
                
            }
        }

        void savePDC()
        {
            try
            {
                // Validation runs before the transaction opens, so a rejected row leaves nothing
                // to roll back.
                if (!valiadteCheckForPDC()) return;
                DB.BeginTrans("");

                foreach (DataGridViewRow row in dgvPDC.Rows)
                {
                    // Rows without a Date are skipped, as in save().
                    var cellValue = row.Cells["Date"].Value;
                    if (cellValue == null)
                        continue;

                    DateTime chequeDate = Convert.ToDateTime(cellValue.ToString());
                    // The IDs are read through FormattedValue, because LoadGrid stored them as
                    // strings.
                    long accTransMasterPDCID = Convert.ToInt64(row.Cells["AccTransMasterID"].FormattedValue);
                    long accTransDetailsID = Convert.ToInt64(row.Cells["AccTransactionDetailsID"].FormattedValue);
                    // These fields carry the current row's values into SaveMasterForBankCharge and
                    // SaveDetilesForBankCharge, which read fields instead of parameters. They are
                    // set for every dated row before the branch below.
                    BouncedAmount = Convert.ToDouble(row.Cells["Amount"].FormattedValue.ToString());
                    BouncedLedgerID = Convert.ToInt64(row.Cells["LedgerID"].FormattedValue.ToString());
                    BouncedRelatedLedgerID = Convert.ToInt64(row.Cells["RelatedLedgerID"].FormattedValue.ToString());
                    // The "0" prefix makes an empty cell parse as zero: "" becomes "0", and "25"
                    // becomes "025", which is 25. A negative entry such as "-5" becomes "0-5",
                    // fails to parse, and the catch below rolls back the whole save.
                    Backcharge = Convert.ToDouble("0" + row.Cells["BankCharge"].FormattedValue.ToString());

                    if (Convert.ToBoolean(row.Cells["Cleared"].Value))
                    {
                        // A false result from either processor rolls back every row written so far
                        // in this save.
                        if (!ProcessPDCCleared(row, accTransMasterPDCID, accTransDetailsID, chequeDate))
                        {
                            DB.RollbackTrans();
                            return;
                        }
                    }
                    else if (Convert.ToBoolean(row.Cells["Bounced"].Value))
                    {
                        if (!ProcessPDCBounced(row, accTransMasterPDCID, accTransDetailsID, chequeDate))
                        {
                            DB.RollbackTrans();
                            return;
                        }
                    }
                }

                // The commit and reload happen only if every marked row succeeded.
                DB.CommitTrans();
                LoadGrid();
            }
            catch (Exception ex)
            {
                // Shows the exception text and then rolls back. Exceptions thrown by
                // ProcessPDCCleared and ProcessPDCBounced do not reach here; those methods return
                // false instead.
                General.ShowMessageBox(ex.Message.ToString(), "", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);
                DB.RollbackTrans();
            }
        }

        /// <summary>
        /// Writes a new master linked to the PDC master, then one detail line for it. The result is
        /// true only when both inserts return positive IDs; any exception also gives false.
        /// </summary>
        private bool ProcessPDCCleared(DataGridViewRow row, long accTransMasterPDCID, long accTransDetailsID, DateTime chequeDate)
        {
            try
            {
                // Step 1: Insert Master
                long masterID = InsertAccmaster(chequeDate, accTransMasterPDCID);
                // InsertAccmaster returns 0 on any failure, so a non-positive ID stops here
                // without a detail insert.
                if (masterID > 0)
                {
                    // Step 2: Insert Details based on VoucherType
                    int ledgerID = rbReceipt.Checked
                        ? Convert.ToInt32(row.Cells["RelatedLedgerID"].Value)
                        : Convert.ToInt32(row.Cells["LedgerID"].Value);

                    // The ledger follows the Receipts radio as it stands at save time. For
                    // example, with Receipts checked the RelatedLedgerID cell is used, and with
                    // Payments checked the LedgerID cell is used.
                    long detailsID = InsertAcccDetails(accTransMasterPDCID, "C", masterID, ledgerID);
                    if (detailsID > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Marks the cheque bounced and then, only when the row has a positive bank charge, posts
        /// that charge. UpdatePDCStatus swallows its own errors, so the result depends only on the
        /// bank-charge posting.
        /// </summary>
        private bool ProcessPDCBounced(DataGridViewRow row, long accTransMasterID, long accTransDetailsID, DateTime chequeDate)
        {
            try
            {
                // Step 1: Update cheque status to bounced
                UpdatePDCStatus("B", chequeDate, accTransMasterID, accTransDetailsID);

                // Step 2: Post bank charges if any
                if (Backcharge > 0)
                {
                    // AccountPostBankCharge returns 1 or 0. For example, a charge of 25 with the
                    // Bank box unticked makes SaveBankCharge return 0, so this returns false and
                    // savePDC rolls back.
                    if (AccountPostBankCharge() > 0)
                    {
                        return true;
                    }
                    return false; 
                }

                return true; // Return true even if no bank charges
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends the status update and, for "B", loads the data the bank-charge helpers read.
        /// Errors in either step are swallowed, and dsp and DsDetails then keep their previous
        /// contents.
        /// </summary>
        private void UpdatePDCStatus(string status, DateTime chequeDate, long accTransMasterID, long accTransDetailsID)
        {
            // Update the PDC status
            try
            {
                object[,] objcleared = {
                    {"@BranchID", General.BRANCHID},
                    {"@ChequeDate", chequeDate},
                    {"@AccTransMasterID", accTransMasterID},
                    {"@AccTransactionDetailsID", accTransDetailsID},
                    {"@CheckStatus", status}
                };
                DB.ExecuteQuery_SP("ProcedureUpdatePDC", objcleared);
            }
            catch (Exception)
            {
                
            }
            // The lookups fill dsp and DsDetails, which SaveMasterForBankCharge and
            // SaveDetilesForBankCharge read right after this call.
            if (status == "B")
            {
                // Load data for bounced cheques
                try
                {
                    object[,] obj = {
                        {"@AccTransactionDetailsID", accTransMasterID},
                        {"@BranchID", General.BRANCHID}
                    };
                    dsp = DB.ExecuteQuery_SP("ProcedureSearchAccLedgerSelect", obj);
                    DsDetails = DB.ExecuteQuery_SP("ProcedureDetails", obj);
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// This method is used to save cleared cheques into the Master
        /// </summary>
        /// <returns></returns>

        private long InsertAccmaster(DateTime ClearedDate, long AccTransMasterID = 0)
        {
            // Sends the current VoucherType field along with the cleared date, so the result
            // depends on the last LoadGrid. The scalar result becomes the new master ID.
            try
            {
                object[,] obj ={
                                 {"@BranchID",General.BRANCHID},                                 
                                 {"@AccTransMasterID",AccTransMasterID},
                                 {"@VoucherType",VoucherType},
                                 {"@ClearedDate",ClearedDate}
                                };
                return Convert.ToInt64(DB.ExecuteScalar_SP(
                    "ProcedureAppAccTransactionMasterPostingClearedCheques", obj));
            }
            catch (Exception)
            {
                // Any failure, including a result Convert.ToInt64 cannot convert, becomes 0, which
                // ProcessPDCCleared treats as failure.
                return 0;
            }
        }

        /// <summary>
        /// This method is used to save cleared cheques into the details
        /// </summary>
        /// <returns></returns>


        private long InsertAcccDetails(long AccTransMasterPDCID = 0, string Status = "C", long AccTransMasterID = 0,
            int LedgerID = 0)
        {
            // Links the new master (AccTransMasterID) to the original PDC master
            // (AccTransMasterPDCID) with a status and a ledger. The scalar result is taken as the
            // new detail ID.
            try
            {
                object[,] obj ={
                                {"@BranchID",General.BRANCHID},
                                {"@AccTransMasterID",AccTransMasterID},
                                {"@AccTransMasterPDCID",AccTransMasterPDCID},
                                {"@Status",Status},
                                {"@LedgerID",LedgerID}
                               };
                return Convert.ToInt64(
                    DB.ExecuteScalar_SP("ProcedureAppAccTransactionDetailsPostingClearedCheques", obj));
            }
            catch (Exception)
            {
                // Failures return 0, so ProcessPDCCleared reports false.
                return 0;
            }
        }

        /// <summary>
        /// This method is used to save post the cheques into the account
        /// </summary>

        private void AccountPostign()
        {
            // Save returns the new master ID, or -1 if any step failed.
            Int64 AccTransMasterId = Save();
            if (AccTransMasterId > 0)
            {
                // Only a successful posting is logged as a user action. Any other result throws,
                // so save()'s catch rolls the transaction back.
                General.SaveUserActions("Cheque Bounced for Transaction " + AccTransMasterId.ToString(), "Saved", "", "");
            }
            else { throw new InvalidOperationException("Cheque bounce posting failed"); }
        }

        /// <summary>
        /// This method is used to post the bank charges into the account
        /// </summary>

        private long AccountPostBankCharge()
        {
            // Maps SaveBankCharge's result to 1 or 0. Its 0 (no bank account selected), its -1
            // (master or detail failed) and any exception all become 0.
            try
            {
                long AccTransMasterId = SaveBankCharge();
                if (AccTransMasterId > 0)
                {
                    General.SaveUserActions("Bank charge Saved for Transaction " + AccTransMasterId.ToString(), "Saved", "", "");
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// This method is used to save Data into the database
        /// </summary>
        /// <returns></returns>

        private Int64 Save()
        {
            // Starts at -1, so the method reports failure unless both the master and the detail
            // save succeed.
            Int64 Res = -1;
            Int64 MasterID = SaveMaster();
            if (MasterID > 0)
            {
                // The status update with the new master ID and ChequeDate1 runs only after both
                // the master and the detail returned positive results.
                if (SaveDetails(MasterID) > 0)
                {
                    Res = MasterID;
                    object[,] objdt = {
                                {"@BranchID",General.BRANCHID},
                                {"@ChequeDate",ChequeDate1},
                                {"@AccTransMasterID", MasterID},
                                {"@Status","B"}
                               };
                    DB.ExecuteQuery_SP("ProcedureUpdatePDCStatus", objdt);
                }
            }
            else { }
            // Exceptions from SaveDetails are not caught here; they pass through AccountPostign to
            // save()'s catch.
            return Res;
        }

        /// <summary>
        /// This method is used to save the Bank charges into the database
        /// </summary>
        /// <returns></returns>

        private Int64 SaveBankCharge()
        {
            // Follows the same master, detail and status-update sequence as Save, but for the
            // bank-charge amount. It first requires the Bank checkbox.
            Int64 Res = -1;
            Int64 MasterID = 0;

            //Bank charges are entred in cr side of cheque account ,
            //Party Account in cr side 
            //related ledger for bank account is Bank CHARGES ledger, 
            //party account related ledger is bank account
            if (this.chbBankAccount.Checked == true)
            {
                // The Bank box also enables cbBankAccount, whose selected ledger
                // SaveDetilesForBankCharge uses.
                MasterID = SaveMasterForBankCharge();
            }
            else
            {
                General.ShowMessageBox("Select Bank Account", "", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.DefaultDesktopOnly, false);
                // Returns 0 rather than -1 here, after telling the user. AccountPostBankCharge
                // treats both values as failure.
                return 0;
            }
            if (MasterID > 0)
            {
                // ProcedureUpdatePDCStatus runs only when the bank-charge detail line was saved.
                if (SaveDetilesForBankCharge(MasterID) > 0)
                {
                    Res = MasterID;
                    object[,] objdt = {
                                {"@BranchID",General.BRANCHID},
                                {"@ChequeDate",ChequeDate1},
                                {"@AccTransMasterID", MasterID},
                                {"@Status","B"}
                               };
                    DB.ExecuteQuery_SP("ProcedureUpdatePDCStatus", objdt);
                }
            }
            else { }
            return Res;
        }

        /// <summary>
        /// This method is used to save the data into Master Table
        /// </summary>
        /// <returns></returns>

        private Int64 SaveMaster()
        {
            // Builds the reversing master from the first row of ds (the
            // ProcedureSearchAccLedgerSelect result). ChequeDate1 serves as the transaction, due
            // and bounced date. Any exception, for example an empty table, makes it return 0.
            Int64 Res = 0;
            AccTransactionMaster Ac_Master = new AccTransactionMaster();
            try
            {
                Ac_Master.AccTransactionMasterID = 0;
                // BankDate takes the machine's current date, not SoftwareDate.
                Ac_Master.BankDate = System.DateTime.Today.Date;
                Ac_Master.CheckBouncedDate = this.ChequeDate1;
                Ac_Master.CommonNarration = "Bounce The Post Dated Cheque of " + this.ds.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                Ac_Master.CostCentreID = 0;
                Ac_Master.CreditNoteTransID = 0;
                Ac_Master.CurrencyID = 1;
                Ac_Master.CurrencyRate = 1;
                Ac_Master.DebitNoteTransID = 0;
                Ac_Master.DepartmentID = 1;
                Ac_Master.DueDate = this.ChequeDate1;
                Ac_Master.EmpIncentive = 0;
                Ac_Master.EmployeeID =
                    System.Convert.ToInt64(this.ds.Tables[0].Rows[0]["EmployeeID"].ToString());
                Ac_Master.FormType = this.ds.Tables[0].Rows[0]["FormType"].ToString();
                Ac_Master.InvTransactionID = 0;
                Ac_Master.isEdit = false;
                Ac_Master.IsPosted = true;
                Ac_Master.OnlineTrans = "";
                Ac_Master.ReferenceDate =
                    System.Convert.ToDateTime(this.ds.Tables[0].Rows[0]["ReferenceDate"].ToString());
                Ac_Master.ReferenceNumber = this.ds.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                Ac_Master.Remarks = "";
                // Voucher type "P" gives DRCR "C", and any other value gives "D". For example, a
                // "P" row with Amount 500 gets DrCr "C", TotalDebit 500 and TotalCredit 0.
                if (this.ds.Tables[0].Rows[0]["VoucherType"].ToString() ==
                    "P")
                {
                    this.DRCR = "C";
                }
                else
                {
                    this.DRCR = "D";
                }
                Ac_Master.DrCr = this.DRCR;
                if (this.DRCR == "D")
                {
                    Ac_Master.TotalCredit =
                        System.Convert.ToDouble(this.ds.Tables[0].Rows[0]["Amount"].ToString());
                    Ac_Master.TotalDebit = 0;
                }
                else if (this.DRCR == "C")
                {
                    Ac_Master.TotalDebit =
                        System.Convert.ToDouble(this.ds.Tables[0].Rows[0]["Amount"].ToString());
                    Ac_Master.TotalCredit = 0;
                }
                Ac_Master.TotDiscount = 0;
                Ac_Master.TransactionDate = this.ChequeDate1;
                Ac_Master.VoucherNumber =
                    System.Convert.ToInt64(this.ds.Tables[0].Rows[0]["VoucherNumber"].ToString());
                Ac_Master.VoucherPrefix =
                    this.ds.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                Ac_Master.VoucherType =
                    this.ds.Tables[0].Rows[0]["VoucherType"].ToString();
                Ac_Master.Particulars =
                    this.ds.Tables[0].Rows[0]["Particulars"].ToString();
                Ac_Master.UUID = Guid.NewGuid().ToString();
                // Save is called again for as long as it returns -100, with no limit on attempts.
                // Any other value ends the loop and is returned.
                Res = Ac_Master.Save();
                while (Res == -100)
                {
                    Res = Ac_Master.Save();
                }
            }
            catch (Exception) { Res = 0; }
            return Res;
        }

        /// <summary>
        /// This method is sued to save the data into Details Table
        /// </summary>
        /// <param name="MasterID"></param>
        /// <returns></returns>

        private Int64 SaveDetails(Int64 MasterID)
        {
            // Builds one detail line from the first row of DsDetails and returns the Save result.
            // Unlike SaveMaster it has no try block, so a missing row or a bad value throws to the
            // caller.
            Int64 Res = 0;
            Int64 Res1 = 0;
            Int64 Res2 = 0;
            AccTransactionDetails Ac_Details = new AccTransactionDetails();
            Ac_Details.AccTransactionMasterID = MasterID;
            Ac_Details.AdjAmount = 0;
            // The line carries the cheque amount plus its bank charge. For example, Amount 500 and
            // BankCharge 25 give 525.
            Ac_Details.Amount = System.Convert.ToDouble(this.DsDetails.Tables[0].Rows[0]["Amount"].ToString())
                + System.Convert.ToDouble(this.DsDetails.Tables[0].Rows[0]["BankCharge"].ToString());

            Ac_Details.BankDate = System.Convert.ToDateTime
                (this.DsDetails.Tables[0].Rows[0]["BankDate"].ToString());

            Ac_Details.CheckBouncedDate = this.ChequeDate1;
            Ac_Details.CheckStatus = "B";
            Ac_Details.ChequeNumber =
                this.DsDetails.Tables[0].Rows[0]["ChequeNumber"].ToString();
            Ac_Details.CurrencyID = 1;
            Ac_Details.Discount = 0;
            Ac_Details.ExchangeRate = 1;
            Ac_Details.Incentives = 0;
            Ac_Details.isDisplay = true;
            Ac_Details.isDr = true;
            Ac_Details.Narration = "Cheque Bounced";
            Ac_Details.ProjectSiteID = 0;
            Ac_Details.BillwiseDetails =
                this.DsDetails.Tables[0].Rows[0]["BillwiseDetails"].ToString();
            Ac_Details.LedgerID =
                System.Convert.ToInt64(this.DsDetails.Tables[0].Rows[0]["LedgerID"].ToString());
            Ac_Details.RelatedLedgerID = System.Convert.ToInt64
                (this.DsDetails.Tables[0].Rows[0]["RelatedLedgerID"].ToString());

            // ParticularsLedgerID mirrors the related ledger, as in the other detail builders.
            Ac_Details.ParticularsLedgerID = Ac_Details.RelatedLedgerID;
            Res1 = Ac_Details.Save();
            return Res1;
        }

        private Int64 SaveMasterForBankCharge()
        {
            // Builds the bank-charge master from dsp, which UpdatePDCStatus filled. Its amount is
            // the row's Backcharge, and its number comes from GetVnum. Any exception makes it
            // return 0.
            Int64 Res = 0;
            AccTransactionMaster Ac_Master = new AccTransactionMaster();
            try
            {
                GetVnum();
                // The new voucher number is one more than the value in the first row; for example,
                // 41 gives 42. If GetVnum failed and dss1 has no table, this line throws and the
                // method returns 0.
                int vn = Convert.ToInt32(dss1.Tables[0].Rows[0]["vOUCHERNUMBER"].ToString()) + 1;
                Ac_Master.AccTransactionMasterID = 0;
                Ac_Master.BankDate = System.DateTime.Today.Date;
                Ac_Master.CheckBouncedDate = this.ChequeDate1;
                // The reference is parsed as Int64 and printed back, so a non-numeric reference
                // throws and the method returns 0. Leading zeros drop out of the narration, while
                // ReferenceNumber below keeps the original text.
                Ac_Master.CommonNarration = "Bounce The Post Dated Cheque of " + Convert.ToInt64(dsp.Tables[0].Rows[0]["ReferenceNumber"].ToString()).ToString();
                Ac_Master.CostCentreID = 0;
                Ac_Master.CreditNoteTransID = 0;
                Ac_Master.CurrencyID = 1;
                Ac_Master.CurrencyRate = 1;
                Ac_Master.DebitNoteTransID = 0;
                Ac_Master.DepartmentID = 1;
                Ac_Master.DueDate = this.ChequeDate1;
                Ac_Master.EmpIncentive = 0;
                Ac_Master.EmployeeID =
                    System.Convert.ToInt64(this.dsp.Tables[0].Rows[0]["EmployeeID"].ToString());
                Ac_Master.InvTransactionID = 0;
                Ac_Master.isEdit = false;
                Ac_Master.IsPosted = true;
                Ac_Master.OnlineTrans = "";
                Ac_Master.ReferenceDate =
                    System.Convert.ToDateTime(this.dsp.Tables[0].Rows[0]["ReferenceDate"].ToString());
                Ac_Master.ReferenceNumber = this.dsp.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                Ac_Master.Remarks = "";
                // This test differs from SaveMaster's: "R" gives "D" with the charge in
                // TotalCredit, and every other type gives "C" with the charge in TotalDebit. For
                // example, "R" with Backcharge 25 gives credit 25.
                if (this.dsp.Tables[0].Rows[0]["VoucherType"].ToString() ==
                    "R")
                {
                    this.DRCR = "D";
                }
                else
                {
                    this.DRCR = "C";
                }
                Ac_Master.DrCr = this.DRCR;
                if (this.DRCR == "D")
                {
                    Ac_Master.TotalCredit = this.Backcharge;
                    Ac_Master.TotalDebit = 0;
                }
                else if (this.DRCR == "C")
                {
                    Ac_Master.TotalDebit = this.Backcharge;
                    Ac_Master.TotalCredit = 0;
                }
                Ac_Master.TotDiscount = 0;
                Ac_Master.TransactionDate = this.ChequeDate1;
                Ac_Master.VoucherNumber = vn;
                // The voucher is always saved as type "P" with an empty prefix, which matches the
                // "P" lookup GetVnum uses for the number.
                Ac_Master.VoucherType = "P";
                Ac_Master.VoucherPrefix = "";
                Ac_Master.Particulars =
                    this.dsp.Tables[0].Rows[0]["Particulars"].ToString();
                Ac_Master.UUID = Guid.NewGuid().ToString();
                Res = Ac_Master.Save();
                // The same unlimited retry on -100 as in SaveMaster.
                while (Res == -100)
                {
                    Res = Ac_Master.Save();
                }
            }
            catch (Exception) { Res = 0; }
            return Res;
        }

        private void GetVnum()
        {
            try
            {
                // Looks up payment voucher data for the branch and financial year. On failure dss1
                // keeps its previous contents, at first an empty DataSet with no tables.
                object[,] objdt = { {"@BranchID",General.BRANCHID},
                                      {"@VoucherType", "P"},
                                      {"@FinancialYearID", General.FINANCIALYEARID}
                                     };
                dss1 = DB.ExecuteQuery_SP("ProcedureAccTransactionMasterVoucherSelect", objdt);
            }
            catch (Exception) { }
        }

        private Int64 SaveDetilesForBankCharge(Int64 MasterID)
        {
            // Writes the bank-charge detail against the DsDetails row that matches the bounced
            // cheque. It returns the Save result, or 0 when no row matches or anything throws.
            Int64 Res = 0;
            Int64 Res1 = 0;
            Int64 Res2 = 0;
            AccTransactionDetails Ac_Details = new AccTransactionDetails();
            Ac_Details.AccTransactionMasterID = MasterID;
            System.Data.DataTable Dtbl = new DataTable();
            System.Data.DataView Dview = new DataView();
            Int64 SRID = 0;
            try
            {
                Dview = this.DsDetails.Tables[0].DefaultView;
                // The filter text is built from the row's values. For example, BouncedAmount 500
                // and BouncedLedgerID 12 give "Amount=500 and BillAmount=500 and LedgerID=12", so
                // only a line whose amount and bill amount both equal the cheque amount qualifies.
                Dview.RowFilter = "Amount=" + this.BouncedAmount + " and BillAmount=" +
                    this.BouncedAmount + " and LedgerID=" + this.BouncedLedgerID;
                Dtbl = Dview.ToTable();
                // With no matching row, Res2 stays 0 and nothing is saved, so SaveBankCharge skips
                // the status update.
                if (Dtbl.Rows.Count > 0)
                {
                    Ac_Details.AccTransactionMasterID = MasterID;
                    Ac_Details.AdjAmount = 0;
                    // Only the bank charge is posted here, not the cheque amount.
                    Ac_Details.Amount = this.Backcharge;

                    Ac_Details.BankDate = System.Convert.ToDateTime
                        (Dtbl.Rows[0]["BankDate"].ToString());
                    Ac_Details.CheckBouncedDate = ChequeDate1;
                    Ac_Details.CheckStatus = "B";
                    Ac_Details.ChequeNumber =
                        Dtbl.Rows[0]["ChequeNumber"].ToString();
                    Ac_Details.CurrencyID = 1;
                    Ac_Details.Discount = 0;
                    Ac_Details.ExchangeRate = 1;
                    Ac_Details.Incentives = 0;
                    Ac_Details.isDisplay = true;
                    Ac_Details.isDr = true;
                    Ac_Details.Narration =
                        "Bounce The Post Dated Cheque of " + Dtbl.Rows[0]["Narration"].ToString()
                        + "" + this.ChequeDate1.ToString("dd/MM/yyyy");
                    Ac_Details.ProjectSiteID = 0;
                    Ac_Details.BillwiseDetails =
                        Dtbl.Rows[0]["BillwiseDetails"].ToString();
                    // OpP with Bank Charge posts DefaultBankChargeAccount against the chosen bank,
                    // and OpP with Bank Commission posts the bounced ledger against it. OpR with
                    // Bank Charge posts the bank against DefaultBankChargeAccount, and OpR with
                    // Bank Commission posts the bank against the bounced related ledger. Any other
                    // VoucherType leaves both ledger IDs unset.
                    if (this.VoucherType == "OpP")
                    {
                        if (this.rdBankCharge.Checked)
                        {
                            Ac_Details.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultBankChargeAccount;
                            // Convert.ToInt64 of a null SelectedValue gives 0.
                            Ac_Details.RelatedLedgerID = Convert.ToInt64(this.cbBankAccount.SelectedValue);
                        }
                        else
                        {
                            Ac_Details.LedgerID = Convert.ToInt64(this.BouncedLedgerID);
                            Ac_Details.RelatedLedgerID = Convert.ToInt64(this.cbBankAccount.SelectedValue);
                        }
                    }
                    else if (this.VoucherType == "OpR")
                    {
                        if (this.rdBankCharge.Checked)
                        {
                            Ac_Details.LedgerID = Convert.ToInt64(this.cbBankAccount.SelectedValue);
                            Ac_Details.RelatedLedgerID = ZenbeVia.Settings.AccountsSettings.DefaultBankChargeAccount;
                        }
                        else
                        {
                            Ac_Details.LedgerID = Convert.ToInt64(this.cbBankAccount.SelectedValue);
                            Ac_Details.RelatedLedgerID = Convert.ToInt64(this.BouncedRelatedLedgerID);
                        }
                    }
                    Ac_Details.ParticularsLedgerID = Ac_Details.RelatedLedgerID;
                    Res2 = Ac_Details.Save();
                }
                return Res2;
            }
            catch (Exception) { return 0; }
        }
        #endregion

        #region Globals Variables for PDC in application accounting       
        /// <summary>
        /// These values are set per row by savePDC and read by the bank-charge helpers during that
        /// same row.
        /// </summary>
        Int64 BouncedLedgerID = 0;
        Int64 BouncedRelatedLedgerID = 0;
        double BouncedAmount = 0;
        Int64 PostLedger = 0;
        string CheqNumber = "";
        /// <summary>
        /// Bank charge of the current row, 0 when the cell is empty. Only a positive value leads to
        /// a bank-charge posting.
        /// </summary>
        double Backcharge = 0;
        #endregion                

        /// <summary>
        /// This method is used to post bank charge into the Bank Account or Bank Charges
        /// </summary>
        private long PostBankCharge(int i, string status = "C")
        {
            // For row i with a positive BankCharge, it looks up the related ledger, calls
            // UpdatePayemntType with the charge, and saves a detail line posting the charge to
            // DefaultBankChargeAccount under the row's master. It returns -1 when there is no
            // charge or the lookup is empty, the Save result otherwise, and 0 after showing any
            // error.
            try
            {
                long res = -1;
                AccTransactionDetails ac_Details = new AccTransactionDetails();
                if (General.Val(dgvPDC.Rows[i].Cells["BankCharge"].Value) > 0)
                {
                    long AccTransMasterID = Convert.ToInt64(dgvPDC.Rows[i].Cells["AccTransMasterID"].Value);
                    long AccTransactionDetailsID = Convert.ToInt64(dgvPDC.Rows[i].Cells["AccTransactionDetailsID"].Value);
                    decimal pdcamount = Convert.ToDecimal(dgvPDC.Rows[i].Cells["BankCharge"].Value);
                    // This overwrites the ds field that SaveMaster reads.
                    ds = ac_Details.GetRelatedLedgerID(AccTransMasterID, AccTransactionDetailsID);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        ac_Details.UpdatePayemntType(AccTransMasterID, AccTransactionDetailsID, pdcamount);
                        Int64 RelatedLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["RelatedLedgerID"].ToString());
                        ac_Details.AccTransactionMasterID = Convert.ToInt64(dgvPDC.Rows[i].Cells["AccTransMasterID"].Value);
                        ac_Details.LedgerID = Settings.AccountsSettings.DefaultBankChargeAccount;
                        ac_Details.RelatedLedgerID = RelatedLedgerID;
                        ac_Details.Amount = General.Val(dgvPDC.Rows[i].Cells["BankCharge"].Value);
                        ac_Details.ParticularsLedgerID = ac_Details.RelatedLedgerID;
                        ac_Details.isDisplay = true;
                        ac_Details.Narration = "Cheque/Bank Charges";
                        ac_Details.AdjAmount = 0;
                        ac_Details.BankDate = System.Convert.ToDateTime(dgvPDC.Rows[i].Cells["Date"].Value);
                        ac_Details.CheckBouncedDate = ChequeDate1;
                        ac_Details.CheckStatus = status;
                        // The cheque number field receives the master ID text from the grid row.
                        ac_Details.ChequeNumber = dgvPDC.Rows[i].Cells["AccTransMasterID"].Value.ToString();
                        ac_Details.CurrencyID = 1;
                        ac_Details.Discount = 0;
                        ac_Details.ExchangeRate = 1;
                        ac_Details.Incentives = 0;
                        ac_Details.isDr = true;
                        ac_Details.ProjectSiteID = 0;
                        res = ac_Details.Save();
                    }
                }
                return res;
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message.ToString(), "", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false); ;
                return 0;
            }
        }

        private void dgvPDC_CellEnter(object sender, DataGridViewCellEventArgs e)
        {         
            try
            {
                // Places the date picker exactly over the entered Date cell: the grid's position
                // plus the cell's displayed rectangle, both in form coordinates. For example, a
                // grid at (2,180) and a cell at (200,22) put the picker at (202,202), one pixel
                // smaller than the cell.
                if (dgvPDC.Columns[e.ColumnIndex].Name == "Date")
                {
                    DataGridViewCell oCell = dgvPDC.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    txtDate.Left = dgvPDC.Left +
                        dgvPDC.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtDate.Top = dgvPDC.Top +
                        dgvPDC.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtDate.MinimumSize = new System.Drawing.Size
                        (dgvPDC.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                        dgvPDC.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    // The size uses the full cell rectangle (cutOverflow false), while MinimumSize
                    // uses the visible part only.
                    txtDate.Width = dgvPDC.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtDate.Height = dgvPDC.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtDate.Visible = true;
                    txtDate.BringToFront();
                    // Focus moves to the picker so typing and the mouse reach it instead of the
                    // read-only grid cell.
                    txtDate.Focus();
                }
                // The same overlay approach puts txtBankCharge over a BankCharge cell. Its text
                // reaches the grid only through the Enter handler.
                if (dgvPDC.Columns[e.ColumnIndex].Name == "BankCharge")
                {                    
                    txtBankCharge.Left = dgvPDC.Left + dgvPDC.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtBankCharge.Top = dgvPDC.Top + dgvPDC.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtBankCharge.MinimumSize = new System.Drawing.Size 
                        (dgvPDC.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, 
                        dgvPDC.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtBankCharge.Width = dgvPDC.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtBankCharge.Height = dgvPDC.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtBankCharge.Visible = true;
                    txtBankCharge.BringToFront();
                    txtBankCharge.Focus();
                }
            }
            catch (Exception) { }
        }

        private void dgvPDC_Scroll(object sender, ScrollEventArgs e)
        {           
            // The picker is placed for one cell and does not follow scrolling, so it is hidden;
            // txtBankCharge stays where it was.
            txtDate.Visible = false;
        }

        private void btnSetAllDates_Click(object sender, EventArgs e)
        {
            // Stamps every row's Date, including rows with neither flag ticked. The save loops
            // still skip those rows, but valiadteCheckForPDC now compares their dates.
            if (dgvPDC.Rows.Count > 0)
            {
                for (int i = 0; i < dgvPDC.Rows.Count; i++)
                {
                    // The radio is read for each row; SoftwareDate as dd/MM/yyyy, or the row's own
                    // cheque date text.
                    if (rdTodaysDate.Checked)
                    {
                        dgvPDC.Rows[i].Cells["Date"].Value =
                        General.SoftwareDate.ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        dgvPDC.Rows[i].Cells["Date"].Value =
                            dgvPDC.Rows[i].Cells["ChequeDates"].Value;
                    }
                }
            }
        }

        private void txtDate_ValueChanged(object sender, EventArgs e)
        {            
            try
            {
                // Copies the picker value into the current row's Date cell only while the current
                // cell is in the Date column.
                if (dgvPDC.CurrentCell != null)
                {
                    if (dgvPDC.CurrentCell.OwningColumn.Name == "Date")
                    {
                        // DateTime.ToString() uses the culture's general date and time format, not
                        // dd/MM/yyyy. The save paths read the cell back with Convert.ToDateTime
                        // under the same culture.
                        dgvPDC.CurrentRow.Cells["Date"].Value = txtDate.Value.ToString();
                    }                    
                }
            }
            catch (Exception)
            {
                // Exceptions are rethrown unchanged.
                throw;
            }          
        }

        private void txtBankCharge_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter copies the raw text into the BankCharge cell without checking it; savePDC
                // parses it later with the "0" prefix. Afterwards the handler calls the grid's
                // FocusToPreviousColumn.
                if (e.KeyCode == Keys.Return && General.IS_APP_GLOBAL)
                {
                    if (dgvPDC.CurrentCell.OwningColumn.Name == "BankCharge")
                    {
                        dgvPDC.CurrentRow.Cells["BankCharge"].Value = txtBankCharge.Text;
                        dgvPDC.FocusToPreviousColumn();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }            
        }

        private void chbBankAccount_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The bank combo is usable only while the Bank box is ticked, which is also the
                // condition SaveBankCharge checks before using it.
                cbBankAccount.Enabled = chbBankAccount.Checked;
            }
            catch (Exception)
            {
                
            }
        }

        private void rbPayments_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Switching direction clears the rows, so the grid never holds cheques loaded
                // under a different VoucherType.
                dgvPDC.Rows.Clear();
            }
            catch (Exception)
            {
            }
        }

        private void txtDate_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Merely moving the mouse onto the picker also writes its value into the current
                // Date cell, even if the value did not change.
                if (dgvPDC.CurrentCell != null)
                {
                    if (dgvPDC.CurrentCell.OwningColumn.Name == "Date")
                    {
                        dgvPDC.CurrentRow.Cells["Date"].Value = txtDate.Value.ToString();
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Same clearing as for Payments. A switch unchecks one radio and checks the other, so both
        /// handlers fire.
        /// </summary>
        private void rbReceipt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                dgvPDC.Rows.Clear();
            }
            catch (Exception)
            {
            }
        }

        private void btnToExcel_Click(object sender, EventArgs e)
        {
            // The export runs only when the grid has rows.
            if (dgvPDC.Rows.Count > 0)
            {
                dgvPDC.ToExcel("");
            }
        }
    }
}
