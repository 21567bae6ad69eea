/*
 * Fills party details from the party table already loaded in dsPartyMaster, looks up the party's
 * scheme discount and credit position, and handles the new, edit, save, delete, print and close
 * buttons of a voucher saved with type RESERVATION. Edit and delete first read the voucher's
 * edit-lock record: edit writes it, and delete refuses while someone else holds it. Save and
 * delete run inside a DB transaction that is committed only after the save or delete step reports
 * success, and is rolled back otherwise; ClearControls then resets the form. The flags isEdit and
 * isInvokingTrans are shared by these handlers: isEdit picks the save path, and isInvokingTrans
 * decides whether totals are recomputed when the form is shown.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using CydaVo.Transactions;
using CydaVo.Masters;
using System.Data;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// SchemeDiscount takes the third column of the first row for this party, branch and
        /// today's date. It is set to zero when no row comes back and on any error.
        /// </summary>
        private void LoadSchemeDiscount(long PID)
        {
            try
            {
                object[,] parameters = { { "@BranchID", General.BRANCHID }, { "@PID", PID }, { "@VRDate", DateTime.Today } };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("MST_LOAD_SP_SCHEME_DISCOUNT", parameters);
                // The reset comes before the row check, so a party with no scheme row does not
                // keep the previous party's discount.
                SchemeDiscount = 0;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    SchemeDiscount = Convert.ToDouble(ds.Tables[0].Rows[0][2].ToString());
                }
            }
            catch (Exception ex)
            {
                SchemeDiscount = 00;
            }
        }

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dvLedgers = new DataView();
                DataTable dtLedger = new DataTable();
                dvLedgers = dsPartyMaster.Tables[0].DefaultView;
                // The filter is set on the table's shared DefaultView and stays in place after
                // this method returns; GetPartyCode sets the same filter again. With no party
                // selected, SelectedValue is null, ToString throws, and the empty catch leaves
                // every field unchanged.
                dvLedgers.RowFilter = "LEDGERID=" + cbParty.SelectedValue.ToString();
                dtLedger = dvLedgers.ToTable();
                if (dtLedger.Rows.Count > 0)
                {
                    this.txtPartyName.Text = dtLedger.Rows[0]["LEDGERNAME"].ToString();
                    this.txtAddress.Text = dtLedger.Rows[0]["ADDRESS1"].ToString();
                    this.Address2 = dtLedger.Rows[0]["ADDRESS2"].ToString();
                    this.Address3 = dtLedger.Rows[0]["ADDRESS3"].ToString();
                    this.txtMobileNo.Text = dtLedger.Rows[0]["MOBILENO"].ToString();
                    if (cbPriceCategory.Visible)
                    {
                        // Putting "0" in front lets an empty CATEGORYID parse as 0, so the price
                        // category is left alone. For example, "5" becomes "05", which parses as 5
                        // and selects category 5.
                        if (Convert.ToInt32("0" + dtLedger.Rows[0]["CATEGORYID"].ToString()) > 0)
                            cbPriceCategory.SelectedValue = dtLedger.Rows[0]["CATEGORYID"].ToString();
                    }
                }
                else
                {
                    this.txtPartyName.Text = "";
                    this.txtAddress.Text = "";
                    this.txtMobileNo.Text = "";
                    this.Address2 = "";
                    this.Address3 = "";
                    // When the selected ledger is not in the cached table, the party fields are
                    // blanked and the price category goes back to its first entry.
                    cbPriceCategory.SelectedIndex = 0;
                }
                if (Settings.MainSettings.BusinessType != "EMP")
                {
                    // The ledger balance label is refreshed for every business type except EMP,
                    // whether or not the ledger row was found.
                    lblLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                }
            }
            catch (Exception ex)
            {

            }
        }

        private string GetPartyCode()
        {
            try
            {
                DataView dvLedgers = new DataView();
                DataTable dtLedger = new DataTable();
                dvLedgers = dsPartyMaster.Tables[0].DefaultView;
                dvLedgers.RowFilter = "LEDGERID=" + cbParty.SelectedValue.ToString();
                dtLedger = dvLedgers.ToTable();
                // If no row matches, or no party is selected, the exception is swallowed and the
                // method falls through to return an empty code.
                return dtLedger.Rows[0]["PARTYCODE"].ToString();
            }
            catch (Exception ex)
            {
            }
            return "";
        }

        private bool checkthePartyCreditLimit(long PartyledID)
        {
            // This local DataSet hides the form's dsPartyMaster, so the lookup here does not touch
            // the cached party table that cbParty uses.
            DataSet dsPartyMaster = new DataSet();
            double partyBalance = 0;
            double CreditDays = 0;
            try
            {
                dsPartyMaster = new CydaVo.Masters.Parties().LoadPartiesByLedgerID(PartyledID);
                if (dsPartyMaster.Tables[0].Rows.Count > 0)
                {
                    CreditDays = General.Val(dsPartyMaster.Tables[0].Rows[0]["CREDITDAYS"].ToString());
                    // A CREDITDAYS value of zero or less means no check is made, and the method
                    // returns false.
                    if (CreditDays > 0)
                    {
                        partyBalance = new AccountLedgers().GetLedgerBalance(PartyledID);
                        // The current voucher's grand total is added to the stored ledger balance
                        // before the comparison. For example, with CREDITDAYS 5000, a balance of
                        // 4200 and a grand total of 1000, the sum is 5200, which is above 5000, so
                        // the method returns true.
                        partyBalance += General.Val(lblGrandTotal.Text);
                        if (partyBalance > CreditDays)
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
            this.pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == System.Windows.Forms.DialogResult.Yes)
                this.Close();
            // The close action is logged after the prompt whatever the answer, so a "No" that
            // keeps the form open is still recorded as CLOSE.
            General.SaveUserActions("CLOSE " + VOUCHERTYPE + "-" + FORMTYPE, System.DateTime.Now.ToString(), FormCode, "");
        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            InventoryTransactionMaster oINVTM = new InventoryTransactionMaster();
            oINVTM.TType = "RESERVATION";
            oINVTM.InvTransactionMasterID = InvTransMasterID;
            string IsLocked = "";
            // An empty string means no one holds the edit lock. Otherwise the string is split on
            // ';', and the message reads fields 0, 1 and 2 as machine, user and time.
            IsLocked = oINVTM.SelectTransactionEditMode();
            if (IsLocked == "")
            {
                // A voucher that has not been saved (ID 0) goes through the lock check but offers
                // no delete.
                if (InvTransMasterID > 0)
                {
                    DateTime ClosedDate = new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("MONTH CLOSING").Date;
                    // The check is inclusive, so a voucher dated on the month-closing date itself
                    // cannot be deleted. For example, with a closing date of the 31st and a
                    // voucher dated the 31st, delete is refused.
                    if (ClosedDate >= PrevTransDate)
                    {
                        General.ShowMessageBox("Cannot Delete.Voucher is below closed period.", "Invalid Operation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                    {
                        // BeginTrans returning false is reported as the day-end process blocking
                        // the start; nothing has been changed at that point.
                        if (DB.BeginTrans(""))
                        {
                            if (DeleteInvTransaction())
                            {
                                General.SaveUserActions("DELETE " + VOUCHERTYPE + "-" + FORMTYPE + "-No:" + txtVrPrefix.Text + txtVrNumber.Text, System.DateTime.Now.ToString(), FormCode, "");
                                DB.CommitTrans();
                                // The form is cleared only after a successful commit; a failed
                                // delete rolls back and leaves the voucher on screen.
                                ClearControls(true, true);
                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                        else
                        {
                            General.ShowMessageBox("Cannot Start During DayEnd Process!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }
            }
            else
            {
                string[] stArr = IsLocked.Split(';');
                General.ShowMessageBox("Cannot Delete!!This Voucher is locked by User " + stArr[1] + " From Machine " + stArr[0] + " From " + stArr[2], "Invalid Operation", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            InventoryTransactionMaster oINVTM = new InventoryTransactionMaster();
            // The lock check here uses the type RESERVATION, as Delete does, so the two buttons
            // look up the same lock record.
            oINVTM.TType = "RESERVATION";
            oINVTM.InvTransactionMasterID = InvTransMasterID;
            string IsLocked = "";
            IsLocked = oINVTM.SelectTransactionEditMode();
            if (IsLocked == "")
            {
                isEdit = true;
                EnableControls();
                // Save is enabled only for users with edit rights, but print, delete and edit are
                // disabled for everyone while in edit mode.
                if (UserRights.HasEditRight(FormCode))
                    btnSave.Enabled = true;
                btnPrint.Enabled = btnDelete.Enabled = btnEdit.Enabled = false;
                // Writing the remarks through UpdateTransactionEditMode marks the voucher as
                // locked by this machine and user, so a later SelectTransactionEditMode call on it
                // returns a non-empty value.
                oINVTM.EditRemarks = Environment.MachineName + " * " + General.LOGGED_USERNAME + " * " + DateTime.Now.ToString();
                oINVTM.UpdateTransactionEditMode();
            }
            else
            {
                string[] stArr = IsLocked.Split(';');
                General.ShowMessageBox("This Voucher is locked by User " + stArr[1] + " From Machine " + stArr[0] + " From " + stArr[2], "Invalid Operation", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Cannot Save!!Synchronize is in progress!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            IsSaveClicked = true;
            // The sync status is checked again after Validate, so a sync that began while
            // validation ran still stops the save before a transaction is opened.
            if (Validate())
            {
                if (General.SYNCSTATUS != "")
                {
                    General.ShowMessageBox("Cannot Save!!Synchronize is in progress!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else if (!(DB.BeginTrans("")))
                {
                    General.ShowMessageBox("Cannot Start During DayEnd Process!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else if (!isEdit)
                {
                    long InvMasterID = Save();

                    // The new-voucher path commits only when Save returns an ID above 1, while the
                    // edit path below accepts any ID above 0.
                    if (InvMasterID > 1)
                    {
                        if (DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            General.SaveUserActions("SAVE " + VOUCHERTYPE + "-" + FORMTYPE + "-No:" + txtVrPrefix.Text + txtVrNumber.Text, System.DateTime.Now.ToString(), FormCode, "");
                            // With print-after-save ticked, the voucher prints straight away;
                            // otherwise the user is asked, and a refusal is logged as CANCEL
                            // PRINT.
                            if (chkPrintAfterSave.Checked)
                                PrintVoucher(InvMasterID);
                            if (!chkPrintAfterSave.Checked)
                            {
                                if (General.ShowMessageBox("Do you Want to Print ?", string.Empty, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    PrintVoucher(InvMasterID);
                                }
                                else
                                {
                                    General.SaveUserActions("CANCEL PRINT " + VOUCHERTYPE + "-" + FORMTYPE + "-No:" + txtVrPrefix.Text + txtVrNumber.Text, System.DateTime.Now.ToString(), FormCode, "");
                                }
                            }
                            ClearControls(true, true);
                            isInvokingTrans = false;
                            // When CloseAfterSave is set, the form first unlinks itself from its
                            // parent/child chain and then closes; isEdit is still reset on the
                            // closing form.
                            if (this.CloseAfterSave)
                            {
                                disablebtnChildInParentForm();
                                this.Close();
                            }
                            isEdit = false;
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    long InvMasterID = Save();
                    if (InvMasterID > 0)
                    {
                        if (DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            General.SaveUserActions("EDIT " + VOUCHERTYPE + "-" + FORMTYPE + "-No:" + txtVrPrefix.Text + txtVrNumber.Text, System.DateTime.Now.ToString(), FormCode, "");
                            // Unlike a new voucher, an edited one does not ask whether to print;
                            // it prints only when the checkbox is ticked.
                            if (chkPrintAfterSave.Checked)
                                PrintVoucher(InvMasterID);
                            ClearControls(true, true);
                            isInvokingTrans = false;
                            isEdit = false;
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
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
            double SaleRate;
            // All four values are read from the grid's current row, so the method needs CurrentRow
            // to be set.
            double CostRate = General.Val(this.dgvInventory.CurrentRow.Cells[ColumnName.COL_COSTRATE].Value);
            double Conversion = General.Val(this.dgvInventory.CurrentRow.Cells[ColumnName.COL_CONVERSIONQTY].Value);
            double Mrp = General.Val(this.dgvInventory.CurrentRow.Cells[ColumnName.COL_SGRP].Value);
            SaleRate = General.Val(this.dgvInventory.CurrentRow.Cells[ColumnName.COL_SALERATE].Value);
            // A conversion of zero is treated as 1 so the division below cannot divide by zero.
            if (Conversion == 0) Conversion = 1;
            CostRate = CostRate / Conversion;
            if (CostRate != 0)
            {
                // The value in the COL_SGRP cell is used as a percentage added on top of the unit
                // cost. For example, a cost of 120 with a conversion of 12 gives 10 per unit, and
                // 25 gives 10 + 2.5 = 12.5. Math.Round rounds halves to even, so 12.5 becomes 12.
                SaleRate = CostRate + (CostRate * Mrp / 100); ;
            }
            else
            {
                SaleRate = 0;
            }
            SaleRate = Math.Round(SaleRate);
            this.dgvInventory.CurrentRow.Cells[ColumnName.COL_SALERATE].Value = SaleRate.ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// Unlinks this form from a chain of forms joined by obParent and obChild. When both
        /// neighbours exist, they are pointed at each other; when only one exists, its link back to
        /// this form is cleared.
        /// </summary>
        private void disablebtnChildInParentForm()
        {
            if (this.obParent != null)
            {
                if (this.obChild != null)
                {
                    this.obParent.obChild = this.obChild;
                    this.obChild.obParent = this.obParent;
                }
                else
                {
                    this.obParent.obChild = null;
                }
            }
            else
            {
                if (this.obChild != null)
                {
                    this.obChild.obParent = null;
                }
            }
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The user is asked before clearing only when the grand total is non-zero. Only the
            // confirmed path also resets isInvokingTrans; an empty form is cleared without
            // touching that flag.
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Do you Want to clear the form", string.Empty, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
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
            this.dgvInventory.ShowSummaryRow = true;
            // When isInvokingTrans is set, the grid summary and the totals are recomputed before
            // the starting focus is placed, so the totals shown match the rows already loaded.
            if (isInvokingTrans)
            {
                this.dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            SetNewBillStartingFocus();
        }
    }
}
