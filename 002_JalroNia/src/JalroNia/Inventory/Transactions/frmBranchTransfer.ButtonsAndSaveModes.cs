/*
 * Drives the branch-transfer voucher screen's toolbar: close, load, print, new, edit, delete and
 * save, plus the product search popup that fills grid rows. Edit and delete first ask
 * InventoryTransactionMaster whether the voucher is free; an empty answer means it can proceed.
 * Delete and save each run inside a FrameWork.DB transaction that is committed on success and
 * rolled back on failure. Shared form state (isEdit, IsSaveClicked, Msg, InvTransMasterID,
 * VOUCHERTYPE) links the handlers. SetIBTSaveMode and SetIBTIAcceptMode are public and reshape the
 * buttons for incoming transfers that are saved or approved.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using System.IO.Ports;
using Newtonsoft.Json;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using JalroNia.General;
using DevExpress.XtraReports;
using FrameWork = ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmBranchTransfer : FrameWork.Windows.Forms.Form
    {
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            // Hides the batch panel as soon as its grid loses focus, so the panel only stays
            // visible while the user works in it.
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
        }

  

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The close is logged on the next line whether the user answers Yes or not.
            if (FrameWork.General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Close();

            FrameWork.General.SaveUserActions("Closing Form => " + VOUCHERTYPE + "-" + FORMTYPE, "Close", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // Restores the temporarily stored transaction for this voucher and form type
                // straight into dgvInventory, passed by ref.
                FrameWork.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                // Totals are recalculated because the restored rows do not update the footer by
                // themselves.
                CalculateTotal();
        
                // Any exception in the load or the totals is swallowed, and then txtData stays
                // visible.
                txtData.Visible = false;
            }
            catch { }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the voucher currently loaded in the form; any print failure is silently
                // ignored.
                PrintVoucher(InvTransMasterID);
            }
            catch { }
        }

        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            // Hands the voucher ID, type, form type, prefix and number to the DevExpress print
            // form, with an empty string in the fourth argument and preview turned on or off by
            // chkPrintPreview.
            new frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            FrameWork.General.SaveUserActions("Printing " + VOUCHERTYPE + " - " + FORMTYPE + " >> (" +
                txtVrPrefix.Text + txtVrNumber.Text,
                "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A result of 0 from the date check aborts the delete before anything is read or
            // changed.
            if (FrameWork.General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
                return;

            InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();
            InvTransMaster.TType = "INVOUCHER";
            InvTransMaster.InvTransactionMasterID = InvTransMasterID;
            string str = "";

            // An empty string means the voucher is free to change. Otherwise the text is split on
            // ';' and shown as segment, user and reason, in that order.
            str = InvTransMaster.SelectTransactionEditMode();
            if (str == "")
            {
                // Only an already saved voucher (positive ID) can be deleted; otherwise nothing
                // happens and no message appears.
                if (InvTransMasterID > 0)
                {
                    if (FrameWork.General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        if (!FrameWork.DB.BeginTrans(""))
                        {
                            FrameWork.General.ShowMessageBox("Begin transaction error", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            return;
                        }

                        if (DeleteInvTransaction())
                        {
                            // The log entry is written before the commit, so it is part of the
                            // same transaction as the delete.
                            FrameWork.General.SaveUserActions("Delete On Form [" + VOUCHERTYPE + " - " + FORMTYPE + " ] of >> (" +
                txtVrPrefix.Text + txtVrNumber.Text,
                "Delete", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                            FrameWork.DB.CommitTrans();
                            // The form is cleared only after a successful commit; a failed delete
                            // rolls back and leaves the form as it was.
                            ClearControls(true);
                        }
                        else
                        {
                            FrameWork.DB.RollbackTrans();
                        }
                    }
                }
            }
            else
            {
                string[] s = str.Split(';');
                FrameWork.General.ShowMessageBox("Transaction cannot be edited.\nTransaction modified by " + s[1] +
                    "\nSegment " + s[0] +
                    "\nReason: " + s[2],
                    "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Uses the same date check and free-voucher check as delete, so a voucher that cannot
            // be deleted cannot be edited either.
            if (FrameWork.General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
                return;

            InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();
            InvTransMaster.TType = "INVOUCHER";
            InvTransMaster.InvTransactionMasterID = InvTransMasterID;
            string str = "";

            str = InvTransMaster.SelectTransactionEditMode();
            if (str == "")
            {
                isEdit = true;
                EnableControls();
                // Save is enabled only for users with edit rights on this form.
                if (FrameWork.UserRights.HasEditRight(this.FormCode))
                    btnSave.Enabled = true;

                // Outgoing IBT vouchers stay read-only here even for users with edit rights. This
                // overrides the rights check just above.
                if (VOUCHERTYPE == "IBTOUT")
                    btnSave.Enabled = false;

                // Delete, print and edit stay disabled while the voucher is being edited, so only
                // save or close can follow.
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                // Records machine name, logged-in user and current time as the edit remark, and
                // stores it through UpdateTransactionEditMode.
                InvTransMaster.EditRemarks = Environment.MachineName + " @ " + ZenbeVia.General.LOGGED_USERNAME + " @ " + DateTime.Now.ToString();
                InvTransMaster.UpdateTransactionEditMode();
            }
            else
            {
                string[] s = str.Split(';');
                FrameWork.General.ShowMessageBox("Transaction cannot be edited.\nTransaction modified by " + s[1] +
                    "\nSegment " + s[0] +
                    "\nReason: " + s[2],
                    "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        public void SetIBTSaveMode()
        {
            // Setting isEdit makes btnSave_Click take its edit branch, which does not ask whether
            // to print after saving.
            isEdit = true;
            btnLoad.Enabled = false;
            btnDelete.Enabled = btnEdit.Enabled = false;
            btnPrint.Enabled = true;

            // The caption names the sending branch from FromBranchName.
            this.Text = "Branch Transfer to " + FromBranchName;
            cbSalesMan.Enabled = true;
            // Save is enabled only for users with add rights; the rights check is not repeated in
            // btnSave_Click.
            if (FrameWork.UserRights.HasAddRight(this.FormCode))
                btnSave.Enabled = true;
        }

        public void SetIBTIAcceptMode()
        {
            // Accept mode leaves the voucher read-only: it can only be printed, approved or
            // rejected.
            btnRemoveLine.Enabled = btnSave.Enabled = btnDelete.Enabled = btnEdit.Enabled = false;
            btnPrint.Enabled = true;
            btnApproveReject.Visible = mnuReject.Visible = mnuApprove.Visible = true;
            // Creating a new voucher and cancelling a rejection are hidden, so only approve and
            // reject remain on the menu.
            mnuCreateNew.Visible = mnuCancelRejecated.Visible =  false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A non-empty SYNCSTATUS blocks saving while a sync runs for this user.
            if (FrameWork.General.SYNCSTATUS != "")
            {
                FrameWork.General.ShowMessageBox("Another Sync is in progress in this user. Please retry after sometime", "Saving", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }

            // Msg is cleared so that any message shown on failure comes from this attempt. If a
            // failure leaves Msg empty, the rollback happens without any message.
            Msg = "";

            // Outgoing IBT vouchers are never saved from here; the click returns silently,
            // matching the disabled Save button in btnEdit_Click.
            if (VOUCHERTYPE == "IBTOUT")
                return;

            // Once a save has started on a voucher with a positive reference ID, later clicks do
            // nothing. In the code shown, IsSaveClicked goes back to false only on the failure
            // paths.
            if (IsSaveClicked && RefInvTransactionMasterID > 0)
            {
                return;
            }

            if (Validate())
            {
                // Random.Next excludes its upper bound, so RandomKey falls between 1001 and
                // 999998.
                RandomKey = new Random().Next(1001, 999999);
                IsSaveClicked = true;
                if (!FrameWork.DB.BeginTrans(""))
                {
                    FrameWork.General.ShowMessageBox("Begin transaction error", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    IsSaveClicked = false;
                }
                else if (!isEdit)
                {
                    // A positive ID from Save counts as success; zero or a negative value leads to
                    // a rollback.
                    long InvTansMasterID = Save();
                    if (InvTansMasterID > 0)
                    {
                        if (RejectedInvTransMasterID > 0)
                        {
                            // Clearing the reject notification of the earlier rejected voucher
                            // runs before the commit, so it is committed or rolled back together
                            // with the new voucher.
                            new InventoryTransactionMaster().UpdateAcceptRejectNotification(RejectedInvTransMasterID, false);
                        }

                        if (FrameWork.DB.CommitTrans())
                        {
                            if (isAnotherVocherLoaded)
                            {
                                // This runs after the commit, outside the transaction.
                                // Convert.ToInt64 throws if the voucher number text is not
                                // numeric.
                                ZenbeVia.General.Conv_VoucherNumberTo = Convert.ToInt64(txtVrNumber.Text);
                                ZenbeVia.General.Conv_VoucherTypeTo = "SALES";
                                FrameWork.General.SaveConvertedTransactions();
                            }

                            FrameWork.General.SaveUserActions("Save On Form [" + VOUCHERTYPE + " - " + FORMTYPE + " ] of >> (" +
                            txtVrPrefix.Text + txtVrNumber.Text,
                            "Save", FormCode, "");

                            // With print-after-save ticked the voucher prints at once. Otherwise
                            // the user is asked, unless iSBTOModify is set.
                            if (chkPrintAfterSave.Checked)
                                PrintVoucher(InvTansMasterID);

                            if (!chkPrintAfterSave.Checked && !iSBTOModify)
                            {
                                if (FrameWork.General.ShowMessageBox("Do you want to print the saved transaction?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                                {
                                    PrintVoucher(InvTansMasterID);
                                }
                            }

                            ClearControls(true);
                            isEdit = false;
                        }
                        else
                        {
                            FrameWork.DB.RollbackTrans();
                            IsSaveClicked = false;
                            if (Msg != "") FrameWork.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        }
                    }
                    else
                    {
                        FrameWork.DB.RollbackTrans();
                        IsSaveClicked = false;
                        if (Msg != "") FrameWork.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    }
                }
                else
                {
                    // Edit path: same commit and rollback pattern as a new save, but without the
                    // reject-notification update or the conversion record.
                    long InvTansMasterID = Save();

                    if (InvTansMasterID > 0)
                    {
                        if (FrameWork.DB.CommitTrans())
                        {
                            FrameWork.General.SaveUserActions("Save On Form [" + VOUCHERTYPE + " - " + FORMTYPE + " ] of >> (" +
                            txtVrPrefix.Text + txtVrNumber.Text,
                            "Save", FormCode, "");

                            // In edit mode the voucher prints only when print-after-save is ticked
                            // and iSBTOModify is false; no prompt is shown.
                            if (chkPrintAfterSave.Checked && !iSBTOModify)
                                PrintVoucher(InvTansMasterID);


                            if (IsIBTTransfer)
                            {
                                FrameWork.General.ShowMessageBox("Transferred", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                // Close does not leave this method, so ClearControls and the
                                // isEdit reset below still run after the form is asked to close.
                                this.Close();
                            }

                            ClearControls(true);
                            isEdit = false;
                        }
                        else
                        {
                            FrameWork.DB.RollbackTrans();
                            IsSaveClicked = false;
                            if (Msg != "") FrameWork.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        }
                    }
                    else
                    {
                        // Rolls back and re-enables saving by clearing IsSaveClicked.
                        FrameWork.DB.RollbackTrans();
                        IsSaveClicked = false;
                        if (Msg != "") FrameWork.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }

        private void CalculateMarginPerRow()
        {
            // Example: PPRICE 200, QTY 4 and RATE 10 give a unit price of 50, then 50 + 50*10/100
            // = 55. That value is rounded and written into the COST cell.
            double dPRICE = FrameWork.General.Val(dgvInventory.CurrentRow.Cells["PPRICE"].Value);
            double dMARGIN;
            double dRATE = FrameWork.General.Val(dgvInventory.CurrentRow.Cells["RATE"].Value);
            double dCOST = FrameWork.General.Val(dgvInventory.CurrentRow.Cells["COST"].Value);

            double dQTY = FrameWork.General.Val(dgvInventory.CurrentRow.Cells["QTY"].Value);
            // A zero quantity is treated as 1 so that the division below never divides by zero.
            if (dQTY == 0) dQTY = 1;

            dPRICE = dPRICE / dQTY;

            // A zero unit price gives 0 instead of adding a percentage to nothing.
            if (dPRICE != 0)
            {
                dMARGIN = dPRICE + (((dPRICE) * dRATE) / 100);
            }
            else
            {
                dMARGIN = 0;
            }

            // Math.Round uses banker's rounding here, so 54.5 becomes 54 and 55.5 becomes 56.
            dMARGIN = System.Math.Round(dMARGIN);

            dgvInventory.CurrentRow.Cells["COST"].Value = dMARGIN.ToString(FrameWork.General.GetNumericFormat());
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // A non-zero grand total means there are unsaved lines, so the user is asked before
            // the form is cleared; an empty voucher is cleared right away.
            if (FrameWork.General.Val(lblGrandTotal.Text) != 0)
            {
                if (FrameWork.General.ShowMessageBox("Do you wish to start a new transaction?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                {
                    this.Focus();
                    ClearControls(true);
                }
                else
                    this.Focus();
            }
            else
                ClearControls(true);
        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            // The summary row is turned on when the form is first shown, so totals can appear at
            // the bottom of the grid.
            this.dgvInventory.ShowSummaryRow = true;
            // When the form is opened on an existing transaction, the grid summary and totals are
            // recalculated from the rows already loaded.
            if (isInvokingTrans)
            {
                FrameWork.General.SaveUserActions("Shown Transaction", "Other", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

                dgvInventory.CalculateAutoSummary();
                CalculateTotal();

                FrameWork.General.SaveUserActions("Goto Grid", "Grid", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            }

            // When non-mandatory fields are skipped, txtData gets the first tab position so entry
            // starts in the item box.
            if (chkSkipNonMandatoryFields.Checked) txtData.TabIndex = 0;

            ShowProductInfoPopus();
        }

        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            // Runs only when popup search is switched on in settings and txtData holds text other
            // than whitespace.
            if (FrameWork.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int iWarehouseID = -1;
                
                // The -1 default is always replaced here. A null SelectedValue converts to 0.
                iWarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);

                // The search text goes into the popup's code, description or auto-barcode
                // argument, depending on the criteria. Any other criteria opens no popup, but the
                // selection list is still checked below.
                if (SearchCriteria == SharedLib.SharedMethods.ProductCriteria.Code || SearchCriteria == SharedLib.SharedMethods.ProductCriteria.ManualBarcode)
                {
                    new Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, iWarehouseID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == SharedLib.SharedMethods.ProductCriteria.Description)
                {
                    new Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, iWarehouseID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == SharedLib.SharedMethods.ProductCriteria.AutoBarcode)
                {
                    new Masters.frmItemPopupSelection("", "", txtData.Text,VOUCHERTYPE,iWarehouseID, chkInSearch.Checked).ShowDialog();
                }

                // The chosen items are read from the shared ZenbeVia.General.listItemSelected
                // list, and the grid is filled only if at least one item was picked.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        private void SelectedItemsTogrid()
        {
            int lRowIndex = 0;
            // The auto summary is turned off while rows are filled and recalculated once at the
            // end.
            dgvInventory.ShowAutoSummary = false;

            try
            {
                lRowIndex = dgvInventory.CurrentRow.Index;
                // Items go into successive rows starting at the current one. For example, with the
                // current row at index 3 and two items picked, rows 3 and 4 are filled.
                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {
                    // The item's AutoBarcode is written into the MANUAL_BARCODE column.
                    string ManualBarcdoe = ZenbeVia.General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[lRowIndex].Cells["MANUAL_BARCODE"].Value = ManualBarcdoe;
                    // Makes the target row current before its product details are loaded by auto
                    // barcode.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, lRowIndex];
                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {
                        dgvInventory.Rows[lRowIndex].Cells["WHNAME"].Value = ZenbeVia.General.listItemSelected[i].WarehouseName;
                        // The warehouse ID is kept as a string in the cell's Tag, next to the name
                        // shown. A failure here skips only the warehouse cells for that row.
                        dgvInventory.Rows[lRowIndex].Cells["WHNAME"].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception ex) { }
                    lRowIndex++;
                }
            }
            catch (Exception ex)
            { }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // txtData is cleared unless the current cell is in the CCESS column, in which case its
            // text is kept.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["CCESS"].Index)
            {
                txtData.Text = "";
            }
        }
    }
}
