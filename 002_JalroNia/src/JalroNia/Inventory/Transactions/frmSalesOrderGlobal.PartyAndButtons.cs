/*
 * Part of the sales order form: it fills the party details when a party is picked, shows a
 * product's unit and price rows in a panel over the amount summary, and loads a product's scheme
 * discount. It also handles the close, print, delete and edit buttons, and renumbers the voucher
 * after a save. Party handling filters the DefaultView of the form's shared party DataSet, so the
 * RowFilter stays set after these calls. Delete and edit run the same checks in the same order:
 * the invoiced flag, the preset warehouse, then the edit lock that SelectTransactionEditMode
 * reports.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrderGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Form_Events
        /// <summary>
        /// Loads the scheme discount percentage for the product, for today, in the current branch.
        /// If no row comes back, SchemeDiscount is reset to 0, as it is on an exception.
        /// </summary>
        private void LoadSchemeDiscount(long PID)
        {
            try
            {
                object[,] paramList = { {
                        "CompanyID", General.BRANCHID }, {
                        "ProductID", PID }, {
                        "SchemeFromDate", DateTime.Today } };

                DataSet dsDiscount = new DataSet();
                dsDiscount = DB.ExecuteQuery_SP("sp_TM_GetSchemeDiscount", paramList);
                // The discount is reset before the row check, so a product with no scheme row
                // leaves 0 rather than the previous product's value.
                SchemeDiscount = 0;
                if (dsDiscount.Tables[0].Rows.Count > 0)
                {
                    SchemeDiscount = General.Val(dsDiscount.Tables[0].Rows[0]["DiscountPercentage"].ToString());
                }
            }
            catch (Exception)
            {
                SchemeDiscount = 0;
            }
        }
        private void ShowProductBatchUnitDetails()
        {
            long productId = 0;
            // The product comes from the current row of the inventory grid; there is no try block
            // here, so a failing conversion goes up to the caller.
            productId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value);
            if (productId > 0)
            {
                DataSet dsShow = new DataSet();
                dsShow = new ProductUnits().SelectProductUnitPriceDetailsForTransactions(productId);


                // The panel takes the amount summary's top, left and height, with a fixed width of
                // 350, so it sits over that summary; BringToFront keeps it above the summary
                // panel.
                pnlBatchUnitDetails.Width = 350;
                pnlBatchUnitDetails.Height = pnlAmountSummary.Height;
                pnlBatchUnitDetails.Top = pnlAmountSummary.Top;
                pnlBatchUnitDetails.Left = pnlAmountSummary.Left;
                pnlBatchUnitDetails.BringToFront();
                pnlBatchUnitDetails.Visible = true;
                // The grid fills the whole panel from its top-left corner.
                dgvProductUnitDetails.Size = pnlBatchUnitDetails.Size;
                dgvProductUnitDetails.Top = 0;
                dgvProductUnitDetails.Left = 0;
                dgvProductUnitDetails.DataSource = dsShow.Tables[0];
                // The returned table must contain every column named below, because the Columns
                // indexer gives null for a missing name and setting Visible or Width on it would
                // throw.
                dgvProductUnitDetails.Columns["UnitID"].Visible = false;
                dgvProductUnitDetails.Columns["ProductUnitPriceID"].Visible = false;
                dgvProductUnitDetails.Columns["Quantity"].Visible = false;
                dgvProductUnitDetails.Columns["TransQty"].Visible = false;
                dgvProductUnitDetails.Columns["PriceCategoryID"].Visible = false;
                dgvProductUnitDetails.Columns["BatchID"].Visible = false;
                dgvProductUnitDetails.Columns["VisibleUnit"].Visible = false;
                dgvProductUnitDetails.Columns["NetMRP"].Width = 60;
                dgvProductUnitDetails.Columns["Pkd"].Width = 70;
                dgvProductUnitDetails.Columns["Rack"].Width = 70;
                dgvProductUnitDetails.Columns["GRID"].Width = 70;
                dgvProductUnitDetails.Columns["BarCode"].Width = 70;
                dgvProductUnitDetails.Columns["Brand"].Width = 70;
                dgvProductUnitDetails.Columns["Free"].Width = 70;
                dgvProductUnitDetails.Columns["Size"].Width = 70;
                dgvProductUnitDetails.LoadGridViewDesignSettings();
            }
        }
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // While the combo is repopulating its list, selection changes are ignored, so the
                // party fields are not filled during a reload.
                if (cbParty.RefreshingList) return;

                DataView dtView = new DataView();
                DataTable dtTable = new DataTable();

                dtView = dsPartyMaster.Tables[0].DefaultView;
                // The filter uses the selected ledger id as a number in the expression; a null
                // SelectedValue throws here, and the outer catch then swallows it.
                dtView.RowFilter = "AccLedgerId=" + cbParty.SelectedValue.ToString();
                dtTable = dtView.ToTable();
                if (dtTable.Rows.Count > 0)
                {
                    txtPartyName.Text = dtTable.Rows[0]["Name"].ToString();
                    txtAddress.Text = dtTable.Rows[0]["Address"].ToString();
                    Address2 = dtTable.Rows[0]["Address2"].ToString();
                    Address3 = dtTable.Rows[0]["Address3"].ToString();
                    // The mobile number box is filled from the CompanyID column of the party row.
                    txtMobileNo.Text = dtTable.Rows[0]["CompanyID"].ToString();
                    SELECTED_PARTY_ID = 0;
                    //Apply selected Party Default Price Category
                    try
                    {
                        // Prefixing "0" makes an empty value parse as zero: "" becomes "0" and
                        // gives 0, while "12" becomes "012" and gives 12. If parsing fails, the
                        // catch leaves SELECTED_PARTY_ID at the 0 set just above.
                        SELECTED_PARTY_ID = Convert.ToInt32("0" + dtTable.Rows[0]["AccLedgerId"].ToString());
                    }
                    catch (Exception) { }
                    if (cbPriceCategory.Visible)
                    {
                        // The price category is changed only when the category combo is visible
                        // and the StateCode column parses above zero; otherwise the current
                        // category is kept.
                        if (Convert.ToInt32("0" + dtTable.Rows[0]["StateCode"].ToString()) > 0) cbPriceCategory.SelectedValue = dtTable.Rows[0]["StateCode"].ToString();
                    }

                    //Old Quote Details Capturing
                    if (ZenbeVia.General.DBID_VALUE == "E555E556-5560-4EEA-97B5-EC15F9CD3D00")
                    {
                        // This VAT percentage is captured only when DBID_VALUE equals the one
                        // identifier tested above; for any other database it keeps its earlier
                        // value.
                        OldQuoteVatPercentage = ZenbeVia.General.Val(dtTable.Rows[0]["Percentage"].ToString());
                    }

                    // A party with NoDebit set is still selected, but the user is warned and
                    // CreditStopped is raised for later checks.
                    if (Convert.ToBoolean(dtTable.Rows[0]["NoDebit"]))
                    {
                        General.ShowMessageBox("Sorry, Selected Customer is Credit Stopped", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        CreditStopped = true;
                    }
                    else
                    {
                        CreditStopped = false;
                    }

                }
                else
                {
                    // With no matching party row, the text fields, the extra address lines and the
                    // VAT percentage are cleared and the category goes back to the first item.
                    // CreditStopped and SELECTED_PARTY_ID keep their earlier values.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtMobileNo.Text = "";
                    Address2 = Address3 = "";
                    cbPriceCategory.SelectedIndex = 0;
                    OldQuoteVatPercentage = 0;
                }
            }
            catch (Exception) { }

        }

        /// <summary>
        /// This repeats the party filter used in cbParty_SelectedIndexChanged. It returns an empty
        /// string when no row matches, since Rows[0] then throws, and also when SelectedValue is
        /// null.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView dtView = new DataView();
                DataTable dtTable = new DataTable();
                string Result = "";
                dtView = dsPartyMaster.Tables[0].DefaultView;
                dtView.RowFilter = "AccLedgerId=" + cbParty.SelectedValue.ToString();
                dtTable = dtView.ToTable();
                Result = dtTable.Rows[0]["Code"].ToString();
                return Result;
            }
            catch (Exception)
            {
                return "";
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
            // The batch panel is hidden as soon as its grid loses focus.
            pnlProductBatches.Visible = false;
        }
        private void CreateProductBatch()
        {
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes) Close();
            // The close action is logged whether or not the user confirmed closing.
            ZenbeVia.General.SaveUserActions("Transaction__" + VOUCHERTYPE + "_" + FORMTYPE, "Close", FormCode, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing uses the id of the loaded transaction, and any print error is swallowed
                // without a message.
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception)
            {
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Invoiced transactions cannot be deleted; this check comes before the warehouse and
            // lock checks.
            if (IsInvoiced)
            {
                ZenbeVia.General.ShowMessageBox("Sorry cannot modify , since this transaction has been invoiced", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // When a preset warehouse is set, only transactions last stored on that warehouse may
            // be changed.
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                if (LastWarehouseID != ZenbeVia.General.PRESETWAREHOUSEID)
                {
                    ZenbeVia.General.ShowMessageBox("Sorry current transaction is not on the selected warehouse, So unable to edit or delete the Transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            IxdeNex.Transaction.InventoryTransactionMaster objit = new IxdeNex.Transaction.InventoryTransactionMaster();
            objit.TType = FORMTYPE;
            objit.InvTransactionMasterID = InvTransMasterID;
            string editStatus = "";
            editStatus = objit.SelectTransactionEditMode();
            // An empty status means no other user holds the edit lock, so the delete may go ahead.
            if (editStatus == "")
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    // The delete and its log entry run inside one database transaction: on success
                    // they are committed and the form is cleared; if DeleteInvTransaction fails
                    // everything is rolled back.
                    if (DB.BeginTrans() == false)
                    {
                        ZenbeVia.General.ShowMessageBox("Error in Database, Contact Service Provider ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (DeleteInvTransaction())
                    {
                        ZenbeVia.General.SaveUserActions("Transaction__" + VOUCHERTYPE + "_" + FORMTYPE + "_" + txtVrPrefix.Text + txtVrNumber.Text, "Delete", FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                        DB.CommitTrans();
                        ClearControls();
                        return;
                    }
                    DB.RollbackTrans();
                }
                return;
            }
            // The lock status is read as semicolon-separated fields, shown as place, user and time
            // in that order. A status with fewer than three fields would throw when indexed.
            string[] str = editStatus.Split(';');
            ZenbeVia.General.ShowMessageBox("Sorry You cannot Delete this Transaction, User : " + str[1] + " in " + str[0] + " is editing this transaction since  " + str[2], "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // A return value of 0 means the transaction date failed validation, so editing stops
            // here. Delete does not run this date check.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                return;
            }
            if (IsInvoiced)
            {
                ZenbeVia.General.ShowMessageBox("Sorry cannot modify , since this transaction has been invoiced", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            IxdeNex.Transaction.InventoryTransactionMaster objit = new IxdeNex.Transaction.InventoryTransactionMaster();
            objit.TType = FORMTYPE;
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                if (LastWarehouseID != ZenbeVia.General.PRESETWAREHOUSEID)
                {
                    ZenbeVia.General.ShowMessageBox("Sorry current transaction is not on the selected warehouse, So unable to edit or delete the Transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            objit.InvTransactionMasterID = InvTransMasterID;
            object editStatus = "";
            editStatus = objit.SelectTransactionEditMode();
            if (editStatus.ToString() == "")
            {
                // Entering edit mode enables the input controls and turns off delete, print and
                // edit, so they cannot run on a half-edited voucher.
                isEdit = true;
                EnableControls();
                // Save is only enabled for users with the edit right. Delete, print and edit stay
                // disabled until the form leaves edit mode.
                if (ZenbeVia.UserRights.HasEditRight(FormCode)) btnSave.Enabled = true;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                // The lock remark joins machine name, user name and the current time with "-@-",
                // and UpdateTransactionEditMode stores it as the lock on this transaction.
                objit.EditRemarks = Environment.MachineName + "-@-" + ZenbeVia.General.LOGGED_USERNAME + "-@-" + DateTime.Now.ToString();
                objit.UpdateTransactionEditMode();
            }
            else
            {
                string[] str = editStatus.ToString().Split(';');
                ZenbeVia.General.ShowMessageBox("Sorry You cannot Edit this Transaction, User : " + str[1] + " in " + str[0] + " is editing this transaction since Date/Time:" + str[2], "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// The stored procedure receives the branch, the transaction id (0 by default), the voucher
        /// type, form type, prefix and financial year, and its scalar result is converted to an
        /// integer.
        /// </summary>
        private void UpdateVoucherNumberAfterSave(long InvMasterId = 0)
        {
            Int32 count = 0;
            object[,] paramList = { {
                    "BranchID", ZenbeVia.General.BRANCHID},
                { "InvTransactionMasterId", InvMasterId} ,
                { "VoucherType", VOUCHERTYPE},
                { "FormType", FORMTYPE},
                { "VoucherPrefix", VOUCHERPREFIX},
                { "FinancialYearId", General.FINANCIALYEARID }
            };
            count = Convert.ToInt32(DB.ExecuteScalar_SP("sp_IT_UpdateVoucherNumberAfterSave", paramList));
        }
        #endregion

    }
}
