/*
 * Runs the toolbar, party and item-search actions of an inventory return voucher form: it fills
 * party details from a cached party dataset, guards edit and delete, saves, prints and clears the
 * form. Save and delete share one shape: checks first, then DB.BeginTrans, the work, then
 * CommitTrans or RollbackTrans, and finally ClearControls to reset the form. Edit and delete first
 * ask InventoryTransactionMaster.SelectTransactionEditMode whether another session holds the
 * record; an empty string means it is free, otherwise the text is split and shown as a warning.
 * Item search opens a popup that fills ZenbeVia.General.listItemSelected, which
 * SelectedItemsTogrid then copies into consecutive grid rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the handler while the combo's list is being reloaded, so selections made
            // during the reload do not overwrite the party fields.
            if (cbParty.RefreshingList) return;
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                // The filter goes on the table's single DefaultView. GetPartyCode sets its own
                // RowFilter on the same view, so each caller filters again before reading rows.
                dv = dsPartyMaster.Tables[0].DefaultView;
                // If SelectedValue is null, ToString throws and the catch leaves every field as it
                // was.
                dv.RowFilter = "ledId = " + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    txtPartyName.Text = dt.Rows[0]["Name"].ToString();
                    txtAddress.Text = dt.Rows[0]["Address"].ToString();
                    if (cbPriceCategory.Visible)
                    {
                        // The leading "0" makes an empty or DBNull value convert to 0 instead of
                        // throwing: "" becomes "0" and gives 0, while "3" becomes "03" and gives
                        // 3. Only a positive category replaces the current selection.
                        if (Convert.ToInt32("0" + dt.Rows[0]["PriceCategoryID"].ToString()) > 0)
                            cbPriceCategory.SelectedValue = dt.Rows[0]["PriceCategoryID"].ToString();
                    }
                }
                else
                {
                    // No party row matches the selected ledger id, so name and address are cleared
                    // and the price category goes back to its first entry.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    cbPriceCategory.SelectedIndex = 0;
                }

                // Runs whether or not a party row was found, so the balance label always follows
                // the selected ledger id.
                lblLedgerBal.Text = new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns the Code column of the party row whose ledId matches the selected value. It
        /// returns "" when no row matches, because Rows[0] then throws and the catch falls through,
        /// and also when the selection is null.
        /// </summary>
        string GetPartyCode()
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "ledId = " + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                string code = dt.Rows[0]["Code"].ToString();
                return code;
            }
            catch (Exception ex)
            { }
            return "";

        }

        /// <summary>
        /// Returns true only when the party has a positive credit limit and its ledger balance plus
        /// the current grand total exceeds it. Example: limit 10000, balance 8000, grand total 2500
        /// gives 10500 &gt; 10000, so true. A limit of 0, a missing party or any exception gives
        /// false.
        /// </summary>
        bool checkthePartyCreditLimit(long PartyledID)
        {
            DataSet dsParty = new DataSet();
            double balance = 0, creditlimit = 0;
            try
            {
                dsParty = new CydaVo.Masters.Parties().LoadPartiesByLedgerID(PartyledID);
                if (dsParty.Tables[0].Rows.Count > 0)
                {
                    creditlimit = ZenbeVia.General.Val(dsParty.Tables[0].Rows[0]["CreditLimit"].ToString());
                    if (creditlimit > 0)
                    {
                        balance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyledID);
                        balance = balance + ZenbeVia.General.Val(lblGrandTotal.Text);
                        if (balance > creditlimit)
                            return true;
                        else return false;
                    }
                    else return false;
                }
                else return false;
            }
            catch (Exception ex) { return false; }
        }


        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnGet_Click(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            // The batch selection panel is hidden as soon as its grid loses focus.
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form closes only on Yes, but the close action below is logged whether or not the
            // user confirmed.
            if (ZenbeVia.General.ShowCloseFormMessage() == System.Windows.Forms.DialogResult.Yes)
                Close();

            ZenbeVia.General.SaveUserActions(VOUCHERTYPE + " Form Close : " + FORMTYPE, "Form Close", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {



        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the voucher currently loaded in the form, identified by InvTransMasterID.
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception ex)
            { }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A checked lock box that the user cannot toggle means the lock comes from user
            // preferences, so deletion is refused.
            if (chkIsLocked.Checked && chkIsLocked.Enabled == false)
            {
                General.ShowMessageBox("This Transaction is LOCKED By User Preferences. No Scope for DELETE.",
                                                       "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                // A result of 0 from ValiddateTransactionDate means the voucher date lies before
                // the locking date.
                General.ShowMessageBox("Transaction Date is before LOCKING Date. Contact Admin User to Perform DELETE Operation.", "Notification",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                IxdeNex.Transaction.InventoryTransactionMaster invTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                invTransMaster.TType = VOUCHERTYPE;
                invTransMaster.InvTransactionMasterID = InvTransMasterID;
                string editStatus = "";
                // An empty status means no other session has the record open for editing.
                editStatus = invTransMaster.SelectTransactionEditMode();
                if (editStatus == "")
                {
                    // Only a saved record (id > 0) can be deleted. For an unsaved voucher, nothing
                    // happens and the method returns below.
                    if (InvTransMasterID > 0)
                    {
                        DateTime FinYearEndDate = new IxdeNex.Transaction.InvAccTransactions().GetClosedDate(ZenbeVia.General.FINANCIALYEARID.ToString());
                        // If the financial year's closed date is on or after the voucher's
                        // previous date, the linked account entries are closed and the record
                        // cannot change.
                        if (FinYearEndDate.Date >= PrevTransDate)
                        {
                            General.ShowMessageBox("Related Account Transactions are already closed. Delete OR Edit not possible.", "Notification", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        if (General.ShowDeleteMessage() == DialogResult.Yes)
                        {

                            // The deletion and its log entry run inside one transaction, so they
                            // are committed or rolled back together.
                            DB.BeginTrans("");
                            if (DeleteInvTransaction())
                            {
                                ZenbeVia.General.SaveUserActions("Deleted " + VOUCHERTYPE + " Code: " + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "Delete", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

                                DB.CommitTrans();
                                ClearControls(true, true);
                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                    }
                    // Returning here means the warning below appears only when another session
                    // holds the record.
                    return;
                }
                string[] temp = new string[3];
                // Split replaces the preallocated array. The message reads parts 1, 0 and 2, so
                // the status must hold at least three ';'-separated parts.
                temp = editStatus.Split(';');
                General.ShowMessageBox("Record being Edited by " + temp[1] + " - " + temp[0] + " on " + temp[2], "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (chkIsLocked.Checked && chkIsLocked.Enabled == false)
            {
                General.ShowMessageBox("This Transaction is LOCKED By User Preferences. No Scope for EDIT.",
                                                       "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                // Unlike delete, edit before the locking date returns without any message.
                return;
            }
            else
            {

                IxdeNex.Transaction.InventoryTransactionMaster invTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                invTransMaster.TType = VOUCHERTYPE;
                invTransMaster.InvTransactionMasterID = InvTransMasterID;
                string editStatus = "";
                editStatus = invTransMaster.SelectTransactionEditMode();
                if (editStatus == "")
                {
                    // isEdit sends the next btnSave_Click into its update branch.
                    isEdit = true;
                    EnableControls();
                    // Save is enabled only for users with the edit right. Delete, print and edit
                    // stay disabled until the edit ends.
                    if (UserRights.HasEditRight(FormCode))
                        btnSave.Enabled = true;
                    // Delete, print and edit stay disabled until the edit ends through save or
                    // clear.
                    btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                    // Records this machine, user and time as the edit marker through
                    // UpdateTransactionEditMode.
                    invTransMaster.EditRemarks = Environment.MachineName + "/" + General.LOGGED_USERNAME + "/" + DateTime.Now.ToString();
                    invTransMaster.UpdateTransactionEditMode();
                    return;
                }

                string[] temp = new string[3];
                temp = editStatus.Split(';');
                General.ShowMessageBox("Record being Edited by " + temp[1] + " - " + temp[0] + " on " + temp[2], "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A non-empty sync status blocks saving. It is checked again after Validate, just
            // before the transaction begins.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox(ZenbeVia.General.SYNCSTATUS, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Msg is cleared so that only a message set during this Validate or Save is shown if
            // the save fails.
            Msg = "";
            IsSaveClicked = true;
            if (Validate())
            {
                // Random.Next excludes its upper bound, so the key lies between 1001 and 999998.
                // The GUID is created only while empty, so it keeps its value for the rest of this
                // transaction.
                RandomKey = new Random().Next(1001, 999999);
                if (GuId_Transaction == "")
                    GuId_Transaction = System.Guid.NewGuid().ToString().ToUpper();
                if (ZenbeVia.General.SYNCSTATUS != "")
                {
                    ZenbeVia.General.ShowMessageBox(ZenbeVia.General.SYNCSTATUS, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                DB.BeginTrans("");
                if (isEdit == false)
                {
                    // Save returns the master id, and a value above 0 means success. The tax flag
                    // is set to true just above, so the returned id alone decides whether to
                    // commit.
                    long InvMasterID = Save();
                    bool isTaxSavedSucessfully = true;
                    if (InvMasterID > 0 && isTaxSavedSucessfully == true)
                    {
                        // CommitTrans returns false on failure, and that case rolls back and shows
                        // any Msg.
                        if (DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            String VoucherNumber = "";
                            // The voucher number is read back from the database by master id
                            // through the ref argument. It is then used for the log entry and the
                            // SMS.
                            string VoucherType = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(InvMasterID, ref VoucherNumber);

                            General.SaveUserActions("New Entry : " + VoucherType, "New", VOUCHERTYPE, txtVrPrefix.Text + VoucherNumber);

                            if (ZenbeVia.Settings.MainSettings.SendSMS)
                                SendSMS(VoucherNumber);

                            // With print-after-save checked, the voucher prints at once. Otherwise
                            // the user is asked, and the "Saved" log entry is written only when
                            // they decline.
                            if (chkPrintAfterSave.Checked)
                            {
                                PrintVoucher(InvMasterID);
                            }
                            if (chkPrintAfterSave.Checked == false)
                            {
                                if (ZenbeVia.General.ShowMessageBox("Do you want Print the Document now?", "Notification", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    PrintVoucher(InvMasterID);

                                }
                                else
                                {
                                    ZenbeVia.General.SaveUserActions("Saved " + VOUCHERTYPE + " " + FORMTYPE + ":" + txtVrPrefix.Text + txtVrNumber.Text, "INFO", FormCode, "");
                                }
                            }
                            // Resets the form for the next entry. With CloseAfterSave, the parent
                            // and child forms are linked to each other before this form closes.
                            ClearControls(true, true);
                            isInvokingTrans = false;
                            if (CloseAfterSave)
                            {
                                disablebtnChildInParentForm();
                                Close();
                            }
                            isEdit = false;
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                        if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (isEdit == true)
                {

                    // The update path repeats the new-entry steps, but sends no SMS and gives no
                    // print prompt.
                    long InvMasterID = Save();
                    bool isTaxSavedSucessfully = true;

                    if (InvMasterID > 0 && isTaxSavedSucessfully == true)
                    {
                        if (DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            ZenbeVia.General.SaveUserActions("Updated " + VOUCHERTYPE + " " + FORMTYPE + ":" + txtVrPrefix.Text + txtVrNumber.Text, "Update", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

                            if (chkPrintAfterSave.Checked)
                            {
                                PrintVoucher(InvMasterID);
                            }

                            ClearControls(true, true);
                            isInvokingTrans = false;

                            isEdit = false;
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                        if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
            }
        }

        /// <summary>
        /// Sends the party name, voucher number, grand total and short date to the party's mobile
        /// number. Any failure is caught, so the already committed save is not affected.
        /// </summary>
        private void SendSMS(String VoucherNumber)
        {
            try
            {
                ZenbeVia.BriterelSMS SMS = new ZenbeVia.BriterelSMS();
                SMS.CustomerName = txtPartyName.Text;
                SMS.BillNumber = VoucherNumber;
                SMS.Bill_Amount = lblGrandTotal.Text;
                SMS.TransactionDate = this.dtpTransDate.Value.Date.ToShortDateString();
                SMS.SendSMS(VOUCHERTYPE, txtMobileNo.Text, true);
            }
            catch (Exception ex)
            { }
        }
        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets MRP_Rate from the row's per-unit net rate plus the margin percent. Example:
        /// Net_Rate 120 and Conversion 12 give 10 per unit, and a 25% margin gives 12.5. Math.Round
        /// rounds halves to even, so 12.5 becomes 12. A conversion of 0 is treated as 1.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double basicRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Net_Rate"].Value);
            double marginPC = 0.00;
            double salesRate;
            double convFact = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Conversion"].Value);
            marginPC = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MarginPercent"].Value);
            if (convFact == 0)
                convFact = 1;
            basicRate = basicRate / convFact;
            if (basicRate != 0)
            {
                salesRate = basicRate + ((basicRate * (marginPC) / 100));
            }
            else
            {
                salesRate = 0;
            }
            salesRate = Math.Round(salesRate);
            dgvInventory.CurrentRow.Cells["MRP_Rate"].Value = salesRate.ToString(ZenbeVia.General.GetNumericFormat());
        }

        /// <summary>
        /// Links this form's parent and child directly to each other before this form closes, so
        /// the chain skips it. With only a parent, the parent's child is cleared; with only a
        /// child, the child's parent is cleared.
        /// </summary>
        private void disablebtnChildInParentForm()
        {
            if (obParent != null)
            {
                if (obChild != null)
                {
                    obParent.obChild = obChild;
                    obChild.obParent = obParent;
                }
                else
                {
                    obParent.obChild = null;
                }
            }
            else
            {
                if (obChild != null)
                {
                    obChild.obParent = null;
                }
            }
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // A non-zero grand total means the bill has content, so the user must confirm before
            // it is discarded.
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Do you want to Discard current Bill and create New Bill?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.Focus();
                    ClearControls(true, true);
                    isInvokingTrans = false;
                }
                else
                {
                    this.Focus();
                    return;
                }
            }
            else
            {
                ClearControls(true, true);
            }


        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            // When the form was opened with a transaction passed in, totals are recalculated once
            // it is shown.
            dgvInventory.ShowSummaryRow = true;
            if (isInvokingTrans == true)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            ShowUseSupplierProductCode();
            SetNewBillStartingFocus();
            // A positive PDTInvTransMasterID hides the item entry box and the batch panel.
            if (PDTInvTransMasterID > 0)
            {
                txtData.Visible = false;
                pnlProductBatches.Visible = false;
            }
            // For one fixed database id, the logged-in employee is preset as salesman and the
            // combo is locked.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "CPRD6V6JASB8FK")
            {
                if (ZenbeVia.General.EMPLOYEEID > 0)
                {
                    cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                    cbSalesMan.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Runs only when the popup setting is on and txtData holds text. SearchCriteria picks
        /// which popup argument (code, name or alias) receives the text; "Barcode" is searched as a
        /// code.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
            {
                int WarehouseID = -1;
                WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                // With multi-warehouse billing enabled, 0 is passed instead of the selected
                // warehouse.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
                    WarehouseID = 0;
                if (SearchCriteria == "Code" || SearchCriteria == "Barcode")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Name")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                }

                else if (SearchCriteria == "Alias")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                }
                // The popup fills the shared listItemSelected, and any selected items are copied
                // into the grid.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        /// <summary>
        /// Writes each selected item's barcode into consecutive rows, starting at the current row.
        /// It makes each row current and loads its details with LoadProductDetailsByAutoBarcode,
        /// then sets the warehouse name and id. The summary is turned off during the loop and
        /// recalculated once afterwards, even if an exception ends the loop early.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int i = 0;
            dgvInventory.ShowAutoSummary = false;
            try
            {
                i = dgvInventory.CurrentRow.Index;
                for (int j = 0; j < ZenbeVia.General.listItemSelected.Count; j++)
                {

                    String BarCodeName = ZenbeVia.General.listItemSelected[j].AutoBarcode;
                    dgvInventory.Rows[i].Cells["Barcode"].Value = BarCodeName;
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, i];
                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {
                        dgvInventory.Rows[i].Cells["WarehouseID"].Value = ZenbeVia.General.listItemSelected[j].WarehouseName;
                        dgvInventory.Rows[i].Cells["WarehouseID"].Tag = ZenbeVia.General.listItemSelected[j].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    i = i + 1;
                }
            }
            catch (Exception ex)
            {

            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // The search text is kept only when the current cell is in the SlNo column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["SlNo"].Index)
            {
                txtData.Text = "";
            }
        }
    }
}
