/*
 * Records a customer's payment against one or more sales invoices as a cash or cheque receipt
 * voucher, then prints the receipt and invoices. Pressing Enter in the invoice box, or the
 * manual-entry button, calls LoadInvoices. It runs spCashCounterGetInvData, fills the party labels
 * and the invoice grid, and shows the party's ledger balance before and after the bill. Ticking
 * grid rows adds or subtracts each row's amount in lblBillAmount and copies the total into
 * txtCashReceived. Saving runs Validate, then SaveMaster, SaveDetails and SaveBillwiseDetails in
 * that order; it commits on success and rolls back otherwise, then prints by the chosen print
 * option and clears the form. InvMasterID, PartyLedgerID, IsSingleInvoice and the job-print fields
 * carry state from loading to saving and printing, and ClearControls resets them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo.Transactions;
using ZenleTo;
using JalroNia.Accounts.Transactions;
using CydaVo.Masters;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmCashCounterTender : ZenbeVia.Windows.Forms.Form
    {
        private string FORMCODE;
        private string VOUCHERTYPE;
        private string VOUCHERPREFIX;
        /// <summary>
        /// Passed to the invoice query, to voucher numbering and to printing. SetVoucherType
        /// empties it, and the PSI prefix or the manual-entry button sets it to the sales-invoice
        /// form type. ClearControls leaves it alone.
        /// </summary>
        private string FORMTYPE = "";
        /// <summary>
        /// Set to credit in the constructor, so SaveMaster puts the received amount in TotalCredit.
        /// </summary>
        private string DRCR;
        /// <summary>
        /// Invoice master id for the single-invoice path. Zero means none is loaded, and Validate
        /// rejects that in single mode.
        /// </summary>
        long InvMasterID = 0;
        /// <summary>
        /// Customer ledger read from the first result row. It is used for the balance labels, the
        /// detail line's related ledger and the billwise check.
        /// </summary>
        long PartyLedgerID = 0;
        /// <summary>
        /// True selects the label-based single-invoice flow; false selects the grid flow, including
        /// multi-invoice printing.
        /// </summary>
        private bool IsSingleInvoice = true;
        /// <summary>
        /// Job-track detail id of the single loaded invoice, sent along with its print records.
        /// </summary>
        private long JobTrackInvDeatilsID = 0;
        /// <summary>
        /// Read from the result's FORMTYPE column in single mode. When true, the invoice is not
        /// printed again.
        /// </summary>
        private bool IsJobInvoicePrinted = false;

        /// <summary>
        /// Detail id returned by SaveDetails in Save. SaveBillwiseDetails attaches every billwise
        /// line to it.
        /// </summary>
        private long BillWiseDetailsID = 0;

        public int CheckBoxSelectCount = 0;
        /// <summary>
        /// Set by any grid tick and reset only by ClearControls; CheckIsInvoiceSelected warns when
        /// it is false.
        /// </summary>
        private bool gridCheckBoxChecked = false;

        public frmCashCounterTender()
        {
            
            // The combos are filled before SetVoucherType so that it can select the default cash
            // or bank ledger in cbLedger.
            InitializeComponent();

            DRCR = ZenbeVia.General.DRCR_CR;
            cbLedger.refreshAccountLedgers();
            cbEmployee.RefreshEmployees();


            SetVoucherType();

            // Any error while preselecting the logged-in employee is ignored, and the combo keeps
            // its prior selection.
            if (General.EMPLOYEEID > 0)
            {
                try
                {
                    cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                }
                catch (Exception Ex) { }
            }

            txtInvoiceNumber.Focus();

        }

        /// <summary>
        /// Chooses the voucher type, default ledger, window title and visibility of the cheque
        /// fields from the Cash/Cheque radio buttons. Errors are swallowed, so a failure partway
        /// leaves the earlier settings in place.
        /// </summary>
        private void SetVoucherType()
        {
            try
            {
                if (rbtnCash.Checked)
                {
                    VOUCHERTYPE = General.VT_CASHCOUNTER_TENDER;
                    FORMTYPE = "";
                    // Must follow the VOUCHERTYPE assignment, because the next number is looked up
                    // by form type and voucher type.
                    GetNextVrNo();
                    cbLedger.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;

                    this.Text = rbtnCash.Text + " Receipt";
                    lblChqDate.Visible = lblChqNum.Visible = txtChequeNumber.Visible = dtpChequeDate.Visible = false;
                }
                else if(rbtnCheque.Checked)
                { 
                    VOUCHERTYPE = General.VT_CASHCOUNTER_TENDER_CHEQUE;
                    FORMTYPE = "";
                    GetNextVrNo();
                    cbLedger.SelectedValue = Settings.AccountsSettings.DefaultBankAccID;

                    this.Text = rbtnCheque.Text + " Receipt";
                    lblChqDate.Visible = lblChqNum.Visible = txtChequeNumber.Visible = dtpChequeDate.Visible = true;
                }
            }
            catch (Exception Ex) { }
        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// KeyDown handler for txtInvoiceNumber. Enter loads invoices; a leading PSI in any case is
        /// stripped first.
        /// </summary>
        private void txtVoucherNumber_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                IsSingleInvoice = true;
                // Example: "psi 1024" becomes "1024" after Substring(3).Trim(), and FORMTYPE
                // switches to the sales-invoice form type.
                if (e.KeyCode == Keys.Return && txtInvoiceNumber.Text.Length >= 3 && txtInvoiceNumber.Text.Substring(0, 3).ToUpper() == "PSI")
                {
                    txtInvoiceNumber.Text = txtInvoiceNumber.Text.Substring(3).Trim();
                    FORMTYPE = General.FT_BRITEREL_SALES_INVOICE;
                }

                DataSet Dset = new DataSet();
                if (e.KeyCode == Keys.Return)
                {
                    // The argument is an assignment, so the IsSingleInvoice field becomes false
                    // and the grid path runs. The true value set at the top of this method
                    // therefore lasts only until Enter.
                    LoadInvoices(IsSingleInvoice=false);
                }
            }
            catch (Exception Ex) { }
        }

        /// <summary>
        /// Queries invoices for the typed number, branch, dtpFrom–dtpTo range and form type. The
        /// single-invoice path fills labels, and the grid path binds the rows. Both paths then show
        /// the party balance.
        /// </summary>
        private void LoadInvoices(bool IsSingleInvoice)
        {
            DataSet Dset = new DataSet();
            try
            {
                // Convert.ToInt64 throws for empty or non-numeric text. The catch below swallows
                // it, so nothing loads and no message appears.
                object[,] ParamArr = new object[,] { {"@tvalue",Convert.ToInt64(txtInvoiceNumber.Text)}, { "@branchid",General.BRANCHID},
                { "@CustomFilter",""},{"@IsSingleInvoice",IsSingleInvoice },{"@fromDate",dtpFrom.Value}, {"@toDate",dtpTo.Value },{"@formtype",FORMTYPE } };

                Dset = ZenbeVia.DB.ExecuteQuery_SP("spCashCounterGetInvData", ParamArr);



                if (Dset.Tables[0].Rows.Count > 0)
                {
                    // Party name and address come from the first row whichever path follows.
                    lblPartyName.Text = Dset.Tables[0].Rows[0]["CASHCUST"].ToString();

                    lblAddress.Text = Dset.Tables[0].Rows[0]["EXPENSEALLOCATIONNAME"].ToString();
                    lblAddress2.Text = Dset.Tables[0].Rows[0]["CASHSUPP"].ToString();
                    PartyLedgerID = Convert.ToInt64(Dset.Tables[0].Rows[0]["CASHCUSTID"].ToString());

                    if (IsSingleInvoice)
                    {
                        lblBillAmount.Text = Dset.Tables[0].Rows[0]["TRANSAMOUNT"].ToString();
                        InvMasterID = Convert.ToInt64(Dset.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                        // The DEPARTMENTID column carries the bill date; the grid's
                        // TransactionDate column binds to the same column.
                        dtpBillDate.Text = Dset.Tables[0].Rows[0]["DEPARTMENTID"].ToString();

                        JobTrackInvDeatilsID = Convert.ToInt64(Dset.Tables[0].Rows[0]["JobTrackInvoiceDeatilsID"].ToString());
                        // The FORMTYPE column is parsed as a boolean here. Text other than
                        // True/False throws and skips the remaining steps.
                        IsJobInvoicePrinted = Convert.ToBoolean(Dset.Tables[0].Rows[0]["FORMTYPE"].ToString());
                        // The received amount defaults to the full bill.
                        txtCashReceived.Text = lblBillAmount.Text;
                    }
                    else
                    {
                        // Only the designer columns are shown, matched to result columns by
                        // DataPropertyName.
                        dgvInvoices.AutoGenerateColumns = false;
                        // lblBillAmount is not reset here, so ticked rows add onto its current
                        // value. ClearControls sets it to 0.00.
                        dgvInvoices.DataSource = Dset.Tables[0];

                        // A single matching invoice is ticked automatically. Setting Value in code
                        // raises CellValueChanged, which adds the row's amount; the handlers run by
                        // hand here name no cell, so they add nothing more.
                        if(Dset.Tables[0].Rows.Count == 1)
                        {
                            dgvInvoices.Rows[0].Cells[0].Value = true;
                            dgvInvoices_CurrentCellDirtyStateChanged(null, null);
                            dgvInvoices_CellValueChanged(null, null);
                        }
                    }


                    // Reached only when rows were found.
                    cbEmployee.Focus();

                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Invalid Invoice Number", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }



                // Runs whether or not rows were found, using whatever PartyLedgerID and
                // lblBillAmount hold at this point.
                double Balance = new AccountLedgers().GetLedgerBalance(PartyLedgerID);
                // Example: a balance of 500 and a bill of 200 give 300, shown as "300 Cr" in
                // lblOldBalane, while lblCurrentBalance shows "500 Cr". A balance of -100 shows
                // "100 Dr".
                double NewBalance = Balance - Convert.ToDouble(lblBillAmount.Text);

                if (NewBalance < 0)
                {
                    lblOldBalane.Text = Math.Abs(NewBalance) + " Dr";
                }
                else
                {
                    lblOldBalane.Text = Math.Abs(NewBalance) + " Cr";
                }


                if (Balance < 0)
                {
                    lblCurrentBalance.Text = Math.Abs(Balance) + " Dr";
                }
                else
                {
                    lblCurrentBalance.Text = Math.Abs(Balance) + " Cr";
                }


            }
            catch (Exception Ex) { }
        }



        /// <summary>
        /// Resets the inputs, labels and per-invoice state between vouchers. The voucher number is
        /// fetched separately by callers such as btnClear_Click.
        /// </summary>
        private void ClearControls()
        {
            txtInvoiceNumber.Text = "";
            txtRemarks.Text = "";
            txtCashReceived.Text = "0.00";
            lblOldBalane.Text = "0.00";
            lblBillAmount.Text = "0.00";
            lblCurrentBalance.Text = "0.00";
            lblPartyName.Text = "";
            txtNarration.Text = "";
            txtChequeNumber.Text = "";
            dtpChequeDate.Value = DateTime.Today;
            InvMasterID = 0;
            PartyLedgerID = 0;
            gridCheckBoxChecked = false;
            IsJobInvoicePrinted = false;
            JobTrackInvDeatilsID = 0;
            IsSingleInvoice = true;
            // The grid is cleared and unbound only when it has rows.
            if (dgvInvoices.Rows.Count > 0)
            {
                dgvInvoices.ClearGridView();
                dgvInvoices.DataSource = null;
            }


        }

        /// <summary>
        /// Builds and saves the receipt voucher header from the form. It returns the saved master
        /// id, or 0 if any exception occurs.
        /// </summary>
        private long SaveMaster()
        {
            long lngRetVal = 0;

            AccTransactionMaster Trans = new AccTransactionMaster();
            try
            {
                Trans.AccTransactionMasterID = 0;
                Trans.BankDate = dtpChequeDate.Value;
                Trans.CheckBouncedDate = dtpChequeDate.Value;
                Trans.CommonNarration = txtRemarks.Text;
                Trans.CostCentreID = 0;
                Trans.CreditNoteTransID = 0;
                Trans.CurrencyID = 1;
                Trans.CurrencyRate = 1;
                Trans.CurrencyID = 0;
                Trans.CurrencyRate = 0;
                Trans.DebitNoteTransID = 0;
                Trans.DepartmentID = 1;
                Trans.DueDate = dtpTransactionDate.Value;
                Trans.EmpIncentive = 0;
                Trans.EmployeeID =Convert.ToInt32(cbEmployee.SelectedValue);
                Trans.FormType = "";
                Trans.InvTransactionID = 0;
                Trans.isEdit = false;
                Trans.IsPosted = true;
                Trans.OnlineTrans = "";
                Trans.Particulars = "";
                Trans.ReferenceDate = dtpTransactionDate.Value;
                Trans.ReferenceNumber = "";
                Trans.Remarks = txtRemarks.Text;
                Trans.DrCr = DRCR;

                // With DRCR set to credit in the constructor, the first branch is the one taken:
                // the received amount becomes TotalCredit.
                if (DRCR == General.DRCR_CR)
                {
                    Trans.TotalCredit = ZenbeVia.General.Val(txtCashReceived.Text);
                    Trans.TotalDebit = 0;
                }
                else if (DRCR == General.DRCR_DR)
                {
                    Trans.TotalDebit = ZenbeVia.General.Val(txtCashReceived.Text);
                    Trans.TotalCredit = 0;
                }
                else
                {
                    Trans.TotalDebit = Trans.TotalCredit = ZenbeVia.General.Val(txtCashReceived.Text);
                }

                Trans.TotDiscount = 0;
                Trans.TransactionDate = dtpTransactionDate.Value;
                Trans.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                Trans.VoucherPrefix = txtVrPrefix.Text;
                Trans.VoucherType = VOUCHERTYPE;
                Trans.Particulars = cbLedger.Text;
                // Each save attempt uses a fresh UUID.
                Trans.UUID = Guid.NewGuid().ToString();

                lngRetVal = Trans.Save();

                // While Save returns -100, the next voucher number is fetched into txtVrNumber and
                // the save is retried. The loop has no limit other than a different return value.
                while (lngRetVal == -100)
                {
                    GetNextVrNo();

                    Trans.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                    lngRetVal = Trans.Save();
                }

            }
            catch (Exception Ex)
            {
                // Save treats 0 as failure and skips the details.
                lngRetVal = 0;
            }
            return lngRetVal;
        }


        /// <summary>
        /// Looks up the next voucher number for the current form type, voucher type and prefix.
        /// Only the number is written to txtVrNumber; FoundNumber starts at 1.
        /// </summary>
        private void GetNextVrNo()
        {
            string FoundPrefix = "";
            long FoundNumber = 1;
            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref FoundPrefix, ref FoundNumber);

            txtVrNumber.Text = FoundNumber.ToString();


        }

        /// <summary>
        /// Enter moves from remarks straight to the amount.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    txtCashReceived.Focus();
                }
            }
            catch (Exception Ex)
            {

            }
        }

        /// <summary>
        /// Saves the single detail line under MasterID. The selected cash or bank ledger is the
        /// debit ledger, and the party is the related and particulars ledger.
        /// </summary>
        private long SaveDetails(long MasterID)
        {
            long lngRetVal = 0, DetailsID=0, BillWiseDetailsID=0;

            AccTransactionDetails Det = new AccTransactionDetails();

                Det.AccTransactionMasterID = MasterID;
                Det.AdjAmount = 0;
                Det.Amount = ZenbeVia.General.Val(txtCashReceived.Text);
                Det.BankDate = dtpTransactionDate.Value;
                Det.CheckBouncedDate = dtpChequeDate.Value;
                Det.CheckStatus = "";
                Det.ChequeNumber = txtChequeNumber.Text;
                Det.CurrencyID = 1;
                Det.Discount = 0;
                Det.ExchangeRate = 1;
                Det.Incentives = 0;
                Det.isDisplay = true;
                Det.isDr = true;
                Det.Narration = txtNarration.Text;
                Det.CostCentreID = 0;
                Det.ProjectSiteID = 0;
                Det.RelatedLedgerID = PartyLedgerID;
                Det.LedgerID = Convert.ToInt64(cbLedger.SelectedValue);
                Det.ParticularsLedgerID = Det.RelatedLedgerID;
                DetailsID = Det.Save();

            // Returns 0 when the save yields 0 or the DB layer's DBConnectionCloseCount is above
            // zero, so Save treats either case as failure.
            if (DetailsID == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                return 0;

            return DetailsID;
        }

        /// <summary>
        /// Returns the master id only when both master and detail saves succeed, and -1 otherwise.
        /// btnSave_Click commits or rolls back based on this value.
        /// </summary>
        private long Save()
        {
            long lngRetVal = -1;
            long MasterID = SaveMaster();
            if (MasterID > 0)
            {
                BillWiseDetailsID = SaveDetails(MasterID);

                if (BillWiseDetailsID > 0)
                {
                    lngRetVal = MasterID;
                    // The billwise result is not checked, so the voucher counts as saved even if
                    // no billwise line was stored.
                    SaveBillwiseDetails();
                }
                
            }
            return lngRetVal;
        }


        /// <summary>
        /// Parses txtBillWiseDetails as entries separated by '|' with fields "ledgerId^amount".
        /// Example: "12^150|15^50" makes two calls, one for each entry. It returns the result of
        /// the last call made.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            string strTemp;

            long lngRetVal = 0;

            strTemp = txtBillWiseDetails.Text;

            string[] BD_data = strTemp.Split('|');
            for (int intCols = 0; intCols < BD_data.Length; intCols++)
            {
                // Each entry has its own try. An empty string, a missing '^' or a non-numeric id
                // throws and skips only that entry.
                try
                {
                    string[] DetArr = BD_data[intCols].Split('^');

                    long DetailsID = BillWiseDetailsID;
                    long LedgerID = Convert.ToInt64(DetArr[0].ToString());
                    double Amount = ZenbeVia.General.Val(DetArr[1].ToString());

                    // Entries with a zero or negative ledger id or amount are skipped.
                    if (LedgerID > 0 && Amount > 0)
                    {
                        lngRetVal = new AccTransactionMaster().SaveBillwiseDetails(DetailsID, LedgerID, Amount);

                    }
                }

                catch (Exception Ex)
                {

                }

            }
            return lngRetVal;
        }



        /// <summary>
        /// Clears the form, takes the next voucher number and returns focus to the invoice box.
        /// Load also calls this.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {

            ClearControls();
            GetNextVrNo();
            txtInvoiceNumber.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form is disposed only on Yes, but the close action below is logged whatever the
            // answer.
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Dispose();
            
            ZenbeVia.General.SaveUserActions("Form Closed : " + VOUCHERTYPE + FORMTYPE, ZenbeVia.General.UserAction.Close, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }
          

        /// <summary>
        /// On a valid save, commits, logs and prints by the chosen option, then clears for the next
        /// receipt. A failed save rolls back.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Resolves to this class's private Validate below, not the inherited control
                // validation.
                if (Validate())
                {
                    long lngSavedID = Save();

                    if (lngSavedID > 0)
                    {
                        VerifyTransaction(true);
                        // Commit happens after Save has returned a master id, so the master,
                        // detail and billwise rows are committed together.
                        ZenbeVia.DB.CommitTrans();
                        General.SaveUserActions("Voucher Saved : " + VOUCHERTYPE + FORMTYPE + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.General.UserAction.Save, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

                        // The receipt-only option is hidden in the designer and "both" is checked
                        // by default, so the second branch is the usual one.
                        if (rbtnPrintRecipt.Checked)
                        {
                            PrintAccVoucher(lngSavedID);
                            SavePrintDetails(false, true, InvMasterID, JobTrackInvDeatilsID);
                        }
                        else if (rbtnPrintBoth.Checked)
                        {
                            PrintAccVoucher(lngSavedID);
                            // In grid mode IsJobInvoicePrinted stays false, so
                            // PrintMultiJobTrackInvoices checks each row's JobPrint flag instead.
                            if (!IsJobInvoicePrinted)
                            {
                                if (IsSingleInvoice)
                                {
                                    PrintInvVoucher(InvMasterID);
                                    SavePrintDetails(true, true, InvMasterID, JobTrackInvDeatilsID);
                                }
                                else
                                {
                                    PrintMultiJobTrackInvoices(true);
                                }
                            }
                        }
                        ClearControls();
                        txtInvoiceNumber.Focus();
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
            }
            catch(Exception Ex)
            {

            }
        }
        /// <summary>
        /// Prints a sales invoice with the preview flag from chkPrintPreview, logs the print and
        /// records it against the invoice id. Errors are swallowed.
        /// </summary>
        private void PrintInvVoucher(long InvTransMasterID, bool isReprint=false)
        {
            try
            {
                PrintTrans Pr = new PrintTrans(Convert.ToInt64(InvTransMasterID), General.VT_SALES_INVOICE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, Isreprint: isReprint);
                General.SaveUserActions("Print : " + VOUCHERTYPE + FORMTYPE + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.General.UserAction.Print, General.VT_SALES_INVOICE, txtVrPrefix.Text + txtVrNumber.Text);

                PrintTrans PTRANS = new PrintTrans();
                PTRANS.InsertInvPrintDetails(InvTransMasterID, 0, DateTime.Today, General.VT_SALES_INVOICE, FORMTYPE);

            }
            catch(Exception Ex)
            {

            }
        }

        /// <summary>
        /// Prints the receipt voucher and records it against the accounts id. This method has no
        /// try, so an error reaches btnSave_Click's catch after the commit, and ClearControls is
        /// then skipped.
        /// </summary>
        private void PrintAccVoucher(long AccTransMasterID, bool IsReprint=false)
        {
            PrintTrans Pr = new PrintTrans(Convert.ToInt64(AccTransMasterID), VOUCHERTYPE, FORMTYPE, false, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, IsReprint);
            General.SaveUserActions("Print : " + VOUCHERTYPE + FORMTYPE + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.General.UserAction.Print, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

            PrintTrans PTRANS = new PrintTrans();
            PTRANS.InsertInvPrintDetails(0, AccTransMasterID, DateTime.Today, VOUCHERTYPE, FORMTYPE);
        }

        private void VerifyTransaction(bool IsVerified = true)
        {
            try
            {
               
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Returns true only when a save may proceed. Each failing check shows its message and
        /// returns false, except for date code 2, which returns false silently.
        /// </summary>
        private bool Validate()
        {
            // The invoice and party checks apply only in single mode. In grid mode no invoice
            // selection is required here.
            if(IsSingleInvoice)
            {
                if (InvMasterID == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Failed to save! You must select invoie", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                if (PartyLedgerID == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Failed to save! Invalid Customer account", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            


            // ValiddateTransactionDate returns 0 for a date outside the financial year and 2 for a
            // case that is rejected without a message. It is called once for each test.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransactionDate.Value) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Transaction date must be within financial year.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (ZenbeVia.General.ValiddateTransactionDate(dtpTransactionDate.Value) == 2)
            {
                return false;
            }
            else if (new InvAccTransactions().GetClosedDate("").Date >= dtpTransactionDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox("Records already closed in this date.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            else if (ZenbeVia.General.Val(txtCashReceived.Text) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Please enter the Received amount", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                DialogResult R = MessageBox.Show("Do you want to move on without cash?", Application.ProductName, MessageBoxButtons.YesNo);
                if (R == DialogResult.Yes)
                {
                     VerifyTransaction(true);
                    if(ZenbeVia.General.ShowMessageBox("Do you want to print the invoice?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                    {
                        PrintInvVoucher(InvMasterID);
                    }
                }
                return false;




            }


            return true;


        }

        /// <summary>
        /// Focus is set again once the form is displayed, because focusing in the constructor
        /// happens before the window exists.
        /// </summary>
        private void frmCashCounterTender_Shown(object sender, EventArgs e)
        {
            try
            {
                txtInvoiceNumber.Focus();
            }
            catch(Exception Ex)
            {

            }
        }

        /// <summary>
        /// Runs the Clear logic so the form starts empty with a fresh voucher number.
        /// </summary>
        private void frmCashCounterTender_Load(object sender, EventArgs e)
        {
            try
            {
                btnClear_Click(null, null);
            }
            catch (Exception Ex) { }
        }

        /// <summary>
        /// Opens the billwise dialog only for ledgers that allow billwise entry. The dialog gets
        /// this form, the current details string, the amount, party, voucher type and ledger name;
        /// SaveBillwiseDetails later reads txtBillWiseDetails. Focus goes to Save either way.
        /// </summary>
        private void btnBillwise_Click(object sender, EventArgs e)
        {
            try
            {
                if(new AccountLedgers().IsLedgerBillwiseApplicable(PartyLedgerID.ToString()))
                {
                    frmBillwise Billwise = new frmBillwise(this, txtBillWiseDetails.Text, ZenbeVia.General.Val(txtCashReceived.Text), PartyLedgerID.ToString(), VOUCHERTYPE, cbLedger.Text);
                    Billwise.ShowDialog();
                    btnSave.Focus();
                }
                else
                {
                    btnSave.Focus();
                }
                
            }
            catch(Exception Ex)
            {

            }
        }



        private void txtCashReceived_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtCashReceived_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Compares the exact text "0.00". For example, "0" or an empty box still moves
                // focus on.
                if(e.KeyCode == Keys.Return && txtCashReceived.Text != "0.00" )
                {
                    txtNarration.Focus();
                }
            }
            catch (Exception Ex)
            {

            }
        }

        private void txtInvoiceNumber_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// One-shot: the timer is enabled in the designer, focuses the invoice box on its first
        /// tick, then turns itself off.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            txtInvoiceNumber.Focus();
            timer1.Enabled = false;
        }

        /// <summary>
        /// Switching the payment mode fires both radio handlers. Each run clears the form and calls
        /// SetVoucherType, which reads whichever button is checked at that moment.
        /// </summary>
        private void rbtnCash_CheckedChanged(object sender, EventArgs e)
        {
            ClearControls();
            SetVoucherType();
        }

        private void rbtnCheque_CheckedChanged(object sender, EventArgs e)
        {
            ClearControls();
            SetVoucherType();


        }

        /// <summary>
        /// Redraws the amount in words on every edit, using the million style when MainSettings
        /// asks for it.
        /// </summary>
        private void txtCashReceived_TextChanged(object sender, EventArgs e)
        {
            if(Settings.MainSettings.ShowNumberFormat=="MILLION")
                lblAmountInWords.Text = new AmountInWords().GetAmountInWords_Million(txtCashReceived.Text, true);
            else
                lblAmountInWords.Text = new AmountInWords().GetAmountInWords(txtCashReceived.Text);
        }

        private void txtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the narration opens the billwise dialog only when billwise accounting
                // is on and the button is visible.
                if (Settings.AccountsSettings.MaintainBillwiseAccount && btnBillwise.Visible)
                {
                    btnBillwise_Click(null, null);
                }
            }
        }

        private void btnSetAmount_Click(object sender, EventArgs e)
        {
            // Copies the bill total into the received amount unless the label still shows the
            // cleared value "0.00".
            if (lblBillAmount.Text != "0.00")
            {
                txtCashReceived.Text = lblBillAmount.Text;
            }
        }

        private void dgvInvoices_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Commits a checkbox edit at once, so CellValueChanged fires on the click instead of when
        /// the cell loses focus.
        /// </summary>
        private void dgvInvoices_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvInvoices.IsCurrentCellDirty)
            {
                dgvInvoices.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Keeps lblBillAmount equal to the sum of ticked rows and mirrors it into txtCashReceived.
        /// For example, from 0.00, ticking 250 gives 250, ticking 100 gives 350, and unticking 250
        /// gives 100. Calls with null args do nothing.
        /// </summary>
        private void dgvInvoices_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e != null && e.ColumnIndex == 0)
            {
                try
                {
                    switch (dgvInvoices.Rows[e.RowIndex].Cells[0].Value.ToString())
                    {
                        case "True":
                            // "TRANSAMOUNT" is the Name the designer gives the Amount column.
                            lblBillAmount.Text = (General.Val(lblBillAmount.Text) + General.Val(dgvInvoices.Rows[e.RowIndex].Cells["TRANSAMOUNT"].Value)).ToString();
                            gridCheckBoxChecked = true;
                            txtCashReceived.Text = lblBillAmount.Text;
                            break;

                        case "False":
                            // A null cell value makes ToString throw; the catch leaves the totals
                            // unchanged.
                            lblBillAmount.Text = (General.Val(lblBillAmount.Text) - General.Val(dgvInvoices.Rows[e.RowIndex].Cells["TRANSAMOUNT"].Value)).ToString();
                            txtCashReceived.Text = lblBillAmount.Text;
                            break;

                    }
                }
                catch (Exception Ex) { }
            }
            
        }

        /// <summary>
        /// Counts rows whose tick cell is true. The cast throws if a cell holds null.
        /// </summary>
        private int CheckGridviewChecked()
        {
            int flag = 0;
            foreach (DataGridViewRow row in dgvInvoices.Rows)
            {
                if ((bool)row.Cells[0].Value)
                {
                    flag += 1;


                }

            }
            return flag;
        }

        /// <summary>
        /// Ticks or unticks every row. Each assignment goes through CellValueChanged, which updates
        /// the totals.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if(chkSelectAll.Checked)
                {
                    foreach(DataGridViewRow Dr in dgvInvoices.Rows)
                    {
                        Dr.Cells[0].Value = true;
                    }
                }
                else
                {
                    foreach (DataGridViewRow Dr in dgvInvoices.Rows)
                    {
                        Dr.Cells[0].Value = false;
                    }
                }
            }
            catch(Exception Ex)
            {

            }
        }

        /// <summary>
        /// Reloads with the current IsSingleInvoice field, which is false after any Enter in the
        /// invoice box, so the grid path runs.
        /// </summary>
        private void btnLoadInvoiceByDate_Click(object sender, EventArgs e)
        {
            LoadInvoices(IsSingleInvoice);
        }

        /// <summary>
        /// Warns when gridCheckBoxChecked is false. The caller continues either way.
        /// </summary>
        private void CheckIsInvoiceSelected()
        {
            if(!gridCheckBoxChecked)
            {
                ZenbeVia.General.ShowMessageBox("Please select invoice first", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
        }

        /// <summary>
        /// Prints each ticked grid row whose JobPrint flag is false, recording the print state
        /// before printing. Null tick cells are skipped; the first error stops the loop.
        /// </summary>
        private void PrintMultiJobTrackInvoices(bool isReceiptPrinted = false)
        {
            long invTransMasterID = 0;
            long invJobDetailsID = 0;
            bool IsJobPrinted = false;
            try
            {
                for (int x = 0; x < dgvInvoices.Rows.Count; x++)
                {
                    if(dgvInvoices.Rows[x].Cells[0].Value!=null && (bool)dgvInvoices.Rows[x].Cells[0].Value==true)
                    {
                        invTransMasterID = Convert.ToInt64(dgvInvoices.Rows[x].Cells["InvTransactionMasterID"].Value.ToString());
                        invJobDetailsID= Convert.ToInt64(dgvInvoices.Rows[x].Cells["JobTrackInvoiceDeatilsID"].Value.ToString());
                        IsJobPrinted = Convert.ToBoolean(dgvInvoices.Rows[x].Cells["JobPrint"].Value.ToString());

                        if(!IsJobPrinted)
                        {
                            // The print state is saved before printing. isReceiptPrinted is true
                            // when called after a receipt save and false for job-only printing.
                            SavePrintDetails(true, isReceiptPrinted, invTransMasterID, invJobDetailsID);

                            PrintTrans PTrans = new PrintTrans(Convert.ToInt64(invTransMasterID), General.VT_SALES_INVOICE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, Isreprint: false);

                            General.SaveUserActions("Print : " + VOUCHERTYPE + FORMTYPE + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.General.UserAction.Print, General.VT_SALES_INVOICE, txtVrPrefix.Text + txtVrNumber.Text);

                            PrintTrans PTRANS = new PrintTrans();
                            PTRANS.InsertInvPrintDetails(invTransMasterID, 0, DateTime.Today, General.VT_SALES_INVOICE, FORMTYPE);

                        }
                    }

                    
                }
            }
            catch(Exception Ex)
            {

            }
        }

        /// <summary>
        /// Job-only printing: grid mode prints the ticked unprinted rows, and single mode prints
        /// the loaded invoice once if it is not already printed.
        /// </summary>
        private void btnPrintJobInvoiceOnly_Click(object sender, EventArgs e)
        {
            if (!IsSingleInvoice)
            {
                CheckIsInvoiceSelected();
                if (dgvInvoices.Rows.Count > 0)
                {
                    PrintMultiJobTrackInvoices();
                }
            }
            else
            {
                if (!IsJobInvoicePrinted)
                {
                    PrintInvVoucher(InvMasterID);
                    SavePrintDetails(true, false, InvMasterID, JobTrackInvDeatilsID);

                }
            }
            

            
        }

        /// <summary>
        /// Stores the job and receipt print flags for one invoice and job detail through
        /// spJobTrackPrintingSave.
        /// </summary>
        private void SavePrintDetails(bool JobInvoicePrinted, bool ReceiptInvoicePrinted, long SIMasterID, long JobDetailsID = 0)
        {
            object[,] ParamArr = new object[,]
            {
                            {"@JobDetailsID",JobDetailsID}, {"@BranchID",General.BRANCHID},
                            {"@SIMasterID",SIMasterID },{"@JobInvoicePrinted",JobInvoicePrinted }, { "@ReceiptInvoicePrinted",ReceiptInvoicePrinted} };
            DB.ExecuteQuery_SP("spJobTrackPrintingSave", ParamArr);

        }

        private void btnEnterInvoiceManually_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only when a number is typed and the grid is empty. It then forces the
                // sales-invoice form type and the grid path, the same as the PSI prefix.
                if (txtInvoiceNumber.Text != "")
                {
                    if (dgvInvoices.Rows.Count == 0)
                    {
                        FORMTYPE = General.FT_BRITEREL_SALES_INVOICE;
                        LoadInvoices(IsSingleInvoice = false);
                    }
                }
            }
            catch (Exception Ex) { }
        }
    }
}
