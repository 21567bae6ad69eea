/*
 * Runs a touch-oriented receipt screen for settling sales vouchers. A refresh clears the
 * selected-voucher grid and the amount fields, then reloads the voucher panel. Changes to the
 * discount and cash-received fields recompute totals through calculateTotal in their TextChanged
 * handlers. The constructor sets the start-up order: build the controls, load salesmen, read the
 * counter ID from a local file, refresh, select the logged-in employee, then enable the
 * voucher-type radio buttons by user type. Saving validates, calls Save and then commits or rolls
 * back the DB transaction, depending on the returned ID or any exception. The job-track helpers
 * record print authorisation for each selected voucher, link the order to the new invoice and
 * print it.
 */
using System;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using System.Drawing.Printing;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using TouchTextBox = ZenbeVia.Windows.Forms.TouchTextBox;
    public partial class frmSalesReceiptsNew : ZenbeVia.Windows.Forms.Form
    {
        #region VARIABLES
        public ZenbeVia.Windows.Forms.Button ActiveButton = null;
        /// <summary>
        /// Holds whichever text box last received focus; the Enter handlers below set it.
        /// </summary>
        public ZenbeVia.Windows.Forms.TextBox ActiveTextbox = null;
        int BtnWidth = 150, BtnHeight = 90, BtnGap = 5;
        public long InvTransactionMasterID = 0, AccTransactionMasterID = 0;
        public long tempBranchID = 0, tempCounterID = 0, tempUserID = 0,
            tempFinancialYearID = 0, VoucherNumber = 0, SalesMasterID = 0, OldAccTransactionMasterID = 0;
        public string VoucherForm = "", VoucherType = "";
        /// <summary>
        /// Comma-separated ID lists kept across the screen's work; a refresh empties TempSalesIDs
        /// before the voucher panel is reloaded.
        /// </summary>
        public string CurrentSalesIDs = "", TempSalesIDs = "", CurrentReturnIDs = "", TempReturnIDs = "",
                      CurrentSalesIDsOtherBranches = "", TempSalesIDsOtherBranches = "", CurrentReturnIDsOtherBranches = "", TempReturnIDsOtherBranches = "";
        public double DiscPerc = 0, RoundPerc = 0, ReturnPerc = 0, TransReturnAmount = 0, TransBillDiscount = 0, TransRoundAmount = 0, TransGrandTotal = 0
            , CashReceived = 0, CashReturned = 0, TotalVAT = 0;
        public int TransBranchID = 0, SalesViewControlsCount = 0;
        public long PartyLedgerID = 0;
        string CUSTOMER_TYPE = "";
        public bool IsAuthorised = false;
        /// <summary>
        /// Counter ID read from COUNTER.rds by SetSelectedCounterForTD; it stays 0 if the read
        /// fails or the logged-in counter ID is not positive.
        /// </summary>
        int _SelectedCounterID = 0;
        bool IsBilltoBillOrPrint = false;
        long PartyAccTransDetailID = 0;
        public string SelectedInvoices = "";
        /// <summary>
        /// Reset to 0 by clearControls, so a refresh never carries an earlier bill amount forward.
        /// </summary>
        public double OldBillAmount = 0;
        #endregion VARIABLES

        #region CONTROLS
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlControls;
        private ZenbeVia.Windows.Forms.GroupBox grpDetails;
        private ZenbeVia.Windows.Forms.Button btnDiscMinus;
        private ZenbeVia.Windows.Forms.Button cmdDiscAdd;
        private ZenbeVia.Windows.Forms.Label lblNetTotal;
        private ZenbeVia.Windows.Forms.Label lblBalanceToPay;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBalanceToPay;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.TextBox txtParty;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.NumericTextBox txtNetTotal;
        private ZenbeVia.Windows.Forms.Label lblBillDiscPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotal;
        private ZenbeVia.Windows.Forms.NumericTextBox txtGrandTotal;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenbeVia.Windows.Forms.Label lblTotal;
        private ZenbeVia.Windows.Forms.Label lblRoundOff;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDisc;
        private ZenbeVia.Windows.Forms.DataGridView dgvSelectedVouchers;
        private ZenbeVia.Windows.Forms.Panel pnlKeyPad;
        private ZenbeVia.Windows.Forms.Button btnKeypadComma;
        private ZenbeVia.Windows.Forms.Button btnKeypad0;
        private ZenbeVia.Windows.Forms.Button btnKeypadClear;
        private ZenbeVia.Windows.Forms.Button btnKeypadEnter;
        private ZenbeVia.Windows.Forms.Button btnKeypad7;
        private ZenbeVia.Windows.Forms.Button btnKeypad4;
        private ZenbeVia.Windows.Forms.Button btnKeypad1;
        private ZenbeVia.Windows.Forms.Button btnAddToDiscount;
        private ZenbeVia.Windows.Forms.Button btnKeypadBackSpace;
        private ZenbeVia.Windows.Forms.Button btnKeypad9;
        private ZenbeVia.Windows.Forms.Button btnKeypad6;
        private ZenbeVia.Windows.Forms.Button btnKeypad3;
        private ZenbeVia.Windows.Forms.Button btnKeypadDelete;
        private ZenbeVia.Windows.Forms.Button btnKeypadDot;
        private ZenbeVia.Windows.Forms.Button btnKeypad8;
        private ZenbeVia.Windows.Forms.Button btnKeypad5;
        private ZenbeVia.Windows.Forms.Button btnKeypad2;
        private ZenbeVia.Windows.Forms.Panel pnlVouchers;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.RadioButton rbCredit;
        private ZenbeVia.Windows.Forms.RadioButton rbCash;
        private ZenbeVia.Windows.Forms.Label label2;
        private TouchTextBox txtInvoiceNumber;
        private ZenbeVia.Windows.Forms.GroupBox groupBox3;
        private ZenbeVia.Windows.Forms.GroupBox groupBox2;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransactionDate;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.CheckBox chkTotalCashAsReceived;
        private ZenbeVia.Windows.Forms.TextBox txtCustomerName;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesMan;
        private ZenleTo.EmployeeCombo cbSalesMan;
        private ZenbeVia.Windows.Forms.RadioButton rbDeliveryCust;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Button btnSalesReturn;
        private ZenbeVia.Windows.Forms.Button btnPrintInvoice;
        private ZenbeVia.Windows.Forms.Button btnPayments;
        private ZenbeVia.Windows.Forms.Button btnReceipt;
        private ZenbeVia.Windows.Forms.RadioButton rbBillToBill;
        private ZenbeVia.Windows.Forms.Label lblLogedBy;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.Label lblLedgerBalance;
        private ZenbeVia.Windows.Forms.Button btnOnlyPrint;
        private ZenbeVia.Windows.Forms.RadioButton rbEditedInvoices;
        private ZenbeVia.Windows.Forms.RadioButton rbReprint;
        private ZenbeVia.Windows.Forms.NumericTextBox txtReceivedAmt;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBankAmount;
        private ZenbeVia.Windows.Forms.LinkLabel lnkMarkAsCredit;
        private ZenbeVia.Windows.Forms.Button btnReport;
        private ZenbeVia.Windows.Forms.CheckBox chkOpenCashDrawer;
        private ZenbeVia.Windows.Forms.Button btnBankReceipt;
        private ZenbeVia.Windows.Forms.Button btnRefresh2;
        private ZenbeVia.Windows.Forms.Button btnSendToBankPOS;
        private ZenbeVia.Windows.Forms.CheckBox chkCashRcvd;
        private ZenbeVia.Windows.Forms.CheckBox chkBankAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkBankAcc;
        private ZenleTo.AccLedgerCombo cbBankAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CounterID;
        private System.Windows.Forms.DataGridViewButtonColumn dgvbtnDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn VouchNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Branch;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrandTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoundAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Counter;
        private System.Windows.Forms.DataGridViewTextBoxColumn FinancialYearID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BranchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VouchType;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn Party;
        private System.Windows.Forms.DataGridViewTextBoxColumn VouchPrefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn TransactionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn VouchForm;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModifiedUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OldAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceivedAmount;
        private System.Windows.Forms.DataGridViewLinkColumn ShowBill;
        #endregion CONTROLS

        #region CONSTRUCTOR
        /// <summary>
        /// The calls run in a set order: InitializeComponent must come first because every later
        /// line touches designer controls, and the counter ID is read before the first refresh
        /// loads the voucher panel.
        /// </summary>
        public frmSalesReceiptsNew()
        {
            InitializeComponent();

            cbSalesMan.RefreshEmployees();

            #region DELIVERY TOUCH
            SetSelectedCounterForTD();
            // Null sender and args are passed because the handler uses neither; the same call
            // serves the Refresh button, the credit option and a successful save.
            btnRefresh_Click(null, null);   //Refresh

            #region employee
            cbEmployee.RefreshEmployees();
            if (General.EMPLOYEEID > 0)
            {
                // Setting SelectedValue can throw, for example when the logged-in employee ID is
                // not in the loaded list. The exception is swallowed, so the combo keeps its
                // default selection and the form still opens.
                try
                {
                    cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                }

                catch (Exception)
                {
                }
            }
            #endregion employee

            // Admin users skip this block, so every radio button keeps its designer state. A
            // DELIVERY user is limited to the delivery-customer option and a CR00015 user to
            // reprint; each disables all options, then re-enables and checks the single allowed
            // one. Any other non-admin user gets every option except reprint.
            if (General.USERTYPECODE != UserTypeCodes.ADMIN)
            {
                if (General.USERTYPECODE == "DELIVERY")
                {
                    DisableControls();
                    rbDeliveryCust.Enabled = true;
                    rbDeliveryCust.Checked = true;
                }
                else if (General.USERTYPECODE == "CR00015")
                {
                    DisableControls();
                    rbReprint.Enabled = true;
                    rbReprint.Checked = true;
                }
                else
                {
                    EnableControls();
                    rbReprint.Enabled = false;
                }
            }
            #endregion DELIVERY TOUCH

            #region BANK
            // Any exception from setting the ledger type is ignored, and the combo is still
            // refreshed and given the default credit-card account from the accounts settings.
            try
            {
                cbBankAccount.AccLedgerType = AccLedgerCombo.LedgerType.BankAccount;
            }
            catch (Exception )
            {
            }
            cbBankAccount.refreshAccountLedgers();
            cbBankAccount.SelectedValue = Settings.AccountsSettings.DefaultCreditCardAccID;
            #endregion BANK

            // Bill-to-bill, edited invoices, delivery customers and invoice printing are shown
            // only for the TALNEVIO deployment.
            if (General.DBID_VALUE != DBIDValues.TALNEVIO)
            {
                rbBillToBill.Visible = rbEditedInvoices.Visible = rbDeliveryCust.Visible = btnPrintInvoice.Visible = false;
            }

            // The transaction date is taken from the software date rather than the system clock,
            // and it is set last, after all loading is done.
            dtpTransactionDate.Value = General.SoftwareDate;
        }
        #endregion CONSTRUCTOR

        #region PRIVATE METHODS

        /// <summary>
        /// Runs only when the logged-in counter ID is positive. It reads the first line of
        /// COUNTER.rds in the application's start-up folder and parses it as an integer. A missing
        /// file, an empty line or non-numeric text raises an exception that is swallowed, which
        /// leaves _SelectedCounterID unchanged.
        /// </summary>
        private void SetSelectedCounterForTD()
        {
            try
            {
                if (General.COUNTERID > 0)
                {
                    string read_text = "";
                    System.IO.StreamReader objReader;
                    objReader = new System.IO.StreamReader(Application.StartupPath + "//COUNTER.rds");
                    read_text = objReader.ReadLine();
                    objReader.Close();
                    _SelectedCounterID = Convert.ToInt32(read_text);
                }
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// EnableControls and DisableControls switch the same six voucher-type radio buttons
        /// together; the constructor calls one of them and then adjusts single buttons afterwards.
        /// </summary>
        private void EnableControls()
        {
            rbCash.Enabled = true; rbCredit.Enabled = true; rbBillToBill.Enabled = true;
            rbEditedInvoices.Enabled = true; rbDeliveryCust.Enabled = true; rbReprint.Enabled = true;
        }

        private void DisableControls()
        {
            rbCash.Enabled = false; rbCredit.Enabled = false; rbBillToBill.Enabled = false;
            rbEditedInvoices.Enabled = false; rbDeliveryCust.Enabled = false; rbReprint.Enabled = false;
        }

        /// <summary>
        /// Public because the constructor, the credit option and the save path all call it. It
        /// clears the grid and fields, empties TempSalesIDs and removes every control from the
        /// voucher panel before loading details into it again. After the load, the text boxes are
        /// reset once more.
        /// </summary>
        public void btnRefresh_Click(object sender, EventArgs e)
        {
            clearControls();
            TempSalesIDs = "";
            pnlVouchers.Controls.Clear();
            loadDetailsToPanels();
            clearTextBoxControls();
        }

        #endregion PRIVATE METHODS

        private void frmSalesReceiptsGarrirel_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting the text to "100" raises this handler again, and that second pass leaves the
        /// value alone. Setting the discount to "0" starts txtBillDisc_TextChanged, which
        /// recalculates the totals. An empty box is skipped so the user can clear the box and type.
        /// </summary>
        private void txtBillDiscPerc_TextChanged(object sender, EventArgs e)
        {
            if (txtBillDiscPerc.Text != "")
            {
                // Percentages above 100 are clamped to 100; a zero or non-numeric percentage zeroes
                // the discount amount.
                if (General.Val(txtBillDiscPerc.Text) > 100)
                    txtBillDiscPerc.Text = "100";
                else if (General.Val(txtBillDiscPerc.Text) == 0)
                    txtBillDisc.Text = "0";
            }
        }

        private void txtBillDisc_TextChanged(object sender, EventArgs e)
        {
            calculateTotal();
        }

        /// <summary>
        /// Adds one unit to the bill discount only while the grand total is above 1; for example, a
        /// discount of 4 becomes 5. The text change then triggers calculateTotal.
        /// </summary>
        private void cmdDiscAdd_Click(object sender, EventArgs e)
        {
            if (General.Val(txtGrandTotal.Text) > 1)
                txtBillDisc.Text = (General.Val(txtBillDisc.Text) + 1).ToString();
        }

        private void btnDiscMinus_Click(object sender, EventArgs e)
        {
            // The check keeps this button from pushing the discount below zero; a discount of 0.5
            // stays at 0.5 and a discount of 3 becomes 2.
            if (General.Val(txtBillDisc.Text) >= 1)
            {
                txtBillDisc.Text = (General.Val(txtBillDisc.Text) - 1).ToString();
            }            
        }

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            // The exception is swallowed so that partly typed or non-numeric input does not
            // interrupt entry; the totals just stay as they were until the text parses.
            try
            {
                calculateTotal();
            }
            catch (Exception )
            {
            }
        }

        private void txtBalanceToPay_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnAddToDiscount_Click(object sender, EventArgs e)
        {
            if (Convert.ToDouble(txtBalanceToPay.Text) < 0)
            {
                if (Math.Abs(Convert.ToDouble(txtBalanceToPay.Text)) > 0)
                {
                    if (txtBillDisc.Text != "")
                    {
                        if (Convert.ToDouble(txtBillDisc.Text) > 0)
                            txtBillDisc.Text = (Convert.ToDouble(txtBillDisc.Text) + (Math.Abs(Convert.ToDouble(txtBalanceToPay.Text)))).ToString(General.GetNumericFormat());
                        else
                            txtBillDisc.Text = (Math.Abs(Convert.ToDouble(txtBalanceToPay.Text))).ToString(General.GetNumericFormat());
                    }
                    else
                        txtBillDisc.Text = (Math.Abs(Convert.ToDouble(txtBalanceToPay.Text))).ToString(General.GetNumericFormat());
                }
            }
        }

        private void txtBillDisc_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtBillDisc;
        }

        private void txtBillDiscPerc_Enter(object sender, EventArgs e)
        {
            // ActiveTextbox is assigned before the conversion, so it is still recorded when
            // non-numeric text makes the conversion throw and the exception is swallowed.
            try
            {
                ActiveTextbox = txtBillDiscPerc;
                // A zero percentage is blanked on entry so that typed digits replace it instead of
                // being added after the 0.
                if (Convert.ToDouble(txtBillDiscPerc.Text) == 0) txtBillDiscPerc.Text = "";
            }
            catch (Exception )
            {
            }
        }

        private void txtCashRcvd_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Fills cash received with the amount still outstanding: a grand total of 250 with 100
            // already received gives 150.
            txtCashRcvd.Text = (Convert.ToDouble(txtGrandTotal.Text) - Convert.ToDouble(txtReceivedAmt.Text)).ToString(General.GetNumericFormat());
        }

        #region CLEAR CONTROLS

        /// <summary>
        /// Numeric fields go back to "0" and text fields to empty; the bank and cash check boxes
        /// are cleared too. Setting txtBillDisc here can start its TextChanged handler and
        /// therefore calculateTotal.
        /// </summary>
        private void clearTextBoxControls()
        {
            txtParty.Text = ""; txtNetTotal.Text = "0"; txtBillDiscPerc.Text = "0"; txtBillDisc.Text = "0"; txtBankAmount.Text = "0"; txtRoundAmount.Text = "0";
            txtGrandTotal.Text = "0"; txtReceivedAmt.Text = "0"; txtBalanceToPay.Text = "0"; txtTotal.Text = "0"; txtInvoiceNumber.Text = "";
            lblLedgerBalance.Text = "";
            chkCashRcvd.Checked = chkBankAmount.Checked = false;
        }

        private void clearControls()
        {
            this.dgvSelectedVouchers.Rows.Clear();
            clearTextBoxControls();
            OldBillAmount = 0;
            // Focus returns to the invoice-number box so the next invoice can be keyed or scanned
            // straight away.
            txtInvoiceNumber.Focus();
        }

        #endregion CLEAR CONTROLS

        #region KEYPAD

        /// <summary>
        /// Each digit button passes its own digit as a string to keypadBtnPressed; the buttons
        /// differ only in that character.
        /// </summary>
        private void btnKeypad7_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("7");
        }

        private void btnKeypad8_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("8");
        }

        private void btnKeypad9_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("9");
        }

        private void btnKeypad4_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("4");
        }

        private void btnKeypad5_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("5");
        }

        private void btnKeypad6_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("6");
        }

        private void btnKeypad1_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("1");
        }

        private void btnKeypad2_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("2");
        }

        private void btnKeypad3_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("3");
        }

        private void btnKeypad0_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("0");
        }

        #endregion KEYPAD

        // UPDATE SALES ORDER ID IN SALES INVOICE
        private void SaveJobTrackPrintDetails(long conv_inv_mid)
        {
            // SO_ID is read from each row's RoundAmount cell, and the row's ReceivedAmount is
            // parsed with General.Val. Convert.ToInt64 throws if that cell is empty or not an
            // integer, and the exception leaves this method.
            long SO_ID = 0;
            double conv_receive_amount = 0;
            string conv_voucher_type = "";
            
            // Every grid row is processed on its own: each row saves print details through
            // spTRNSaveJobTrackPrintDetails, relinks its order to invoice conv_inv_mid and then
            // prints that invoice. With three rows, the invoice is printed three times.
            for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
            {
                SO_ID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["RoundAmount"].Value.ToString());
                conv_voucher_type = dgvSelectedVouchers.Rows[i].Cells["VouchType"].Value.ToString();
                conv_receive_amount = General.Val(dgvSelectedVouchers.Rows[i].Cells["ReceivedAmount"].Value.ToString());

                object[,] args = {  { "@CONVERTED_INV_MASTER_ID", 0},
                                      {"@BranchID", General.BRANCHID},
                                      {"@INVOICE_MASTER_ID", SO_ID},
                                      {"@PRINT_BLOCKED",false},
                                      {"@PRINT_LOCKED", false},
                                      {"@PRINT_AUTHORISED", true},
                                      {"@PRINT_OVERRIDED", conv_receive_amount}
                                  };
                DB.ExecuteQuery_SP("spTRNSaveJobTrackPrintDetails", args);
                UpdateSalesOrderIDToSalesInvoiceIDInJobTrack(SO_ID, conv_inv_mid);
                PrintVoucher(conv_inv_mid, false, "", "SALES INVOICE", "", "");

            }
            
        }

        /// <summary>
        /// Points the job-track record of order SO_ID in the current branch at sales invoice SI_ID.
        /// It returns whatever DB.ExecuteNonQuery_SP reports, and SaveJobTrackPrintDetails ignores
        /// that result.
        /// </summary>
        private bool UpdateSalesOrderIDToSalesInvoiceIDInJobTrack(long SO_ID, long SI_ID)
        {
            object[,] args_SaveDetails = {  {"@INVOICE_MASTER_ID",SO_ID},
                                                              {"@BranchID", General.BRANCHID},
                                                              {"@SALES_INVOICE_MID",SI_ID }
                                                          };
            if (DB.ExecuteNonQuery_SP("[spTRNUpdateSalesOrderIDToSalesInvoiceIDInJobTrack]", args_SaveDetails))
                return true;
            else return false;
        }

        #region SAVE

        private void btnSave_Click(object sender, EventArgs e)
        {
            // inTrans records whether a rollback is owed. It is set just before Save, so an
            // exception raised during validation shows the paid-amount message without a rollback.
            bool inTrans = false;
            try
            {
                if (ValidateControls())
                {
                    inTrans = true;
                    long ret = Save();
                    // A positive return is taken as success: the transaction is committed, the
                    // party ledger is reset, the cash drawer opens if requested and the screen is
                    // refreshed. A zero or negative return rolls the transaction back and shows a
                    // failure message.
                    if (ret > 0)
                    {
                        PartyLedgerID = 0;
                        DB.CommitTrans();
                        inTrans = false;
                        // The drawer opens only after a successful commit, so a failed save never
                        // opens it.
                        if (chkOpenCashDrawer.Checked)
                        {
                            CashDrawer cd = new CashDrawer();
                            cd.OpenCashDrawer();
                        }
                        btnRefresh_Click(null, null);
                        txtInvoiceNumber.Focus();
                    }
                    else
                    {
                        inTrans = false;
                        DB.RollbackTrans();
                        General.ShowMessageBox("Voucher Save Failed...", "BRITEREL ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // When the exception came from inside Save, the transaction is rolled back and the
                // exception's message is shown with the failure notice.
                if (inTrans)
                {
                    DB.RollbackTrans();
                    General.ShowMessageBox("Voucher Save Failed... " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                    General.ShowMessageBox("Please enter valid Paid Amount...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        #endregion SAVE

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void rbCredit_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the credit option reloads the voucher panel and clears every entered
            // amount.
            btnRefresh_Click(null, null);
        }

        private void txtCashRcvd_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtCashRcvd;
        }

        private void txtRoundAmount_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtBillDisc;
        }

        private void chkTotalCashAsReceived_CheckedChanged(object sender, EventArgs e)
        {
            // The full outstanding amount, grand total minus amount already received, is filled in
            // only when the box is checked and cash mode is selected. In every other case cash
            // received is emptied and focused so the user can type an amount.
            if (chkTotalCashAsReceived.Checked && rbCash.Checked)
            {
                txtCashRcvd.Text = (Convert.ToDouble(txtGrandTotal.Text) - Convert.ToDouble(txtReceivedAmt.Text)).ToString(General.GetNumericFormat());
            }
            else
            {
                txtCashRcvd.Text = "";
                txtCashRcvd.Focus();
            }
        }

        private void txtCustomerName_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtCustomerName;
        }
    }
}
