/*
 * Handles the party lookup, a credit-limit test and the toolbar buttons of an inventory voucher
 * form. Party details come from the cached dsPartyMaster table, filtered by the ledger ID selected
 * in cbParty. Edit and delete first ask InventoryTransactionMaster whether the record is held in
 * edit mode. Save wraps Save() and its follow-up updates in one DB transaction, then logs,
 * optionally sends an SMS, prints and clears the form. The shared flags isEdit, isInvokingTrans
 * and IsLoading, and the InvTransMasterID key, decide which branch each handler takes.
 */
using System;
using System.Data;
using System.IO.Compression;
using System.Windows.Forms;
using ZenbeVia;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CydaVo.Masters;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills name, address and price category from the party row whose ledgerID matches the
        /// selected value, or blanks them when none matches. Any exception, such as a null
        /// SelectedValue, is caught and ignored, so the controls keep whatever was set before the
        /// failure.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dvParies = new DataView();
                DataTable dtParies = new DataTable();
                // DefaultView is the table's single shared view, so this RowFilter also stays on
                // dsPartyMaster.Tables[0].DefaultView after the handler returns.
                dvParies = dsPartyMaster.Tables[0].DefaultView;
                dvParies.RowFilter = "ledgerID=" + cbParty.SelectedValue.ToString();
                dtParies = dvParies.ToTable();
                if (dtParies.Rows.Count > 0)
                {
                    txtPartyName.Text = dtParies.Rows[0]["PARTYNAME"].ToString();
                    txtAddress.Text = dtParies.Rows[0]["CONTACTADDRESS"].ToString();
                    if (cbPriceCategory.Visible == true)
                    {
                        // Prefixing "0" lets an empty PriceCategoryID convert to 0 instead of
                        // throwing: "" becomes "0", which gives 0, and "3" becomes "03", which
                        // gives 3. Only a positive category replaces the current selection.
                        if (Convert.ToInt32("0" + dtParies.Rows[0]["PriceCategoryID"].ToString()) > 0)
                            cbPriceCategory.SelectedValue = dtParies.Rows[0]["PriceCategoryID"].ToString();
                    }
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    cbPriceCategory.SelectedIndex = 0;
                }
                // The ledger balance label is refreshed whether or not a matching party row was
                // found.
                lblLedgerBal.Text = (new AccountLedgers()).GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
            }
            catch(Exception de)
            {
                
            }
        }
        /// <summary>
        /// Uses the same ledgerID filter as cbParty_SelectedIndexChanged and returns PartyCode from
        /// the first match. With no match, Rows[0] throws, and the catch makes the method return an
        /// empty string.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView dvParies = new DataView();
                DataTable dtParies = new DataTable();
                dvParies = dsPartyMaster.Tables[0].DefaultView;
                dvParies.RowFilter = "ledgerID=" + cbParty.SelectedValue.ToString();
                dtParies = dvParies.ToTable();
                return dtParies.Rows[0]["PartyCode"].ToString();
            }
            catch(Exception de)
            {

            }
            return "";
        }
        /// <summary>
        /// Returns true only when the party has a positive credit limit and its ledger balance plus
        /// the grand total on screen exceeds it. For example, a limit of 10000, a balance of 8000
        /// and a total of 2500 give 10500, so the result is true. A limit of 0, a missing party or
        /// any exception gives false.
        /// </summary>
        private bool checkthePartyCreditLimit(long PartyledID)
        {
            DataSet dsCust = new DataSet();
            double CurrentBal = 0;
            double CreditLimit = 0;
            try
            {
                dsCust = new CydaVo.Masters.Parties().LoadPartiesByLedgerID(PartyledID);
                if(dsCust.Tables[0].Rows.Count>0)
                {
                    CreditLimit = General.Val(dsCust.Tables[0].Rows[0]["CreditLimit"].ToString());
                    if(CreditLimit>0)
                    {
                        CurrentBal = (new CydaVo.Masters.AccountLedgers()).GetLedgerBalance(PartyledID);
                        CurrentBal = CurrentBal + General.Val(lblGrandTotal.Text);
                        if (CurrentBal > CreditLimit)
                        {
                            return true;
                        }
                        else
                            return false;
                    }
                    else
                        return false;

                }
                else
                    return false;
            }
            catch (Exception de)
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


        /// <summary>
        /// Hides the batch panel as soon as the batch grid loses focus.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }
        private void CreateProductBatch()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing happens only on Yes, but the SaveUserActions call below runs for either
            // answer.
            if (General.ShowCloseFormMessage() == System.Windows.Forms.DialogResult.Yes)
            {
                this.Close();
            }

            General.SaveUserActions("Close " + this.VOUCHERTYPE + " - " + this.FORMTYPE, "Close", this.VOUCHERTYPE,txtVrPrefix.Text+txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // IsLoading stays true only while the grid is filled from the temporarily saved
            // transaction, and totals are recalculated once afterwards.
            IsLoading = true;
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE  , FORMTYPE, ref dgvInventory);
            IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            { 
                // Prints the record held in InvTransMasterID; any print failure is caught and
                // ignored.
                PrintVoucher(InvTransMasterID);
            }
            catch(Exception de)
            {
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            InventoryTransactionMaster im = new InventoryTransactionMaster();
            im.TType = "SIToPurchaseOrder"; im.InvTransactionMasterID = InvTransMasterID;
            string check = "";
            check = im.SelectTransactionEditMode();
            // An empty string means no other session holds the record in edit mode.
            if (check == "")
            {
                if (InvTransMasterID > 0)
                {
                    // Deletion is refused when the closed date is on or after the transaction's
                    // date. For example, a closed date of the 31st blocks a transaction dated the
                    // 31st.
                    if (new InvAccTransactions().GetClosedDate("SIToPurchaseOrder").Date >= PrevTransDate)
                    {
                        General.ShowMessageBox("Closed date exceeded", "Required");
                        return;
                    }
                    if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The delete and its user-action log share one transaction; commit happens
                        // after logging, and a failed delete rolls back.
                        DB.BeginTrans("");
                        if (DeleteInvTransaction())
                        {
                            General.SaveUserActions("Delete " + this.VOUCHERTYPE + " -" + this.FORMTYPE+" "+ txtVrPrefix.Text + txtVrNumber.Text, "Delete", this.VOUCHERTYPE,txtVrPrefix.Text+txtVrNumber.Text);
                            DB.CommitTrans();
                            this.ClearControls(true, true);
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
                // The edit-mode string is read as user;machine;date, so indexes 0, 1 and 2 feed
                // the warning.
                string[] lstr = check.Split(';');
                General.ShowMessageBox("Transaction is under edit mode on machine\nMachine Name:" + lstr[1] + "\nUser :" + lstr[0] + "\nDate :" + lstr[2], "Error", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            InventoryTransactionMaster im = new InventoryTransactionMaster();
            im.TType = "SIToPurchaseOrder"; im.InvTransactionMasterID = InvTransMasterID;
            string check = "";
            check = im.SelectTransactionEditMode();
            if (check == "")
            {
                // isEdit sends the next btnSave_Click down the edit branch instead of the create
                // branch.
                this.isEdit = true;
                this.EnableControls();
                // The edit right is required to re-enable Save when editing an existing
                // record.
                if(UserRights.HasEditRight(FormCode) == true)
                   btnSave.Enabled = true;
                // Delete, print and edit stay disabled while the record is being edited; Save
                // alone remains for users with the edit right.
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                // Records machine, user and current time as the edit remarks before
                // UpdateTransactionEditMode stores them for this record.
                im.EditRemarks = Environment.MachineName + "/" + General.LOGGED_USERNAME + "/" + DateTime.Now.ToString();
                im.UpdateTransactionEditMode();
            }
            else
            {
                string[] lstr = check.Split(';');
                General.ShowMessageBox("Transaction is under edit mode on machine\nMachine Name:" + lstr[1] + "\nUser :" + lstr[0] + "\nDate :" + lstr[2], "Error", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A non-empty SYNCSTATUS blocks saving and is shown as the message. It is checked
            // again after Validate, just before the transaction opens.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox(General.SYNCSTATUS, "Required");
            }
            else
            {
                // IsSaveClicked is set before Validate, so it is already true while validation
                // runs.
                IsSaveClicked = true;
                if (Validate())
                {
                    if (General.SYNCSTATUS != "")
                    {
                        General.ShowMessageBox(General.SYNCSTATUS, "Required");
                    }
                    else
                    {
                        // One transaction covers Save() and, for a new record, the completion
                        // update, so both are committed or rolled back together.
                        DB.BeginTrans("");
                        if (isEdit == false)
                        {
                          
                            // Save returns the new master ID; a value of 0 or less rolls
                            // everything back.
                            Int64 InvMasterID = Save();
                            if (InvMasterID > 0)
                            {
                                // Marks the inv_transAccMaster row for OrderMasterID in the
                                // current branch as completed, inside the same transaction as the
                                // new record.
                                DB.ExecuteQuery("Update inv_transAccMaster set completed=1 where invtransmasterid=" + OrderMasterID.ToString() + " and branchID=" + General.BRANCHID.ToString());
                                if (DB.CommitTrans())
                                {
                                    btnSave.Enabled = false;
                                    string VrNumber = "";
                                    // Fills VrNumber by ref with the saved voucher number, which
                                    // is then used for the log entry and the SMS.
                                    string Merged = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(InvMasterID, ref VrNumber);
                                    General.SaveUserActions("Create " + Merged, "Create", this.VOUCHERTYPE,txtVrPrefix.Text+VrNumber);
                                    if (Settings.MainSettings.SendSMS)
                                        SendSMS(VrNumber);
                                    if (chkPrintAfterSave.Checked == true)
                                        PrintVoucher(InvMasterID);
                                    // Without the print-after-save option the user is asked;
                                    // declining logs a Discard action under FormCode.
                                    if (chkPrintAfterSave.Checked == false)
                                    {
                                        if (General.ShowMessageBox("Do You Want To Print", "Required", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            PrintVoucher(InvMasterID);
                                        }
                                        else
                                        {
                                            General.SaveUserActions("Discard Printing " + this.VOUCHERTYPE + " - " + this.FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Discard", this.FormCode,"");
                                        }
                                    }
                                    // After clearing, the form is unlinked from its parent and
                                    // child forms and closed when CloseAfterSave is set.
                                    this.ClearControls(true, true); isInvokingTrans = false;
                                    if (this.CloseAfterSave == true)
                                    {
                                        this.disablebtnChildInParentForm();
                                        this.Close();
                                   }
                                   this.isEdit = false;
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
                            // Saving an edit does not update the completion flag, send an SMS or
                            // ask about printing; it only prints when the checkbox is ticked.
                            Int64 InvMasterID = Save();
                            if (InvMasterID > 0)
                            {
                                if (DB.CommitTrans())
                                {
                                    btnSave.Enabled = false;
                                    General.SaveUserActions("Edit " + this.VOUCHERTYPE + " - " + this.FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Edit", this.VOUCHERTYPE,txtVrPrefix.Text+txtVrNumber.Text);
                                    if (chkPrintAfterSave.Checked == true)
                                        PrintVoucher(InvMasterID);
                                    this.ClearControls(true, true); isInvokingTrans = false; this.isEdit = false;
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
            }
        }
        /// <summary>
        /// Builds the message from the party name, grand total label and transaction date, then
        /// sends it to the mobile number on screen. Failures are caught and ignored, so an SMS
        /// error never undoes a committed save.
        /// </summary>
        private void SendSMS(string VoucherNumber)
        {
            try
            {
               BriterelSMS sms = new BriterelSMS();
               sms.CustomerName = txtPartyName.Text;
               sms.BillNumber = VoucherNumber;
               sms.Bill_Amount = lblGrandTotal.Text;
               sms.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
               sms.SendSMS(VOUCHERTYPE, txtMobileNo.Text, true);
            }
            catch(Exception de)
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
        /// Sets the current row's selling price to the per-item cost plus Margin percent. An Items
        /// value of 0 counts as 1. For example, CostPrice 1200, Items 12 and Margin 25 give a
        /// per-item cost of 100 and an SPrice of 125. A zero cost gives 0, and CurrentRow must not
        /// be null.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double Sprice = 0, Items = 0,CostPrice=0,Margin=0;
            CostPrice= General.Val(dgvInventory.CurrentRow.Cells["CostPrice"].Value);
            Items = General.Val(dgvInventory.CurrentRow.Cells["Items"].Value);
            Margin = General.Val(dgvInventory.CurrentRow.Cells["Margin"].Value);
            Sprice = General.Val(dgvInventory.CurrentRow.Cells["SPrice"].Value); 
            if (Items == 0)
                Items = 1;
            CostPrice = CostPrice / Items;
            if (CostPrice == 0)
            {
                Sprice = 0;
            }
            else
            {
                Sprice = CostPrice + (CostPrice * Margin) / 100;
            }
            // Math.Round with no mode rounds halves to the nearest even number, so 2.5 becomes 2
            // and 3.5 becomes 4.
            Sprice = Math.Round(Sprice);
            dgvInventory.CurrentRow.Cells["SPrice"].Value = Sprice.ToString(ZenbeVia.General.GetNumericFormat()); 
        }
        /// <summary>
        /// Removes this form from the parent/child chain. With both neighbours, parent and child
        /// are joined directly. With only a parent, the parent's child is cleared, and with only a
        /// child, the child's parent is cleared.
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
            // Confirmation is asked only when the grand total is non-zero. A zero total clears at
            // once and leaves isInvokingTrans unchanged.
            if(General.Val(lblGrandTotal.Text)!=0)
            { 
            if (General.ShowMessageBox("All the unsaved data's in this new bill would be cleared, Do u Really want to Clear this New Bill.", "Required", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                this.Focus();
                this.ClearControls(true, true);
                isInvokingTrans = false;
            }
            else
            {
                this.Focus();
            }
            }
            else
            {
                this.ClearControls(true, true);
            }
        }

         private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            // A form opened with isInvokingTrans set already has rows, so the summary and totals
            // are calculated before focus is placed.
            if (this.isInvokingTrans == true)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            SetNewBillStartingFocus();
        }
    }
}
