/*
 * Runs the toolbar buttons and mode switches of a stock transfer form: new, close, print, edit,
 * delete and save, plus two public methods that set the form up to send or to accept an
 * inter-branch transfer. Edit and delete first check the transaction date, then ask
 * InventoryTransactionMaster whether another user holds the voucher's edit lock; an empty reply
 * means the voucher is free. Save and delete run inside DB.BeginTrans and commit only when their
 * work succeeds, otherwise they roll back. The isEdit and IsSaveClicked fields choose the save
 * path and block repeated clicks. After a commit, save can open e-way bill and e-invoice dialogs,
 * logs the action, prints on request and clears the form.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ZenbeVia;
using IxdeNex;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using IxdeNex.Transaction;
using CydaVo.Transactions;
using CydaVo.Masters;
using DevExpress.XtraReports.UI;
using IxdeNex.Reports;
using SpanapiWrapper;
using Microsoft.Win32;
using DevExpress.XtraGrid.Columns;
using System.Management;
using TaxProEInvoice.API;
using Newtonsoft.Json;
using ValraTo.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
    {
        #region Controls Events

        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }
   
    

        private void btnGet_Click(object sender, EventArgs e)
        {
     
        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            // Hiding the batch panel when its grid loses focus closes the batch picker as soon as
            // the user tabs or clicks away from it.
            pnlProductBatches.Visible = false;
        }

        void CreateProductBatch()
        {
          
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == DialogResult.Yes) Close();

            // The voucher reference logged here is the prefix and number joined as text, so prefix
            // "BT" and number "15" give "BT15".
            General.SaveUserActions(VOUCHERNAME + "_*_Form;" + FORMTYPE, "Closed", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Any exception from printing is caught and dropped here, so a failed print leaves the
            // form as it was and shows no message.
            try
            {
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Hands the voucher ID, voucher type, form type, prefix, number and the preview checkbox
        /// state to the shared DevExpress print form, then logs a Print action under a key that
        /// includes the voucher number.
        /// </summary>
        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            new JalroNia.General.frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            ZenbeVia.General.SaveUserActions(VOUCHERNAME + "_*_Form;" + FORMTYPE + "_*_VoucherNo:" + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A zero result from the date check stops the delete before the lock check or any
            // prompt.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0) return;

            // The "Transactions" type and the master ID name the voucher whose edit lock
            // SelectTransactionEditMode reads.
            IxdeNex.Transaction.InventoryTransactionMaster inv = new IxdeNex.Transaction.InventoryTransactionMaster();
            inv.TType = "Transactions";
            inv.InvTransactionMasterID = InvTransMasterID;
            string EditDetails = "";
            EditDetails = inv.SelectTransactionEditMode();
            if (EditDetails == "")
            {
                // An ID of zero means no saved voucher is loaded, so the click does nothing.
                if (InvTransMasterID > 0)
                {
                    if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                    {

                        // A false result means another transaction is running on this voucher
                        // type, and nothing is deleted.
                        if (DB.BeginTrans("") == false)
                        {
                            General.ShowMessageBox("Sorry...Transaction is going on in this Vouchertype..Please wait", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }

                        // On success the action is logged, the transaction is committed and the
                        // form is cleared; a false result rolls back whatever the delete wrote.
                        if (DeleteInvTransaction() == true)
                        {
                            ZenbeVia.General.SaveUserActions(VOUCHERNAME + "_*_Form;" + FORMTYPE + "_*_VoucherNo:" + txtVrPrefix.Text + txtVrNumber.Text, "Voucher Deleted", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                            ZenbeVia.DB.CommitTrans();

                            ClearControls(true);

                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                        }
                    }
                }
            }
            else
            {
                // The lock text must hold at least three parts separated by semicolons, and they
                // are shown in the order second, first, third, so "A;B;C" reads "... B A is
                // Checked C".
                string[] EditColumns = EditDetails.Split(';');
                ZenbeVia.General.ShowMessageBox("Sorry..This Voucher Cannot Edit.." + EditColumns[1] + " " + EditColumns[0] + " is Checked " + EditColumns[2], "", MessageBoxButtons.OK,
                       MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Opens the loaded voucher for changes after the same date and lock checks as delete, then
        /// takes the edit lock in its own name.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0) return;

            IxdeNex.Transaction.InventoryTransactionMaster inv = new IxdeNex.Transaction.InventoryTransactionMaster();
            inv.TType = "Transactions";
            inv.InvTransactionMasterID = InvTransMasterID;
            string EditDetails = "";
            EditDetails = inv.SelectTransactionEditMode();
            if (EditDetails == "")
            {
                // With isEdit set, the next save runs the edit branch of btnSave_Click and not the
                // new-voucher branch.
                isEdit = true;
                EnableControls();

                if (ZenbeVia.UserRights.HasEditRight(FormCode)) btnSave.Enabled = true;
                // SATO vouchers can be opened for edit but never saved, even when the user has the
                // edit right.
                if (VOUCHERTYPE == "SATO") btnSave.Enabled = false;
                // Delete, print and edit stay disabled while the voucher is open for changes.
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;

                // The remarks string joins this machine's name, the logged-in user and the current
                // time with slashes, and UpdateTransactionEditMode writes it for this voucher.
                inv.EditRemarks = System.Environment.MachineName + "/" + General.LOGGED_USERNAME + "/" + DateTime.Now.ToString();
                inv.UpdateTransactionEditMode();

            }
            else
            {
                string[] EditColumns = EditDetails.Split(';');
                ZenbeVia.General.ShowMessageBox("Sorry..This Voucher Cannot Edit.." + EditColumns[1] + " " + EditColumns[0] + " is Checked " + EditColumns[2], "", MessageBoxButtons.OK,
                       MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            
           
        }

        /// <summary>
        /// Prepares the form to save an inter-branch transfer. isEdit is set, so saving takes the
        /// edit branch. Load, delete and edit are disabled and the form title becomes the source
        /// branch name in brackets. Unlike btnEdit_Click, this enables save based on the add right,
        /// not the edit right.
        /// </summary>
        public void SetIBTSaveMode()
        {
            isEdit = true;
            btnLoad.Enabled = false;
            btnDelete.Enabled = btnEdit.Enabled = false;
            btnPrint.Enabled = true;
            this.Text = "(" + FromBranchName + ")";
            cbSalesMan.Enabled = true;
            if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
        }
        /// <summary>
        /// Puts the form into a view-only accept state: save, edit, delete and line removal are
        /// disabled, print stays on, the approve and reject controls are shown, and the create-new
        /// and cancel-rejected menu items are hidden.
        /// </summary>
        public void SetIBTIAcceptMode()
        {
            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnRemoveLine.Enabled = false;
            btnPrint.Enabled = true;
            btnApproveReject.Visible = mnuApprove.Visible = mnuReject.Visible = true;
            mnuCreateNew.Visible = mnuCancelRejecated.Visible = false;
        }
        /// <summary>
        /// Asks SP_Inv_GetVoucherNumber for a number using the branch, the master ID (zero when
        /// none is given), voucher type, form type, prefix and financial year, and converts the
        /// scalar it returns to int.
        /// </summary>
        private void UpdateVoucherNumberAfterSave(long InvMasterId = 0)
        {
            int vNumber = 0;
            object[,] objarr = {{"@BranchID",General.BRANCHID} ,
                                {"@InvTransMasterID",InvMasterId} ,
                                {"@VoucherType",VOUCHERTYPE} ,
                                {"@FormName",FORMTYPE} ,
                                {"@VoucherPrefix",VOUCHERPREFIX},
                                {"@FinancialYearId",ZenbeVia.General.FINANCIALYEARID} };

            vNumber = System.Convert.ToInt32(DB.ExecuteScalar_SP("SP_Inv_GetVoucherNumber", objarr));

        }

        /// <summary>
        /// Saves the voucher in one of two branches chosen by isEdit. Each branch calls Save inside
        /// a transaction, commits only when Save returns an ID above zero, and runs follow-up work
        /// only after the commit succeeds. Every failure rolls back, clears IsSaveClicked and shows
        /// Msg when it is not empty.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any non-empty synchronization status blocks saving.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Sorry..Synchronization is going on.Please wait.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            Msg = "";
            // CRF vouchers return here without a message.
            if (VOUCHERTYPE == "CRF") return;
            // When a save has already been clicked on a voucher with a reference above zero, a
            // second click locks the save, edit, clear and delete buttons instead of saving again.
            if (IsSaveClicked == true && RefInvTransactionMasterID > 0)
            {
                btnSave.Enabled =btnEdit.Enabled  = false;
                btnClear.Enabled=btnDelete.Enabled = false;
                return;
            }

            if (Validate())
            {
                // Random.Next excludes its upper bound, so the key lies between 1001 and 999998.
                RandomKey = new System.Random().Next(1001, 999999);// Random Key For Store unique information in Temp Tables

                IsSaveClicked = true;// To avoid multiple save click
                // BeginTrans returns false while another transaction is running on this voucher
                // type. The save then stops before anything is written, and IsSaveClicked is
                // cleared so the user can save again.
                if (DB.BeginTrans("") == false)
                {
                    General.ShowMessageBox("Sorry...Transaction is going on in this Vouchertype..Please wait.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.DefaultDesktopOnly, false);
                    IsSaveClicked = false;
                    return;
                }
                else
                {
                    // The new-voucher branch; the else branch below handles edits and forms set up
                    // by SetIBTSaveMode.
                    if (isEdit == false)
                    {
                        // Save returns the new master ID. Zero or less means failure, and Msg may
                        // then hold the reason shown after the rollback.
                        long tr1 = Save();//Save Master & Detail else message

                        if (tr1 > 0)
                        {
                            // When this voucher replaces a rejected transfer, the rejected
                            // voucher's accept/reject notification is updated with false before
                            // the commit.
                            if (RejectedInvTransMasterID > 0)
                            {
                                InventoryTransactionMaster inv = new InventoryTransactionMaster();
                                inv.UpdateAcceptRejectNotification(RejectedInvTransMasterID, false);
                            }
                            // Everything from here to ClearControls runs only after a successful
                            // commit; a false commit rolls back and lets the user save again.
                            if (ZenbeVia.DB.CommitTrans())
                            {
                            // A voucher built from another loaded voucher records the conversion;
                            // txtVrNumber must parse as a long for the target number.
                            if (isAnotherVocherLoaded)
                            {
                                General.Conv_VoucherNumberTo = Convert.ToInt64(txtVrNumber.Text);
                                General.Conv_VoucherTypeTo = VOUCHERTYPE;
                                General.SaveConvertedTransactions();
                            }

                            // E-way bills are only offered at branch 1. With automation checked
                            // and EWB enabled, the dialog is opened with the "BTOYes" argument;
                            // otherwise the shorter constructor is used. The voucher is already
                            // committed, so dialog errors are only shown.
                            if (chkEwayBill.Checked && General.BRANCHID == 1)
                            {
                                string isManual = "N";
                                if (chkewbautomation.Checked && ZenbeVia.Settings.InventorySettings.EnableEWB)
                                {
                                    try
                                    {
                                        string btdoyes = "BTOYes";
                                        new frmEWayBillEntry(tr1, InvTransMasterID, btdoyes, "", isManual).ShowDialog();
                                    }
                                    catch (Exception e1)
                                    {
                                        General.ShowMessageBox(e1.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.DefaultDesktopOnly, false);
                                    }
                                }
                                else
                                {
                                    try
                                    {
                                        new frmEWayBillEntry(tr1, InvTransMasterID, isManual).ShowDialog();
                                    }
                                    catch (Exception e1)
                                    {
                                        General.ShowMessageBox(e1.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.DefaultDesktopOnly, false);
                                    }
                                }
                            }
                            // E-invoices are only raised at branch 1 and only when the party
                            // ledger is not under cash or bank; cbParty.SelectedValue must convert
                            // to a long.
                            if (chkEInvoice.Checked && General.BRANCHID == 1)
                            {
                                AccountLedgers accountLedgers = new AccountLedgers();
                                 if (!accountLedgers.CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                                {
                                    new FrmEInvoiceDetails(tr1, InvTransMasterID, VOUCHERTYPE).ShowDialog();
                                }else  General.ShowMessageBox("Party ledger should not be under cash or bank. So E-Invoice not generated.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                 MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            General.SaveUserActions(VOUCHERNAME + "_*_Form;" + FORMTYPE + "_*_VoucherNo;" + txtVrPrefix.Text + txtVrNumber.Text, "Voucher Created", FormCode, "");
                            if (chkPrintAfterSave.Checked) PrintVoucher(tr1);

                            // Without print-after-save, the user is asked whether to print, unless
                            // iSBTOModify is set.
                            if (!chkPrintAfterSave.Checked && !iSBTOModify)
                            {
                                if (General.ShowMessageBox("Do You Want To Print ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                {
                                    PrintVoucher(tr1);
                                }
                            }

                            // Resetting isEdit after clearing makes the next save create a new
                            // voucher.
                            ClearControls(true);
                            isEdit = false;

                            }
                            else
                            {
                                // A failed commit is handled the same way as a failed Save: roll
                                // back, allow another click and show Msg if it is set.
                                ZenbeVia.DB.RollbackTrans();
                                IsSaveClicked = false;
                                if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            IsSaveClicked = false;
                            if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {

                        // This local shadows the form's InvTransMasterID field, so the dialogs
                        // below receive both the ID that Save returned and the field's value
                        // through this.InvTransMasterID.
                        long InvTransMasterID = Save();
                        if (InvTransMasterID > 0)
                        {
                            // The IssetToPI update runs before the commit.
                            if (IsSetToPI) IssetToPI(InvTransMasterID);
                            if (ZenbeVia.DB.CommitTrans())
                            {
                            if (chkEwayBill.Checked && General.BRANCHID == 1)
                            {
                                string isManual = "N";
                                if (chkewbautomation.Checked && ZenbeVia.Settings.InventorySettings.EnableEWB)
                                {
                                    try
                                    {
                                        string btdoyes = "BTOYes";
                                        new frmEWayBillEntry(InvTransMasterID, this.InvTransMasterID, btdoyes, "", isManual).ShowDialog();
                                    }
                                    catch (Exception e1)
                                    {
                                        General.ShowMessageBox(e1.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.DefaultDesktopOnly, false);
                                    }
                                }
                                else
                                {
                                    try
                                    {
                                        new frmEWayBillEntry(InvTransMasterID, this.InvTransMasterID, isManual).ShowDialog();
                                    }
                                    catch (Exception e1)
                                    {
                                        General.ShowMessageBox(e1.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.DefaultDesktopOnly, false);
                                    }
                                }
                            }
                            if (chkEInvoice.Checked && General.BRANCHID == 1)
                            {
                                AccountLedgers accountLedgers = new AccountLedgers();
                                if (!accountLedgers.CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                                {
                                    new FrmEInvoiceDetails(InvTransMasterID, this.InvTransMasterID, VOUCHERTYPE).ShowDialog();
                                }
                                else General.ShowMessageBox("Party ledger should not be under cash or bank. So E-Invoice not generated.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                 MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            General.SaveUserActions(VOUCHERNAME + "_*_Form;" + FORMTYPE + "_*_VoucherNo;" + txtVrPrefix.Text + txtVrNumber.Text,
                                    "Voucher Created", FormCode, "");
                            // On the edit path, printing happens only when print-after-save is
                            // checked and iSBTOModify is clear; no print prompt is shown.
                            if (chkPrintAfterSave.Checked && !iSBTOModify) PrintVoucher(InvTransMasterID);


                            // Close does not leave this method, so the ClearControls call and
                            // isEdit reset below still run after the reminder.
                            if (IsIBTTransfer)
                            {
                                ZenbeVia.General.ShowMessageBox("Please Inform Branch..Ask Accept", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.DefaultDesktopOnly, false);
                                this.Close();

                            }

                            ClearControls(true);
                            isEdit = false;
                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                                IsSaveClicked = false;
                                if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            IsSaveClicked = false;
                            if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calls SP_Pur_CheckConvertPendingPI for this branch and voucher. A zero result shows a
        /// message and updates nothing. Any other result runs SP_Inv_UpdateIssetToPI with the
        /// branch and financial year only, not the voucher ID. Exceptions are rethrown unchanged to
        /// the caller.
        /// </summary>
        void IssetToPI(long InvTransMasterID)
        {
            try
            {
                object[,] objarrs = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@InvTransMasterID", InvTransMasterID } };
                var tcsStock = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_Pur_CheckConvertPendingPI", objarrs));
                if (tcsStock == 0)
                {
                    General.ShowMessageBox("Sorry..This transfer is added in another transaction. TCS should be reversed first", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.DefaultDesktopOnly, false);
                }



                else
                {



                    object[,] objarr = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@FinancialYearID", ZenbeVia.General.FINANCIALYEARID } };
                    ZenbeVia.DB.ExecuteQuery_SP("SP_Inv_UpdateIssetToPI", objarr);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }



        #endregion


        #region Buton Events

        private void button1_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Margin Events


        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the current row's sales rate to the per-unit cost plus a margin percentage.
        /// Per-unit cost is the purchase rate divided by quantity, with a quantity of zero treated
        /// as one. For example, purchase rate 200, quantity 4 and margin 25 give a cost of 50 and a
        /// price of 62.5. Math.Round rounds halves to even, so 62.5 becomes 62. A zero cost writes
        /// a sales rate of 0. The sales rate read first is overwritten in every case.
        /// </summary>
        void CalculateMarginPerRow()
        {
            double sprice = 0;
            double cost = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colPurchaseRate"].Value);
            double qty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colQty"].Value);
            double margin = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colMargin"].Value);
            sprice = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colSalesRate"].Value);

            if (qty == 0) qty = 1;
            cost = cost / qty;

            if (cost != 0)
            {
                sprice = cost + ((cost * margin) / 100);
            }
            else
            {
                sprice = 0;
            }
            sprice = Math.Round(sprice);
            dgvInventory.CurrentRow.Cells["colSalesRate"].Value = sprice.ToString(ZenbeVia.General.GetNumericFormat());
        }
        #endregion

        #region Barcode Events

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }


        #endregion


        #region Keyboard Shortcut Events

        /// <summary>
        /// With a non-zero grand total the user must confirm before the form is cleared, and No
        /// only returns focus; a zero total clears at once.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Do you want to close this form ? Ensure that you have saved the voucher", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.Focus();
                    ClearControls(true);
                }
                else
                {
                    this.Focus();
                }
            }
            else
            {
                ClearControls(true);
            }
        }

        #endregion

        /// <summary>
        /// Turns on the grid summary row. When the form opens an existing transaction, it logs
        /// View, recalculates the grid summary and totals, then logs Load Complete.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {

            dgvInventory.ShowSummaryRow = true;

            if (isInvokingTrans)
            {
                ZenbeVia.General.SaveUserActions(VOUCHERNAME + "_*_Form;" + FORMTYPE, "View", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                dgvInventory.CalculateAutoSummary();

                CalculateTotal();

                ZenbeVia.General.SaveUserActions(VOUCHERNAME + "_*_Form;" + FORMTYPE, "Load Complete", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            }




            // With non-mandatory fields skipped, txtData gets tab index 0.
            if (chkSkipNonMandatoryFields.Checked) txtData.TabIndex = 0;
        }



    }
}
