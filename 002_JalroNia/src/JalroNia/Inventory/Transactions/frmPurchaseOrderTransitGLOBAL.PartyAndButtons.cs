/*
 * Handles party selection, the party credit-limit check and the action buttons of a purchase-order
 * transit inventory voucher form. Choosing a party filters the first table of dsPartyMaster by
 * ACCLEDGERID to fill the name, address, price category and ledger balance. Edit and Delete first
 * ask SelectTransactionEditMode whether the voucher is held; an empty reply lets them go on, and
 * any other reply is split on semicolons for the refusal message. Save and Delete run their
 * database work between ZenbeVia.DB.BeginTrans and CommitTrans or RollbackTrans. The isEdit flag
 * set by Edit chooses the update path in Save, and ClearControls resets the form after each
 * success.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Transaction;
using CydaVo;
using CydaVo.Masters;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransitGLOBAL : ZenbeVia.Windows.Forms.Form
    {

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                // If no party is selected, SelectedValue.ToString throws, and the empty catch
                // leaves the name, address and balance unchanged. The RowFilter stays on the
                // table's DefaultView after this method returns.
                dv.RowFilter = "ACCLEDGERID=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    txtPartyName.Text = dt.Rows[0]["ACCLEDGERNAME"].ToString();
                    txtAddress.Text = dt.Rows[0]["ADDRESS"].ToString();


                    if (cbPriceCategory.Visible == true)
                    {
                    // The "0" prefix lets an empty PRICECATEGORYID parse as zero: "" becomes "0"
                    // and gives 0, and "3" becomes "03" and gives 3. Only a positive category
                    // replaces the user's current choice.
                    if (Convert.ToInt32("0" + dt.Rows[0]["PRICECATEGORYID"].ToString()) > 0)
                        cbPriceCategory.SelectedValue = dt.Rows[0]["PRICECATEGORYID"].ToString();
                    }
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    // When no party row matches, the name and address are cleared and the price
                    // category goes back to the first item.
                    cbPriceCategory.SelectedIndex = 0;
                }
                // The balance label is refreshed for both a matched and an unmatched party.
                lblLedgerBal.Text = new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Uses the same filter as party selection and returns the first match's ACCLEDGERCODE.
        /// With no match or no selection, the row index or ToString throws, and the catch turns
        /// that into an empty string.
        /// </summary>
        private String GetPartyCode()
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "ACCLEDGERID=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                return dt.Rows[0]["ACCLEDGERCODE"].ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }
        
        /// <summary>
        /// Returns true only when the party has a positive credit limit and its ledger balance plus
        /// this voucher's grand total goes over it. For example, a limit of 10000, a balance of
        /// 8000 and a total of 2500 give 10500 &gt; 10000, so true. A zero or missing limit, no
        /// party row, or any exception gives false.
        /// </summary>
        private bool checkthePartyCreditLimit(long PartyledID)
        {
            DataSet dsdata = new DataSet();
            double LedBalance = 0;
            double CreditLimit = 0;
            try
            {
                dsdata = new CydaVo.Masters.Parties().LoadPartiesByLedgerID(PartyledID);
                if (dsdata.Tables[0].Rows.Count > 0)
                {
                    CreditLimit = ZenbeVia.General.Val(dsdata.Tables[0].Rows[0]["CREDITLIMIT"].ToString());
                    if (CreditLimit > 0)
                    {
                        LedBalance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyledID);
                        LedBalance = LedBalance + ZenbeVia.General.Val(lblGrandTotal.Text);
                        if (LedBalance > CreditLimit)
                            return true;
                        else return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception) { return false; }
        }


        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }


        private void btnGet_Click(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            // Hides the batch panel once the batch grid loses focus.
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The user action is logged after the confirmation prompt, with the voucher prefix and
            // number joined.
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Close();
            General.SaveUserActions("CLOSE " + VOUCHERTYPE + " " + FORMTYPE, "CLOSE", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // IsLoading is raised only while the saved temporary rows are loaded into
            // dgvInventory; totals are then worked out once for the loaded grid.
            IsLoading = true;
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
            // Print errors are swallowed, so a failed print leaves the form as it was.
            PrintVoucher(InvTransMasterID);
            }
            catch (Exception)
            { }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            IxdeNex.Transaction.InventoryTransactionMaster obDel = new InventoryTransactionMaster();
            obDel.TType = "DELETE";
            obDel.InvTransactionMasterID = InvTransMasterID;
            string strr = "";
            // The TType of "DELETE" is passed along with the master id; an empty string means the
            // voucher may be deleted.
            strr = obDel.SelectTransactionEditMode();
            if (strr == "")
            {
                if (InvTransMasterID > 0)
                {
                    // The voucher is locked when the inventory closing date is on or after
                    // PrevTransDate. For example, a closing date of the 31st locks a voucher dated
                    // the 31st or earlier.
                    if (new InvAccTransactions().GetClosedDate("INVENTORY").Date >= PrevTransDate)
                    {
                        General.ShowMessageBox("The Transaction is Locked.", "ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                    else if (General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        // The delete and its user-action log share one transaction. On failure
                        // everything is rolled back and the controls keep the voucher.
                        ZenbeVia.DB.BeginTrans();
                        if (DeleteInvTransaction() == true)
                        {
                            General.SaveUserActions("DELETE " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "DELETE", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                            ZenbeVia.DB.CommitTrans();
                            ClearControls(true, true);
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
                string[] str = strr.Split(';');
                // The reply needs at least three semicolon parts; the message shows part 1, then
                // part 0, then part 2.
                General.ShowMessageBox("You cannot Delete. <b>" + str[1] + "</b> is <b>" + str[0] + "</b> by " + str[2], "ERP", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            IxdeNex.Transaction.InventoryTransactionMaster obUT = new InventoryTransactionMaster();
            obUT.TType = "UPDATE";
            obUT.InvTransactionMasterID = InvTransMasterID;
            string strr = "";
            strr = obUT.SelectTransactionEditMode();
            if (strr == "")
            {
                // isEdit sends the next Save down the update branch. Delete, Print and Edit stay
                // disabled until the form is cleared.
                isEdit = true;
                EnableControls();
                // Save is enabled only for users who hold the edit right on this form.
                if (UserRights.HasEditRight(FormCode))
                    btnSave.Enabled = true;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled=false;
              
                //EditRemarks is also used to mark the transaction editing
                obUT.EditRemarks = Environment.MachineName + "~" + General.LOGGED_USERNAME + "~" + DateTime.Now.ToString();
                // The marker is written as soon as editing starts, before any save.
                obUT.UpdateTransactionEditMode();

            }
            else
            {
                string[] str = strr.Split(';');
                General.ShowMessageBox("You cannot Edit. <b>" + str[1] + "</b> is <b>" + str[0] + "</b> by " + str[2], "ERP", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // SYNCSTATUS is checked here and again after Validate, so a sync that starts during
            // validation still blocks the save before the transaction opens.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Synchronisation is in Progress.Please try Again", "ERP5", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            // IsSaveClicked is set before validation and is not reset in this method.
            IsSaveClicked = true;
            if (Validate() == true)
            {
                if (General.SYNCSTATUS != "")
                {
                    General.ShowMessageBox("Synchronisation is in Progress.Please try Again", "ERP5", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                
                
                // From here every path ends in CommitTrans or RollbackTrans, except when
                // CloseAfterSave closes the form after a commit.
                ZenbeVia.DB.BeginTrans();
                if (!isEdit)
                {
                    // Save returns the new master id; only a positive id counts as success, and it
                    // is used to look up, log and print the voucher.
                    Int64 rowEfft = Save();
                    if (rowEfft > 0)
                    {

                        if (!isFromCreateFromOtherVocuher)
                        {
                            // Unless the voucher came from another voucher, the source order is
                            // marked CLOSED for this branch inside the same transaction, so it
                            // rolls back with the save.
                            ZenbeVia.DB.ExecuteQuery("UPDATE ORDERMASTER SET TRANSTATUS='CLOSED' WHERE ORDERMASTERID=" + OrderMasterID.ToString() + "" + " AND BRANCHID=" + General.BRANCHID + "");

                        }
                        if (ZenbeVia.DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            string VoucherNumber = "";
                            // VoucherNumber is filled through the ref argument, and the log and
                            // SMS use it instead of the text box.
                            string VoucherDetails = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(rowEfft, ref VoucherNumber);

                            ZenbeVia.General.SaveUserActions("ADD " + VoucherDetails, "ADD", VOUCHERTYPE, txtVrPrefix.Text + VoucherNumber);

                            if (ZenbeVia.Settings.MainSettings.SendSMS)
                                SendSMS(VoucherNumber);

                            if (chkPrintAfterSave.Checked == true)
                                PrintVoucher(rowEfft);

                            // Without print-after-save, the user is asked; declining logs a PRINT
                            // action under FormCode.
                            if (chkPrintAfterSave.Checked == false)
                            {
                                if (ZenbeVia.General.ShowMessageBox("Do you Want to Print Bill?", "ERP5", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                                { PrintVoucher(rowEfft); }
                                else
                                {
                                    General.SaveUserActions("PRINT " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "PRINT", FormCode, "");
                                }
                            }

                            ClearControls(true, true);
                            isInvokingTrans = false;
                            // Before closing, this form is taken out of the parent and child links
                            // by joining its neighbours to each other.
                            if (CloseAfterSave == true)
                            {
                                disablebtnChildInParentForm();
                                this.Close();
                            }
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
                    }
                }
                else
                {
                    // The update branch neither closes the order nor sends an SMS, and it prints
                    // only when print-after-save is checked.
                    Int64 rowEfft = Save();
                    if (rowEfft > 0)
                    {
                        
                        // A commit that returns false is followed by a rollback, and the form
                        // keeps its data.
                        if (ZenbeVia.DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            ZenbeVia.General.SaveUserActions("UPDATE " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "UPDATE", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

                            if (chkPrintAfterSave.Checked == true)
                                PrintVoucher(rowEfft);
                            
                            ClearControls(true, true);
                            isInvokingTrans = false;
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
                    }
                }

            }
        }


        /// <summary>
        /// Function For Sending SMS
        /// </summary>
        /// <param name="VoucherNumber"></param>
        private void SendSMS(String VoucherNumber)
        { 
            // Any SMS error is swallowed, so the committed voucher and the rest of the save flow
            // are not affected.
            try
            {
                ZenbeVia.BriterelSMS obSMS = new ZenbeVia.BriterelSMS();
                obSMS.CustomerName = txtPartyName.Text;
                obSMS.BillNumber = VoucherNumber;
                obSMS.Bill_Amount = lblGrandTotal.Text;
                obSMS.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                obSMS.SendSMS(VOUCHERTYPE, txtMobileNo.Text, true);
            }
            catch (Exception) { }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
          
        }



        /// <summary>
        /// Sets the current row's SRATE to the per-unit rate plus a COMMISSIONPCN percentage,
        /// rounded to a whole number. For example, RATE 240 and RATEQTY 12 give 20, and a margin of
        /// 15 adds 3, so SRATE is 23.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double Amount;
            double ActQty = 0;
            double Rate = General.Val(dgvInventory.CurrentRow.Cells["RATE"].Value);
            double RateQty = General.Val(dgvInventory.CurrentRow.Cells["RATEQTY"].Value);
            double Margin = General.Val(dgvInventory.CurrentRow.Cells["COMMISSIONPCN"].Value);
            Amount = General.Val(dgvInventory.CurrentRow.Cells["AMOUNT"].Value);

            // A RATEQTY of zero counts as one, so the division never uses zero.
            if (RateQty == 0)
                RateQty = 1;
            ActQty = Rate / RateQty;

            if (ActQty == 0)
            {
                Amount = 0;
            }
            else
            {
                Amount = (ActQty) + ((ActQty * Margin) / 100);
            }
            // Math.Round uses round-half-to-even by default, so 22.5 becomes 22 and 23.5 becomes
            // 24.
            Amount = Math.Round(Amount);
            dgvInventory.CurrentRow.Cells["SRATE"].Value = Amount.ToString(General.GetNumericFormat());
               
        }

        /// <summary>
        /// Splices this form out of the obParent and obChild chain: the parent is pointed at this
        /// form's child and the child back at the parent. At either end of the chain, the
        /// neighbour's link is set to null.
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

        private  void btnBarcode_Click(object sender, EventArgs e)
        {
            
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // A non-zero grand total counts as an unfinished bill, so clearing needs confirmation;
            // a zero total clears at once.
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Close the Previous Bill", "ERP", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    this.Focus(); 
                    ClearControls(true, true);
                    // isInvokingTrans is reset only when a confirmed clear takes place.
                    isInvokingTrans = false;
                }
                else
                {
                    this.Focus(); 
                }
            }

            else
                ClearControls(true, true);
        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            // The summary row is turned on when the form is first shown. For a form invoked from
            // another transaction, the summary and totals are worked out for rows already in the
            // grid before focus is set.
            dgvInventory.ShowSummaryRow = true;
            if (isInvokingTrans == true)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            SetNewBillStartingFocus();

        }

    }
}
