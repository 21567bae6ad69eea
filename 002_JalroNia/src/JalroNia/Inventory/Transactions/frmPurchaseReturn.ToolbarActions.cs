/*
 * Runs the toolbar and grid actions of the purchase return form. Choosing a party filters the
 * shared party table by ledger id, fills the header fields and sets CUSTOMER_TYPE, which printing
 * passes on. Edit and delete first ask InventoryTransactionMaster whether someone else is editing
 * the document. Save and delete do all database work between ZenbeVia.DB.BeginTrans and
 * CommitTrans, and roll back on any failed step. The barcode action turns each qualifying grid row
 * into labels and prints them in one batch at the end.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Copies the first party whose AMOUNT_LEDGERID matches the selection into the header. It
        /// also sets CUSTOMER_TYPE, which PrintVoucher_Std reads later, so the printed customer
        /// type follows the last party chosen.
        /// </summary>
        private void cbParty_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Returns early while the combo is being refilled, so the passing selections made
                // during a reload do not overwrite the header fields.
                if (cbParty.RefreshingList)
                    return;

                // Default type before the lookup. If no party row matches, it stays "B2B" when
                // MaintainKSAEInvoice is on and is empty otherwise.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    lblCustomerType.Text = CUSTOMER_TYPE = "B2B";
                }
                else
                {
                    lblCustomerType.Text = CUSTOMER_TYPE = "";
                }
                var dv = new System.Data.DataView();
                var dt = new System.Data.DataTable();
                // The filter is set on the table's one DefaultView, so it stays in place for other
                // readers of that view until the next filter replaces it. For example, selected
                // value 42 gives "AMOUNT_LEDGERID = 42". ToTable copies only the rows that pass
                // the filter.
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "AMOUNT_LEDGERID = " + cbParty.SelectedValue;
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    txtPartyName.Text = dt.Rows[0]["AMOUNT_LEDGERNAME"].ToString();
                    txtAddress.Text = dt.Rows[0]["ADDRESS1"].ToString();
                    Address2 = dt.Rows[0]["ADDRESS2"].ToString();
                    Address3 = dt.Rows[0]["ADDRESS3"].ToString();
                    txtMobileNo.Text = dt.Rows[0]["MOBILENUMBER"].ToString();
                    if (cbPriceCategory.Visible)
                        cbPriceCategory.SelectedValue = dt.Rows[0]["PRICECATEGORYID"].ToString();
                    string PartyGSTIN = dt.Rows[0]["GSTIN"].ToString();

                    // Recomputed from the matched row: with MaintainKSAEInvoice on, a party with a
                    // non-empty GSTIN is "B2B" and one with an empty GSTIN is "B2C".
                    lblCustomerType.Text = CUSTOMER_TYPE = "";
                    if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                    {
                        if (PartyGSTIN.Length > 0)
                        {
                            lblCustomerType.Text = CUSTOMER_TYPE = "B2B";
                        }
                        else
                        {
                            lblCustomerType.Text = CUSTOMER_TYPE = "B2C";
                        }
                    }
                    else
                    {
                        lblCustomerType.Text = "";
                    }

                    // Only for India with taxes maintained, a non-empty GSTIN must be 15
                    // characters long, start with the configured StateCode and end in "Z". Any
                    // mismatch shows a warning and returns, so the header stays filled but the
                    // project list below is not reloaded. An empty GSTIN skips the check.
                    if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
                    {
                        if (PartyGSTIN.Length > 0)
                        {
                            if (ZenbeVia.Settings.MainSettings.CountryID == (int)ZenbeVia.Country_ID.India)
                            {
                                if (PartyGSTIN.Length != 15 || !PartyGSTIN.StartsWith(ZenbeVia.Settings.MainSettings.StateCode) | !PartyGSTIN.EndsWith("Z"))
                                {
                                    ZenbeVia.General.ShowMessageBox("Check GSTIN of Selected Party " + txtPartyName.Text + " and Check State Settings", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                    return;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With no matching party, the visible party fields and the two hidden address
                    // parts are all blanked.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtMobileNo.Text = Address3 = Address2 = "";
                }

                // The project combo is cleared only when visible. Convert.ToInt32 turns a null
                // selection into 0, and then no projects are loaded.
                if (cbProject.Visible)
                {
                    cbProject.Text = "";
                    int LedgerID = 0;
                    LedgerID = Convert.ToInt32(cbParty.SelectedValue);
                    if (LedgerID > 0)
                        cbProject.LoadProjectsByLedgerID(LedgerID);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Applies the same ledger filter as the party handler and returns the ACCOUNTCODE of the
        /// first match. When nothing matches, Rows[0] throws and the catch returns "", which
        /// btnBarcode_Click then puts on every label.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                var dv = new System.Data.DataView();
                var dt = new System.Data.DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "AMOUNT_LEDGERID = " + cbParty.SelectedValue;
                dt = dv.ToTable();
                return dt.Rows[0]["ACCOUNTCODE"].ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }


        private void txtCode_TextChanged(System.Object sender, System.EventArgs e)
        {
        }

        private void btnGet_Click(object sender, System.EventArgs e)
        {
        }

        private void dgvProductBatches_Leave(System.Object sender, System.EventArgs e)
        {
            // Hides the batch picker as soon as its grid loses focus.
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
        }

        /// <summary>
        /// Disposes the form only when the user confirms, then logs a "Select" action keyed by
        /// voucher type, form type and prefix plus number.
        /// </summary>
        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes)
                Dispose();
            ZenbeVia.General.SaveUserActions("Inventory," + VOUCHERTYPE + "," + FORMTYPE, "Select", "", txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(System.Object sender, System.EventArgs e)
        {
        }

        private void btnPrint_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // PrintVoucher receives the master id of the loaded voucher, so the current record
                // is what prints.
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Prints through the invoice print form, passing the CUSTOMER_TYPE set by party selection
        /// and the preview checkbox. It then logs a "Print" action keyed by prefix plus number,
        /// e.g. prefix "PR" and number "15" give "PR15".
        /// </summary>
        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            var objVoucher = new General.frmInvoicePrintDevExpress();
            objVoucher.PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, CUSTOMER_TYPE, txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            ZenbeVia.General.SaveUserActions("Inventory," + VOUCHERTYPE + "," + FORMTYPE + "," + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }


        /// <summary>
        /// Checks run in this order: inventory closed date, transaction date rights, edit lock, a
        /// saved id, user confirmation, the date rights again, and then the transaction. Only after
        /// all of them pass is anything deleted.
        /// </summary>
        private void btnDelete_Click(System.Object sender, System.EventArgs e)
        {
            var invAccTransBL = new IxdeNex.Transaction.InvAccTransactions();
            // The comparison is >=, so a voucher dated on the closed date itself is also refused.
            if (invAccTransBL.GetClosedDate("INVENTORY").Date >= dtpTransDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox("Date Already Closed, Can''t Delete ! Plz Contact Your Finance Department.", "BriterelWinERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }
            // A zero result stops here without any message from this method.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
                return;
            var tM = new IxdeNex.Transaction.InventoryTransactionMaster();
            tM.TType = ZenbeVia.Settings.BLLsTransactionType.PurchaseRetun;
            tM.InvTransactionMasterID = InvTransMasterID;
            string EditMode_Err = "";
            // An empty string means no other user holds the document. Otherwise the reply is split
            // on ';' and parts 1, 0 and 2 are placed into the message, so it must have at least
            // three parts.
            EditMode_Err = tM.SelectTransactionEditMode();
            if (EditMode_Err == "")
            {
                // An id of 0 means nothing is loaded, and the click then does nothing.
                if (InvTransMasterID > 0L)
                {
                    if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
                        {
                            ZenbeVia.General.ShowMessageBox("You Don''t Have Rights To Access or Current Financial Year is Locked.", "BriterelWinERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            return;
                        }
                        // The transaction must open before any row is removed. A false result
                        // aborts with no data touched.
                        if (ZenbeVia.DB.BeginTrans() == false)
                        {
                            ZenbeVia.General.ShowMessageBox("Read/Write Error, File Busy, Server Error, Please Try Again.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            return;
                        }
                        // The voucher delete, the converted links, the log entry and the commit
                        // happen inside one transaction. If DeleteInvTransaction returns false,
                        // everything rolls back and the form keeps its contents.
                        if (DeleteInvTransaction())
                        {
                            tM.DeleteConvertedTransactions(InvTransMasterID);
                            ZenbeVia.General.SaveUserActions("Inventory," + VOUCHERTYPE + "," + FORMTYPE + "," + txtVrPrefix.Text + txtVrNumber.Text, "Delete", "Inv TransactionMaster", txtVrPrefix.Text + txtVrNumber.Text);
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
                string[] EditedUsers = EditMode_Err.Split(';');
                ZenbeVia.General.ShowMessageBox("Another User is Edit the Document" + EditedUsers[1] + " the Document" + EditedUsers[0] + " Edited By " + EditedUsers[2], "BriterelWinERP", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// Called from save inside the open transaction and before commit, so the link rows commit
        /// or roll back with the voucher. It links the new voucher to GRRInvTransMasterID only when
        /// that id is positive, and passes the branch id both as the branch and as the batch
        /// number.
        /// </summary>
        private void SaveConvertedTransactions(long InvTransMasterID)
        {
            int BatchNo = (int)ZenbeVia.General.BRANCHID;
            var tM = new IxdeNex.Transaction.InventoryTransactionMaster();
            if (GRRInvTransMasterID > 0L)
            {
                tM.InsertConvertedSOGDTransactions(ZenbeVia.General.BRANCHID, InvTransMasterID, GRRInvTransMasterID, BatchNo);
            }
        }

        private void btnEdit_Click(System.Object sender, System.EventArgs e)
        {

            // The same date rights check as delete. A zero result leaves the form read-only.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
                return;
            var tM = new IxdeNex.Transaction.InventoryTransactionMaster();
            tM.TType = ZenbeVia.Settings.BLLsTransactionType.PurchaseRetun;
            tM.InvTransactionMasterID = InvTransMasterID;
            string EditMode_Err = "";
            EditMode_Err = tM.SelectTransactionEditMode();
            if (EditMode_Err == "")
            {
                // isEdit sends the next save down the update branch of btnSave_Click.
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasEditRight(FormCode))
                    btnSave.Enabled = true;
                // While editing, print, edit and delete are turned off until the save clears the
                // form. Save is only enabled for users with the edit right.
                btnPrint.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
                // Marks the document as being edited. EditRemarks is built as machine name, ":",
                // user name, ",", then the current time.
                tM.EditRemarks = Environment.MachineName + ":" + ZenbeVia.General.LOGGED_USERNAME + "," + DateTime.Now.ToString();
                tM.UpdateTransactionEditMode();
            }
            else
            {
                string[] EditedUsers = EditMode_Err.Split(';');
                // Shows the same three-part lock message as delete, and the form stays read-only.
                ZenbeVia.General.ShowMessageBox("Another User is Edit the Document" + EditedUsers[1] + " the Document" + EditedUsers[0] + " Edited By " + EditedUsers[2], "BriterelWinERP", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// Refuses to save while SYNCSTATUS is non-empty. Otherwise it validates, opens a
        /// transaction, saves, and commits only if both the saved id and the value check pass.
        /// </summary>
        private void btnSave_Click(System.Object sender, System.EventArgs e)
        {
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Please wait. Server sync is in progress.", "BriterelWinERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            else
            {
                // Msg is cleared first, so any message shown after a rollback comes from this save
                // attempt.
                Msg = "";
                if (Validate() == true)
                {
                    // Next(1001, 999999) returns 1001 through 999998, because the upper bound is
                    // exclusive.
                    RandomKey = new Random().Next(1001, 999999);
                    // The GUID is generated only when empty, so an earlier value is kept rather
                    // than replaced.
                    if (GuId_Transaction == "")
                        GuId_Transaction = System.Guid.NewGuid().ToString().ToUpper();
                    if (ZenbeVia.DB.BeginTrans() == false)
                    {
                        ZenbeVia.General.ShowMessageBox("Read/Write Error, File Busy, Server Error, Please Try Again.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return;
                    }
                    if (isEdit == false)
                    {
                        // Save returns the new master id. CheckTransactionValuesCorrect then
                        // checks the stored values for that id inside the still-open transaction,
                        // so a failed check can still be rolled back.
                        long InvTransMsterID = Save();
                        bool result = false;
                        result = ZenbeVia.General.CheckTransactionValuesCorrect(ZenbeVia.General.BRANCHID, InvTransMsterID);
                        if (result == false && InvTransMsterID > 0L)
                            Msg = "Transaction not match with Negative";
                        // Commit needs a positive id and a passing check. A zero id rolls back
                        // quietly unless Msg was set elsewhere.
                        if (InvTransMsterID > 0L & result == true)
                        {
                            if (GRRInvTransMasterID > 0L)
                                SaveConvertedTransactions(InvTransMsterID);
                            // After a successful commit: Save is disabled, the stored voucher
                            // details go into the log, the voucher optionally prints by id, the
                            // form is cleared, the next voucher number is fetched and edit mode
                            // ends.
                            if (ZenbeVia.DB.CommitTrans() == true)
                            {
                                btnSave.Enabled = false;
                                string VoucherDetails = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(InvTransMsterID);
                                ZenbeVia.General.SaveUserActions("Inventory," + VoucherDetails, "Save", FormCode, "");
                                if (chkPrintAfterSave.Checked == true)
                                    PrintVoucher(InvTransMsterID);
                                ClearControls(true);
                                GetNextVrNo();
                                isEdit = false;
                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                                if (Msg != "")
                                    ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            }
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "")
                                ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        }
                    }
                    else
                    {
                        // The update branch follows the same steps as a new save. It differs only
                        // in the failure text and in logging "Update" under the prefix and number
                        // typed on the form.
                        long InvTransMsterID = Save();
                        bool result = false;
                        result = ZenbeVia.General.CheckTransactionValuesCorrect(ZenbeVia.General.BRANCHID, InvTransMsterID);
                        if (result == false && InvTransMsterID > 0L)
                            Msg = "Transaction value check failed. Negative values exist.";
                        if (InvTransMsterID > 0L & result == true)
                        {
                            if (GRRInvTransMasterID > 0L)
                                SaveConvertedTransactions(InvTransMsterID);
                            if (ZenbeVia.DB.CommitTrans() == true)
                            {
                                btnSave.Enabled = false;
                                ZenbeVia.General.SaveUserActions("Inventory," + VOUCHERTYPE + "," + FORMTYPE + "," + txtVrPrefix.Text + txtVrNumber.Text, "Update", FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                                if (chkPrintAfterSave.Checked == true)
                                    PrintVoucher(InvTransMsterID);
                                ClearControls(true);
                                GetNextVrNo();
                                isEdit = false;
                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                                if (Msg != "")
                                    ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            }
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "")
                                ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        }
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Creates batches only; no labels are printed.
            CreateBatch();
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Treats the rate cell as the row total and divides it by the quantity, with a quantity of
        /// 0 read as 1. Example: rate 500, quantity 5 and margin 20 give a unit rate of 100, a sale
        /// rate of 120 and the text "120.000". A zero rate gives a sale rate of 0.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double SaleRate;
            double PurchaseRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[colPrate.Index].Value);
            double Qty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[colQty.Index].Value);
            double Margin = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[colMargin.Index].Value);
            double Mrp = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[colMRP.Index].Value);
            if (Qty == 0.0)
                Qty = 1.0;
            PurchaseRate = PurchaseRate / Qty;
            if (PurchaseRate != 0.0)
            {
                SaleRate = PurchaseRate + PurchaseRate * Margin / 100.0;
            }
            else
            {
                SaleRate = 0.0;
            }

            // Math.Round uses banker's rounding, so 120.5 becomes 120 and 121.5 becomes 122.
            SaleRate = Math.Round(SaleRate);
            dgvInventory.CurrentRow.Cells[colSRate.Index].Value = SaleRate.ToString("n3");
        }

        /// <summary>
        /// Creates batches first, then walks the grid until the first row with an empty product
        /// code. Only rows with a blank barcode and a print quantity above 0 add labels, and all
        /// labels print together once at the end.
        /// </summary>
        private void btnBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                CreateBatch();
                bool isBarCodeExists = false;
                var objBarCodeForm = new General.BarCode();
                string PartyCode = GetPartyCode();
                for (int row = 0, loopTo = dgvInventory.Rows.Count - 1; row < loopTo; row++)
                {
                    if (dgvInventory.Rows[row].Cells[colCode.Index].FormattedValue.ToString() == "")
                        break;
                    if (dgvInventory.Rows[row].Cells[colBarCode.Index].FormattedValue.ToString() == "")
                    {
                        int Qty = 0;
                        if (Qty == 0)
                        {
                            // A blank or non-numeric print quantity throws here. The catch then
                            // shows the error, and no labels print, not even those already added.
                            Qty = Qty = Convert.ToInt32(dgvInventory.Rows[row].Cells[colPrintQty.Index].FormattedValue.ToString());
                        }

                        if (Qty > 0)
                        {
                            objBarCodeForm.AutoBarCode = dgvInventory.Rows[row].Cells[colCode.Index].FormattedValue.ToString();
                            objBarCodeForm.ProductCode = dgvInventory.Rows[row].Cells[colCode.Index].FormattedValue.ToString();
                            objBarCodeForm.ProductName = dgvInventory.Rows[row].Cells[colItemName.Index].FormattedValue.ToString();
                            objBarCodeForm.Size = dgvInventory.Rows[row].Cells[colUnit.Index].FormattedValue.ToString();
                            objBarCodeForm.PPrice = Convert.ToDouble("" + dgvInventory.Rows[row].Cells[colPrate.Index].FormattedValue.ToString());
                            objBarCodeForm.Cost = Convert.ToDouble("" + dgvInventory.Rows[row].Cells[colLandingCost.Index].FormattedValue.ToString());
                            objBarCodeForm.SPrice = Convert.ToDouble("" + dgvInventory.Rows[row].Cells[colSRate.Index].FormattedValue.ToString());
                            objBarCodeForm.MRP = Convert.ToDouble("" + dgvInventory.Rows[row].Cells[colMRP.Index].FormattedValue.ToString());
                            objBarCodeForm.SINo = (row + 1).ToString();
                            // The row quantity goes through double first, so "2.6" becomes 3.
                            // Convert.ToInt32 rounds half to even, so "2.5" becomes 2.
                            objBarCodeForm.Qty = Convert.ToInt32(Convert.ToDouble(dgvInventory.Rows[row].Cells[colQty.Index].FormattedValue.ToString()));
                            objBarCodeForm.PartyCode = PartyCode;
                            objBarCodeForm.Unit = dgvInventory.Rows[row].Cells[colUnitName.Index].FormattedValue.ToString();
                            objBarCodeForm.Batch = "";
                            objBarCodeForm.VocuherNo = txtVrNumber.Text;
                            objBarCodeForm.TransDate = dtpTransDate.Value.ToShortDateString();
                            // The number of labels comes from the print quantity column, not from
                            // the row quantity set above.
                            objBarCodeForm.AddLabels(Qty);
                            // Marks the row as printed before PrintLabel runs, so a later failure
                            // still leaves the mark.
                            dgvInventory.Rows[row].Cells[colPrintStatus.Index].Value = "Print";
                            isBarCodeExists = true;
                        }
                    }
                }

                if (isBarCodeExists)
                    objBarCodeForm.PrintLabel();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "BriterelWinERP", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }
        
    }
}
