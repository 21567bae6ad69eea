/*
 * Handles party selection, the toolbar buttons (close, print, edit, delete, save), a per-row MRP
 * calculation and barcode label printing for the purchase order form. Party details come from the
 * first table of dsPartyMaster, filtered on the ledger id selected in cbParty. Edit and delete
 * first ask InventoryTransactionMaster for the transaction's edit mode: an empty string lets them
 * go ahead, and anything else is split on ';' and shown as who changed the record and on which
 * machine. Save and delete run inside a ZenbeVia.DB transaction that is committed or rolled back.
 * After a commit, save renumbers the voucher, can print it, clears the form and loads the next
 * voucher number.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using IxdeNex.Masters;
using DevExpress.XtraEditors;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmPurchaseOrdersGlobal : ZenbeVia.Windows.Forms.Form
	{
        #region " Functions which uses common throughout most of the transactions" 

		/// <summary>
		/// Fills the party name, address and, when shown, the price category from the party master
		/// row whose AccLedgerID matches the selected value. The row filter is set on the table's
		/// DefaultView and stays on it, so any other reader of that view afterwards sees only this
		/// party. Any exception, such as a null SelectedValue, is caught and the fields keep their
		/// previous text.
		/// </summary>
		private void cbParty_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                System.Data.DataView dvParty = new System.Data.DataView();
                System.Data.DataTable dtParty = new System.Data.DataTable();

                dvParty = dsPartyMaster.Tables[0].DefaultView;
                // For example, a selected value of 15 gives the filter "AccLedgerID=15". The value
                // is used as it comes, with no quoting.
                dvParty.RowFilter = "AccLedgerID=" + cbParty.SelectedValue.ToString();

                dtParty = dvParty.ToTable();

                if (dtParty.Rows.Count > 0)
                {
                    txtPartyName.Text = dtParty.Rows[0]["AccLedgerName"].ToString();

                    txtAddress.Text = dtParty.Rows[0]["Address"].ToString();

                    // The price category is copied only while its combo is visible, so a hidden
                    // combo keeps its current selection.
                    if (cbPriceCategory.Visible)
                        cbPriceCategory.SelectedValue = dtParty.Rows[0]["PriceCategoryID"].ToString();
                }
                else
                {
                    // No matching party row blanks the name and address rather than leaving the
                    // previous party's details.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                }
            }
            catch (Exception err)
            {

            }
        }

        /// <summary>
        /// Uses the same AccLedgerID filter as the selection handler and returns the PartyCode of
        /// the first matching row. With no selection or no match, the exception is caught and "" is
        /// returned. btnBarcode_Click uses this value for every label.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                System.Data.DataView dvParty = new System.Data.DataView();
                System.Data.DataTable dtParty = new System.Data.DataTable();

                dvParty = dsPartyMaster.Tables[0].DefaultView;
                dvParty.RowFilter = "AccLedgerID=" + cbParty.SelectedValue.ToString();

                dtParty = dvParty.ToTable();

                return dtParty.Rows[0]["PartyCode"].ToString();
            }
            catch (Exception err)
            {

            }

            return "";
        }
        #endregion

        private void txtCode_TextChanged(object sender, System.EventArgs e)
        {

		}


		private void btnGet_Click(object sender, System.EventArgs e)
		{

		}

        private void dgvProductBatches_Leave(object sender, System.EventArgs e)
        {
            // Hides the batch panel as soon as the batch grid loses focus.
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {

        }

		private void btnClose_Click(object sender, System.EventArgs e)
		{
            // The form is disposed only when the user answers Yes.
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes) this.Dispose();
            // The close action is logged with the voucher prefix and number whatever the answer to
            // the prompt.
            ZenbeVia.General.SaveUserActions("CLOSE TAB " + VOUCHERTYPE + "-" + FORMTYPE, "", "", txtVrPrefix.Text + txtVrNumber.Text);
		}

		private void btnLoad_Click(object sender, System.EventArgs e)
		{

		}

        #region " Toolbar Button Events "

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
            try
            {
                // Prints the transaction currently loaded in InvTransMasterID. Any failure is
                // caught and nothing is shown to the user.
                PrintVoucher(InvTransMasterID, false, "");
            }
            catch (Exception err)
            {

            }
		}

		/// <summary>
		/// Passes the voucher type, form type, prefix and number to the DevExpress invoice print
		/// form. chkPrintPreview decides whether a preview is shown. The PRINT action is then
		/// logged with the same voucher text.
		/// </summary>
		private void PrintVoucher_Std(long _InvTransMasterID)
		{
            General.frmInvoicePrintDevExpress frmInvoicPrint = new JalroNia.General.frmInvoicePrintDevExpress();
            frmInvoicPrint.PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);

            ZenbeVia.General.SaveUserActions("PRINT " + VOUCHERTYPE + "-" + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
		}


        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            IxdeNex.Transaction.InventoryTransactionMaster clsTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            clsTransMaster.TType = IxdeNex.Code.TrasactionTypeEditMode.EDIT_MODE;
            clsTransMaster.InvTransactionMasterID = InvTransMasterID;

            string EditMode = "";

            // Asks for the edit-mode record in EDIT_MODE. An empty result means nothing blocks the
            // delete.
            EditMode = clsTransMaster.SelectTransactionEditMode();

            if (EditMode == "")
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    // If the transaction cannot be opened, the user is told the database is busy
                    // and nothing is deleted.
                    if (!ZenbeVia.DB.BeginTrans(""))
                    {
                        ZenbeVia.General.ShowMessageBox("Application not allowed to delete now! \n\nDatabase busy, try again!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else
                    {
                        // Removing converted-order links and writing the log both happen before
                        // the commit, so they succeed or fail together with the delete. A false
                        // result from DeleteInvTransaction rolls everything back.
                        if (DeleteInvTransaction())
                        {
                            clsTransMaster.DeleteConvertedTransactions(InvTransMasterID);

                            ZenbeVia.General.SaveUserActions("DELETE " + VOUCHERTYPE + "-" + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                            ZenbeVia.DB.CommitTrans();
                            // The form is cleared only after a successful commit.
                            this.ClearControls();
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
                // The edit-mode text is read as fields separated by ';': item, user, machine. For
                // example, "Order;USER1;PC-01" shows "USER1 modified this Order in this machine
                // PC-01". Fewer than three fields throws here, and this handler has no catch.
                string[] x = EditMode.Split(';');
                ZenbeVia.General.ShowMessageBox("Delete not allowed! \n" + x[1] + " modified this " + x[0] + " in this machine " + x[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            return;

        }

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
            IxdeNex.Transaction.InventoryTransactionMaster clsTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            // Unlike delete, this check uses INVOKE_EDIT. The same ';' message format is shown
            // when the check is refused.
            clsTransMaster.TType = IxdeNex.Code.TrasactionTypeEditMode.INVOKE_EDIT;
            clsTransMaster.InvTransactionMasterID = InvTransMasterID;

            string EditMode = "";
            EditMode = clsTransMaster.SelectTransactionEditMode();

            if (EditMode == "")
            {
                // Setting isEdit sends the next save through the update branch of btnSave_Click.
                isEdit = true;
                this.EnableControls();

                // Save is enabled only for users who have the edit right on this form. Print,
                // delete and edit stay disabled until the form is cleared.
                if (ZenbeVia.UserRights.HasEditRight(FormCode))
                    btnSave.Enabled = true;

                btnPrint.Enabled = btnDelete.Enabled = btnEdit.Enabled = false;

                // The edit remarks are built as machine name, logged user and current time joined
                // by ':'. They are then handed to UpdateTransactionEditMode for this transaction.
                clsTransMaster.EditRemarks = System.Environment.MachineName + ":" + ZenbeVia.General.LOGGED_USERNAME + ":" + System.DateTime.Now.ToString();

                clsTransMaster.UpdateTransactionEditMode();
            }
            else
            {
                string[] x = EditMode.Split(';');
                ZenbeVia.General.ShowMessageBox("Edit not allowed! \n" + x[1] + " modified this " + x[0] + " in this machine " + x[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
		}
        /// <summary>
        /// Calls the PProcInventoryMaster_Update_VoucherNo procedure with the branch, the
        /// transaction id, the voucher type, the form type, the prefix and the financial year.
        /// btnSave_Click calls it only after CommitTrans, so it runs outside the save transaction.
        /// </summary>
        private void UpdateVoucherNumberAfterSave(long InvMasterId = 0)
        {
            int NewVrNo = 0;

            Object[,] objParams = new Object[6, 2] { { "BranchID", ZenbeVia.General.BRANCHID }, { "InvMasterId", InvMasterId }, { "VoucherType", VOUCHERTYPE }, { "FormType", FORMTYPE },{ "VoucherPrefix", VOUCHERPREFIX },{ "FinancialYr", ZenbeVia.General.FINANCIALYEARID } };
            NewVrNo = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PProcInventoryMaster_Update_VoucherNo", objParams));
        }
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // A non-empty SYNCSTATUS blocks saving before any validation or database work.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Cannot save now! System busy, please try again!.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            string Trigersms = "";
            if (Validate())
            {
                // Random.Next excludes its upper bound, so RandomKey falls between 1001 and
                // 999998.
                RandomKey = new Random().Next(1001, 999999);

                // An existing GUID is kept, so repeated saves of the same transaction reuse it.
                // Only a blank one gets a new upper-case GUID.
                if (GuId_Transaction == "")
                    GuId_Transaction = System.Guid.NewGuid().ToString().ToUpper();

                if (!ZenbeVia.DB.BeginTrans(""))
                {
                    ZenbeVia.General.ShowMessageBox("Cannot save now! Database busy, please try again!.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    if (!isEdit)
                    {
                        // Save returns the new master id, and any value above zero counts as
                        // success.
                        long InsertedID = Save();
                        // Saved is set to true here, so the outcome depends only on InsertedID
                        // being positive.
                        bool Saved = true;

                        if (!Saved && InsertedID > 0)
                            Trigersms = "NOT";

                        if (InsertedID > 0 && Saved)
                        {
                            // Pending orders that were converted into this one are linked inside
                            // the same transaction, before the commit.
                            if (StrPendingOrdListMasterIDs != "")
                            {
                                SaveConvertedTransactions(InsertedID);
                            }
                            if (ZenbeVia.DB.CommitTrans())
                            {
                                IxdeNex.Transaction.InventoryTransactionMaster clsTrans = new IxdeNex.Transaction.InventoryTransactionMaster();
                                // The voucher text for the log is read from the database by the
                                // new id after the commit.
                                string Voucher = clsTrans.SelectVoucherDetailsByInvMasterID(InsertedID);
                                UpdateVoucherNumberAfterSave(InsertedID);

                                ZenbeVia.General.SaveUserActions("SAVE " + Voucher, "", this.FormCode,"");
                                if (chkPrintAfterSave.Checked)
                                    PrintVoucher(InsertedID, false, "");

                                ClearControls();
                                isInvokingTrans = false;
                                // GetNextVrNo runs after ClearControls, so the cleared form shows
                                // the next number for a fresh entry.
                                GetNextVrNo();
                                isEdit = false;
                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                            }
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Trigersms != "")
                                ZenbeVia.General.ShowMessageBox(Trigersms, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        }
                    }
                    else
                    {
                        // In edit mode, Save updates the loaded transaction. Its returned id is
                        // tested the same way as for an insert.
                        long InvMasterID = Save();

                        bool Saved = true;

                        if (!Saved && InvMasterID > 0)
                            Trigersms = "NOT";

                        if (InvMasterID > 0 && Saved)
                        {
                            if (ZenbeVia.DB.CommitTrans())
                            {
                                // The log uses the prefix and number still on the form, which is
                                // why it comes before ClearControls.
                                ZenbeVia.General.SaveUserActions("SAVE " + VOUCHERTYPE + "-" + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "", this.FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                                UpdateVoucherNumberAfterSave(InvMasterID);
                                if (chkPrintAfterSave.Checked)
                                    PrintVoucher(InvMasterID, false, "");

                                ClearControls();
                                isInvokingTrans = false;
                                GetNextVrNo();
                                isEdit = false;
                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                            }
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Trigersms != "")
                                ZenbeVia.General.ShowMessageBox(Trigersms, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        }
                    }
                }
            }
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            // Builds batches for the grid rows; btnBarcode_Click also does this before printing.
            CreateBatch();
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the current row's MRP as the per-unit purchase price plus a percentage taken
        /// from the R_LenTypCnt cell. There is no null check, so this throws when the grid has no
        /// current row.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double MRPValue, PPrice, PriceIncsPerc,BarQty;

            PPrice = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[R_PPrice.Index].Value);
            BarQty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[R_BarQty.Index].Value);
            PriceIncsPerc = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[R_LenTypCnt.Index].Value);
            MRPValue = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[R_MRP.Index].Value);

            // A zero percentage leaves the existing MRP untouched.
            if (PriceIncsPerc == 0)
                return;

            // A zero BarQty counts as 1, so the division below never divides by zero.
            if (BarQty == 0)
                BarQty =1;

            PPrice = PPrice / BarQty;

            if (PPrice != 0)
            {
                // Example: a price of 120 with a BarQty of 12 gives 10 per unit, and 25 percent
                // then gives 12.5.
                MRPValue = PPrice + ((PPrice * PriceIncsPerc) / 100);
            }
            else
            {
                MRPValue = 0;
            }

            // Math.Round rounds halves to the nearest even number, so 12.5 becomes 12, which is
            // written as "12.00".
            MRPValue = Math.Round(MRPValue);

            dgvInventory.CurrentRow.Cells[R_MRP.Index].Value = MRPValue.ToString("0.00");
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                // Batches are created first, so the label data reads the grid after CreateBatch
                // has changed it.
                this.CreateBatch();

                bool TobePrinted = false;

                General.BarCode clsBarCode = new General.BarCode();

                string PartyCode = this.GetPartyCode();

                // Leaves out the last grid row and stops at the first row with a blank product.
                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    if (dgvInventory.Rows[i].Cells["P_Product"].FormattedValue.ToString() == "")
                        break;

                    // Only rows with a blank p_Code get labels.
                    if (dgvInventory.Rows[i].Cells["p_Code"].FormattedValue.ToString() == "")
                    {
                        int NoOfItems = 0;

                        if (NoOfItems == 0)
                        {
                            // The label count is the Qty cell. Non-numeric text throws, and the
                            // catch below shows the error message.
                            NoOfItems = NoOfItems = Convert.ToInt32(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                        }

                        if (NoOfItems > 0)
                        {
                            clsBarCode.AutoBarCode = dgvInventory.Rows[i].Cells["R_AutoBarCode"].FormattedValue.ToString();
                            clsBarCode.ProductCode = dgvInventory.Rows[i].Cells["R_Code"].FormattedValue.ToString();
                            clsBarCode.ProductName = dgvInventory.Rows[i].Cells["p_Product"].FormattedValue.ToString();
                            clsBarCode.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();

                            // Putting "0" in front lets an empty cell parse as 0. For example, ""
                            // becomes "0" and "45.5" becomes "045.5", which is 45.5. Label PPrice
                            // is read from the MRP column and label MRP from R_BarQty.
                            clsBarCode.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                            clsBarCode.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                            clsBarCode.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["S_Rate"].FormattedValue.ToString());
                            clsBarCode.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["R_BarQty"].FormattedValue.ToString());

                            // SINo is the one-based grid row number.
                            clsBarCode.SINo = ((i) + 1).ToString();
                            clsBarCode.Qty = Convert.ToInt32(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                            clsBarCode.PartyCode = PartyCode;
                            clsBarCode.Unit = dgvInventory.Rows[i].Cells["Unit_Menu"].FormattedValue.ToString();
                            clsBarCode.Batch = "";

                            clsBarCode.VocuherNo = txtVrNumber.Text;
                            clsBarCode.TransDate = dtpTransDate.Value.ToShortDateString();

                            clsBarCode.AddLabels(NoOfItems);

                            // Qty is reset to "0" after the labels are queued. A second click then
                            // finds zero items for the row and queues nothing for it.
                            dgvInventory.Rows[i].Cells["Qty"].Value = "0";

                            TobePrinted = true;
                        }
                    }
                }

                // One BarCode instance collects labels from every row, and it prints once, only if
                // at least one row added labels.
                if (TobePrinted)
                    clsBarCode.PrintLabel();

            }
            catch (Exception err)
            {
                ZenbeVia.General.ShowMessageBox(err.Message, "Barcode", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

    }
}
