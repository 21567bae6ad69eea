/*
 * Handles the delivery-return voucher form's party lookup, credit-limit check, and its save, edit,
 * delete, print and item-search buttons. Save and delete run their persisting call inside a DB
 * transaction begun here. On success they commit, log a user action and reset the form with
 * ClearControls; on failure they roll back. Edit and delete first ask the transaction master for
 * an edit-mode marker and stop with a message when it is non-empty. The fields isEdit,
 * isInvokingTrans, Msg and InvTransMasterID decide which branch runs. Item search fills
 * General.listItemSelected through a popup, and SelectedItemsTogrid copies those entries into
 * consecutive grid rows.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturn : ZenbeVia.Windows.Forms.Form
    {
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early while the combo reports it is refreshing its list, so the lookup below
            // runs only for a settled selection.
            if (cbParty.RefreshingList) return;
            try
            {
                DataView dv = new DataView();
                System.Data.DataTable dt = new System.Data.DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                // The filter is built from SelectedValue as a numeric expression, e.g. value 42
                // gives "LedgerID = 42". The filter stays set on the table's DefaultView after
                // this handler.
                dv.RowFilter = "LedgerID = " + cbParty.SelectedValue;
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    txtPartyName.Text = dt.Rows[0]["Name"].ToString();
                    txtAddress.Text = dt.Rows[0]["Address"].ToString();
                    if (cbPriceCategory.Visible)
                    {
                        // Prefixing "0" lets an empty price category parse as 0 ("" becomes "0",
                        // "5" becomes "05" = 5). Only a positive id changes the category combo.
                        if (Convert.ToInt32("0" + dt.Rows[0]["PriceCategoryID"].ToString()) > 0) cbPriceCategory.SelectedValue = dt.Rows[0]["PriceCategoryID"].ToString();
                    }
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    // With no matching party, the name and address clear and the price category
                    // returns to its first entry.
                    cbPriceCategory.SelectedIndex = 0;
                }

                // The ledger balance label is refreshed for every selection, matched or not. Any
                // exception in this handler is swallowed, leaving the controls as they were.
                lblLedgerBal.Text = new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Returns the Code of the party selected in cbParty, using the same DefaultView filter as
        /// the selection handler. When no row matches, Rows[0] throws and the catch falls through
        /// to the empty string.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView dv = new DataView();
                System.Data.DataTable dt = new System.Data.DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "LedgerID = " + cbParty.SelectedValue;
                dt = dv.ToTable();
                return dt.Rows[0]["Code"].ToString();
            }
            catch (Exception ex)
            {

            }
            return "";
        }

        /// <summary>
        /// Returns true only when the party has a positive credit limit and its ledger balance plus
        /// the shown grand total exceeds that limit. Example: limit 10000, balance 8000, total 2500
        /// gives 10500, so true; a total of 2000 gives exactly 10000, so false. No party row, a
        /// zero limit or any exception all give false.
        /// </summary>
        bool checkthePartyCreditLimit(long PartyledID)
        {
            DataSet ds = new DataSet();
            double balance = 0;
            double CreditLimit = 0;
            try
            {
                ds = new CydaVo.Masters.Parties().LoadPartiesByLedgerID(PartyledID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    CreditLimit = General.Val(ds.Tables[0].Rows[0]["CreditLimitAmt"].ToString());
                    if (CreditLimit > 0)
                    {
                        balance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyledID);
                        balance = balance + General.Val(lblGrandTotal.Text);
                        if (balance > CreditLimit)
                            return true;
                        else
                            return false;

                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form closes only on Yes, but the close action below is logged either way.
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Close();
            General.SaveUserActions("Form Closed - " + VOUCHERTYPE + " - " + FORMTYPE, "Form Closed", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the currently loaded voucher; any printing exception is swallowed, so a
                // failed print shows nothing.
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The lock blocks deletion only when the checkbox is both checked and disabled; a
            // checked but enabled box lets the delete go on.
            if (chkIsLocked.Checked)
            {
                if (chkIsLocked.Enabled == false)
                {
                    General.ShowMessageBox("Voucher Locked. Cannot Delete.");
                    return;
                }
            }
            // A zero result from the date check stops deletion with the blocked-transaction text.
            if (General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
            {
                General.ShowMessageBox(General.InvTransBlockedText, "RESTRICTED");
                return;
            }

            IxdeNex.Transaction.InventoryTransactionMaster itm = new IxdeNex.Transaction.InventoryTransactionMaster();

            //*****************
            itm.TType = VOUCHERTYPE;
            //*****************

            itm.InvTransactionMasterID = InvTransMasterID;
            string str = "";
            str = itm.SelectTransactionEditMode();
            // An empty result means no edit-mode marker is held, so deletion may go on; otherwise
            // the marker is shown and nothing is deleted.
            if (str == "")
            {
                // An unsaved voucher (id 0) is silently ignored.
                if (InvTransMasterID > 0)
                {
                    // Deletion is refused when the inventory closing date is on or after the
                    // voucher's previous transaction date. For example, closing on the 31st blocks
                    // a voucher dated the 30th.
                    if (new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("INVENTORY").Date >= PrevTransDate)
                        General.ShowMessageBox("Date of Closing is Locked. Cannot Delete this Bill Now.");
                    else
                        if (General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        // The transaction starts only after the user confirms. A false result from
                        // DeleteInvTransaction rolls back and leaves the form's contents in place.
                        DB.BeginTrans();
                        if (DeleteInvTransaction() == true)
                        {
                            General.SaveUserActions("Deleted Voucher - " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Deleted", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                            DB.CommitTrans();
                            ClearControls(true, true);
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                }
            }
            else
            {
                // Fields 0, 1 and 2 of the ';'-separated marker are shown as source, editor and
                // last entry; fewer than three fields would throw here.
                string[] strArr = str.Split(';');
                General.ShowMessageBox("This Record is being Edited by " + strArr[1] + " from " + strArr[0] + ". Last Entry was " + strArr[2]);
            }

        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (chkIsLocked.Checked)
            {
                if (chkIsLocked.Enabled == false)
                {
                    General.ShowMessageBox("Voucher Locked. Cannot Edit.");
                    return;
                }
            }
            // Unlike delete, a zero date result returns silently with no message.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
            {
                return;
            }
            IxdeNex.Transaction.InventoryTransactionMaster itm = new IxdeNex.Transaction.InventoryTransactionMaster();

            //*****************
            itm.TType = VOUCHERTYPE;
            //*****************

            itm.InvTransactionMasterID = InvTransMasterID;
            string str = "";
            str = itm.SelectTransactionEditMode();
            if (str == "")
            {
                // Switches to edit mode: controls are unlocked, Save is enabled only for users
                // with edit rights, and Delete, Print and Edit are disabled.
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasEditRight(FormCode)) btnSave.Enabled = true;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                // The edit-mode marker is machine name, user name and current time joined by " ---
                // ", stored through UpdateTransactionEditMode.
                itm.EditRemarks = System.Environment.MachineName + " --- " + ZenbeVia.General.LOGGED_USERNAME + " --- " + System.DateTime.Now.ToString();
                itm.UpdateTransactionEditMode();
            }
            else
            {
                string[] strArr = str.Split(';');
                ZenbeVia.General.ShowMessageBox("This Record is being Edited by " + strArr[1] + " from " + strArr[0] + ". Last Entry was " + strArr[2]);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Sync status is checked here and again just before the transaction starts, so a sync
            // that begins during validation also blocks the save.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Database Sync in Progress. Not able to Edit Now. Try Later.", "RESTRICTED");
                return;
            }

            // Msg is reset so only a message set during this attempt is shown after a rollback.
            Msg = "";
            IsSaveClicked = true;
            if (Validate() == true)
            {
                Random rnd = new Random();
                // Random.Next excludes its upper bound, so RandomKey falls in 1001..999998, with a
                // new value on each save.
                RandomKey = rnd.Next(1001, 999999);
                // The transaction GUID is created once, in uppercase, and reused while it stays
                // non-empty.
                if (GuId_Transaction == "") GuId_Transaction = System.Guid.NewGuid().ToString().ToUpper();

                if (ZenbeVia.General.SYNCSTATUS != "")
                {
                    ZenbeVia.General.ShowMessageBox("Database Sync in Progress. Not able to Save Now. Try Later.", "RESTRICTED");
                    return;
                }

                // Both branches run Save inside this transaction. They commit only when Save
                // returns a positive id and the values check passes; otherwise they roll back.
                DB.BeginTrans("");
                if (!isEdit)
                {
                    long res = Save();
                    //checking transaction values are correct 
                    bool chkstatus = false;
                    // Msg is set only when Save succeeded but the values check failed, so a
                    // failure inside Save shows whatever Msg already holds.
                    chkstatus = General.CheckTransactionValuesCorrect(General.BRANCHID, res);
                    if (chkstatus == false && res>0)
                        Msg = "Problem in Transaction. Contact System Support.";

                    if (res > 0 & chkstatus==true)
                    {
                        // A false result from CommitTrans falls to the rollback branch.
                        if (DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            string VOUCHERNUMBER = "";
                            // Reads back the saved voucher's description and number by its id. The
                            // number comes through the ref argument and is used for the log and
                            // the SMS instead of the text box.
                            string VvchString = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(res, ref VOUCHERNUMBER);
                            General.SaveUserActions("Saved Voucher - " + VvchString, "Saved", VOUCHERTYPE, txtVrPrefix.Text + VOUCHERNUMBER);
                            if (ZenbeVia.Settings.MainSettings.SendSMS) SendSMS(VOUCHERNUMBER);
                            // With print-after-save on, the voucher prints without asking.
                            // Otherwise the user is asked, and declining logs a "Print Issued"
                            // action under FormCode.
                            if (chkPrintAfterSave.Checked) PrintVoucher(res);
                            if (chkPrintAfterSave.Checked == false)
                            {
                                if (General.ShowMessageBox("Do you want to Print the Invoice?", "Print Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    PrintVoucher(res);
                                }
                                else
                                {
                                    General.SaveUserActions("Print Issued - " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Print Issued", FormCode, "");
                                }
                            }

                            // The form is cleared before the close check, and isEdit is reset even
                            // after the form has closed.
                            ClearControls(true, true);
                            isInvokingTrans = false;
                            if (CloseAfterSave)
                            {
                                // Before closing, the parent and child links are rejoined so this
                                // form drops out of the chain.
                                disablebtnChildInParentForm();
                                this.Close();
                            }
                            isEdit = false;
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "") General.ShowMessageBox(Msg);
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                        if (Msg != "") General.ShowMessageBox(Msg);
                    }
                }
                else
                {
                    // Uses the same commit rules as a new save. There is no SMS, no read-back of
                    // the voucher number, no print prompt and no close after save.
                    long res = Save();
                    //checking transaction values are correct 
                    bool chkstatus = false;
                    chkstatus = General.CheckTransactionValuesCorrect(General.BRANCHID, res);
                    if (chkstatus == false && res > 0)
                        Msg = "Problem in Transaction. Contact System Support.";

                    if (res > 0 & chkstatus == true)
                    {
                        if (DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            General.SaveUserActions("Edited Voucher - " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Edited", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                            if (chkPrintAfterSave.Checked) PrintVoucher(res);
                            ClearControls(true, true);
                            isInvokingTrans = false;
                            isEdit = false;
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "") General.ShowMessageBox(Msg);
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                        if (Msg != "") General.ShowMessageBox(Msg);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the party name, voucher number, grand total text and short transaction date to
        /// txtMobileNo under this voucher type. Any failure is swallowed, so the already committed
        /// save is unaffected.
        /// </summary>
        private void SendSMS(string VoucherNumber)
        {
            try
            {
                ZenbeVia.BriterelSMS sms = new ZenbeVia.BriterelSMS();
                sms.CustomerName = txtPartyName.Text;
                sms.BillNumber = VoucherNumber;
                sms.Bill_Amount = lblGrandTotal.Text;
                sms.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                sms.SendSMS(this.VOUCHERTYPE, txtMobileNo.Text, true);
            }
            catch(Exception ex)
            {

            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the current row's PriceMargin to the per-unit rate raised by PriceMarginPercent,
        /// rounded to a whole number. Example: Rate 250, Quantity 10, percent 20 gives 25 + 5 = 30.
        /// A zero quantity is treated as 1 to avoid dividing by zero, and a zero per-unit rate
        /// gives 0. The PriceMargin read at the start is overwritten.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double RatePerUnit = 0;
            double Rate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);
            double Qty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);
            double Margin = 0;
            Margin = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PriceMargin"].Value);
            double MarginPercent = 0;
            MarginPercent = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PriceMarginPercent"].Value);

            if (Qty == 0)
                Qty = 1;
            RatePerUnit = Rate / Qty;
            if (RatePerUnit != 0)
            {
                Margin = RatePerUnit + ((RatePerUnit * MarginPercent) / 100);
            }
            else
            {
                Margin = 0;
            }
            // Math.Round uses banker's rounding, so 30.5 becomes 30 and 31.5 becomes 32.
            Margin = System.Math.Round(Margin);
            dgvInventory.CurrentRow.Cells["PriceMargin"].Value = Margin.ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// Removes this form from a parent/child chain of forms. A parent and a child are linked to
        /// each other; with only one neighbour, that neighbour's link is set to null.
        /// </summary>
        private void disablebtnChildInParentForm()
        {
            if (obParent != null)
            {
                if (obChild != null)
                {
                    obParent.obChild = this.obChild;
                    obChild.obParent = this.obParent;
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
            // A nonzero grand total makes the form ask before clearing. With a zero total it
            // clears without asking and leaves isInvokingTrans unchanged.
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Do you want to clear?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.Focus();
                    ClearControls(true, true);
                    isInvokingTrans = false;
                }
                else
                {
                    this.Focus();
                }
            }
            else
            {
                ClearControls(true, true);
            }
        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            // When isInvokingTrans is set, the summary row and totals are recalculated for rows
            // already in the grid.
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            ShowUseSupplierProductCode();
            SetNewBillStartingFocus();
            // A positive PDTInvTransMasterID hides the data-entry box and the batch panel.
            if (PDTInvTransMasterID > 0)
            {
                txtData.Visible = false;
                this.pnlProductBatches.Visible = false;
            }

            // For one specific database id, a logged-in employee is preset as salesman and the
            // combo is locked.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "PITASGILW5632")
            {
                if (ZenbeVia.General.EMPLOYEEID > 0)
                {
                    cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                    cbSalesMan.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Opens the item popup only when the popup setting is on and txtData is not blank.
        /// SearchCriteria places the text in the code, category or name argument, and "Barcode"
        /// uses the code argument. Any other criteria opens nothing but still checks the selection
        /// list.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int whid = -1;
                whid = Convert.ToInt32(cbWarehouse.SelectedValue);
                // With multi-warehouse billing, warehouse 0 is passed instead of the selected
                // warehouse.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling) whid=0;

                if (SearchCriteria == "Code" || SearchCriteria == "Barcode")
                {
                    Masters.frmItemPopupSelection frm = new Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE,whid,chkInSearch.Checked);
                    frm.ShowDialog();
                }
                else if (SearchCriteria == "Category")
                {
                    Masters.frmItemPopupSelection frm = new Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, whid, chkInSearch.Checked);
                    frm.ShowDialog();
                }
                else if (SearchCriteria == "Name")
                {
                    Masters.frmItemPopupSelection frm = new Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, whid, chkInSearch.Checked);
                    frm.ShowDialog();
                }

                // The popup returns its choices through the shared General.listItemSelected; a
                // non-empty list is copied into the grid.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        /// <summary>
        /// Writes each selected item's auto barcode into consecutive rows starting at the current
        /// row, then loads details and sets the warehouse name and id. Example: current row 3 with
        /// two selections fills rows 3 and 4. Auto-summary is off during the loop and recalculated
        /// once at the end.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int rowcount = 0;

            dgvInventory.ShowAutoSummary = false;
            try
            {
                rowcount = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < General.listItemSelected.Count; i++)
                {
                    string barcode = General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[rowcount].Cells["Code"].Value = barcode;
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, rowcount];
                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {
                        // Failures while setting the warehouse are ignored and the loop moves on
                        // to the next row.
                        dgvInventory.Rows[rowcount].Cells["WarehouseName"].Value = General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[rowcount].Cells["WarehouseName"].Tag = General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    rowcount = rowcount + 1;
                }
            }
            catch (Exception ex)
            {
            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // txtData is cleared unless the current cell is in the txtCode column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["txtCode"].Index)
            {
                txtData.Text = "";
            }
        }

    }
}
