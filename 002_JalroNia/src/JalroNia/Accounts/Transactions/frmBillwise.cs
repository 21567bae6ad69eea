/*
 * Loads a ledger's open bills for one voucher side into a grid, lets the user set how much of each
 * bill to settle, and hands that allocation back. Each constructor records the owning screen, the
 * amount (`amt`), the voucher side (`DRCR`) and the detail id, then loads rows through a stored
 * procedure and reapplies any earlier allocation string. Amounts are set by typing, by ticking
 * rows, by select-all or by auto-post, and `ShowNetAdjustment` recomputes the net after each
 * change. On save, `IsFromAccTrans` and `IsFromCashTender` decide the route: the allocation is
 * encoded as "id^amount|" into the owner's text box, or written to the database through
 * `AccTransactionMaster`.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZenbeVia;
using CydaVo.Transactions;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    using Settings = ZenbeVia.Settings;

    public partial class frmBillwise : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Keeps `dgvBillwise_CurrentCellDirtyStateChanged` from reacting to tick-box changes until
        /// `frmBillwise_Load` has set up the summary columns.
        /// </summary>
        private bool isLoaded = false;
        frmAccTransaction frmAccTrans;
        dynamic frmAccTransGlobal;
        JalroNia.Inventory.Transactions.frmCashCounterTender frmCashTender;
        /// <summary>
        /// The amount the caller wants to settle. `btnAutoPost_Click` spends it across rows, and
        /// its final check compares the net against it.
        /// </summary>
        double amt = 0;
        /// <summary>
        /// Picks the save route together with `IsFromCashTender`. When both are false, the
        /// allocation goes straight to the database.
        /// </summary>
        bool IsFromAccTrans = true;
        bool IsFromCashTender = false;
        /// <summary>
        /// The voucher's own side, as passed by the caller. Rows whose DrCrCol equals it count as
        /// same-side bills in filtering, auto-post and netting.
        /// </summary>
        String DRCR = "";
        /// <summary>
        /// The detail id whose allocation is loaded, rolled back and saved. It is zero for a new
        /// entry, and always zero from the cash tender screen.
        /// </summary>
        long AccTransactionDetailID;
        bool IsPDC = false;
        frmTaxOnExpensesTransaction frmTOEAccTrans;
        public String    Remark="";
        public String VoucherNo = "";
        public String Header = "";
        Boolean IsPDCTrans = false;
        Boolean IsTOEPDCTrans = false;
        Boolean IsTOETrans = false;
        public DateTime TrnsDate;
        public String DecimalPoints = General.GetNumericFormat();
        DataTable dgvData;

        public frmBillwise()
        {
            InitializeComponent();
            // This form has no owner, so `IsFromAccTrans` keeps its true default, and nothing is
            // loaded until a caller fills the grid.
            dgvBillwise.CellDoubleClick += new DataGridViewCellEventHandler(dgvBillwise_CellDoubleClick);
        }

        void dgvBillwise_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens the voucher behind the current row, then disposes this form. Double-clicking a
            // bill therefore ends the allocation without saving.
            InvokeTransaction();
            Dispose();
        }

        /// <summary>
        /// Used by the plain account transaction screen. On save, results go through `frmAccTrans`
        /// when `General.IS_APP_GLOBAL` is false.
        /// </summary>
        public frmBillwise(frmAccTransaction objAccTrans, String BillwiseString, Double Amount, String LedgerID, String DrCr, String LedgerName, long AccTransactionDetailID)
        {
            InitializeComponent();
            IsFromAccTrans = true;
            this.AccTransactionDetailID = AccTransactionDetailID;
            amt = Amount;
            DRCR = DrCr;
            this.frmAccTrans = objAccTrans;
            lblAmtToAdjust.Text = Amount.ToString();
            lblLedgerName.Text = LedgerName;
            // Loading must come before `GenerateGridFromBillwiseString`, which can only write
            // amounts onto rows that already exist.
            LoadBillwiseTransactions(LedgerID, DrCr, AccTransactionDetailID);
            if (BillwiseString != "")
                GenerateGridFromBillwiseString(BillwiseString);
            dgvBillwise.CellDoubleClick += new DataGridViewCellEventHandler(dgvBillwise_CellDoubleClick);

            // Paints same-side rows red and numbers the rows.
            FormatDebitCreditTransactions(true);
            // For a brand-new entry, unticking the box raises
            // `chkDebitCreditTransactions_CheckedChanged`, which hides same-side rows. The
            // designer starts the box ticked, so this change fires.
            if (AccTransactionDetailID == 0 && BillwiseString == "")
                chkDebitCreditTransactions.Checked = false;
            
            ShowNetAdjustment();
        }

        /// <summary>
        /// Used by the cash tender screen. The detail id is forced to zero, so the query returns
        /// bills without an existing allocation, and a save writes into the tender's fields.
        /// </summary>
        public frmBillwise(JalroNia.Inventory.Transactions.frmCashCounterTender objCashtender, String BillwiseString, Double Amount, String LedgerID, String DrCr, String LedgerName)
        {
            InitializeComponent();
            IsFromAccTrans = false;
            IsFromCashTender = true;
            AccTransactionDetailID = 0;
            DRCR = DrCr;
            amt = Amount;
            this.frmCashTender = objCashtender;
            lblAmtToAdjust.Text = Amount.ToString();
            lblLedgerName.Text = LedgerName;
            LoadBillwiseTransactions(LedgerID, DrCr, AccTransactionDetailID);
            if (BillwiseString != "")
                GenerateGridFromBillwiseString(BillwiseString);
            dgvBillwise.CellDoubleClick += new DataGridViewCellEventHandler(dgvBillwise_CellDoubleClick);

            // Unticking always hides same-side rows here, through the CheckedChanged handler,
            // which also paints and numbers them.
            chkDebitCreditTransactions.Checked = false;
        }

        /// <summary>
        /// Has no owner form, so `saveButton1_Click` takes the database route through
        /// `SaveBillwiseDetails` for this detail id.
        /// </summary>
        public frmBillwise(String BillwiseString, Double Amount, String LedgerID, String DrCr, String LedgerName, long AccTransactionDetailID)
        {
            InitializeComponent();
            IsFromAccTrans = false;
            amt = Amount;
            DRCR = DrCr;
            this.AccTransactionDetailID = AccTransactionDetailID;
            lblAmtToAdjust.Text = Amount.ToString();
            lblLedgerName.Text = LedgerName;
            LoadBillwiseTransactions(LedgerID, DrCr, AccTransactionDetailID);
            if (BillwiseString != "")
                GenerateGridFromBillwiseString(BillwiseString);
            dgvBillwise.CellDoubleClick += new DataGridViewCellEventHandler(dgvBillwise_CellDoubleClick);

            FormatDebitCreditTransactions(true);

            ShowNetAdjustment();
        }

        /// <summary>
        /// Paints rows on the voucher's own side red and shows or hides them by `VisibleRow`. It
        /// then renumbers SINo over the rows that are visible. Example: sides CR, DR, CR with
        /// `DRCR` "CR" and `VisibleRow` false hides rows 0 and 2, and row 1 gets SINo "1".
        /// </summary>
        private void FormatDebitCreditTransactions(bool VisibleRow = true)
        {
            try
            {
                // Only "CR" selects the debit label. Any other side, including an empty one, gets
                // the credit label.
                if (DRCR == "CR")
                {
                    chkDebitCreditTransactions.Text = "Show Debit Transactions";
                }
                else
                {
                    chkDebitCreditTransactions.Text = "Show Credit Transactions";
                }

                int visibleRow = 0;

                for (int a = 0; a < dgvBillwise.Rows.Count; a++)
                {
                    if (DRCR == dgvBillwise.Rows[a].Cells["DrCrCol"].FormattedValue.ToString())
                    {
                        dgvBillwise.Rows[a].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                        dgvBillwise.Rows[a].Visible = VisibleRow;
                    }

                    // Hidden rows keep their old SINo, since only visible rows are counted.
                    if (dgvBillwise.Rows[a].Visible)
                    {
                        visibleRow++;
                        dgvBillwise.Rows[a].Cells["SINo"].Value = visibleRow.ToString();
                    }

                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Used by the tax-on-expenses screen. Both routing flags stay false, so saving writes
        /// directly to the database. Unlike the other owner constructors, it does not filter rows
        /// or show the net when it opens.
        /// </summary>
        public frmBillwise(frmTaxOnExpensesTransaction objPDCAccTrans, String BillwiseString, Double Amount, String LedgerID, String DrCr, String LedgerName, long AccTransactionDetailID, String headr="")
        {
            InitializeComponent();
            IsFromAccTrans = false;
            IsTOETrans = true;
            IsTOEPDCTrans = false;

            IsPDCTrans = false;
            DRCR = DrCr;
            this.AccTransactionDetailID = AccTransactionDetailID;
            this.Header = headr;
            this.amt = Amount;
            this.frmTOEAccTrans = objPDCAccTrans;
            lblAmtToAdjust.Text = Amount.ToString();
            lblLedgerName.Text = LedgerName;
            LoadBillwiseTransactions(LedgerID, DrCr, AccTransactionDetailID);
            if (BillwiseString != "")
                GenerateGridFromBillwiseString(BillwiseString);
            dgvBillwise.CellDoubleClick += new DataGridViewCellEventHandler(dgvBillwise_CellDoubleClick);
        }

        /// <summary>
        /// `frmAccTransGlobal` is dynamic, so the owner's fields are resolved at run time.
        /// `saveButton1_Click` uses it only when `General.IS_APP_GLOBAL` is true.
        /// </summary>
        public frmBillwise(FrmAccTransactionBank objAccTrans, String BillwiseString, Double Amount, String LedgerID, String DrCr, String LedgerName, long AccTransactionDetailID)
        {
            InitializeComponent();
            IsFromAccTrans = true;
            this.AccTransactionDetailID = AccTransactionDetailID;
            amt = Amount;
            DRCR = DrCr;
            this.frmAccTransGlobal = objAccTrans;
            lblAmtToAdjust.Text = Amount.ToString();
            lblLedgerName.Text = LedgerName;
            LoadBillwiseTransactions(LedgerID, DrCr, AccTransactionDetailID);
            if (BillwiseString != "")
                GenerateGridFromBillwiseString(BillwiseString);
            dgvBillwise.CellDoubleClick += new DataGridViewCellEventHandler(dgvBillwise_CellDoubleClick);

            FormatDebitCreditTransactions(true);
            if (AccTransactionDetailID == 0 && BillwiseString == "")
                chkDebitCreditTransactions.Checked = false;
            
            ShowNetAdjustment();
        }

        /// <summary>
        /// The PDC flag is stored in `IsPDC`. Otherwise the set-up matches the bank constructor,
        /// with the owner held in `frmAccTransGlobal`.
        /// </summary>
        public frmBillwise(FrmAccTransactionPDC frmAccPDC, String BillwiseString, Double Amount, String LedgerID, String DrCr, String LedgerName, long AccTransactionDetailID, Boolean PDC = false)
        {
            InitializeComponent();
            IsFromAccTrans = true;
            this.AccTransactionDetailID = AccTransactionDetailID;
            amt = Amount;
            DRCR = DrCr;
            IsPDC = PDC;
            this.frmAccTransGlobal = frmAccPDC;
            lblAmtToAdjust.Text = Amount.ToString();
            lblLedgerName.Text = LedgerName;
            LoadBillwiseTransactions(LedgerID, DrCr, AccTransactionDetailID);
            if (BillwiseString != "")
                GenerateGridFromBillwiseString(BillwiseString);
            dgvBillwise.CellDoubleClick += new DataGridViewCellEventHandler(dgvBillwise_CellDoubleClick);

            FormatDebitCreditTransactions(true);
            if (AccTransactionDetailID == 0 && BillwiseString == "")
                chkDebitCreditTransactions.Checked = false;

            ShowNetAdjustment();
        }

        /// <summary>
        /// Reads the current row's voucher identity and opens that voucher through
        /// `TransactionInvoker`. Any failure, such as having no current row, is caught and ignored.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                String VrType, VrNumber, VrPrefix;
                String FormType = "";
                String TransactionForm = "";
                long FinancialYearID = 0;
                VrType = dgvBillwise.CurrentRow.Cells["VrType"].FormattedValue.ToString();
                VrNumber = dgvBillwise.CurrentRow.Cells["BillNo"].FormattedValue.ToString();
                VrPrefix = dgvBillwise.CurrentRow.Cells["VoucherPrefix"].FormattedValue.ToString();
                FormType = dgvBillwise.CurrentRow.Cells["FormType"].FormattedValue.ToString();
                // The leading "0" makes an empty cell parse as 0 and leaves digits unchanged, so
                // "7" becomes "07", which is 7.
                FinancialYearID = Convert.ToInt64("0" + dgvBillwise.CurrentRow.Cells["FinancialYearID"].FormattedValue.ToString());
                // Rows whose bill number is empty, zero or not numeric open nothing.
                if (ZenbeVia.General.Val(VrNumber) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker obj = new JalroNia.General.Classes.TransactionInvoker();
                    obj.VoucherForm = FormType;
                    obj.VoucherPrefix = VrPrefix;
                    obj.VoucherType = VrType;
                    obj.FinancialYearID = FinancialYearID;
                    obj.VoucherNumber = Convert.ToInt64(VrNumber);
                    obj.ShowTransactionForm();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs the stored procedure for the ledger, the current branch, the side and the detail
        /// id, and fills one grid row for each row of the first result table. Before each load,
        /// `General.BILLWISE_TRANS_FOUND` is reset to false, and it is set to true once rows are
        /// added, so callers can check it afterwards.
        /// </summary>
        private void LoadBillwiseTransactions(string LedgerID, string DrCr, long AccTransactionDetailID)
        {
            DataSet ds = new DataSet();
            object[,] objParamvalue = {
                                       {"@LedgerID", LedgerID },
                                       {"@BranchID", ZenbeVia.General.BRANCHID},
                                       {"@DRCR", DrCr},
                                       {"@AccTransactionDetailID",AccTransactionDetailID }};

            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("st_BillWise_TransactionDataSet_Get", objParamvalue);
                General.BILLWISE_TRANS_FOUND = false;
                // An empty result disposes the form, but the method goes on to the next steps.
                if (ds.Tables[0].Rows.Count == 0)
                    Dispose();
                if (ds.Tables.Count > 0)
                {
                    // Adds all rows at once, then fills them by index. Row a of the table maps to
                    // grid row a.
                    dgvBillwise.Rows.Add(ds.Tables[0].Rows.Count);
                    General.BILLWISE_TRANS_FOUND = true;

                    for (int a = 0; a < ds.Tables[0].Rows.Count; a++)
                    {
                        dgvBillwise.Rows[a].Cells["SINo"].Value = (a + 1).ToString();
                        dgvBillwise.Rows[a].Cells["VrType"].Value = ds.Tables[0].Rows[a]["VoucherType"].ToString();
                        dgvBillwise.Rows[a].Cells["BillNo"].Value = ds.Tables[0].Rows[a]["VoucherNo"].ToString();
                        // Dates are stored as the raw objects rather than strings, so the column's
                        // cell style formats them.
                        dgvBillwise.Rows[a].Cells["TDate"].Value = ds.Tables[0].Rows[a]["Date"];
                        dgvBillwise.Rows[a].Cells["Amount"].Value = ds.Tables[0].Rows[a]["Amount"].ToString();
                        dgvBillwise.Rows[a].Cells["AccTransDetailID"].Value = ds.Tables[0].Rows[a]["AccTransactionDetailID"].ToString();
                        dgvBillwise.Rows[a].Cells["RefNo"].Value = ds.Tables[0].Rows[a]["RefNo"];
                        dgvBillwise.Rows[a].Cells["AdjustAmt"].Value = ds.Tables[0].Rows[a]["AdjustedAmount"].ToString();
                        dgvBillwise.Rows[a].Cells["Balance"].Value = ds.Tables[0].Rows[a]["Balance"].ToString();
                        dgvBillwise.Rows[a].Cells["AmountToSet"].Value = ds.Tables[0].Rows[a]["AdjustmentAmount"].ToString();
                        dgvBillwise.Rows[a].Cells["FormType"].Value = ds.Tables[0].Rows[a]["FormType"].ToString();
                        dgvBillwise.Rows[a].Cells["FinancialYearID"].Value = ds.Tables[0].Rows[a]["FinancialYearID"].ToString();
                        dgvBillwise.Rows[a].Cells["PartyName"].Value = ds.Tables[0].Rows[a]["PartyName"].ToString();
                        dgvBillwise.Rows[a].Cells["VoucherPrefix"].Value = ds.Tables[0].Rows[a]["VoucherPrefix"].ToString();
                        dgvBillwise.Rows[a].Cells["BalanceAfter"].Value = ds.Tables[0].Rows[a]["BalanceAfter"].ToString();
                        dgvBillwise.Rows[a].Cells["DrCrCol"].Value = ds.Tables[0].Rows[a]["DrCr"].ToString();
                        dgvBillwise.Rows[a].Cells["RefDate"].Value = ds.Tables[0].Rows[a]["RefDate"];
                    }
                    // Reapplies the grid's saved layout after the columns have data.
                    dgvBillwise.LoadGridViewDesignSettings();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Registers the summary columns, sets `isLoaded`, then totals the grid. Checkbox edits are
        /// handled only after this point.
        /// </summary>
        private void frmBillwise_Load(object sender, EventArgs e)
        {
            dgvBillwise.Parent = this;
            dgvBillwise.ShowSummaryRow = true;
            dgvBillwise.RequiredColumnIndex = 0;
            dgvBillwise.ShowAutoSummary = true;
            dgvBillwise.AddSummaryColumns("Amount");
            dgvBillwise.AddSummaryColumns("AdjustAmt");
            dgvBillwise.AddSummaryColumns("BalanceAfter");
            dgvBillwise.AddSummaryColumns("Balance");
            dgvBillwise.AddSummaryColumns("AmountToSet");
            isLoaded = true;
            dgvBillwise.CalculateAutoSummary();

            // For one configured database id, the same-side rows are shown when the form loads.
            if (General.DBID_VALUE == "25022384")
            {
                chkDebitCreditTransactions.Checked = true;
            }
        }

        /// <summary>
        /// Closing with bills listed (a visible Amount total above zero) asks for confirmation only
        /// when bill-wise allocation is mandatory. Answering No keeps the form open and shows the
        /// rule.
        /// </summary>
        private void closeButton1_Click(object sender, EventArgs e)
        {
            if (dgvBillwise.CalculateVisibleColumnSum("Amount") > 0)
            {
                if (Settings.AccountsSettings.BillwiseMandatory == false)
                    Dispose();
                else
                {
                    if (General.ShowMessageBox("Do you want to leave without adjusting amount?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                        General.ShowMessageBox("Amount to adjust for all Voucher(s) are mandatory", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        Dispose();
                }
            }
            else
                Dispose();
        }

        /// <summary>
        /// Rejects the allocation if any row, hidden or visible, sets more than its Balance. The
        /// message gives the 1-based row position.
        /// </summary>
        private Boolean Validate()
        {
            for (int a = 0; a < dgvBillwise.Rows.Count; a++)
            {
                if (General.Val(dgvBillwise.Rows[a].Cells["AmountToSet"].Value.ToString()) > General.Val(dgvBillwise.Rows[a].Cells["Balance"].Value.ToString()))
                {
                    General.ShowMessageBox("Adjustment Amount is Higher than outstanding value on Row No :" + (a + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Adds up AmountToSet separately for DR rows and for all other rows, then returns the net
        /// that `ShowNetAdjustment` and the save and auto-post checks use. Exceptions leave the
        /// partial result of 0.
        /// </summary>
        private decimal GetTotalAmountToSet()
        {
            decimal BalanceAmt = 0;

            decimal TotalDR = 0;
            decimal TotalCR = 0;

            try
            {
                for (int a = 0; a < dgvBillwise.Rows.Count; a++)
                {
                    if (dgvBillwise.Rows[a].Cells["DrCrCol"].Value.ToString().ToUpper() == "DR")
                    {
                        // The side check is not case sensitive, so "dr" and "Dr" count as DR too.
                        TotalDR += General.ValDecimal(dgvBillwise.Rows[a].Cells["AmountToSet"].Value.ToString());
                    }
                    else
                    {
                        TotalCR+= General.ValDecimal(dgvBillwise.Rows[a].Cells["AmountToSet"].Value.ToString());
                    }
                }
        
                // Net allocation as seen from the voucher's own side: a DR voucher settles CR
                // rows, so they count positive and DR rows count negative. Example: voucher DR
                // with CR rows 100 and DR rows 30 gives 70. Any other side counts CR rows positive
                // too, as the screens that pass no side expect. Any row whose DrCrCol is not "DR"
                // is counted as CR.
                if (DRCR.ToUpper() == "DR")
                {
                    BalanceAmt = TotalCR - TotalDR;
                }
                else
                {
                    BalanceAmt = TotalCR - TotalDR;
                }
            }
            catch (Exception ex)
            {

            }

            return BalanceAmt;
        }

        /// <summary>
        /// Both `IS_APP_GLOBAL` branches follow the same steps; they differ only in whether the
        /// owner is the dynamic `frmAccTransGlobal` or the typed `frmAccTrans`. The constructor
        /// used must match this setting, or the owner reference will be null.
        /// </summary>
        private void saveButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (General.IS_APP_GLOBAL)
                {
                    String VrNumbers = "";
                    if (IsFromAccTrans)
                    {
                        if (!Validate())
                            return;
                        // The allocation string is written before the net is checked, so a
                        // rejected negative net has to clear it again.
                        frmAccTransGlobal.txtBillWiseDetails.Text = GetBillwiseString(out VrNumbers);
                        decimal Amt = GetTotalAmountToSet();
                        if (Amt < 0)
                        {
                            frmAccTransGlobal.txtBillWiseDetails.Text = "";
                            General.ShowMessageBox("Can't save Negative value", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // If the net allocated exceeds the amount passed in, the owner's amount is
                        // raised to match. Example: label "100" and net 120 set txtAmount to
                        // "120".
                        if (General.ValDecimal(lblAmtToAdjust.Text) < Amt)
                        {
                            frmAccTransGlobal.txtAmount.Text = Amt.ToString();
                        }
                        // Each save appends another list of voucher numbers to the owner's
                        // remarks.
                        frmAccTransGlobal.txtRemarks.Text += "Bill Voucher No's :  " + VrNumbers;
                        // The grid is cleared before `Close`, which raises
                        // `frmBillwise_FormClosing` and its mandatory check against the grid's
                        // sums.
                        dgvBillwise.ClearGridView();
                        Close();
                    }
                    else if (IsFromCashTender)
                    {
                        if (!Validate())
                            return;
                        // The cash tender route has no negative-net check. It raises
                        // `txtCashReceived` instead of an amount field.
                        frmCashTender.txtBillWiseDetails.Text = GetBillwiseString(out VrNumbers);
                        decimal Amt = GetTotalAmountToSet();
                        if (General.ValDecimal(lblAmtToAdjust.Text) < Amt)
                        {
                            frmCashTender.txtCashReceived.Text = Amt.ToString();
                        }
                        frmCashTender.txtRemarks.Text += "Bill Voucher No's :  " + VrNumbers;
                        dgvBillwise.ClearGridView();
                        Close();
                    }
                    else
                    {
                        // Without an owner form, the allocation goes straight to the database for
                        // `AccTransactionDetailID`, without `Validate`.
                        SaveBillwiseDetails();
                        Close();
                    }
                }
                else
                {
                    String VrNumbers = "";
                    if (IsFromAccTrans)
                    {
                        if (!Validate())
                            return;
                        frmAccTrans.txtBillWiseDetails.Text = GetBillwiseString(out VrNumbers);
                        decimal Amt = GetTotalAmountToSet();
                        if (Amt < 0)
                        {
                            frmAccTrans.txtBillWiseDetails.Text = "";
                            General.ShowMessageBox("Can't save Negative value", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (General.ValDecimal(lblAmtToAdjust.Text) < Amt)
                        {
                            frmAccTrans.txtAmount.Text = Amt.ToString();
                        }
                        frmAccTrans.txtRemarks.Text += "Bill Voucher No's :  " + VrNumbers;
                        dgvBillwise.ClearGridView();
                        Close();
                    }
                    else if (IsFromCashTender)
                    {
                        if (!Validate())
                            return;
                        frmCashTender.txtBillWiseDetails.Text = GetBillwiseString(out VrNumbers);
                        decimal Amt = GetTotalAmountToSet();
                        if (General.ValDecimal(lblAmtToAdjust.Text) < Amt)
                        {
                            frmCashTender.txtCashReceived.Text = Amt.ToString();
                        }
                        frmCashTender.txtRemarks.Text += "Bill Voucher No's :  " + VrNumbers;
                        dgvBillwise.ClearGridView();
                        Close();
                    }
                    else
                    {
                        SaveBillwiseDetails();
                        Close();
                    }
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Rolls back the detail's previous allocation before saving every row, including rows set
        /// to zero. Without the rollback, saving again would stack on the earlier adjustments.
        /// </summary>
        private void SaveBillwiseDetails()
        {
            CydaVo.Transactions.AccTransactionMaster obj = new CydaVo.Transactions.AccTransactionMaster();
            obj.RollBackOldBillwiseMasterForAdjustment(AccTransactionDetailID);
            if (dgvBillwise.Rows.Count > 0)
            {
                for (int a = 0; a < dgvBillwise.Rows.Count; a++)
                {
                    obj.SaveBillwiseDetails(AccTransactionDetailID,
                        Convert.ToInt64(dgvBillwise.Rows[a].Cells["AccTransDetailID"].Value.ToString()),
                        General.Val(dgvBillwise.Rows[a].Cells["AmountToSet"].Value.ToString()));
                }
            }
        }

        /// <summary>
        /// Encodes every row as "detailId^amount|", so two rows give for example "12^50|15^0|",
        /// with a trailing separator. It also collects the bill numbers of rows with a positive
        /// amount, each followed by a comma.
        /// </summary>
        private String GetBillwiseString(out String VrNumbers)
        {
            String Billwisestring = "";
            VrNumbers = "";
            for (int a = 0; a < dgvBillwise.Rows.Count; a++)
            {
                Billwisestring += dgvBillwise.Rows[a].Cells["AccTransDetailID"].Value?.ToString() + "^";
                Billwisestring += dgvBillwise.Rows[a].Cells["AmountToSet"].Value?.ToString();
                // The "0" prefix lets an empty cell count as zero, so that row's bill number is
                // left out.
                if (Convert.ToDouble("0" + dgvBillwise.Rows[a].Cells["AmountToSet"].FormattedValue.ToString()) > 0)
                {
                    VrNumbers += dgvBillwise.Rows[a].Cells["BillNo"].Value?.ToString() + ",";
                }
                Billwisestring += "|";
            }
            return Billwisestring;
        }

        /// <summary>
        /// Applies a string from `GetBillwiseString` to rows that are already loaded. Example:
        /// "12^50|15^0|" splits into three parts, and the loop stops before the empty last one. The
        /// part "12^50" sets AmountToSet to 50 on the first row whose detail id is 12.
        /// </summary>
        private void GenerateGridFromBillwiseString(String Billwisestring)
        {
            try
            {
                String[] BillwiseString = Billwisestring.Split('|');
                int val = BillwiseString.Length;
                for (int a = 0; a < val - 1; a++)
                {
                    String[] val2 = BillwiseString[a].Split('^');
                    for (int l = 0; l < dgvBillwise.Rows.Count; l++)
                    {
                        // Ids are compared as numbers, so "012" matches "12". Ids with no row are
                        // skipped.
                        if (General.Val(val2[0].ToString()) == General.Val(dgvBillwise.Rows[l].Cells["AccTransDetailID"].Value.ToString()))
                        {
                            dgvBillwise.Rows[l].Cells["AmountToSet"].Value = val2[1].ToString();
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void TxtFindBarcode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On Enter, scans rows in order and moves to the tick-box of the first row whose BillNo or
        /// RefNo equals the text, or whose Amount contains it. For example, "50" matches an amount
        /// of "150.00". The scan stops at the first row with an empty bill number.
        /// </summary>
        private void TxtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    for (int a = 0; a < dgvBillwise.Rows.Count; a++)
                    {
                        if (dgvBillwise.Rows[a].Cells["BillNo"].FormattedValue.ToString() == "")
                        {
                            break;
                        }
                        // BillNo and RefNo must match exactly, case included. Only the Amount test
                        // ignores case.
                        if (dgvBillwise.Rows[a].Cells["BillNo"].Value.ToString() == txtSearch.Text
                            || (dgvBillwise.Rows[a].Cells["RefNo"].Value.ToString()) == txtSearch.Text
                            || dgvBillwise.Rows[a].Cells["Amount"].FormattedValue.ToString().ToUpper().Contains(txtSearch.Text.ToUpper()))
                        {
                            DataGridViewCell c;
                            c = dgvBillwise.Rows[a].Cells[dgvBillwise.Columns["SelectCol"].Index];
                            dgvBillwise.CurrentCell = c;
                            // The text is cleared only on a match, so a failed search can be
                            // edited and retried.
                            txtSearch.Text = "";
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Shows or hides same-side rows, then recalculates the summary totals.
        /// </summary>
        private void chkDebitCreditTransactions_CheckedChanged(object sender, EventArgs e)
        {
            FormatDebitCreditTransactions(chkDebitCreditTransactions.Checked);
            dgvBillwise.CalculateAutoSummary();
        }

        private void dgvBillwise_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Puts the cursor on the first row's amount cell. With no rows the lookup throws, and the
        /// exception is ignored.
        /// </summary>
        private void frmBillwise_Shown(object sender, EventArgs e)
        {
            try
            {
                dgvBillwise.CurrentCell = dgvBillwise["AmountToSet", 0];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Blocks closing only when allocation is mandatory, bills are listed, and nothing at all
        /// has been allocated. A partial allocation closes without a prompt.
        /// </summary>
        private void frmBillwise_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Settings.AccountsSettings.BillwiseMandatory)
            {
                if (dgvBillwise.CalculateVisibleColumnSum("Amount") > 0
                    && dgvBillwise.CalculateColumnSum("AmountToSet") == 0)
                {
                    if (General.ShowMessageBox("Do you want to leave without adjusting amount?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                    {
                        e.Cancel = true;
                        General.ShowMessageBox("Amount to adjust for all Voucher(s) are mandatory", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Ticking first makes same-side rows visible, through the filter checkbox. Every row,
        /// hidden or not, is then set to its full Balance or to "0", replacing typed amounts.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelectAll.Checked)
            {
                chkDebitCreditTransactions.Checked = true;
            }
            for (int a = 0; a < dgvBillwise.Rows.Count; a++)
            {
                dgvBillwise.Rows[a].Cells["SelectCol"].Value = chkSelectAll.Checked;
                if (Convert.ToBoolean(dgvBillwise.Rows[a].Cells["SelectCol"].Value))
                {
                    dgvBillwise.Rows[a].Cells["AmountToSet"].Value = dgvBillwise.Rows[a].Cells["Balance"].Value;
                }
                else
                {
                    dgvBillwise.Rows[a].Cells["AmountToSet"].Value = "0" ;
                }

            }
            try
            {
                ShowNetAdjustment();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Committing the edit with `EndEdit` makes a tick-box click update Value at once instead
        /// of when the cell is left. The tick then fills the row's AmountToSet with its Balance, or
        /// clears it.
        /// </summary>
        private void dgvBillwise_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (isLoaded)
                if (dgvBillwise.CurrentCell.ColumnIndex == dgvBillwise.Columns["SelectCol"].Index)
                {
                    dgvBillwise.EndEdit();

                    if (Convert.ToBoolean(dgvBillwise.Rows[dgvBillwise.CurrentCell.RowIndex].Cells[dgvBillwise.CurrentCell.ColumnIndex].Value))
                    {
                        dgvBillwise.Rows[dgvBillwise.CurrentCell.RowIndex].Cells["AmountToSet"].Value = dgvBillwise.Rows[dgvBillwise.CurrentCell.RowIndex].Cells["Balance"].Value;
                    }
                    else
                    {
                        dgvBillwise.Rows[dgvBillwise.CurrentCell.RowIndex].Cells["AmountToSet"].Value = "0";
                    }
                }

            // The net is refreshed on every dirty change, including typed amounts, not only
            // tick-boxes.
            try
            {
                ShowNetAdjustment();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shows the signed net from `GetTotalAmountToSet` in the application's numeric format.
        /// </summary>
        private void ShowNetAdjustment()
        {
            decimal BalanceAmt = GetTotalAmountToSet();
            lblNetAdjustment.Text = BalanceAmt.ToString(General.GetNumericFormat());
        }

        private void dgvBillwise_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Spends `amt` across rows from the top until it runs out or the rows end, and fills each
        /// row's AmountToSet and BalanceAfter. It then offers to save when the net does not exceed
        /// `amt`.
        /// </summary>
        private void btnAutoPost_Click(object sender, EventArgs e)
        {
            double Amt = amt;
            int Rows = 0;
            do
            {
                {
                    if (dgvBillwise.Rows[Rows].Cells["DrCrCol"].FormattedValue.ToString().ToUpper() == DRCR.ToUpper())
                    {
                        // A same-side row adds twice its Balance, and the step below takes it back
                        // once, so the net effect is to raise the amount left for the other rows.
                        // Example: amt 100 and a same-side row of 30 give 160, then 130 after that
                        // row is filled.
                        Amt += 2 * General.Val(dgvBillwise.Rows[Rows].Cells["Balance"].FormattedValue.ToString());
                        chkDebitCreditTransactions.Checked = true;
                    }

                    // A row is filled in full when its Balance fits the running amount. Otherwise
                    // it takes what is left, and the loop ends.
                    if (General.Val(dgvBillwise.Rows[Rows].Cells["Balance"].FormattedValue.ToString()) <= Amt)
                    {
                        dgvBillwise.Rows[Rows].Cells["AmountToSet"].Value = dgvBillwise.Rows[Rows].Cells["Balance"].Value;
                        Amt -= General.Val(dgvBillwise.Rows[Rows].Cells["Balance"].FormattedValue.ToString());
                        dgvBillwise.Rows[Rows].Cells["BalanceAfter"].Value = 0;
                    }
                    else
                    {
                        dgvBillwise.Rows[Rows].Cells["AmountToSet"].Value = Amt;
                        // Example: Balance 80 with 50 left gives AmountToSet 50 and BalanceAfter
                        // 30.
                        dgvBillwise.Rows[Rows].Cells["BalanceAfter"].Value = General.Val(dgvBillwise.Rows[Rows].Cells["Balance"].Value) - Amt;
                        Amt = 0;
                    }
                }
                // Rows after the stopping point keep the amounts they held before.
                Rows++;
            } while (Amt > 0 && Rows < dgvBillwise.Rows.Count);

            ShowNetAdjustment();
            Double netAdjustment = dgvBillwise.CalculateColumnSum("AmountToSet");
            decimal AmtToSet = GetTotalAmountToSet();
            // Both sides are rounded before comparing, so tiny differences from mixing double and
            // decimal don't trigger the warning. The net from GetTotalAmountToSet exceeds amt
            // when rows after the last one filled still hold amounts set before, or, for a voucher
            // side other than DR, when same-side rows inflated the running amount.
            if (General.Round(AmtToSet) > General.Round((decimal)amt))
            {
                General.ShowMessageBox("Could not adjust remaining amount, No more bills available for adjustment", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (General.ShowMessageBox("Amount to adjust for all Voucher(s) are adjusted", "Do you want to save?", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // Saving goes through the same handler as the save button, including its
                    // validation and routing.
                    saveButton1_Click(null, null);
                }
            }
        }
    }
}
