/*
 * Lets the user build a list of ledger debit and credit lines for an inventory invoice, then hands
 * those lines and a total back to the invoice form that opened it. One constructor fills the grid
 * from a DataTable the caller passes in; the other loads stored lines for a master ID.
 * btnAdd_Click copies the entry controls into a new row, or into the row being edited.
 * dgvTrans_CellClick either loads a row back into the controls or deletes it through the X link
 * column, and calculateTotal recomputes the total after each change. btnApply_Click rebuilds
 * dtdata from the grid and writes it and the total into the caller chosen by Vtype and FormType,
 * so those fields must be set before Apply is clicked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmInvAccTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Caller form reached by late binding in btnApply_Click, for sales and purchase invoices
        /// and for the IS_APP_GLOBAL branch of sales tax invoices.
        /// </summary>
        public object frmobj;
        /// <summary>
        /// Receives the result for the sales tax voucher type when FormType is not
        /// "SalesTaxInvoice" and IS_APP_GLOBAL is false.
        /// </summary>
        public frmSalesInvoices frmSI;
        /// <summary>
        /// Receives the result for the sales tax voucher type when FormType is "SalesTaxInvoice".
        /// </summary>
        public frmSalesTaxInvoice frmSITax;
        public frmGSTSalesinvoices frmGSTSI;
        /// <summary>
        /// Only compared with "SalesTaxInvoice" in btnApply_Click.
        /// </summary>
        public string FormType = "";
        /// <summary>
        /// Compared with the General VTYPE constants to decide four things: the Debit equals Credit
        /// check on Apply, which caller gets the data, whether isIncome is copied back, and whether
        /// the income column is shown.
        /// </summary>
        public string Vtype = "";
        long InvTransMasterID = 0;
        /// <summary>
        /// Holds the rows behind the grid. btnApply_Click clears this same table and refills it, so
        /// the caller gets back the same columns. It must have SlNo, InvTransAccountID, LedgerName,
        /// Credit, Debit, LedgerID and Remarks, plus isIncome for purchase invoices and AMOUNTFC
        /// for FC transactions, or the assignments in Apply throw.
        /// </summary>
        DataTable dtdata = new DataTable();

        /// <summary>
        /// Set by a click on a grid cell. While it is true, btnAdd_Click overwrites CurrentRow
        /// instead of appending a row, and then resets it.
        /// </summary>
        bool IsRowEdit = false;
        /// <summary>
        /// Exchange rate. txtAmountFC_TextChanged multiplies the FC amount by it, so a rate of 3.5
        /// and an FC amount of 10 put the General.Round of 35 into txtAmount.
        /// </summary>
        public double XERate = 0;
        /// <summary>
        /// When true, Shown reveals the FC controls, loading and Apply carry AmountFC, and Enter in
        /// the ledger combo goes to the FC amount.
        /// </summary>
        public bool ISFCTransactions = false;
        //grid variables
        int dgvRow = 0;
        /// <summary>
        /// Holds the last result of calculateTotal, which btnAdd_Click writes to both total labels.
        /// </summary>
        double dgvTotal = 0.00;

        #region Constructors

        /// <summary>
        /// dtdata must be assigned before LoaddataToGrid, which reads it. The summary columns make
        /// the grid's summary row total Debit and Credit.
        /// </summary>
        public frmInvAccTransaction(DataTable dt1, bool isFCTrans=false)
        {
            InitializeComponent();
            InitializeForm();
            this.dtdata = dt1;
            this.ISFCTransactions = isFCTrans;
            LoaddataToGrid();
           
            dgvTrans.AddSummaryColumns("Debit");
            dgvTrans.AddSummaryColumns("Credit");
        }

        /// <summary>
        /// LoadDetails fills the grid and dtdata. The loop below then sets the total label again:
        /// the summed credits if they are above zero, otherwise the summed debits. For example,
        /// credits of 100 and 50 show 150.00, and no credits with debits of 80 show 80.00.
        /// </summary>
        public frmInvAccTransaction(long InTransMasterID1)
        {
            InitializeComponent();
            InitializeForm();
            this.InvTransMasterID = InTransMasterID1;
            LoadDetails();
            double credit = 0;
            double debit = 0;
            double total = 0;
            double totalDebit = 0;
            double totalCredit = 0;
            for (int i = 0; i < dtdata.Rows.Count; i++)
            {
                debit = General.Val(dtdata.Rows[i]["Debit"].ToString());
                credit = General.Val(dtdata.Rows[i]["Credit"].ToString());
                total = total + (credit - debit);
                totalDebit += debit;
                totalCredit += credit;
            }
            if (totalCredit > 0)
            {
                txtTotal.Text = totalCredit.ToString(General.GetCurrencyFormat());
            }
            else
            {
                txtTotal.Text = totalDebit.ToString(General.GetCurrencyFormat());
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Appends one grid row per dtdata row and fills row i by index, so the grid must start
        /// empty. The total label gets the summed credits when they are above zero, otherwise the
        /// summed debits. An empty table leaves the label at its designer text "0.00".
        /// </summary>
        private void LoaddataToGrid()
        {
            if (dtdata.Rows.Count > 0)
            {
                double Amount = 0;
                double DAmount=0, CAmount = 0, TCAmount=0,TDAmount=0;
                for (int i = 0; i < dtdata.Rows.Count; i++)
                {
                    dgvTrans.Rows.Add();
                    dgvTrans.Rows[i].Cells["LedgerName"].Value = dtdata.Rows[i]["LedgerName"].ToString();
                    // Prefixing "0" makes an empty value become 0, so unsaved lines get ID 0,
                    // while "12" becomes "012", which is still 12.
                    dgvTrans.Rows[i].Cells["InvTransAccountID"].Value = Convert.ToInt64("0" + dtdata.Rows[i]["InvTransAccountID"].ToString());
                    dgvTrans.Rows[i].Cells["LedgerID"].Value = dtdata.Rows[i]["LedgerID"].ToString();
                    dgvTrans.Rows[i].Cells["SlNo"].Value = dtdata.Rows[i]["SlNo"].ToString();
                    dgvTrans.Rows[i].Cells["Remarks"].Value = dtdata.Rows[i]["Remarks"].ToString();

                    CAmount = General.Val(dtdata.Rows[i]["Credit"].ToString());
                    dgvTrans.Rows[i].Cells["Credit"].Value = CAmount;

                    Amount = General.Val(dtdata.Rows[i]["Debit"].ToString());
                    dgvTrans.Rows[i].Cells["Debit"].Value = Amount;
                    if (ISFCTransactions)
                    {
                        dgvTrans.Rows[i].Cells["AmountFC"].Value = dtdata.Rows[i]["AMOUNTFC"].ToString();
                    }
                    TCAmount += CAmount;
                    TDAmount += Amount;
                    DAmount += CAmount + Amount; 
                }
                if (TCAmount > 0)
                {
                    txtTotal.Text = TCAmount.ToString(General.GetCurrencyFormat());
                }
                else
                {
                    txtTotal.Text = TDAmount.ToString(General.GetCurrencyFormat());
                }
            }
        }

        /// <summary>
        /// Fills the ledger combo using its current ledger type filter. Both constructors call it
        /// before loading any rows.
        /// </summary>
        private void InitializeForm()
        {
            cbLedger.refreshAccountLedgers();
        }

        /// <summary>
        /// Switches the combo to income ledgers and reloads it, for callers that need only those
        /// ledgers.
        /// </summary>
        public void LoadIncomeLedgers()
        {
            cbLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Incomes;
            cbLedger.refreshAccountLedgers();
        }
        public void RefreshLedgers()
        {
            cbLedger.refreshAccountLedgers();
        }

        /// <summary>
        /// Has the data layer load the stored lines for InvTransMasterID and adds one grid row per
        /// line, numbering SlNo from 1. The label gets the sum of credits minus debits. Any
        /// exception ends loading with no message and keeps the rows added so far.
        /// </summary>
        private void LoadDetails()
        {
            IxdeNex.Transaction.InvAccTransactions Obj = new IxdeNex.Transaction.InvAccTransactions();
            DataSet dsTemp = new DataSet();
            double Amount = 0;
            double CreditAmt = 0;
            double DebitAmt = 0;
            double total = 0;
            Obj.InvTransactionMasterID = this.InvTransMasterID;
            try
            {
                dsTemp = Obj.LoadInvAccTransaction();
                this.dtdata = dsTemp.Tables[0];
                if (dsTemp.Tables.Count > 0)
                {
                    for (int i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
                    {
                        this.dgvTrans.Rows.Add();
                        this.dgvTrans.Rows[i].Cells["InvTransAccountID"].Value = dsTemp.Tables[0].Rows[i]["InvTransAccountID"].ToString();
                        this.dgvTrans.Rows[i].Cells["LedgerName"].Value = dsTemp.Tables[0].Rows[i]["LedgerName"].ToString();
                        this.dgvTrans.Rows[i].Cells["LedgerID"].Value = dsTemp.Tables[0].Rows[i]["LedgerID"].ToString();
                        this.dgvTrans.Rows[i].Cells["isIncome"].Value = dsTemp.Tables[0].Rows[i]["MasterID"].ToString();
                        this.dgvTrans.Rows[i].Cells["SlNo"].Value = i + 1;

                        Amount = General.Val(dsTemp.Tables[0].Rows[i]["Amount"].ToString());
                        CreditAmt = General.Val(dsTemp.Tables[0].Rows[i]["Credit"].ToString());
                        DebitAmt = General.Val(dsTemp.Tables[0].Rows[i]["Debit"].ToString());
                        dgvTrans.Rows[i].Cells["Credit"].Value = dsTemp.Tables[0].Rows[i]["Credit"].ToString();
                        dgvTrans.Rows[i].Cells["Debit"].Value = dsTemp.Tables[0].Rows[i]["Debit"].ToString();
                        dgvTrans.Rows[i].Cells["Remarks"].Value = dsTemp.Tables[0].Rows[i]["Remarks"].ToString();
                        // Rows loaded by ID start with an FC amount of 0.
                        dgvTrans.Rows[i].Cells["AmountFC"].Value = 0.0;
                        // Running credit minus debit, so a credit of 100 then a debit of 30 gives
                        // 70.
                        total = total + (CreditAmt - DebitAmt);
                    }
                    txtTotal.Text = total.ToString(General.GetCurrencyFormat());
                }
            }
            catch (Exception ex)
            {

            }
        }

        #endregion

        #region Events
        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Resets the entry controls and puts focus back on the ledger code. Setting SelectedIndex
        /// to -1 clears the ledger, so the next Add is refused until a ledger is picked again.
        /// </summary>
        private void clearcontrols()
        {
            txtLedgerCode.Text = "";
            cbLedger.SelectedIndex = -1;
            txtAmount.Text = "0.00";
            txtAmountFC.Text = "0.00";
            txtRemarks.Text = "";
            txtLedgerCode.Focus();
            chkisIncome.Checked = false;
        }
        /// <summary>
        /// Refuses a line whose amount parses to 0 or whose ledger value converts to 0 or less.
        /// Convert.ToInt32 turns a null SelectedValue into 0, so a missing selection is refused.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (General.Val(txtAmount.Text) == 0 || Convert.ToInt32(cbLedger.SelectedValue) <= 0)
            {
                General.ShowMessageBox("Ledger or Amount is empty", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            int i;
            // Edit mode reuses the clicked row; otherwise a new row is appended and i is its
            // index.
            if (IsRowEdit && dgvTrans.Rows.Count > 0)
            {
                i = dgvTrans.CurrentRow.Index;
            }
            else
            {
                i = dgvTrans.Rows.Count;
                dgvTrans.Rows.Add();
            }
            try
            {
                if (General.Val(txtAmount.Text) != 0)
                {
                    // SlNo is the row's position counted from 1, so the third row gets "3".
                    dgvTrans.Rows[i].Cells["SlNo"].Value = (i + 1).ToString();
                    dgvTrans.Rows[i].Cells["LedgerName"].Value = cbLedger.Text;
                    dgvTrans.Rows[i].Cells["LedgerID"].Value = cbLedger.SelectedValue.ToString();
                    // Any text other than "Debit" is treated as Credit. The unused side is set to
                    // empty, so editing a debit line into a credit line clears the old debit.
                    if (cbDebitCredit.Text == "Debit")
                    {
                        dgvTrans.Rows[i].Cells["Debit"].Value = txtAmount.Text;
                        dgvTrans.Rows[i].Cells["Credit"].Value = "";
                    }
                    else
                    {
                        dgvTrans.Rows[i].Cells["Credit"].Value = txtAmount.Text;
                        dgvTrans.Rows[i].Cells["Debit"].Value = "";
                        dgvTotal = Convert.ToDouble(txtTotal.Text) + General.Val(txtAmount.Text);
                    }
                    dgvTrans.Rows[i].Cells["Remarks"].Value = txtRemarks.Text;
                    dgvTrans.Rows[i].Cells["AmountFC"].Value = txtAmountFC.Text;
                    // Stored as a bool, which calculateTotal and the row click handler both read.
                    dgvTrans.Rows[i].Cells["isIncome"].Value = chkisIncome.Checked;
                    i++;
                    clearcontrols();
                    // The total is rebuilt from every row, not adjusted by the new amount, so
                    // overwriting an edited row does not count it twice.
                    dgvTotal = calculateTotal();
                    txtTotal.Text = dgvTotal.ToString(General.GetCurrencyFormat());
                    if (XERate > 0)
                    {
                    }
                    else
                    {
                    }
                    lblTotalFC.Text = dgvTotal.ToString(General.GetCurrencyFormat());
                    IsRowEdit = false;
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds up only the Credit column, and rows flagged isIncome subtract. A credit of 100 and
        /// an income credit of 40 give 60. An empty checkbox cell formats as False and therefore
        /// adds.
        /// </summary>
        private double calculateTotal()
        {
            double total = 0.0;
            for (int i = 0; i < dgvTrans.Rows.Count; ++i)
            {
                if (Convert.ToBoolean(dgvTrans.Rows[i].Cells["isIncome"].FormattedValue.ToString()) == true)
                {
                    total -= General.Val(dgvTrans.Rows[i].Cells["Credit"].Value);
                }
                else
                {
                    total += General.Val(dgvTrans.Rows[i].Cells["Credit"].Value);
                }
            }
            return total;
        }

        /// <summary>
        /// Removes the row and renumbers the rows after it, stopping at the first row with an empty
        /// ledger name. The total label is then set without the currency format.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvTrans.Rows.RemoveAt(Row);
                for (int i = 0; i < dgvTrans.Rows.Count; i++)
                {
                    if (dgvTrans.Rows[i].Cells["LedgerName"].FormattedValue.ToString().Equals(""))
                    {
                        break;
                    }
                    // Column 0 is SlNo, in the designer's column order.
                    dgvTrans.Rows[i].Cells[0].Value = (i + 1).ToString();
                }
                txtTotal.Text = calculateTotal().ToString();
            }
            catch (Exception ex)
            {

            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            if (Vtype == General.VTYPESALESINVOICE || Vtype == General.VTYPEPURCHASEINVOICE)
            {
                // For sales and purchase invoices, the Debit and Credit column sums must be
                // exactly equal before anything is written back.
                if (dgvTrans.CalculateColumnSum("Debit") != dgvTrans.CalculateColumnSum("Credit"))
                {
                    General.ShowMessageBox("Total Credit and Debit Amount should be same", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }
            IxdeNex.Transaction.InvAccTransactions Obj = new IxdeNex.Transaction.InvAccTransactions();
            try
            {
                // The table is refilled in grid order, so SlNo is renumbered 1 to n, and removed
                // rows do not survive.
                dtdata.Rows.Clear();
                for (int i = 0; i < dgvTrans.Rows.Count; i++)
                {
                    dtdata.Rows.Add();
                    dtdata.Rows[i]["SlNo"] = (i + 1).ToString();
                    dtdata.Rows[i]["InvTransAccountID"] = Convert.ToInt64("0" + dgvTrans.Rows[i].Cells["InvTransAccountID"].FormattedValue.ToString());
                    dtdata.Rows[i]["LedgerName"] = dgvTrans.Rows[i].Cells["LedgerName"].FormattedValue.ToString();
                    // The "0" prefix makes an empty cell parse to 0, and "25" becomes "025", which
                    // is still 25.
                    dtdata.Rows[i]["Credit"] = General.Val("0" + dgvTrans.Rows[i].Cells["Credit"].FormattedValue.ToString());
                    dtdata.Rows[i]["Debit"] = General.Val("0" + dgvTrans.Rows[i].Cells["Debit"].FormattedValue.ToString());

                    dtdata.Rows[i]["LedgerID"] = dgvTrans.Rows[i].Cells["LedgerID"].FormattedValue.ToString();
                    dtdata.Rows[i]["Remarks"] = dgvTrans.Rows[i].Cells["Remarks"].FormattedValue.ToString();
                    if (Vtype == General.VTYPEPURCHASEINVOICE)
                    {
                        dtdata.Rows[i]["isIncome"] = dgvTrans.Rows[i].Cells["isIncome"].FormattedValue.ToString();
                    }
                    if (ISFCTransactions)
                    {
                        dtdata.Rows[i]["AMOUNTFC"] = dgvTrans.Rows[i].Cells["AmountFC"].FormattedValue.ToString();
                    }
                }

                // frmobj is late-bound, so the calling form must expose txtAdditionalAmount and
                // dtTemp. If a member is missing, the runtime binder throws. The catch below
                // reports it, and Close is never reached.
                if (Vtype == General.VTYPESALESINVOICE || Vtype == General.VTYPEPURCHASEINVOICE)
                {
                    ((dynamic)this.frmobj).txtAdditionalAmount.Text = txtTotal.Text;
                    ((dynamic)this.frmobj).dtTemp = dtdata;
                }

                // For sales tax invoices, FormType picks the typed tax form; otherwise
                // IS_APP_GLOBAL picks between the late-bound caller and frmSI.
                if (Vtype == General.VTYPESALESTAXINVOICE)
                {
                    if (FormType == "SalesTaxInvoice")
                    {
                        frmSITax.txtAdditionalAmount.Text = txtTotal.Text;
                        frmSITax.dtTemp = dtdata;
                    }
                    else
                    {
                        if (General.IS_APP_GLOBAL)
                        {
                            ((dynamic)this.frmobj).txtAdditionalAmount.Text = txtTotal.Text;
                            ((dynamic)this.frmobj).dtTemp = dtdata;
                        }
                        else
                        {
                            frmSI.txtAdditionalAmount.Text = txtTotal.Text;
                            frmSI.dtTemp = dtdata;
                        }
                    }
                }

                // Reached only when every assignment succeeds. Any exception is shown in a message
                // box and the form stays open.
                Close();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// A column index of -1 means the row header, which is ignored. "Dei" is the Name the
        /// designer gives the X link column, so clicking it deletes the row. Any other cell loads
        /// its row into the entry controls and turns on edit mode.
        /// </summary>
        private void dgvTrans_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvTrans.Columns[e.ColumnIndex].Name == "Dei")
                {
                    DeleteRow(e.RowIndex);
                    IsRowEdit = false;
                }
                else
                {
                    try
                    {
                        // A positive Credit marks a credit line; any other row is loaded as a
                        // debit.
                        if (ZenbeVia.General.Val(dgvTrans.CurrentRow.Cells["Credit"].Value) > 0)
                        {
                            txtAmount.Text = dgvTrans.CurrentRow.Cells["Credit"].Value.ToString();
                            cbDebitCredit.Text = "Credit";
                        }
                        else
                        {
                            txtAmount.Text = dgvTrans.CurrentRow.Cells["Debit"].Value.ToString();
                            cbDebitCredit.Text = "Debit";
                        }
                        if(ISFCTransactions)
                        {
                            txtAmountFC.Text = dgvTrans.CurrentRow.Cells["AmountFC"].Value.ToString();
                        }
                        cbLedger.SelectedValue = dgvTrans.CurrentRow.Cells["LedgerID"].Value;
                        txtRemarks.Text = dgvTrans.CurrentRow.Cells["Remarks"].Value.ToString();
                        object incomeValue = dgvTrans.CurrentRow.Cells["isIncome"].Value;
                        bool isIncome;
                        // The cell holds a bool when it was set by Add and text when it was set by
                        // LoadDetails, so both forms are read. Text that does not parse counts as
                        // false.
                        chkisIncome.Checked = incomeValue is bool ? (bool)incomeValue : (bool.TryParse(Convert.ToString(incomeValue), out isIncome) && isIncome);
                        IsRowEdit = true;
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }

        }

        private void cbLedger_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter moves from the amount to the Dr/Cr choice.
        /// </summary>
        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cbDebitCredit.Focus();
            }
        }

        private void txtAmount_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// For FC transactions, focus goes to the FC amount first, because txtAmount is computed
        /// from it.
        /// </summary>
        private void cbLedger_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if(ISFCTransactions)
                {
                    txtAmountFC.Focus();
                }
                else
                {
                    txtAmount.Focus();
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// On Enter or Tab, the typed code is looked up. If a ledger is found, it is selected,
        /// focus jumps to the amount and the key is suppressed. Otherwise focus goes to the combo
        /// so the user can pick a ledger by hand.
        /// </summary>
        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                long ledgerid = (new CydaVo.Masters.AccountLedgers()).GetLedgerIdByLedgerCode(txtLedgerCode.Text);
                if (ledgerid > 0)
                {
                    cbLedger.SelectedValue = ledgerid;
                    txtAmount.Focus();
                    e.SuppressKeyPress = true;
                }
                else
                {
                    cbLedger.Focus();
                    e.Handled = true;
                }
            }
        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAmountFC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtAmount.Focus();
            }
        }

        /// <summary>
        /// Runs after the constructor, so the ISFCTransactions and Vtype values the caller set are
        /// in effect. Without FC, the combo is widened by the FC box's width. The income checkbox
        /// and column are shown only when DBID_VALUE is "4" and Vtype is the purchase invoice type.
        /// </summary>
        private void frmInvAccTransaction_Shown(object sender, EventArgs e)
        {
            if (this.ISFCTransactions)
            {
                this.lblFCAmount.Visible = this.txtAmountFC.Visible = true;
            }
            else
            {
                cbLedger.Width = cbLedger.Width + txtAmountFC.Width;
            }
            if(General.DBID_VALUE=="4")
            {
                if (this.Vtype == General.VTYPEPURCHASEINVOICE)
                {
                    chkisIncome.Visible = true;
                    dgvTrans.Columns["isIncome"].Visible = true;
                }
            }
        }

        /// <summary>
        /// Runs on every change to the FC text, so txtAmount always shows the FC amount times
        /// XERate, rounded.
        /// </summary>
        private void txtAmountFC_TextChanged(object sender, EventArgs e)
        {
            this.txtAmount.Text = General.Round(this.XERate * General.Val(this.txtAmountFC.Text)).ToString();
        }

        /// <summary>
        /// Only checking the box reloads the combo with all ledgers; unchecking it leaves the full
        /// list in place.
        /// </summary>
        private void chkShowAllLedgers_CheckedChanged(object sender, EventArgs e)
        {
            if(this.chkShowAllLedgers.Checked)
            {
                cbLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                cbLedger.refreshAccountLedgers();
            }
        }



        #endregion
    }
}
