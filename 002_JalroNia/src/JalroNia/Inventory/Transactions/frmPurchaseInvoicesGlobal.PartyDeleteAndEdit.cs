/*
 * Drives the party, delete, edit and related toolbar actions of a purchase invoice form, working
 * against the party master data set, the inventory grid and inventory transaction master records.
 * Choosing a party fills the address, VAT and supply fields from the cached party table, reloads
 * projects and the ledger balance, resets the TCS percentage and recalculates totals. The party
 * selection handler and both party lookups set a row filter on the same DefaultView of that table,
 * so each call replaces the filter left by the one before it. Delete and edit first pass the lock,
 * transaction date and edit-mode checks, which query the master record, before they change
 * anything; delete then runs inside a database transaction that is committed or rolled back.
 */
using CydaVo.Masters;
using ZenbeVia;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static ZenbeVia.General;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Returns true only when an earlier row has the same barcode and the user answers No.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD) {
            // Stays false unless the user declines a duplicate; an exception during the scan, such
            // as a null Barcode cell, is swallowed and also yields false.
            bool result = false;
            long firstRow = default(long);
            firstRow = dgvInventory.FirstFreeRow;
            try {
                // The loop stops at FirstFreeRow or on reaching the current row, whichever comes
                // first, so only rows above the row being edited are compared; with the current
                // row at index 0 nothing is checked.
                for (int row = 0;
row < firstRow && row != dgvInventory.CurrentRow.Index;
row += 1) {
                    if (dgvInventory.Rows[row].Cells["Barcode"].Value.ToString() == AutoBarcode) {
                        if (ShowMessageBox("Barcode Already Added in Row : " + (row + 1).ToString() + System.Environment.NewLine + "Do you wish to add Same Barcode?", "Duplicate Product!", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No) {
                            result = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            // Moves the selection back to the earlier row holding the barcode, so
                            // the user continues on that line instead of adding a second one.
                            dgvInventory.CurrentCell = dgvInventory.Rows[row].Cells[this.dgvInventory.Columns["FreqDescription"].Index];
                            // Calls the CellEnter handler directly with the BatchNumber column
                            // index and the earlier row, because assigning CurrentCell in code is
                            // not passed through that handler here.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(this.dgvInventory.Columns["BatchNumber"].Index, row));
                        }
                        // Only the first match is reported; answering Yes also stops the scan and
                        // returns false.
                        break;
                    }
                }
            }
             catch (Exception ex) {

            }
            return result;
        }

        /// <summary>
        /// Fills the batch grid for the product and shows it as a drop-down under the current
        /// inventory cell; when the product has no batches nothing is shown and focus stays where
        /// it was.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName) {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0) {
                // Places the panel just under the current cell: with a grid Top of 100 and a cell
                // rectangle Bottom of 40, the panel Top becomes 140.
                pnlProductBatches.Top = this.dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(this.dgvInventory.CurrentCell.ColumnIndex, this.dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(this.dgvInventory.CurrentCell.ColumnIndex, this.dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                // The product list is hidden so that only the batch list stays open for selection.
                dgvProduct.Visible = false;
            }
        }


        private void cbParty_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                // Skips the handler while the combo is reloading its items, because SelectedValue
                // is not a settled party during a refresh.
                if (cbParty.RefreshingList) 
                    return;
                DataView dvLedger = new DataView();
                DataTable dtt = new DataTable();
                // This is the shared default view of the party table, so the row filter set here
                // stays in place until another lookup sets a different one.
                dvLedger = dsPartyMaster.Tables[0].DefaultView;
                dvLedger.RowFilter = "LedgerID = " + cbParty.SelectedValue.ToString();
                dtt = dvLedger.ToTable();
                if (cbProject.Visible) {
                    cbProject.Text = "";
                    int intLedgerID = default(int);
                    intLedgerID = Convert.ToInt32(cbParty.SelectedValue.ToString());
                    // A project list is loaded only for a positive ledger ID; otherwise the
                    // project box is left empty after being cleared.
                    if (intLedgerID > 0) 
                        cbProject.LoadProjectsByLedgerID(intLedgerID);
                }
                if (dtt.Rows.Count > 0) {
                    cbPartyCode.SelectedValue = dtt.Rows[0]["LedgerCode"].ToString();
                    txtPartyName.Text = dtt.Rows[0]["LedgerName"].ToString();
                    txtAddress.Text = dtt.Rows[0]["Address"].ToString();
                    txtAddress2.Text = dtt.Rows[0]["Address2"].ToString();
                    txtVatNumber.Text = dtt.Rows[0]["VatNumber"].ToString();
                    CbSupplyType.Text = dtt.Rows[0]["SupplyType"].ToString();
                    if (cbPriceCategory.Visible) 
                        cbPriceCategory.SelectedValue = dtt.Rows[0]["PriceCategoryID"].ToString();
                }
                else {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtAddress2.Text = "";
                    cbPartyCode.Text = "";
                    txtVatNumber.Text = "";
                }
                this.lblLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                try {
                    // TCS is reset first so that cash or bank ledgers end with 0; other ledgers
                    // take their percentage from the party record.
                    TCSPerc = 0;
                    if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false) 
                        TCSPerc = new Parties().LoadTCSPercentage(Convert.ToInt64(cbParty.SelectedValue));
                    else 
                        lblTotTCS.Text = "";
                    // Totals are recalculated after every party change, so TCS amounts follow the
                    // new percentage.
                    CalculateTotal();
                }
                 catch (Exception ex) {

                }
            }
             catch (Exception ex) {

            }
        }
        /// <summary>
        /// Finds the ledger code for an ID in the cached party table; with no matching row, Rows[0]
        /// throws and the method returns an empty string.
        /// </summary>
        private string GetPartyCode(int LedgerID) {
            string functionReturnValue = default(string);
            DataView dvLedger;
            DataTable dtt;

            try {
                dvLedger = new DataView();
                dtt = new DataTable();

                dvLedger = dsPartyMaster.Tables[0].DefaultView;
                dvLedger.RowFilter = "LedgerID = " + LedgerID.ToString();
                dtt = dvLedger.ToTable();


                functionReturnValue = dtt.Rows[0]["LedgerCode"].ToString();
            }
            catch (Exception ex ) {
            
                functionReturnValue = "";
            }

            return functionReturnValue;
        }
        /// <summary>
        /// Reverse of GetPartyCode: looks up the ledger ID for a code wrapped in single quotes
        /// inside the filter, and returns 0 when no row matches or the value cannot be converted.
        /// </summary>
        private long GetLedgerIDByPartyCode(string LedgerCode) {
            long functionReturnValue = default(long);
            DataView dvLedger;
            DataTable dtt;

            try {
                dvLedger = new DataView();
                dtt = new DataTable();

                dvLedger = dsPartyMaster.Tables[0].DefaultView;
                dvLedger.RowFilter = "LedgerCode = '" + LedgerCode + "'";
                dtt = dvLedger.ToTable();


                functionReturnValue = Convert.ToInt64(dtt.Rows[0]["LedgerID"].ToString());
            }
            catch (Exception ex ) {
            
                functionReturnValue = 0;
            }

            return functionReturnValue;
        }
        private void txtCode_TextChanged(object sender, EventArgs e) {
        }

        private void btnGet_Click(object sender, EventArgs e) {
        }

        private void dgvProductBatches_Leave(object sender, EventArgs e) {
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch() {
        }

        private void btnClose_Click(object sender, EventArgs e) {
            // The form is disposed only when the user answers Yes.
            if (ShowCloseFormMessage() == System.Windows.Forms.DialogResult.Yes) 
                this.Dispose();
            // The close action is logged whatever the answer, using the voucher prefix and number
            // still held in the text boxes.
            SaveUserActions(btnClose.Text + VOUCHERTYPE + FORMTYPE, "", "CLOSED FORM- ", txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnPrint_Click(object sender, EventArgs e) {
            try {
                // Prints the voucher currently loaded through its master ID; any printing error is
                // ignored.
                PrintVoucher(InvTransMasterID, false, "");
            }
            catch (Exception ex) {
            }
        }

        private void btnDelete_Click(object sender, EventArgs e) {
            // An entry that is checked as locked and whose lock box is disabled cannot be changed
            // by this user, so delete stops here.
            if (chkIsLocked.Checked && !chkIsLocked.Enabled) {
                ShowMessageBox("Locked Entry ! Cannot Edit the Entry ! Please Unlock and Try Again..", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (ValiddateTransactionDate(this.dtpTransDate.Value, false) == 0) {
                return;
            }
            IxdeNex.Transaction.InventoryTransactionMaster objInvMaster;
            string strReturn;
            // Vouchers dated on or before the inventory closed date cannot be deleted; a voucher
            // dated exactly on that date is refused too.
            if (new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("INV").Date >= this.dtpTransDate.Value.Date) {
                ShowMessageBox("You cannot make changes to a Voucher created on or before the Books beginning Date!", "Cannot Delete Voucher!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            objInvMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            objInvMaster.TType = "I";
            objInvMaster.InvTransactionMasterID = InvTransMasterID;
            strReturn = "";
            // An empty string means no one else holds the voucher in edit mode; any other value
            // carries the details of the other session.
            strReturn = objInvMaster.SelectTransactionEditMode();
            if (strReturn == "") {
                // Only a voucher that has been saved, with a positive master ID, can be deleted;
                // an unsaved form does nothing.
                if (this.InvTransMasterID > 0) {
                    if (ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes) {
                        // The date is checked again after confirmation, and this time the refusal
                        // is reported to the user instead of returning silently.
                        if (ValiddateTransactionDate(this.dtpTransDate.Value, false) == 0) {
                            ShowMessageBox("Cannot Delete the Voucher!As it As it was locked for the Transaction Date", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }
                        if (!DB.BeginTrans("")) {
                            ShowMessageBox("DATABASE ERROR ! ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }
                        // The transaction lines, the converted-order links and the log entry are
                        // all written inside one database transaction, and the form is cleared
                        // only after the commit.
                        if (DeleteInvTransaction()) {
                            objInvMaster.DeleteConvertedTransactions(this.InvTransMasterID);
                            SaveUserActions(btnDelete.Text + VOUCHERTYPE + FORMTYPE + ": " + txtVrPrefix.Text + txtVrNumber.Text, "", "Voucher Deleted ", txtVrPrefix.Text + txtVrNumber.Text);
                            DB.CommitTrans();
                            ClearControls(true);
                        }
                        else 
                            DB.RollbackTrans();
                    }
                }
            }
            else {
                // The edit-mode string is read as machine;voucher name;user, so it needs at least
                // three parts separated by semicolons.
                string[] strTemp = strReturn.Split(new char[]{';'});
                ShowMessageBox("This " + strTemp[1] + " is Under Modifycation By Machine : " + strTemp[0] + " UserName : " + strTemp[2], "Cannot Delete", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
        }

        /// <summary>
        /// Shows the unit and price rows of the current line's product in a panel placed over the
        /// amount summary; rows without a positive product ID show nothing.
        /// </summary>
        private void ShowProductBatchUnitDetails() {
            long intProductID = default(long);
            intProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value);
            if (intProductID > 0) {
                DataSet dsProdBatchUnitDetails = new DataSet();
                dsProdBatchUnitDetails = new IxdeNex.Masters.ProductUnits().SelectProductUnitPriceDetailsForTransactions(intProductID);
                pnlBatchUnitDetails.Width = 350;
                pnlBatchUnitDetails.Height = pnlAmountSummary.Height;
                pnlBatchUnitDetails.Top = pnlAmountSummary.Top;
                pnlBatchUnitDetails.Left = pnlAmountSummary.Left;
                pnlBatchUnitDetails.BringToFront();
                pnlBatchUnitDetails.Visible = true;
                // The grid is sized to fill the panel after the panel takes the summary's height
                // and the fixed 350 width.
                dgvProductUnitDetails.Size = pnlBatchUnitDetails.Size;
                dgvProductUnitDetails.Top = 0;
                dgvProductUnitDetails.Left = 0;
                dgvProductUnitDetails.DataSource = dsProdBatchUnitDetails.Tables[0];
                dgvProductUnitDetails.Columns["ProductID"].Visible = false;
                dgvProductUnitDetails.Columns["TaxDetails"].Visible = false;
                dgvProductUnitDetails.Columns["TaxStructureID"].Visible = false;
                dgvProductUnitDetails.Columns["TaxTypeid"].Visible = false;
                dgvProductUnitDetails.Columns["IntraOrInter"].Visible = false;
                dgvProductUnitDetails.Columns["TaxPercentage"].Visible = false;
                dgvProductUnitDetails.Columns["ProdUnitID"].Visible = false;
                dgvProductUnitDetails.Columns["Unit"].Width = 60;
                dgvProductUnitDetails.Columns["BasePrice"].Width = 70;
                dgvProductUnitDetails.Columns["MRP"].Width = 70;
                dgvProductUnitDetails.Columns["FreeQty"].Width = 70;
                dgvProductUnitDetails.Columns["WholeSalePrice"].Width = 70;
                dgvProductUnitDetails.Columns["SP_AT_RETAIL"].Width = 70;
                dgvProductUnitDetails.Columns["SP_AT_SHOWROOM"].Width = 70;
                dgvProductUnitDetails.Columns["SP_AT_ONLINE"].Width = 70;
                // Stored grid design settings are applied only after the columns have been hidden
                // and given fixed widths.
                dgvProductUnitDetails.LoadGridViewDesignSettings();
            }
        }
        private void btnEdit_Click(object sender, EventArgs e) {
            // Unlike delete, edit checks the transaction date before the lock state.
            if (ValiddateTransactionDate(this.dtpTransDate.Value, false) == 0) {
                return;
            }
            if (chkIsLocked.Checked && !chkIsLocked.Enabled) {
                ShowMessageBox("Locked Entry ! Cannot Edit the Entry ! Please Unlock and Try Again..", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }


            chkRound.Enabled = true;
            if (pnlSearch.Visible) 
                pnlSearch.Visible = false;
            if (ZenbeVia.Settings.MainSettings.SetAuthorizationStockTransfer) {
                // IsAuthorised is cleared before the modal dialog opens, so editing goes on only
                // if it has been set to true by the time the dialog closes.
                IsAuthorised = false;
                string strVoucherPrefix = "(" + VOUCHERTYPE + "-" + FORMTYPE + ") " + txtVrPrefix.Text + txtVrNumber.Text;
                PelneTo.frmAuthorisations authFrm = new PelneTo.frmAuthorisations(this, strVoucherPrefix, this.UserRightsFormCode);
                authFrm.ShowDialog();
                if (IsAuthorised == false) {
                    return;
                }
            }
            IxdeNex.Transaction.InventoryTransactionMaster objInvMaster;
            string strReturn;
            objInvMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            // Edit queries the edit mode with type "S", while delete uses "I".
            objInvMaster.TType = "S";
            objInvMaster.InvTransactionMasterID = InvTransMasterID;
            strReturn = "";
            strReturn = objInvMaster.SelectTransactionEditMode();
            if (strReturn == "") {
                isEdit = true;
                if (IsVoucherFromTransfer == false) {
                    // Vouchers that came from a transfer stay read-only, although they are still
                    // marked as being edited.
                    EnableControls();
                }
                if (UserRights.HasEditRight(this.UserRightsFormCode)) 
                    btnSave.Enabled = true;
                // Delete, print and edit stay disabled while the voucher is open for editing, so a
                // second edit or a delete cannot start from this form.
                this.btnDelete.Enabled = this.btnPrint.Enabled = this.btnEdit.Enabled = false;
                // The edit-mode remarks are made of the machine name, the logged-in user name and
                // the current time, joined by hyphens.
                objInvMaster.EditRemarks = Environment.MachineName + "-" + ZenbeVia.General.LOGGED_USERNAME + "-" + DateTime.Now.ToString();
                objInvMaster.UpdateTransactionEditMode();
            }
            else {
                string[] strTemp = strReturn.Split(new char[]{';'});
                ShowMessageBox("This " + strTemp[1] + " is Under Modifycation By Machine : " + strTemp[0] + " UserName : " + strTemp[2], "Cannot Edit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
        }

        /// <summary>
        /// Links the saved invoice to each pending order ID in the comma-separated list; for
        /// "12,0,15", orders 12 and 15 are linked and 0 is skipped.
        /// </summary>
        private void SaveConvertedTransactions(long InvTransMasterID) {
            string[] strMasterID = StrPendingOrdListMasterIDs.Split(new char[]{','});
            // The branch is passed twice, once as it is and once cast to int, to match the
            // parameters of the insert call.
            int branchID = (int)BRANCHID;
            foreach (string Item in strMasterID) {
                IxdeNex.Transaction.InventoryTransactionMaster objInv = new IxdeNex.Transaction.InventoryTransactionMaster();
                if (Convert.ToInt64("" + Item) > 0) 
                    objInv.InsertConvertedSOGDTransactions(BRANCHID, InvTransMasterID, Convert.ToInt64("" + Item), branchID);
            }
        }
        /// <summary>
        /// Calls a stored procedure that updates the voucher number for the saved invoice, scoped
        /// by branch, financial year, voucher type, form type and prefix; the master ID defaults to
        /// 0 when it is not given.
        /// </summary>
        private void UpdateVoucherNumberAfterSave(long InvMasterId = 0) {
            int cnt = default(int);
            object[,] MiscData = {{"@BranchID", General.BRANCHID}, {"@InvMasterID", InvMasterId}, {"@VoucherType", VOUCHERTYPE}, {"@FormType", FORMTYPE}, {"@VoucherPrefix", VOUCHERPREFIX}, {"@FinancialYearId", General.FINANCIALYEARID}};
                // The scalar result is converted to an int and stored in cnt.
                cnt = Convert.ToInt32(DB.ExecuteScalar_SP("InvUpdateUserVoucherForSO", MiscData));
        }

    }
}
