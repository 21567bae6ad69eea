/*
 * Loads one sales receipt's transaction rows for a date and branch, shows their totals, and lets
 * the user adjust the bill discount, return amount and cash received by typing or with the
 * on-screen keypad. Each edit fires a TextChanged handler that reruns calculateTotal, which
 * derives total, round-off, grand total and balance, and a grand-total change can in turn add to
 * the discount under a rounding mode. Saving runs inside a DB transaction: it updates the receipt
 * header, then for every loaded row spreads the discount and round-off over that transaction,
 * rewrites its accounting master and detail, and records the receipt link. The DataSet loaded at
 * start, the control last focused and the per-row amounts are shared across these methods, so the
 * load must come first and the per-row fields must be set before the accounting saves read them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmEditSalesReceipt : ZenbeVia.Windows.Forms.Form
    {
        #region "Initialisation"

        /// <summary>
        /// Must be set before saving, because a successful save calls RefreshCollectionReport on
        /// it.
        /// </summary>
        public frmSalesReceipt frmParent = null;
        /// <summary>
        /// Set by the caller before the form loads; it keys the load query and the printed receipt.
        /// </summary>
        public long SalesReceiptMasterID = 0;
        public DateTime TransactionDate;
        private long SalesReceiptDetailID = 0;
        /// <summary>
        /// Set per row in saveInvTransMaster and read by SaveAccMaster to find that transaction's
        /// accounting master.
        /// </summary>
        private long InvTransactionMasterID = 0;
        /// <summary>
        /// Id returned by the new accounting master's Save, or 0 on failure; SaveAccDetails
        /// attaches the new detail rows to it.
        /// </summary>
        private long AccTransactionMasterID = 0;
        private long VoucherNumber = 0;
        /// <summary>
        /// Hold the session-wide branch, counter, year and user values while saveInvTransMaster
        /// overwrites them for one row, so they can be put back afterwards.
        /// </summary>
        private long tempBranchID = 0, tempCounterID = 0, tempFinancialYearID = 0, tempUserID = 0;
        /// <summary>
        /// Id of the accounting master read back from the database, used to fetch its existing
        /// detail rows.
        /// </summary>
        private long OldAccTransactionMasterID = 0;
        private string VoucherType = "";
        /// <summary>
        /// Rounding step of 0, 1, 5 or 10 set by the radio buttons; 0 turns rounding off.
        /// </summary>
        public int DiscountMode = 0;
        /// <summary>
        /// Last editable box that received focus; every keypad button writes into this box.
        /// </summary>
        public TextBox ActiveTextbox = null;
        /// <summary>
        /// Rows returned at load, one per transaction of the receipt; Save reads row 0 for the
        /// header and saveInvTransMaster walks every row.
        /// </summary>
        private DataSet ds = new DataSet();        
        /// <summary>
        /// Percentages and per-transaction amounts computed in saveInvTransMaster for one row at a
        /// time, then read by SaveAccMaster and SavePartyAccountDetails for that same row.
        /// </summary>
        private double RoundPerc=0,DiscPerc=0,TransBillDiscount=0,TransRoundAmount=0,TransGrandTotal=0,CashReceived=0,CashReturned=0;
        private int TransBranchID = 0;

        public frmEditSalesReceipt()
        {
            InitializeComponent();          
        }

        /// <summary>
        /// Sums GrandTotal by voucher type, e.g. two sales rows of 100 and 50 plus a return of 20
        /// give Net Total 150.00 and Return Amount 20.00. Each Text assignment fires that box's
        /// TextChanged handler, so Net Total is set before the discount to let calculateTotal see
        /// the new net. Any failure leaves the boxes at their defaults.
        /// </summary>
        private void frmEditSalesReceipt_Load(object sender, EventArgs e)
        {
            // The print-on-save box is ticked on every load.
            chkPrintReceiptWhileSaving.Checked = true;
            double TotTrans = 0;double TotReturn = 0;
            try
            {
                object[,] o = new object[,] { { "pSalesReceiptMasterId", SalesReceiptMasterID }, { "pTransDate", TransactionDate }, { "pBranchId", General.BRANCHID } };
                ds = DB.ExecuteQuery_SP("SpGetSalesReceiptDetails", o);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            if (ds.Tables[0].Rows[i]["VoucherType"].ToString() == Constants.Sales) TotTrans += Convert.ToDouble(ds.Tables[0].Rows[i]["GrandTotal"].ToString());
                            else if (ds.Tables[0].Rows[i]["VoucherType"].ToString() == Constants.SalesReturn) TotReturn += Convert.ToDouble(ds.Tables[0].Rows[i]["GrandTotal"].ToString());
                            
                        }
                        txtNetTotal.Text = TotTrans.ToString("F" + ZenbeVia.Settings.MainSettings.decimalPoints);
                        // The bill discount is read from the first row only, not summed.
                        txtBillDisc.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["BillDiscount"].ToString()).ToString("F" + ZenbeVia.Settings.MainSettings.decimalPoints);
                        // Guarded so a receipt with only returns does not divide by zero; a
                        // discount of 15 on 150 shows 10.
                        if (Convert.ToDouble(txtNetTotal.Text) != 0) txtBillDiscPerc.Text = ((Convert.ToDouble(txtBillDisc.Text) / Convert.ToDouble(txtNetTotal.Text)) * 100).ToString();
                        txtReturnAmount.Text = TotReturn.ToString("F" + ZenbeVia.Settings.MainSettings.decimalPoints);
                    }
                }
            }
            catch (Exception) { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Dispose();
            Close();
        }
        
        /// <summary>
        /// Commits only when Save reports success, then informs the user, refreshes the parent,
        /// prints if ticked and closes; otherwise it rolls back and the form stays open for another
        /// try.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                DB.BeginTrans();
                if (Save())
                {
                    DB.CommitTrans();                   
                    General.ShowMessageBox(Constants.SavedMsg  ,  Constants.AppName  , MessageBoxButtons.OK, MessageBoxIcon.Information);
                    frmParent.RefreshCollectionReport();
                    if (chkPrintReceiptWhileSaving.Checked) PrintReceipt();                    
                    Close();
                }
                else
                {
                    DB.RollbackTrans();
                    General.ShowMessageBox(Constants.NotSavedMsg  , Constants.AppName  , MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The header update takes its id and date from row 0 of the loaded data rather than from
        /// the public fields, and passes Balance To Pay as the cash returned. It succeeds only when
        /// the procedure's first cell is 1 and every per-transaction update also succeeds; any
        /// exception yields false so the caller rolls back.
        /// </summary>
        bool Save()
        {
            try
            {
                object[,] oP = { { "pSalesReceiptMasterId", Convert.ToInt64(ds.Tables[0].Rows[0]["SalesReceiptMasterId"].ToString()) }, { "pTransDate", Convert.ToDateTime(ds.Tables[0].Rows[0]["TransDate"].ToString()) }, { "pBillDisc", Convert.ToDouble(txtBillDisc.Text) }, { "pReturnAmount", Convert.ToDouble(txtReturnAmount.Text) }, { "pGrandTotal", Convert.ToDouble(txtGrandTotal.Text) }, { "pCashReceived", Convert.ToDouble(txtCashRcvd.Text) }, { "pCashReturned", Convert.ToDouble(txtBalanceToPay.Text) }, { "pBranchId", General.BRANCHID } };
                DataSet dsres = new DataSet();
                dsres = DB.ExecuteQuery_SP("SpUpdateSalesReceipt", oP);
                if (Convert.ToInt32(dsres.Tables[0].Rows[0][0].ToString()) == 1)
                {
                    if(saveInvTransMaster()) return true; 
                }
            }
            catch (Exception) { }
            return false;
        }

        void PrintReceipt()
        {
            try
            {
                // Prints the receipt by its master id, passing the transaction date's date part as
                // text.
                new Accounts.Transactions.PrintTrans(SalesReceiptMasterID, Constants.Receipt, string.Empty, false, true, TransactionDate.Date.ToString(), false, 1, false, "", false, false, false, 0, false, false, "");                                
            }
            catch (Exception) { }
        }
        bool updateSalesReceiptDetails()
        {
            bool t = true;
            try
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                                     
                }
            }
            catch (Exception) { t = false; }
            return t;
        }
        #endregion

        #region "Bill Discount & Keypad"        
        /// <summary>
        /// A value above 100 is replaced with "100", which re-enters this handler and then computes
        /// the discount from 100. Otherwise the amount is net times percent, e.g. net 150 at 10
        /// gives 15.00; the resulting discount change reruns the totals through
        /// txtBillDisc_TextChanged. Empty text is ignored, so clearing it from the discount handler
        /// does not loop back.
        /// </summary>
        private void txtBillDiscPerc_TextChanged(object sender, EventArgs e)
        {
            if (txtBillDiscPerc.Text != "")
            {
                if (General.Val(txtBillDiscPerc.Text) > 100) txtBillDiscPerc.Text = "100";
                else if (General.Val(txtBillDiscPerc.Text) == 0) txtBillDisc.Text = "0.00";
                else txtBillDisc.Text = (Convert.ToDouble(txtNetTotal.Text) * (Convert.ToDouble(txtBillDiscPerc.Text) / 100)).ToString("F" + ZenbeVia.Settings.MainSettings.decimalPoints);
            }
        }
        private void txtBillDiscPerc_Enter(object sender, EventArgs e)
        {
            try
            {
                ActiveTextbox = txtBillDiscPerc;
                // A zero value is cleared on entry so keypad digits start a fresh number;
                // non-numeric text is swallowed by the catch.
                if (Convert.ToDouble(txtBillDiscPerc.Text) == 0) txtBillDiscPerc.Text = "";
            }
            catch (Exception) { }
        }
        private void txtBillDisc_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtBillDisc;
            // Same clearing of a zero on entry; the empty check avoids converting an empty string.
            if (txtBillDisc.Text != "" && Convert.ToDouble(txtBillDisc.Text) == 0) txtBillDisc.Text = "";
        }
        private void txtBillDisc_TextChanged(object sender, EventArgs e)
        {
            // An emptied discount also empties the percentage, which that box's handler ignores,
            // before totals are recomputed with no discount.
            if (txtBillDisc.Text == "")
            {
                txtBillDiscPerc.Text = "";
            }
            calculateTotal();
        }
        private void txtReturnAmount_TextChanged(object sender, EventArgs e)
        {
            calculateTotal();
        }
        private void txtReturnAmount_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtReturnAmount;
            if (txtReturnAmount.Text != "" && Convert.ToDouble(txtReturnAmount.Text) == 0) txtReturnAmount.Text = "";
        }
        /// <summary>
        /// With a rounding mode on and a positive grand total that is not a multiple of it, the
        /// remainder goes to the discount. E.g. mode 5, grand 152: 152 % 5 = 2, discount rises by
        /// 2, grand becomes 150, this handler runs again, finds remainder 0 and stops.
        /// </summary>
        private void txtGrandTotal_TextChanged(object sender, EventArgs e)
        {            
            if ((DiscountMode != 0) && (Convert.ToDouble(txtGrandTotal.Text) > 0))
            {
                if ((Convert.ToDouble(txtGrandTotal.Text) % DiscountMode) > 0) getDiscountMode();
            }
        }

        private void txtGrandTotal_MouseDoubleClick(object sender, MouseEventArgs e)
        {            
            // Copying the grand total into cash received makes calculateTotal bring the balance to
            // 0.00.
            txtCashRcvd.Text = txtGrandTotal.Text;            
        }        

        private void txtCashRcvd_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtCashRcvd;            
        }
        private void txtCashRcvd_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the cash box moves focus to the buttons panel.
            if (e.KeyCode == Keys.Return) pnlButtons.Focus();                        
        }
        
        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            try
            {                
                calculateTotal();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Chains the derived boxes in order: total, round-off, grand total, balance; each
        /// assignment fires that box's TextChanged handler. If a conversion throws, the boxes after
        /// it keep their old values.
        /// </summary>
        void calculateTotal()
        {
            try
            {
                // An empty discount counts as zero: net 150 with discount 12.60 gives 137.40.
                if (txtBillDisc.Text != "")  txtTotal.Text = (Convert.ToDouble(txtNetTotal.Text) - Convert.ToDouble(txtBillDisc.Text)).ToString("F" + ZenbeVia.Settings.MainSettings.decimalPoints);
                else  txtTotal.Text = Convert.ToDouble(txtNetTotal.Text).ToString("F"+ ZenbeVia.Settings.MainSettings.decimalPoints);
 
                // Round-off is the rounded whole total minus the total, e.g. 137 - 137.40 = -0.4.
                // Math.Round's default rounds halves to even, so 136.50 gives -0.5 and 137.50
                // gives +0.5. This value is not padded to the decimal setting.
                txtRoundAmount.Text = Math.Round(Math.Round(Convert.ToDouble(txtTotal.Text), 0) - Convert.ToDouble(txtTotal.Text), 2).ToString(); 
                
                // Grand total is total plus round-off minus returns: 137.40 - 0.40 - 20 = 117.00.
                // Setting it fires txtGrandTotal_TextChanged and so the rounding mode.
                if (txtReturnAmount.Text != "") txtGrandTotal.Text = (Convert.ToDouble(txtTotal.Text) + Convert.ToDouble(txtRoundAmount.Text) - Convert.ToDouble(txtReturnAmount.Text)).ToString("F" + ZenbeVia.Settings.MainSettings.decimalPoints);
                else txtGrandTotal.Text = (Convert.ToDouble(txtTotal.Text) + Convert.ToDouble(txtRoundAmount.Text)).ToString("F" + ZenbeVia.Settings.MainSettings.decimalPoints);

                // Balance is cash minus grand total: 120 - 117 = 3.00 change to give back; a
                // negative value is a shortfall that btnAddToDiscount can absorb.
                if (txtCashRcvd.Text != "") txtBalanceToPay.Text = (Convert.ToDouble(txtCashRcvd.Text) - Convert.ToDouble(txtGrandTotal.Text)).ToString("F" + ZenbeVia.Settings.MainSettings.decimalPoints);
                else txtBalanceToPay.Text = "0.00";
            }
            catch (Exception) { }
        }

        #endregion

        #region "Events"        
        /// <summary>
        /// CheckedChanged fires on both the button losing and the button gaining the check, so only
        /// the newly checked one acts.
        /// </summary>
        private void rbtnDiscMode1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDiscMode1.Checked) 
            { 
                DiscountMode = 1;
                getDiscountMode();
            }
        }
        private void rbtnDiscMode10_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDiscMode10.Checked)
            {
                DiscountMode = 10;
                getDiscountMode();
            }
        }
        private void rbtnDiscMode5_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDiscMode5.Checked)
            {
                DiscountMode = 5;
                getDiscountMode();
            }
        }        
        private void rbtnNone_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnNone.Checked)
            {
                // Choosing None stops further rounding but leaves any discount already added.
                DiscountMode = 0;
                getDiscountMode();
            }
        }

        /// <summary>
        /// Adds grand total modulo the mode to the discount, treating an empty discount as zero:
        /// grand 117.00 in mode 10 adds 7, so 12.60 becomes 19.60 and grand falls to 110.00. C#'s %
        /// keeps the sign of the left operand, so a negative grand total lowers the discount.
        /// </summary>
        void getDiscountMode()
        {            
            try
            {
                if (DiscountMode != 0)
                {
                    if (txtBillDisc.Text == "") txtBillDisc.Text = (Convert.ToDouble(txtGrandTotal.Text) % DiscountMode).ToString("F" + ZenbeVia.Settings.MainSettings.decimalPoints);
                    else txtBillDisc.Text = (Convert.ToDouble(txtBillDisc.Text) + (Convert.ToDouble(txtGrandTotal.Text) % DiscountMode)).ToString("F" + ZenbeVia.Settings.MainSettings.decimalPoints);
                }
            }
            catch (Exception) { }                      
        }
        /// <summary>
        /// Only acts on a negative balance, turning the shortfall into extra discount: grand 117
        /// with cash 110 gives -7, the discount goes from 12.60 to 19.60, grand becomes 110 and the
        /// balance 0.00. A discount of zero or less is replaced by the shortfall instead of being
        /// added to.
        /// </summary>
        private void btnAddToDiscount_Click(object sender, EventArgs e)
        {            
            if (Convert.ToDouble(txtBalanceToPay.Text) < 0)
            {
                if (Math.Abs(Convert.ToDouble(txtBalanceToPay.Text)) > 0)
                {
                    if (txtBillDisc.Text != "")
                    {
                        if (Convert.ToDouble(txtBillDisc.Text) > 0) txtBillDisc.Text = (Convert.ToDouble(txtBillDisc.Text) + Math.Abs(Convert.ToDouble(txtBalanceToPay.Text))).ToString("F" + ZenbeVia.Settings.MainSettings.decimalPoints);
                        else txtBillDisc.Text = Math.Abs(Convert.ToDouble(txtBalanceToPay.Text)).ToString("F" + ZenbeVia.Settings.MainSettings.decimalPoints);
                    }
                    else txtBillDisc.Text = Math.Abs(Convert.ToDouble(txtBalanceToPay.Text)).ToString("F" + ZenbeVia.Settings.MainSettings.decimalPoints);
                }
            }
        }

        private void btnKeypad0_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("0");
        }
        private void btnKeypadDot_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(".");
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

        /// <summary>
        /// Appends one keypad character to the active box and warns when no box has had focus. Each
        /// change fires that box's TextChanged handler, so totals follow every key.
        /// </summary>
        private void keypadBtnPressed(string value)
        {
            if (ActiveTextbox != null)
            {
                if (value == ".")
                {
                    // A dot is added only when the text has none and the box is not one of the
                    // five named; an empty or zero value then becomes "0.".
                    if ((!ActiveTextbox.Text.Contains(".")) && (ActiveTextbox.Name != "txtBillDisc") && (ActiveTextbox.Name != "txtReturnAmount") && (ActiveTextbox.Name != "txtCashRcvd") && (ActiveTextbox.Name != "txtBillDiscPerc") && (ActiveTextbox.Name != "txtGrandTotal"))
                    {                        
                        if (ActiveTextbox.Text == "" || Convert.ToDouble(ActiveTextbox.Text) == 0) ActiveTextbox.Text = "0.";
                        else ActiveTextbox.Text = ActiveTextbox.Text + ".";
                    }
                   
                }
                else if (value == "0")
                {
                    // && binds tighter than ||, so a zero is added when the value is nonzero or
                    // already has a dot: "12" gives "120" and "0." gives "0.0", while "" stays "".
                    if ((ActiveTextbox.Text != "") && (Convert.ToDouble(ActiveTextbox.Text) != 0) || (ActiveTextbox.Text.Contains(".")))
                        ActiveTextbox.Text = ActiveTextbox.Text + "0";
                }
                else
                {                    
                    // In the four named boxes digits are appended as typed; in any other box a
                    // zero value is cleared first so "0" and 5 give "5".
                    if ((ActiveTextbox.Name == "txtBillDisc") || (ActiveTextbox.Name == "txtReturnAmount") || (ActiveTextbox.Name == "txtCashRcvd")||(ActiveTextbox.Name =="txtBillDiscPerc")) ActiveTextbox.Text = ActiveTextbox.Text + value;
                    else
                    {
                        if (ActiveTextbox.Text != "") { if (Convert.ToDouble(ActiveTextbox.Text) == 0) ActiveTextbox.Text = ""; }
                        ActiveTextbox.Text = ActiveTextbox.Text + value;
                    }
                }
            }
            else General.ShowMessageBox("No Text Field Selected","Message",MessageBoxButtons.OK,MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Steps focus from percent to discount, to return amount, to cash, then back to percent;
        /// focusing fires the Enter handlers that set ActiveTextbox.
        /// </summary>
        private void btnKeypadEnter_Click(object sender, EventArgs e)
        {            
            if (ActiveTextbox != null)
            {
                if (ActiveTextbox.Name == "txtBillDiscPerc") txtBillDisc.Focus();
                else if (ActiveTextbox.Name == "txtBillDisc") txtReturnAmount.Focus();
                else if (ActiveTextbox.Name == "txtReturnAmount") txtCashRcvd.Focus();
                else txtBillDiscPerc.Focus();                
            }                    
            else txtBillDiscPerc.Focus();

        }
        private void btnKeypadComma_Click(object sender, EventArgs e)
        {            
        }
        private void btnKeypadClear_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null) ActiveTextbox.Text = "";            
        }
        private void btnKeypadBackSpace_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null)
            {
                // Removes the last character; the empty check prevents Remove from getting -1.
                if (ActiveTextbox.Text != "") ActiveTextbox.Text = ActiveTextbox.Text.Remove(ActiveTextbox.Text.Length - 1);                
            }
        }
        private void btnKeypadDelete_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null)
            {
                // Removes the first character rather than the last.
                if (ActiveTextbox.Text != "") ActiveTextbox.Text = ActiveTextbox.Text.Remove(0, 1);                
            }
        }
        #endregion       
               
        /// <summary>
        /// Spreads the edited discount and round-off over each transaction of the receipt as
        /// percentages of the net total, or of the return amount when net is zero. E.g. discount 15
        /// on net 150 is 10%, so a row whose own grand total is 100 gets 10. The first failure
        /// stops the loop and returns false, and any exception also returns false.
        /// </summary>
        private bool saveInvTransMaster()
        {
            bool t = true;            
            try
            {
                if (Convert.ToDouble(txtNetTotal.Text) != 0)
                {
                    DiscPerc = Convert.ToDouble(txtBillDisc.Text) / Convert.ToDouble(txtNetTotal.Text) * 100;
                    RoundPerc = Convert.ToDouble(txtRoundAmount.Text) / Convert.ToDouble(txtNetTotal.Text) * 100;
                }
                else
                {
                    DiscPerc = Convert.ToDouble(txtBillDisc.Text) / Convert.ToDouble(txtReturnAmount.Text) * 100;
                    RoundPerc = Convert.ToDouble(txtRoundAmount.Text) / Convert.ToDouble(txtReturnAmount.Text) * 100;
                }
                // Cleared so SaveAccMaster never sees the previous call's transaction.
                InvTransactionMasterID = 0; TransBranchID = 0;
                DataSet dsD = new DataSet();                                                
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    InvTransactionMasterID = Convert.ToInt64(ds.Tables[0].Rows[i]["InvTransactionMasterID"].ToString());                    
                    TransBranchID = Convert.ToInt32(ds.Tables[0].Rows[i]["BranchID"].ToString());
                    object[,] oP = { { "pInvTransactionMasterID", InvTransactionMasterID }, { "pBranchId", TransBranchID } };
                    // Fetches this transaction's own grand total, which the percentages are
                    // applied to.
                    dsD = DB.ExecuteQuery_SP("SpGetGrandTotal", oP);
                    
                    // Points the session branch, counter, year and user at this row's values so
                    // the saves below are recorded under them.
                    tempBranchID = General.BRANCHID; General.BRANCHID = TransBranchID;
                    tempCounterID = General.COUNTERID; General.COUNTERID = Convert.ToInt64(ds.Tables[0].Rows[i]["CounterId"].ToString());
                    tempFinancialYearID = General.FINANCIALYEARID; General.FINANCIALYEARID = Convert.ToInt64(ds.Tables[0].Rows[i]["FinancialYearId"].ToString());
                    tempUserID = General.USERID; General.USERID = Convert.ToInt64(ds.Tables[0].Rows[i]["SalesmanId"].ToString());                    
                    
                    // A sales row gets a discount share only when it is the receipt's only row;
                    // return rows always get their share.
                    if (ds.Tables[0].Rows[i]["VoucherType"].ToString() == Constants.Sales)
                    {
                        if (ds.Tables[0].Rows.Count == 1) TransBillDiscount = (DiscPerc > 0) ? (DiscPerc / 100) * Convert.ToDouble(dsD.Tables[0].Rows[0]["GrandTotal"].ToString()) : 0;
                        else TransBillDiscount = 0;
                    }
                    else TransBillDiscount = (DiscPerc > 0) ? (DiscPerc / 100) * Convert.ToDouble(dsD.Tables[0].Rows[0]["GrandTotal"].ToString()) : 0;
                  
                    // The absolute round-off percent is used, so the share is never negative even
                    // when the round-off was.
                    TransRoundAmount = (Math.Abs(RoundPerc) > 0) ? (Math.Abs(RoundPerc) / 100) * Convert.ToDouble(dsD.Tables[0].Rows[0]["GrandTotal"].ToString()) : 0;
                    TransGrandTotal = Convert.ToDouble(ds.Tables[0].Rows[i]["GrandTotal"].ToString());

                    // With several rows each transaction is marked paid exactly with no change; a
                    // single row takes the cash and balance typed on the form.
                    CashReceived = (ds.Tables[0].Rows.Count > 1) ? TransGrandTotal : Convert.ToDouble(txtCashRcvd.Text);
                    CashReturned = (ds.Tables[0].Rows.Count > 1) ? 0 : Convert.ToDouble(txtBalanceToPay.Text);                    
                                   
                    object[,] oP1 = { { "pInvTransactionMasterId", InvTransactionMasterID }, { "pBranchId", General.BRANCHID }, { "pBillDiscount", TransBillDiscount }, { "pRoundAmount", TransRoundAmount }, { "pGrandTotal", TransGrandTotal }, { "pCashReceived", CashReceived }, { "pCashReturned", CashReturned } };
                    dsD = DB.ExecuteQuery_SP("SpUpdateGrandTotal", oP1);
                    // A first cell of 0 means the update failed.
                    if (Convert.ToDouble(dsD.Tables[0].Rows[0][0].ToString()) == 0) { t = false; break; }

                    // The accounting rewrite reads the Trans fields just set, so it must stay
                    // after them.
                    t = SaveAccounts();
                    object[,] oP2 = { { "p_InvTransactionMasterId", Convert.ToInt64(ds.Tables[0].Rows[i]["InvTransactionMasterId"].ToString()) }, { "p_ReceiptMasterId", Convert.ToInt64(ds.Tables[0].Rows[i]["SalesReceiptMasterId"].ToString()) }, { "p_TransactionDate", Convert.ToDateTime(ds.Tables[0].Rows[i]["TransDate"].ToString()) }, { "p_Discount", Convert.ToDouble(TransBillDiscount) }, { "p_BillTypeID", Convert.ToInt32(ds.Tables[0].Rows[i]["BillTypeID"].ToString()) } };
                    dsD = DB.ExecuteQuery_SP("SpInsertSalesReceiptTransaction", oP2);

                    // The receipt-link insert must return 1; any other value fails the row.
                    if (Convert.ToDouble(dsD.Tables[0].Rows[0][0].ToString()) != 1) { t = false; break; }            
                    // Puts back the session values saved at the start of this row before the next
                    // one.
                    General.BRANCHID = tempBranchID; General.COUNTERID = tempCounterID; General.FINANCIALYEARID = tempFinancialYearID; General.USERID = tempUserID;
                    if (t == false) break;
                }                
            }
            catch (Exception) { t = false; }
            return t;
        }

        /// <summary>
        /// True only when the new accounting master and its detail lines both save with positive
        /// ids.
        /// </summary>
        private bool SaveAccounts()
        {
            try
            {
                long lastAccMasterID = SaveAccMaster();

                if (lastAccMasterID > 0)
                {
                    if (SaveAccDetails() > 0)
                    {
                        return true;
                    }
                }
            }
            catch (Exception) { }
            return false;
        }
        /// <summary>
        /// Reads the existing accounting master of the current transaction, returning 0 when none
        /// is found, and rebuilds it as an edit with the new totals. It stores the old id for
        /// SaveAccDetails and keeps the new id from Save in AccTransactionMasterID, so it must run
        /// before SaveAccDetails.
        /// </summary>
        private long SaveAccMaster()
        {
            DataSet dsD = new DataSet();
            CydaVo.Transactions.AccTransactionMaster ATM = new CydaVo.Transactions.AccTransactionMaster();

            object[,] oP = { { "pInvTransactionMaterId", InvTransactionMasterID }, { "pBranchId", General.BRANCHID } };
            dsD = DB.ExecuteQuery_SP("SpGetAccTransactionMaster", oP);
            if (dsD.Tables.Count == 0) return 0; else if (dsD.Tables[0].Rows.Count == 0) return 0;

            try
            {
                ATM.AccTransactionMasterID = Convert.ToInt64(dsD.Tables[0].Rows[0]["AccTransactionMasterID"].ToString());
                OldAccTransactionMasterID = ATM.AccTransactionMasterID;
                ATM.InvTransactionID = InvTransactionMasterID;
                ATM.BankDate = Convert.ToDateTime(dsD.Tables[0].Rows[0]["BankDate"].ToString());
                ATM.CheckBouncedDate = DateTime.Today;
                ATM.CommonNarration = "";
                ATM.CostCentreID = 0;
                ATM.CreditNoteTransID = 0;
                ATM.CurrencyID = 1;
                ATM.CurrencyRate = 1;
                ATM.DebitNoteTransID = 0;
                ATM.DepartmentID = 1;
                ATM.DueDate = Convert.ToDateTime(dsD.Tables[0].Rows[0]["DueDate"].ToString());
                ATM.EmpIncentive = 0;
                ATM.EmployeeID = Convert.ToInt64(dsD.Tables[0].Rows[0]["EmployeeID"].ToString());
                ATM.FormType = dsD.Tables[0].Rows[0]["FormType"].ToString();
                ATM.isEdit = true;
                ATM.IsPosted = true;
                ATM.OnlineTrans = "";
                ATM.Particulars = dsD.Tables[0].Rows[0]["Particulars"].ToString();
                ATM.ReferenceDate = Convert.ToDateTime(dsD.Tables[0].Rows[0]["ReferenceDate"].ToString());
                ATM.ReferenceNumber = dsD.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                ATM.Remarks = "";
                // The voucher type picks the side: one group is debited and the other credited
                // with grand minus discount, e.g. 100 - 10 = 90. A type in neither group leaves
                // DrCr and both totals unset.
                switch (dsD.Tables[0].Rows[0]["VoucherType"].ToString())
                {
                    case Constants.Receipt:
                    case Constants.Contra:
                    case Constants.Payment:
                        ATM.DrCr = "Dr";
                        ATM.TotalDebit = General.Val(TransGrandTotal - TransBillDiscount);
                        ATM.TotalCredit = 0;
                        break;
                    case Constants.CreditNote:
                    case Constants.DebitNote:
                    case Constants.Sales:
                        ATM.DrCr = "Cr";
                        ATM.TotalCredit = General.Val(TransGrandTotal - TransBillDiscount);
                        ATM.TotalDebit = 0;
                        break;
                }
                ATM.TotDiscount = TransBillDiscount;

                ATM.TransactionDate = Convert.ToDateTime(dsD.Tables[0].Rows[0]["TransDate"].ToString());
                ATM.VoucherNumber = Convert.ToInt64(dsD.Tables[0].Rows[0]["VoucherNumber"].ToString());
                ATM.VoucherPrefix = dsD.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                ATM.VoucherType = dsD.Tables[0].Rows[0]["VoucherType"].ToString();
                // Each save gets a fresh identifier.
                ATM.UUID = Guid.NewGuid().ToString();
                AccTransactionMasterID = ATM.Save();
            }
            catch (Exception) { AccTransactionMasterID = 0; }
            return AccTransactionMasterID;
        }
        /// <summary>
        /// Reads the old master's detail rows and writes new ones under the new master id, taking
        /// the shared dates, cheque data and narration from the first row. It always writes the
        /// party line from row 0; when there are more than two rows it also writes row 2 as a
        /// round-off line, reusing the same object. It returns the id of the last line saved, or 0
        /// when no old detail rows exist.
        /// </summary>
        private long SaveAccDetails()
        {
            DataSet dsD = new DataSet();
            long ParticularsLedgerID = 0;
            object[,] oP = { { "pAccTransactionMasterID", OldAccTransactionMasterID }, { "pBranchId", General.BRANCHID } };
            dsD = DB.ExecuteQuery_SP("SpGetAccTransactionDetail", oP);
            if (dsD.Tables.Count == 0) return 0; else if (dsD.Tables[0].Rows.Count == 0) return 0;

            CydaVo.Transactions.AccTransactionDetails ATD = new CydaVo.Transactions.AccTransactionDetails();
            ATD.AccTransactionMasterID = AccTransactionMasterID;
            ATD.AdjAmount = 0;
            ATD.BankDate = Convert.ToDateTime(dsD.Tables[0].Rows[0]["BankDate"].ToString());
            ATD.CheckBouncedDate = Convert.ToDateTime(dsD.Tables[0].Rows[0]["CheckBouncedDate"].ToString());
            ATD.CheckStatus = dsD.Tables[0].Rows[0]["CheckStatus"].ToString();
            ATD.ChequeNumber = dsD.Tables[0].Rows[0]["ChequeNumber"].ToString();
            ATD.CurrencyID = 1;
            ATD.Discount = 0;
            ATD.ExchangeRate = 1;
            ATD.Incentives = 0;
            ATD.isDisplay = true;
            ATD.isDr = true;
            ATD.Narration = dsD.Tables[0].Rows[0]["Narration"].ToString();
            ATD.ProjectSiteID = 0;

            ParticularsLedgerID = SavePartyAccountDetails(ref ATD,dsD);
            if(dsD.Tables[0].Rows.Count>2) ParticularsLedgerID = SaveTaxAccountDetails(ref ATD, dsD);
            return ParticularsLedgerID;
        }

        /// <summary>
        /// The party line carries grand minus discount, the same figure as the master's total, and
        /// its particulars ledger copies the related ledger.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD, DataSet ds)
        {
            long AccTransactionDetailID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["RelatedLedgerID"].ToString());
            TD.LedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerID"].ToString());
            TD.Amount = General.Val(TransGrandTotal - TransBillDiscount);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TD.BillwiseDetails = ds.Tables[0].Rows[0]["BillwiseDetails"].ToString();
            AccTransactionDetailID = TD.Save();
            return AccTransactionDetailID;
        }
        /// <summary>
        /// Fields not set here, such as billwise details, carry over from the party line because
        /// the object is shared. The amount is copied from the stored row rather than from
        /// TransRoundAmount.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD, DataSet ds)
        {
            long AccTransactionDetailID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ds.Tables[0].Rows[2]["RelatedLedgerID"].ToString());
            TD.LedgerID = Convert.ToInt64(ds.Tables[0].Rows[2]["LedgerID"].ToString());
            TD.Narration = "Round Off";
            TD.Amount = General.Val(ds.Tables[0].Rows[2]["Amount"].ToString());
            TD.ParticularsLedgerID = TD.RelatedLedgerID;            
            AccTransactionDetailID = TD.Save();
            return AccTransactionDetailID;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the receipt as last saved, without saving the current edits.
            PrintReceipt();
        }
       
    }
}
