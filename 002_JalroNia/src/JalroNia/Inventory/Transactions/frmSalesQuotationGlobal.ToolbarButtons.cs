/*
 * Drives the toolbar and side panels of an inventory sales voucher form. It shows a product's
 * purchase and sales history, fills party details from the cached party table, and handles save,
 * edit, delete, print and close. Save and delete run inside a database transaction opened with
 * BeginTrans and ended by CommitTrans or RollbackTrans. On save, the voucher number is regenerated
 * only after the commit succeeds. Edit and delete first read the voucher's edit lock, and edit
 * sets isEdit, which sends the next save down the update branch. After a committed save or delete,
 * ClearControls resets the form, and actions such as save, update, delete and close are logged
 * through SaveUserActions.
 */
using System;
using System.Windows.Forms;
using FrameworkDB = ZenbeVia.DB;
using FrameworkClass = ZenbeVia.General;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using TaxProEInvoice.API;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotationGlobal : ZenbeVia.Windows.Forms.Form
    {
        //To Refresh Data In Product Information Panel
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                // Any failure in the query or layout below is caught and ignored, so the product
                // panel may simply stay as it was.
                DataSet dsProductHistory = new DataSet();
                int _PartyAccountFromPartyGrid = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked) //Show Only The Latest Sales And Purchase of The Selected Party
                {
                    // Prefixing "0" turns a null or empty selection into "0" and so into ledger 0,
                    // which the procedure gets when no party is chosen; a selected value of "17"
                    // becomes "017", which parses to 17.
                    _PartyAccountFromPartyGrid = Convert.ToInt32("0" + cbParty.SelectedValue?.ToString());
                }


                // The ledger ID stays 0 when the checkbox is clear, so history is not narrowed to
                // one party in that case.
                object[,] prms =
                {
                { "BranchID",FrameworkClass.BRANCHID },
                { "ProductID",ProductID},
                { "SelectedPartyAccountLedgerID",_PartyAccountFromPartyGrid},
                { "TopCount",0}
            };
                // The procedure's result is read by position: the first table fills the purchase
                // grid and the second fills the sales grid.
                dsProductHistory = FrameworkDB.ExecuteQuery_SP("spGetProductSalesAndPurchaseHistory", prms);
                dgvPurchaseDetails.DataSource = dsProductHistory.Tables[0];
                dgvSalesDetails.DataSource = dsProductHistory.Tables[1];
                // Saved grid layouts are applied only after the data sources are set, so the
                // column settings land on columns that already exist.
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();
                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                // The inventory grid is shrunk to leave room for the panel before the panel's Top
                // is read from dgvInventory.Bottom. For example, an amount summary at Top 700 and
                // masters ending at 120 give a grid height of 450.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                // This depends on the height set above; placing the panel first would put it under
                // the grid's old bottom edge.
                pnlProductInfo.Top = dgvInventory.Bottom;

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Fills party name, address, price category and ledger balance when the party combo
        /// changes. Any exception, such as a null selection, is caught and leaves the fields
        /// unchanged.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dvps;
                DataTable tbParty = new DataTable();
                dvps = dsPartyMaster.Tables[0].DefaultView;
                // The filter is set on the table's shared DefaultView and stays there after the
                // method returns. GetPartyCode sets the same filter, so both leave the view
                // narrowed to the current party.
                dvps.RowFilter = "AccountLedgerID=" + cbParty.SelectedValue.ToString();
                // ToTable copies only the filtered rows, so the code below reads a snapshot, not
                // the live party table.
                tbParty = dvps.ToTable();
                if (tbParty.Rows.Count > 0)
                {
                    {
                        txtPartyName.Text = tbParty.Rows[0]["PartyName"].ToString();
                        txtAddress.Text = tbParty.Rows[0]["Address"].ToString();
                        if (cbPriceCategory.Visible)
                        {
                            // A null or empty PriceCategoryID parses as 0, so the combo keeps its
                            // current category unless the party has a positive one.
                            if (Convert.ToInt32("0" + tbParty.Rows[0]["PriceCategoryID"].ToString()) > 0)
                                cbPriceCategory.SelectedValue = tbParty.Rows[0]["PriceCategoryID"].ToString();
                        }
                    }
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    // When no party row matches, the fields are blanked and the price category
                    // falls back to the first entry.
                    cbPriceCategory.SelectedIndex = 0;
                }
                {
                    // The balance label is refreshed whether or not a party row was found, using
                    // the selected ledger ID.
                    lblLedgerBal.Text = new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns the Code column of the selected party's row from the cached party table. When
        /// nothing matches, Rows[0] throws, the exception is caught, and the method returns an
        /// empty string; a null selection ends the same way.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView dvps;
                DataTable tbParty = new DataTable();
                dvps = dsPartyMaster.Tables[0].DefaultView;
                dvps.RowFilter = "AccountLedgerID=" + cbParty.SelectedValue.ToString();
                tbParty = dvps.ToTable();
                return tbParty.Rows[0]["Code"].ToString();
            }
            catch (Exception ex)
            {
            }
            return "";
        }

        /// <summary>
        /// Returns true only when the party has a positive credit limit and its ledger balance plus
        /// the form's grand total exceeds that limit. For example, a limit of 50000, a balance of
        /// 42000 and a total of 9000 give 51000, so the result is true. A missing party, a zero
        /// limit or any exception returns false.
        /// </summary>
        private bool checkthePartyCreditLimit(long PartyledID)
        {
            DataSet ds = new DataSet();
            double OSAmount = 0, creditLimitAmount = 0;
            try
            {
                ds = new CydaVo.Masters.Parties().LoadPartiesByLedgerID(PartyledID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    creditLimitAmount = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["CreditLimitAmount"].ToString());
                    if (creditLimitAmount > 0)
                    {
                        OSAmount = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyledID);
                        // The grand total is parsed from the label's display text, so it reflects
                        // what is shown on screen at call time.
                        OSAmount += ZenbeVia.General.Val(lblGrandTotal.Text);
                        if (OSAmount > creditLimitAmount)
                            return true;
                        else return false;
                    }
                    else return false;
                }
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
            // The batch panel is hidden as soon as focus leaves its grid, so it acts like a popup.
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The close is logged after the prompt, whatever the user answered.
            if (FrameworkClass.ShowCloseFormMessage() == DialogResult.Yes)
                Close();
            FrameworkClass.SaveUserActions("Close Form Of " + VOUCHERTYPE + "-" + FORMTYPE, "CLOSE", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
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
            {
            }
        }

        private void PrintVoucher_Std(long _InvTransMasterID)
        {

            // The print form receives the voucher prefix and number and the preview flag, so a
            // preview or a direct print follows the checkbox.
            new JalroNia.General.frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            FrameworkClass.SaveUserActions("Print " + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "PRINT", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
           
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // TType "T" and the master ID identify the voucher whose edit lock is read next.
            IxdeNex.Transaction.InventoryTransactionMaster _IvtrnsMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            _IvtrnsMaster.TType = "T";
            _IvtrnsMaster.InvTransactionMasterID = InvTransMasterID;
            string editMode = "";
            editMode = _IvtrnsMaster.SelectTransactionEditMode();
            // An empty edit-mode string means no other session holds the lock; otherwise deletion
            // is refused with the lock details.
            if (editMode == "")
            {
                // Only a saved voucher, one with a positive master ID, can be deleted; for an
                // unsaved form nothing happens.
                if (InvTransMasterID > 0)
                {
                    // Deletion is blocked when the accounts closing date is on or after the
                    // voucher's previous transaction date, so vouchers in a closed period cannot
                    // be removed.
                    if (new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("AccClosedDate").Date >= PrevTransDate)
                    {
                        ZenbeVia.General.ShowMessageBox("'Edit Option' not Allowed,Account closed .", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        if (FrameworkClass.ShowDeleteMessage() == DialogResult.Yes)
                        {
                            if (!FrameworkDB.BeginTrans(""))
                            {
                                ZenbeVia.General.ShowMessageBox("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                // The delete and the log entry both run inside the open
                                // transaction; a false result from DeleteInvTransaction rolls
                                // everything back and leaves the form loaded.
                                if (DeleteInvTransaction())
                                {
                                    FrameworkClass.SaveUserActions("Delete " + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "DELETE", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                    FrameworkDB.CommitTrans();
                                    // The form is cleared only after the commit, so a rollback
                                    // keeps the voucher on screen.
                                    ClearControls(true, true);

                                }
                                else
                                {
                                    FrameworkDB.RollbackTrans();
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // The lock text is split on ';', with part 0 shown as the locker, part 1 as the
                // editor and part 2 appended as extra detail.
                string[] words = editMode.Split(';');
                ZenbeVia.General.ShowMessageBox("Unable to Delete at This point .\nVoucher is already Edited by " + words[1] + ".\nLocked By " + words[0] + ".\n" + words[2], "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Takes the edit lock for this voucher. The remarks record the machine, the user and the
        /// time so that other sessions can show who holds it. Save is enabled only for users with
        /// edit rights, and delete, print and edit stay off until the form is cleared.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            IxdeNex.Transaction.InventoryTransactionMaster _IvtrnsMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            _IvtrnsMaster.TType = "T";
            _IvtrnsMaster.InvTransactionMasterID = InvTransMasterID;
            string editMode = "";
            editMode = _IvtrnsMaster.SelectTransactionEditMode();
            if (editMode == "")
            {
                // Setting isEdit makes the next btnSave_Click take its update branch rather than
                // the create branch.
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasEditRight(FormCode))
                    btnSave.Enabled = true;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                _IvtrnsMaster.EditRemarks = Environment.MachineName + " " + ZenbeVia.General.LOGGED_USERNAME + " " + DateTime.Now.ToString();
                _IvtrnsMaster.UpdateTransactionEditMode();
            }
            else
            {
                string[] words = editMode.Split(';');
                ZenbeVia.General.ShowMessageBox("Unable to Edit at This point .\nVoucher is already Edited by " + words[1] + ".\nLocked By " + words[0] + ".\n" + words[2], "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void ShowProductBatchUnitDetails()
        {
            long productID = 0;
            // The product is taken from the inventory grid's current row; a row without a
            // ProductID value gives 0, and the panel is not shown.
            productID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value);
            if (productID > 0)
            {
                DataSet ds = new DataSet();
                ds = new IxdeNex.Masters.ProductUnits().SelectProductUnitPriceDetailsForTransactions(productID);

                // The panel is laid exactly over the amount summary, matching its height and
                // position, and brought to the front so it covers it.
                pnlBatchUnitDetails.Width = 350;
                pnlBatchUnitDetails.Height = pnlAmountSummary.Height;
                pnlBatchUnitDetails.Top = pnlAmountSummary.Top;
                pnlBatchUnitDetails.Left = pnlAmountSummary.Left;
                pnlBatchUnitDetails.BringToFront();
                pnlBatchUnitDetails.Visible = true;
                // The unit grid fills the whole panel from its top-left corner.
                dgvProductUnitDetails.Size = pnlBatchUnitDetails.Size;
                dgvProductUnitDetails.Top = 0;
                dgvProductUnitDetails.Left = 0;
                dgvProductUnitDetails.DataSource = ds.Tables[0];
                // Internal columns are hidden and the price columns get fixed widths before the
                // saved design settings are applied last.
                dgvProductUnitDetails.Columns["CompanyID"].Visible = false;
                dgvProductUnitDetails.Columns["BranchID"].Visible = false;
                dgvProductUnitDetails.Columns["CFactor"].Visible = false;
                dgvProductUnitDetails.Columns["CreatedDate"].Visible = false;
                dgvProductUnitDetails.Columns["OrderBy"].Visible = false;
                dgvProductUnitDetails.Columns["DiscountPercentage"].Visible = false;
                dgvProductUnitDetails.Columns["IsNew"].Visible = false;
                dgvProductUnitDetails.Columns["Unit"].Width = 60;
                dgvProductUnitDetails.Columns["Rate"].Width = 70;
                dgvProductUnitDetails.Columns["WholeSaleRate"].Width = 70;
                dgvProductUnitDetails.Columns["SpecialRate"].Width = 70;
                dgvProductUnitDetails.Columns["Cost"].Width = 70;
                dgvProductUnitDetails.Columns["MRP"].Width = 70;
                dgvProductUnitDetails.Columns["Rate1"].Width = 70;
                dgvProductUnitDetails.Columns["Rate2"].Width = 70;
                dgvProductUnitDetails.LoadGridViewDesignSettings();

            }

        }

        /// <summary>
        /// Runs a stored procedure after commit that generates and writes the final voucher number
        /// for the given master ID, scoped by branch, voucher type, form type, prefix and financial
        /// year. The scalar it returns is converted to an integer and kept in a local variable.
        /// </summary>
        private void UpdateVoucherNumberAfterSave(long InvMasterId = 0)
        {
            int newVrNo = 0;
            object[,] prms =
            {
                { "BranchID",ZenbeVia.General.BRANCHID },
                { "InvTransactionMasterID",InvMasterId },
                { "VType",VOUCHERTYPE },
                { "FormType",FORMTYPE },
                { "VPrefix",VOUCHERPREFIX },
                { "FinancialYearID",ZenbeVia.General.FINANCIALYEARID }
            };
            newVrNo = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spIvtGenerateAndUpdateVoucherNumber", prms));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A non-empty SYNCSTATUS means a database sync is pending, and saving is refused
            // before validation runs.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Unable to Proceed.\nDatabase Sync Pending...\nProcess Cancelled", "DATABASE SYNC", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            String VoucherNumber = "";
            IsSaveClicked = true;
            if (Validate())
            {
                // Random.Next with an exclusive upper bound gives a key from 1001 to 999998 for
                // each save attempt.
                RandomKey = new Random().Next(1001, 999999);
                // The GUID is created only when empty, so a voucher being edited keeps the GUID it
                // already has.
                if (GuId_Transaction == "")
                    GuId_Transaction = Guid.NewGuid().ToString().ToUpper();

                // The sync status is checked again after validation, right before the transaction
                // opens.
                if (ZenbeVia.General.SYNCSTATUS != "")
                {
                    ZenbeVia.General.ShowMessageBox("Unable to Proceed.\nDatabase Sync Pending...\nProcess Cancelled", "DATABASE SYNC", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (!ZenbeVia.DB.BeginTrans(""))
                {
                    ZenbeVia.General.ShowMessageBox("Your Database not Connected...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    if (!isEdit) //Save
                    {

                        // Save returns the new master ID; a value above 0 means the records were
                        // written inside the open transaction.
                        long SaveID = Save();
                        var res = true;
                        if (!res && SaveID > 0) VoucherNumber = "Voucher Created But unable to Invoke...";
                        if (SaveID > 0 && res)
                        {
                            if (ZenbeVia.DB.CommitTrans())
                            {
                                btnSave.Enabled = false;
                                string VoucherNumber_ = "";
                                // The voucher number is finalized after the commit, so it runs
                                // outside the transaction that saved the voucher.
                                UpdateVoucherNumberAfterSave(SaveID);
                                // The call fills VoucherNumber_ by reference and returns the text
                                // used in the save log entry.
                                string SaveMsg = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(SaveID, ref VoucherNumber_);
                                FrameworkClass.SaveUserActions("Save " + SaveMsg, "SAVE", VOUCHERTYPE, txtVrPrefix.Text + VoucherNumber_);


                                if (ZenbeVia.Settings.MainSettings.SendSMS)
                                    SendSMS(VoucherNumber_);

                                // With print-after-save checked, the voucher prints directly;
                                // otherwise the user is asked, and a refusal is logged as PRINTNO.
                                if (chkPrintAfterSave.Checked)
                                {
                                    PrintVoucher(SaveID);
                                }

                                if (!chkPrintAfterSave.Checked)
                                {
                                    if (ZenbeVia.General.ShowMessageBox("Do you want to Print Voucher ?", ZenbeVia.FormAssets.ApplicationName_Short, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                                    {
                                        PrintVoucher(SaveID);
                                    }
                                    else
                                    {
                                        ZenbeVia.General.SaveUserActions("No Print " + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "PRINTNO", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                    }
                                }

                                // The form is cleared before the optional close, so a form that
                                // stays open is ready for a new voucher.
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
                                if (VoucherNumber != "")
                                    ZenbeVia.General.ShowMessageBox(VoucherNumber, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (VoucherNumber != "")
                                ZenbeVia.General.ShowMessageBox(VoucherNumber, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else //Update
                    {
                        // The update path calls the same Save; on success it logs UPDATE,
                        // regenerates the voucher number, prints only if print-after-save is
                        // checked, and does not prompt.
                        long SaveID = Save();
                        var res = true;
                        if (!res && SaveID > 0) VoucherNumber = "Voucher Updated But unable to Invoke...";

                        if (SaveID > 0 && res)
                        {
                            if (ZenbeVia.DB.CommitTrans())
                            {
                                btnSave.Enabled = false;
                                ZenbeVia.General.SaveUserActions("Update " + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "UPDATE", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                UpdateVoucherNumberAfterSave(SaveID);
                                if (chkPrintAfterSave.Checked)
                                    PrintVoucher(SaveID);

                                ClearControls(true, true);
                                isInvokingTrans = false;
                                isEdit = false;
                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                                if (VoucherNumber != "")
                                    ZenbeVia.General.ShowMessageBox(VoucherNumber, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }


                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (VoucherNumber != "")
                                ZenbeVia.General.ShowMessageBox(VoucherNumber, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    } //Update
                }
            }
        }

        /// <summary>
        /// Builds the SMS from the party name, voucher number, grand total label and transaction
        /// date, and sends it to the mobile number field. Any exception is caught and ignored, so a
        /// failed send does not interrupt the save that called it.
        /// </summary>
        private void SendSMS(String VoucherNumber)
        {
            try
            {
                ZenbeVia.BriterelSMS PSMS = new ZenbeVia.BriterelSMS();
                PSMS.CustomerName = txtPartyName.Text;
                PSMS.BillNumber = VoucherNumber;
                PSMS.Bill_Amount = lblGrandTotal.Text;
                PSMS.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                PSMS.SendSMS(VOUCHERTYPE, txtMobileNo.Text, true);
            }
            catch (Exception ex)
            {
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
