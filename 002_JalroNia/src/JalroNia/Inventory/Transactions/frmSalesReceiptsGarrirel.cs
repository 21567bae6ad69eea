/*
 * Drives a touch-oriented sales settlement screen. Voucher buttons fill pnlVouchers, the vouchers
 * picked from them become rows of dgvSelectedVouchers, and the discount, round-off and cash fields
 * feed calculateTotal. btnRefresh_Click is the common reset: it runs from the constructor, when
 * rbCredit changes, when an enabled salesman is picked and after a successful save, and it clears
 * the grid, the text boxes and the button panel before loadDetailsToPanels refills it.
 * ActiveTextbox and ActiveButton are shared state: Enter handlers set the first, the customer-name
 * search sets the second, and later steps read them. The constructor also limits which mode radio
 * buttons a user may use, based on General.USERTYPECODE.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using System.Web;
using System.IO.Compression;
using System.Web.Script.Serialization;
using System.Net.Security;
using DevExpress.XtraReports;
using Newtonsoft.Json;
using System.Management;
using DevExpress.XtraReports.UI;
using System.Security.Cryptography.X509Certificates;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using TouchTextBox = ZenbeVia.Windows.Forms.TouchTextBox;
    public partial class frmSalesReceiptsGarrirel : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Voucher button last matched by the customer-name search. txtCustomerName_KeyPress reads
        /// the first line of its text (up to CRLF) to find grid rows to remove. It stays null until
        /// some button matches.
        /// </summary>
        public ZenbeVia.Windows.Forms.Button ActiveButton = null;
        /// <summary>
        /// Text box that most recently got focus through one of the Enter handlers.
        /// txtCustomerName_KeyPress falls back to txtCustomerName when this is still null, and it
        /// acts only while this is that box.
        /// </summary>
        public ZenbeVia.Windows.Forms.TextBox ActiveTextbox = null;
        int BtnWidth = 150;
        int BtnHeight = 90;
        int BtnGap = 5;
        public long InvTransactionMasterID = 0;
        public long AccTransactionMasterID = 0, tempBranchID = 0, tempCounterID = 0, tempUserID = 0, tempFinancialYearID = 0, VoucherNumber = 0, SalesMasterID = 0;
        public long OldAccTransactionMasterID = 0;
        public string VoucherForm = "", VoucherType = "";
        public string CurrentSalesIDs = "", TempSalesIDs = "", CurrentReturnIDs = "", TempReturnIDs = "";
        public double DiscPerc = 0, RoundPerc = 0, ReturnPerc = 0;
        public double TransReturnAmount = 0, TransBillDiscount = 0, TransRoundAmount = 0, TransGrandTotal = 0;
        public double CashReceived = 0, CashReturned = 0, TotalVAT = 0;
        public int TransBranchID = 0, SalesViewControlsCount = 0;
        /// <summary>
        /// Reset to 0 after every successful save, before the screen is refreshed.
        /// </summary>
        public long PartyLedgerID = 0;
        bool IsBilltoBillOrPrint = false;
        public string CurrentSalesIDsOtherBranches = "", TempSalesIDsOtherBranches = "", CurrentReturnIDsOtherBranches = "", TempReturnIDsOtherBranches = "";
        long PartyAccTransDetailID = 0;
        public string SelectedInvoices = "";
        /// <summary>
        /// Goes back to 0 whenever clearControls runs, so a refresh never carries it into the next
        /// selection.
        /// </summary>
        public double OldBillAmount = 0;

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
        private ZenbeVia.Windows.Forms.Label lblCashReceived;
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
        private ZenbeVia.Windows.Forms.RadioButton rbEditedInvoices;
        private ZenbeVia.Windows.Forms.RadioButton rbReprint;

        public frmSalesReceiptsGarrirel()
        {
            // KeyPreview makes the form receive key events before the focused control does.
            this.KeyPreview = true;

            InitializeComponent();
           
            this.Text = "Sales";

            // The salesman combo is filled before the first btnRefresh_Click call, which clears
            // and reloads the grid, the text boxes and the voucher button panel.
            cbSalesMan.RefreshEmployees();

            btnRefresh_Click(null, null);

            cbEmployee.RefreshEmployees();
            // The logged-in employee is preselected only when General.EMPLOYEEID is positive. If
            // setting SelectedValue throws, the exception is swallowed and the combo keeps
            // whatever it had.
            if (General.EMPLOYEEID > 0)
            {
                try
                {
                    cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                }
                catch (Exception ex) { }
            }
            // Mode limits by user type. "U" leaves the radio buttons as the designer set them.
            // "DU" disables all six and re-enables and checks only rbDeliveryCust. "CH" does the
            // same with rbReprint. Any other code enables every mode except rbReprint.
            if (General.USERTYPECODE != "U")
            {
                if (General.USERTYPECODE == "DU")
                {
                    DisableControls();
                    rbDeliveryCust.Enabled = true;
                    rbDeliveryCust.Checked = true;
                }
                else if (General.USERTYPECODE == "CH")
                {
                    DisableControls();
                    rbReprint.Enabled = true;
                    rbReprint.Checked = true;
                }
                else
                {
                    // EnableControls turns rbReprint on, so it is switched off again right after.
                    EnableControls();
                    rbReprint.Enabled = false;
                }
            }
        }

        void EnableControls()
        {
            rbCash.Enabled = true;
            rbCredit.Enabled = true;
            rbBillToBill.Enabled = true;
            rbEditedInvoices.Enabled = true;
            rbDeliveryCust.Enabled = true;
            rbReprint.Enabled = true;
        }

        void DisableControls()
        {
            rbCash.Enabled = false;
            rbCredit.Enabled = false;
            rbBillToBill.Enabled = false;
            rbEditedInvoices.Enabled = false;
            rbDeliveryCust.Enabled = false;
            rbReprint.Enabled = false;
        }

        public void btnRefresh_Click(object sender, EventArgs e)
        {
            // Order matters here. clearControls empties the grid and resets the text boxes,
            // TempSalesIDs is dropped, and every voucher button is removed before
            // loadDetailsToPanels adds fresh ones, so no old button survives a reload.
            // clearTextBoxControls then runs once more after the panel load.
            this.clearControls();
            TempSalesIDs = "";
            pnlVouchers.Controls.Clear();
            this.loadDetailsToPanels();
            this.clearTextBoxControls();
        }

        private void frmSalesReceiptsGarrirel_Load(object sender, EventArgs e)
        {
        }

        private void txtBillDiscPerc_TextChanged(object sender, EventArgs e)
        {
            // Empty text is left alone. Above 100 the text is forced to "100.00"; that fires this
            // handler again, but it stops there because 100 is not above 100. A value of 0 zeroes
            // the amount box: typing 0 sets txtBillDisc to "0.00".
            if (txtBillDiscPerc.Text != "")
            {
                if (General.Val(txtBillDiscPerc.Text) > 100) txtBillDiscPerc.Text = "100.00";
                else if (General.Val(txtBillDiscPerc.Text) == 0) txtBillDisc.Text = "0.00";
            }
        }

        private void txtBillDisc_TextChanged(object sender, EventArgs e)
        {
            // Clearing the amount also clears the percentage before the totals are recalculated.
            // This handler does nothing to the percentage box when its text is empty.
            if (txtBillDisc.Text == "") { txtBillDiscPerc.Text = ""; }
            this.calculateTotal();
        }

        private void cmdDiscAdd_Click(object sender, EventArgs e)
        {
            // Each press raises the discount by exactly 1, so 12.5 becomes 13.5.
            txtBillDisc.Text = (General.Val(txtBillDisc.Text) + 1).ToString();
        }

        private void btnDiscMinus_Click(object sender, EventArgs e)
        {
            // The button subtracts 1 only when the discount is at least 1, so it never goes below
            // 0. For example, 0.6 stays 0.6, while 1.6 becomes 0.6.
            if (General.Val(txtBillDisc.Text) >= 1) { txtBillDisc.Text = (General.Val(txtBillDisc.Text) - 1).ToString(); }
        }

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            // Any exception from calculateTotal is swallowed here, so entering cash never raises
            // an error to the user.
            try
            {
                this.calculateTotal();
            }
            catch (Exception ex)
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
                    if(txtBillDisc.Text != "")
                    {
                        if (Convert.ToDouble(txtBillDisc.Text) > 0)
                            txtBillDisc.Text = (Convert.ToDouble(txtBillDisc.Text) + Math.Abs(Convert.ToDouble(txtBalanceToPay.Text))).ToString("N3");
                        else txtBillDisc.Text = Math.Abs(Convert.ToDouble(txtBalanceToPay.Text)).ToString("N3");
                    }
                    else txtBillDisc.Text = Math.Abs(Convert.ToDouble(txtBalanceToPay.Text)).ToString("N3");
                }
            }
        }

        private void txtBillDisc_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtBillDisc;
            if (txtBillDisc.Text != "" && Convert.ToDouble(txtBillDisc.Text) == 0) txtBillDisc.Text = "";
        }

        private void txtBillDiscPerc_Enter(object sender, EventArgs e)
        {
            // Does the same zero-clearing as for txtBillDisc. ActiveTextbox is set first, so an
            // empty or non-numeric percentage that throws inside the try still leaves the box
            // active, and the error is ignored.
            try
            {
                ActiveTextbox = txtBillDiscPerc;
                if (Convert.ToDouble(txtBillDiscPerc.Text) == 0) txtBillDiscPerc.Text = "";
            }
            catch (Exception ex)
            {

            }
        }

        private void txtCashRcvd_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking copies the grand total text into the cash box unchanged.
            txtCashRcvd.Text = txtGrandTotal.Text;
        }

        void clearTextBoxControls()
        {
            // Resets every total field to its zero text and clears the party, invoice number and
            // ledger-balance display. The grid and the voucher panel are not touched here.
            txtParty.Text = "";
            txtNetTotal.Text = "0";
            txtBillDiscPerc.Text = "0.00";
            txtBillDisc.Text = "0";
            txtRoundAmount.Text = "0.00";
            txtGrandTotal.Text = "0";
            txtBalanceToPay.Text = "0.00";
            txtTotal.Text = "0";
            txtInvoiceNumber.Text = "";
            lblLedgerBalance.Text = "";
        }

        void clearControls()
        {
            // Removes all selected voucher rows before resetting the text boxes, then puts focus
            // on the invoice number box for the next entry.
            dgvSelectedVouchers.Rows.Clear();
            this.clearTextBoxControls();
            OldBillAmount = 0;
            txtInvoiceNumber.Focus();
        }

        #region KeyPad

        /// <summary>
        /// Each digit button passes its own Text to keypadBtnPressed, so the character entered is
        /// whatever the button shows.
        /// </summary>
        private void btnKeypad7_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(btnKeypad7.Text);
        }

        private void btnKeypad8_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(btnKeypad8.Text);
        }

        private void btnKeypad9_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(btnKeypad9.Text);
        }

        private void btnKeypad4_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(btnKeypad4.Text);
        }

        private void btnKeypad5_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(btnKeypad5.Text);
        }

        private void btnKeypad6_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(btnKeypad6.Text);
        }

        private void btnKeypad1_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(btnKeypad1.Text);
        }

        private void btnKeypad2_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(btnKeypad2.Text);
        }

        private void btnKeypad3_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(btnKeypad3.Text);
        }

        private void btnKeypad0_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(btnKeypad0.Text);
        }

        #endregion

        private void SaveJobTrackPrintDetails(long conv_inv_mid)
        {
            long so_no = 0;
            double price = 0;
            string closeyn = "";
            // Each selected row is handled in turn: its job-track print details are saved with
            // InvoiceGenerated true and the order is linked to the invoice ID. The invoice is
            // printed once after all rows are handled.
            for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
            {
                // The ID cell gives the order number and GrandTotal gives the price. A null ID,
                // VouchNumber or GrandTotal cell throws on Value.ToString(), and nothing in this
                // method catches it.
                so_no = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["ID"].Value.ToString());
                closeyn = dgvSelectedVouchers.Rows[i].Cells["VouchNumber"].Value.ToString();
                price = General.Val(dgvSelectedVouchers.Rows[i].Cells["GrandTotal"].Value.ToString());
                // @ID is 0 and the branch comes from General.BRANCHID for every row; only @SO_No
                // and @Price change between rows.
                Object[,] Parameters = {
                              {"@ID", 0},
                              {"@BranchID",General.BRANCHID},
                              {"@SO_No",so_no},
                              {"@UpdateHistory",false},
                              {"@ChangeStatus",false},
                              {"@InvoiceGenerated",true},
                              {"@Price",price}
                          };
                DB.ExecuteQuery_SP("SP_SaveJobTrackPrintDetails", Parameters);

                // The bool returned by the link call is ignored, and the loop goes on to the next
                // row either way.
                UpdateSalesOrderIDToSalesInvoiceIDInJobTrack(so_no, conv_inv_mid);
            }
            // With no rows nothing is printed. Otherwise PrintVoucher runs once for conv_inv_mid,
            // with false.
            if (dgvSelectedVouchers.Rows.Count > 0) PrintVoucher(conv_inv_mid, false);

            
        }

        /// <summary>
        /// Passes the order ID, General.BRANCHID and the invoice ID to DB.ExecuteNonQuery_SP and
        /// returns exactly the bool that call gives back.
        /// </summary>
        bool UpdateSalesOrderIDToSalesInvoiceIDInJobTrack(long SO_ID, long SI_ID)
        {
            Object[,] param = { 
                              {"@CONVERTED_SO_ID", SO_ID},
                              {"@BranchID",General.BRANCHID},
                              {"@CONVERTED_INV_ID",SI_ID}
                          };

            if (DB.ExecuteNonQuery_SP("SP_UpdateSalesOrderIDtoSalesInvoiceIDInJobTrack", param))
            {
                return true;
            }
            else

                return false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                long retVal = 0;
                // ValidateControls gates the save. When it returns false, this handler does
                // nothing more: no commit, no rollback and no message.
                if (ValidateControls())
                {
                    retVal = Save();

                    // Only a positive value from Save counts as success. Zero or a negative value
                    // goes to DB.RollbackTrans and the "Unable to Save" message.
                    if (retVal > 0)
                    {
                        // PartyLedgerID is cleared before the refresh, so the next sale starts
                        // without a party.
                        PartyLedgerID = 0;

                        DB.CommitTrans();
                        btnRefresh_Click(null, null);
                        txtInvoiceNumber.Focus();
                    }
                    else
                    {
                        DB.RollbackTrans();
                        General.ShowMessageBox("Unable to Save", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation, saving, commit or refresh ends here with a
                // generic message. This path calls neither DB.CommitTrans nor DB.RollbackTrans.
                General.ShowMessageBox("Something went wrong", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void rbCredit_CheckedChanged(object sender, EventArgs e)
        {
            // A radio button's CheckedChanged fires both when it becomes checked and when it
            // becomes unchecked. Switching into or out of credit mode therefore rebuilds the
            // screen and drops any selected vouchers.
            this.btnRefresh_Click(null, null);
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
            // The grand total is copied only in cash mode with the box checked. Unchecking it, or
            // checking it while not in cash mode, empties the cash box and puts focus on it.
            if (chkTotalCashAsReceived.Checked == true && rbCash.Checked == true)
            {
                txtCashRcvd.Text = txtGrandTotal.Text;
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

        private void txtCustomerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the Enter key ('\r') starts the search; every other key passes through
                // untouched.
                if (e.KeyChar == '\r')
                {
                    if (ActiveTextbox == null) ActiveTextbox = txtCustomerName;

                    if (ActiveTextbox.Name == "txtCustomerName")
                    {
                        if (ActiveTextbox.Text != "")
                        {
                            // The prefix ends with a comma, and only the part after the last comma
                            // is searched for. Typing "ali" searches for "ALI", and typing
                            // "north,ali" also searches for "ALI". Upper-casing both sides makes
                            // the match case-insensitive.
                            string TempName = "@CUSTOMERDETAILS:," + ActiveTextbox.Text;

                            // Every control in pnlVouchers is cast to a button. Any other control
                            // type throws, and the outer catch ends the whole search.
                            foreach (Control _ctrl in pnlVouchers.Controls)
                            {
                                ZenbeVia.Windows.Forms.Button _btn = (ZenbeVia.Windows.Forms.Button)_ctrl;
                                // Outside bill-to-bill mode, a matching button becomes
                                // ActiveButton and loadVoucherToGridView runs for it. The search
                                // term is already held in TempName, so clearing the text box does
                                // not stop later buttons from matching too.
                                if (rbBillToBill.Checked == false)
                                {
                                    if (_btn.Text.Length > 3)
                                    {
                                        if (_btn.Text.ToUpper().Contains(TempName.ToUpper().Split(',').Last()))
                                        {
                                            ActiveButton = _btn;
                                            loadVoucherToGridView();
                                            ActiveTextbox.Text = "";
                                        }
                                    }
                                    else
                                    {
                                        // When a button's text is three characters or fewer, grid
                                        // rows whose VouchNumber equals the first line of
                                        // ActiveButton's text are removed, and the button is
                                        // recolored with GetDeselectedColor. If ActiveButton is
                                        // still null, the exception is swallowed by the outer
                                        // catch.
                                        for (int n = 0; n < dgvSelectedVouchers.Rows.Count; n++)
                                        {
                                            if (dgvSelectedVouchers.Rows[n].Cells["VouchNumber"].Value.ToString() == ActiveButton.Text.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0])
                                            {
                                                dgvSelectedVouchers.Rows.RemoveAt(n);
                                                this.updateControls();
                                                ActiveButton.BackColor = GetDeselectedColor(ActiveButton.BackColor);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // In bill-to-bill mode, matches are only recolored with
                                    // GetSelectedColor; nothing is loaded into the grid.
                                    if (_btn.Text.Length > 3)
                                    {
                                        if (_btn.Text.ToUpper().Contains(TempName.ToUpper().Split(',').Last()))
                                        {
                                            ActiveButton = _btn;
                                            ActiveButton.BackColor = GetSelectedColor(ActiveButton.BackColor);
                                            ActiveTextbox.Text = "";
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With an empty name, Enter removes grid rows whose ID (not
                            // VouchNumber) equals the first line of ActiveButton's text, and
                            // recolors that button as deselected.
                            for (int n = 0; n < dgvSelectedVouchers.Rows.Count; n++)
                            {
                                if (dgvSelectedVouchers.Rows[n].Cells["ID"].Value.ToString() == ActiveButton.Text.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0])
                                {
                                    dgvSelectedVouchers.Rows.RemoveAt(n);
                                    this.updateControls();
                                    ActiveButton.BackColor = GetDeselectedColor(ActiveButton.BackColor);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void chkSalesMan_CheckedChanged(object sender, EventArgs e)
        {
            // The salesman combo is usable only while the checkbox is ticked.
            if (chkSalesMan.Checked == true) cbSalesMan.Enabled = true;
            else cbSalesMan.Enabled = false;
        }

        private void cbSalesMan_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A refresh needs both a real selection (index not -1) and an enabled combo, so
                // index changes while the checkbox is off do not reload the panel. Errors from the
                // refresh are swallowed.
                if (cbSalesMan.SelectedIndex != -1 && cbSalesMan.Enabled == true)
                {
                    this.btnRefresh_Click(null, null);
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void btnKeypadDot_Click(object sender, EventArgs e)
        {
            // The dot button goes through the same keypadBtnPressed path as the digits.
            keypadBtnPressed(btnKeypadDot.Text);
        }
    }
}
