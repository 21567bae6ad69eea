/*
 * Drives the sales invoice form's edit, new-bill and first-show flows and the side work done
 * around a save. Editing goes through optional authorisation, a transaction-date check and a
 * database edit-mode lock before EnableControls unlocks the form. When the form is first shown,
 * settings, database-specific rules and a default customer are applied. After a save, helpers can
 * record a job-tracking print row, send a sales or privilege-point SMS built from the form's
 * fields, or query the highest voucher number. Parent/child form links and a background
 * product-list refresh are also kept here.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalroNia;
using System.IO;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using System.ComponentModel.Design;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Runtime.InteropServices.ComTypes;
using System.Diagnostics.Eventing.Reader;
using JalroNia.Inventory;

namespace JalroNia.Inventory.Transactions {
    using General = ZenbeVia.General;
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form {

        #region ClickEvents



        

        private void btnEdit_Click(object sender, EventArgs e) {
           
            // The voucher boxes are reset to the loaded bill's prefix and number so the
            // authorisation lookup and any later save use the stored voucher, not whatever the
            // user typed.
            chkVouhcerPrefixNo.Checked = false;
            txtVrNumber.Text = Current_Loaded_Vno;
            txtVrPrefix.Text = Current_Loaded_Prefix;

            // Edit is refused only when the bill is marked locked and the lock checkbox is also
            // disabled; a locked box the user can still toggle does not block editing.
            if (chkIsLocked.Checked && chkIsLocked.Enabled==false) {
                General.ShowMessageBox("Bill is locked. So modifications are restricted", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else {
                if (pnlSearch.Visible) pnlSearch.Visible = false;
                if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales) {
                    // IsAuthorised is cleared before the dialog opens, so only a value set while
                    // the dialog is showing lets the edit continue.
                    IsAuthorised = false;
                    // Single quotes in the prefix and number are doubled so a value such as A'1
                    // stays inside its SQL string literal.
                    string whereCondition = " VOUCHERTYPE='" + VOUCHERTYPE + "' AND FORMTYPE='" + FORMTYPE + "' AND VOUCHERPREFIX='" + txtVrPrefix.Text.Replace("'", "''") + "' AND VOUCHERNUMBER='" + txtVrNumber.Text.Replace("'", "''") + "'";
                    PelneTo.frmAuthorisations frm = new PelneTo.frmAuthorisations(this, whereCondition, "SALES");
                    frm.ShowDialog();
                    if (!IsAuthorised) {
                        return;
                    }
                }
                // A return value of 0 from the date check cancels the edit before any edit lock is
                // taken.
                if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0) {
                    return;
                }
                IxdeNex.Transaction.InventoryTransactionMaster inb = new IxdeNex.Transaction.InventoryTransactionMaster {
                    TType = "SELECT",
                    InvTransactionMasterID = InvTransMasterID
                };
                // An empty result means no other session holds the bill. Otherwise the result is a
                // semicolon-separated record whose first three parts are used in the warning
                // below.
                string TransEditMode = inb.SelectTransactionEditMode();
                if (TransEditMode == "") {
                    this.isEdit = true;
                    this.isEditBill = true;
                    // The grand total from before the edit is kept in PreviouseGrandTotal, so the
                    // old value is still available after EnableControls lets the user change the
                    // bill.
                    this.PreviouseGrandTotal = General.Val(this.lblGrandTotal.Text);
                    this.EnableControls();
                    if (ZenbeVia.UserRights.HasEditRight(base.FormCode)) this.btnSave.Enabled = true;
                    this.btnDelete.Enabled = this.btnPrint.Enabled = this.btnEdit.Enabled = false;
                    // The remarks record the machine, the user and the time, and
                    // UpdateTransactionEditMode then marks the bill as being edited.
                    inb.EditRemarks = Environment.MachineName + "--" + General.LOGGED_USERNAME + " Edited on " + DateTime.Now.ToString();
                    inb.UpdateTransactionEditMode();
                    pendingGoodsDeliveryListToolStripMenuItem.Enabled = false;
                    pendingOrderListToolStripMenuItem.Enabled = false;
                    chkDraftMode.Enabled = false;
                    btnConvertToInvoice.Visible = false;
                }
                else {
                    string[] strRetVal = TransEditMode.Split(new char[] { ';' });
                    // Parts [0] and [1] hold the time and the user of the other edit, and [2] is
                    // added to the end of the message. The edit does not go ahead on this path.
                    ZenbeVia.General.ShowMessageBox("This transaction is edited by " + strRetVal[1] + " on " + strRetVal[0] + ".\nAre you sure to edit this transaction." + strRetVal[2], "Edit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        /// <summary>
        /// Inserts a job-tracking print row for the saved invoice, with every action flag false and
        /// the reprint count zero, so later print, receipt and SMS steps start from an untouched
        /// state.
        /// </summary>
        void SaveJobTrackPrintDetails(long InvMasterID) {
            //"StoredProcedure \ Briterel_InsertJobTrackPrintingDetails"
            object[,] Params =
            {
                            {"JOBTRACKINGPRINTINGID" , 0},
                            {"BRANCHID" , General.BRANCHID},
                            {"INVTRANSACTIONMASTERID" , InvMasterID},
                            {"MAINPRINTACTIONPERFORMED" , false},
                            {"PAYMENTRECEIPTACTIONPERFORMED" , false},
                            {"SMSACTIONPERFORMED" , false},
                            {"REPRINTCOUNT" , 0},
                        };

            DB.ExecuteQuery_SP("Briterel_InsertJobTrackPrintingDetails", Params);
        }

        void UpdateVoucherNumberAfterSave(long InvMasterId = 0)
        {
            int vn = 0;
            object[,] ObjParams_SP = new object[,]
           {
                    {"BRANCHID",General.BRANCHID },
                    {"INVTRANSACTIONMASTERID",InvMasterId },
                    {"VOUCHERTYPE",VOUCHERTYPE },
                    {"FORMTYPE",FORMTYPE },
                    {"VOUCHERPREFIX",VOUCHERPREFIX },
                    {"FINANCIALYEARID",General.FINANCIALYEARID },
           };
            // The stored procedure's highest voucher number for this branch, voucher type, form
            // type, prefix and financial year is read into vn.
            vn = Convert.ToInt32(DB.ExecuteScalar_SP("Briterel_SelectInventoryMaxVchrNo", ObjParams_SP));
        }

        void SendSMS(string VoucherNumber) {
            // Any exception thrown while the message is built or sent is caught and ignored, so a
            // failed SMS does not interrupt the caller.
            try {
                ZenbeVia.BriterelSMS objSMS = new ZenbeVia.BriterelSMS();
                objSMS.CustomerName = txtPartyName.Text ;
                objSMS.BillNumber = VoucherNumber;
                objSMS.Bill_Amount = lblGrandTotal.Text;
                objSMS.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                objSMS.PrevilegePointAdded = txtAddPrvAmount.Text;
                objSMS.PrevilegePointOldBalance = txtPrevOldBalance.Text;
                objSMS.PrevilegePointRedeem = txtRedeem.Text;
                // Prefixing "0" makes empty boxes parse as zero. Example: old balance 120, added
                // 15 and redeemed 35 gives 120 + 15 − 35 = 100. A negative or non-numeric entry
                // makes the parse throw, and the catch below absorbs it.
                objSMS.PrevilegePointBalance = (((Convert.ToDouble("0" + txtPrevOldBalance.Text) + Convert.ToDouble("0" + txtAddPrvAmount.Text)) - Convert.ToDouble("0" + txtRedeem.Text))).ToString();
                objSMS.PrevilegeCardNumber = txtCardNo.Text;
                objSMS.Account_Balance = new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                objSMS.SendSMS("SALES", txtMobileNo.Text, true);
            }
            catch (Exception ) {
                
            }
        }

        /// <summary>
        /// Builds the same message fields as SendSMS, but the customer name comes from the
        /// privilege-card customer box instead of the party name.
        /// </summary>
        void SendPrivilegePointSMS(string VoucherNumber) {
            try {
                ZenbeVia.BriterelSMS objSMS = new ZenbeVia.BriterelSMS();
                objSMS.CustomerName = txtPCardCustomer.Text;
                objSMS.BillNumber = VoucherNumber;
                objSMS.Bill_Amount = lblGrandTotal.Text;
                objSMS.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                objSMS.PrevilegePointAdded = txtAddPrvAmount.Text;
                objSMS.PrevilegePointOldBalance = txtPrevOldBalance.Text;
                objSMS.PrevilegePointRedeem = txtRedeem.Text;
                objSMS.PrevilegePointBalance = (((Convert.ToDouble("0" + txtPrevOldBalance.Text) + Convert.ToDouble("0" + txtAddPrvAmount.Text)) - Convert.ToDouble("0" + txtRedeem.Text))).ToString();
                objSMS.PrevilegeCardNumber = txtCardNo.Text;
                objSMS.Account_Balance = new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                objSMS.SendSMS("SALES", txtMobileNo.Text, true);
            }
            catch (Exception ) {
                
            }
        }

       

        #endregion

        #region ControlEvents

        private void button1_Click(object sender, EventArgs e) {
        }
        #endregion

        private void txtMargin_TextChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Sets the current grid row's rate column from its margin percentage. The result is
        /// rounded and written back in the app's numeric format.
        /// </summary>
        private void CalculateMarginPerRow() {
            

            double Rate = 0;
            double Qty = 0;
            double Margin = 0;
            double MarginOrSalesRate = General.Val(dgvInventory.CurrentRow.Cells["Column42"].Value);
            double rowQty = General.Val(this.dgvInventory.CurrentRow.Cells["column10"].Value);

            Qty = General.Val(dgvInventory.CurrentRow.Cells["column10"].Value);
            Margin = General.Val(dgvInventory.CurrentRow.Cells["Column41"].Value);
            // A zero quantity is replaced by 1 so the division below cannot divide by zero.
            if (Qty == 0) {
                Qty = 1;
            }
            Rate = (rowQty) / Qty;

            if (Rate != 0) {
                // The margin is applied as a percentage on top of the rate. Example: rate 50 and
                // margin 20 gives 50 + 50 × 20 / 100 = 60.
                MarginOrSalesRate = Rate + ( Rate  * Margin) / 100;
            }
            else {
                MarginOrSalesRate = 0;
            }

            MarginOrSalesRate = General.Round(MarginOrSalesRate);
            dgvInventory.CurrentRow.Cells["Column42"].Value = (MarginOrSalesRate).ToString(General.GetNumericFormat());
        }





        #region Functions




        /// <summary>
        /// Re-links this form's parent and child to each other so the chain stays connected around
        /// this form. With no child, the parent's child link is cleared. With no parent, the
        /// child's parent link is cleared.
        /// </summary>
        void disablebtnChildInParentForm() {
            if (this.obParent != null) {
                if (obChild != null) {
                    obParent.obChild = obChild;
                    obChild.obParent = obParent;
                }
                else {
                    obParent.obChild = null;
                }
            }
            else {
                if (obChild != null) {
                    obChild.obParent = null;
                }
            }
        }
        #endregion

        private void btnNew_Click(object sender, EventArgs e) {
            // Confirmation is asked only when the bill has a non-zero grand total; an empty bill
            // is cleared at once.
            if (General.Val(lblGrandTotal.Text) != 0) {
                if (General.ShowMessageBox("Are you sure you want to clear all transaction details ?", "Confiramation", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes) {
                    this.Focus();
                    ClearControls(true, true);
                    // isInvokingTrans is reset only on the confirmed path. On the empty-bill path
                    // its value is left as it was.
                    isInvokingTrans = false;
                }
                else {
                    this.Focus();
                }
            }
            else {
                ClearControls(true, true);
            }
        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e) {
            this.dgvInventory.ShowSummaryRow = true;
            

            if (ZenbeVia.UserRights.HasAddRight(base.FormCode)) chkSelectCreditAccount.Enabled = true;

            IsWindowLoaded = true;
            lblChecking.Text = "";
            // A transaction passed in from another form already has grid rows, so the summary row
            // and totals are recalculated before the user sees them.
            if ((isInvokingTrans)) {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }

            ShowProductInfoPopus();
            if (General.DBID_VALUE.Trim() == "LANDMARK") {
                btnBranchStock.Visible = true;
            }
            if (General.DBID_VALUE == "BRITEREL") {
                chkCashRcvd.Enabled = false;
                chkCashRcvd.Checked = false;
                txtCashRcvd.Enabled = false;
                txtCardAmt.Enabled = false;
                txtSRAmount.Enabled = false;
            }


            if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax) {
                chkShowRateBeforeTax.Checked = true;
                chkShowRateBeforeTax.Enabled = false;
            }
            else {
                chkShowRateBeforeTax.Checked = false;
                chkShowRateBeforeTax.Enabled = true;
            }

            ShowSetAutoIncrementQty();
            ShowSetDefaultCashReceived();
            ShowClearDetailsAfterSave();
            AskConfirmationForRemoveitem();
            ShowSelectedPartyDetailsOnlySalesInfo();
            setIntialFocusToCustomer();
            QtyDecimalPoint();
            AllowExcessCashReceipt();
            ShowCustomersAfterSales();
            EnableSalesMan();
            BlockZeroFigureEntry();
            EnableCodeSearchInNameColumn();
            ShowSearchPopupWindowAutomatically();
            ShowNotSetDefaultCustomer();

            // The default customer is applied only to fresh bills, never to a transaction passed
            // in from another form. For the three listed databases it is set regardless of the
            // setting below.
            if (!isInvokingTrans) {
                if (General.DBID_VALUE.Trim() == "BRARANIX" || General.DBID_VALUE.Trim() == "TELBEVEX" || General.DBID_VALUE.Trim() == "GALVAVIK")
                {
                    cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                }


                if (ZenbeVia.Settings.AccountsSettings.SetDefaultCustomerInSales)
                {
                    // The "do not set default customer" option, prepared by
                    // ShowNotSetDefaultCustomer above, takes priority over the setting.
                    if (!chkNotSetDefaultCustomer.Checked)
                    {
                        cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                    }
                    
                    
                }



            }






            
            txtData.Visible = false;
            SetNewBillStartingFocus();
            if (FormCode == "SIP" || FormCode == "SPS") {
                chkCashRcvd.Checked = true;
            }






            // This runs after the SIP/SPS default above, so for BRITEREL cash received always ends
            // up unchecked.
            if (General.DBID_VALUE.Trim() == "BRITEREL") {
                chkCashRcvd.Checked = false;
            }

            if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling) mnuPrintPackingSlips.Visible = true;

            // Marks the end of the first-show setup. Only the cosmetic label and addon steps below
            // come after it.
            TransactionLoadFinished = true;



            if (General.DBID_VALUE.Trim() == "LANDMARK") {
                chkCashRcvd.Enabled = txtCashRcvd.Enabled = txtCardAmt.Enabled = false;
            }

            ChangeLabelCarModelPlateNumberChaseNumber();
            lblTaxOnDiscount.Visible = btnBilldiscountDownTaxRate.Visible = txtTaxOnDisc.Visible = ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount;
            if (new JalroNia.General.Addons().IsAddonInstalled("ADD_NEWPRIVILEGECARD_INSALES"))lblAddNewPrivCard.Visible = true;
        }

        void ChangeLabelCarModelPlateNumberChaseNumber() {
            try {
                // The file is read from the current working directory. Its first three lines
                // replace the address, invoice-number and reference labels, and a blank line keeps
                // that label's default text.
                FileInfo objF = new FileInfo(@"Address_CNo_REF.txt");
                if (objF.Exists) {
                    string Headone = "";
                    string Headtwo = "";
                    string Headthird = "";
                    StreamReader objSR = new StreamReader("Address_CNo_REF.txt");
                    // With fewer than three lines, ReadLine returns null and Trim throws. The
                    // empty catch then stops the update, leaving the labels set so far without the
                    // blue colour.
                    Headone = objSR.ReadLine();
                    if (Headone.Trim() != "") lblAddress.Text = Headone;
                    Headtwo = objSR.ReadLine();
                    if (Headtwo.Trim() != "") lblMInvNumber.Text = Headtwo;
                    Headthird = objSR.ReadLine();
                    if (Headthird.Trim() != "") lblRefNo.Text = Headthird;
                    lblAddress.ForeColor = lblMInvNumber.ForeColor = lblRefNo.ForeColor = Color.Blue;
                    objSR.Close();
                }
            }
            catch (Exception ex) {
            }
        }



        /// <summary>
        /// Never returns. It reloads dtProductMaster and then sleeps 5 × 60 × 1000 = 300000 ms, so
        /// the product list is refreshed every five minutes on whichever thread runs it.
        /// </summary>
        void LoadFirstItem() {
            while (true) {
                dtProductMaster = new IxdeNex.Masters.Products().GetProductsForSalesTransactions("", false, "", false);
                System.Threading.Thread.Sleep(5 * 60 * 1000);
            }
        }
    }


}
