/*
 * Handles party selection and the toolbar actions of the goods delivery form. Choosing a party
 * fills its details from dsPartyMaster, sets CreditStopped and may warn through
 * checkthePartyCreditLimit. Edit and Delete first check the invoiced state, the transaction date
 * and the edit lock from SelectTransactionEditMode. Edit also keeps the current total in
 * PreviouseGrandTotal, which the credit check subtracts so only the change in an edited voucher's
 * amount is added to the ledger balance. Save validates, then runs Save, the values check and the
 * order links between BeginTrans and CommitTrans, before logging, SMS, printing and clearing the
 * form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Transaction;
using System.Data.SqlClient;
using IxdeNex.Masters;
using CydaVo.Masters;
using CydaVo.Transactions;
using System.IO;
using System.Data.OleDb;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Looks the selected party up in the first table of dsPartyMaster and copies its details
        /// into the form. It returns at once while the combo is refreshing its list, so loading
        /// items does not trigger lookups. The RowFilter is set on the table's DefaultView, so it
        /// stays on that shared view after the handler ends.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbParty.RefreshingList)
                    return;

                DataView dv = new DataView();
                DataTable dt = new DataTable();

                dv = dsPartyMaster.Tables[0].DefaultView;
                // The filter is built by concatenation; a SelectedValue of 42 gives "LedgerID=42",
                // and ToTable copies the matching rows into dt.
                dv.RowFilter = "LedgerID=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    txtPartyName.Text = dt.Rows[0]["PartyName"].ToString();
                    txtAddress.Text = dt.Rows[0]["Address"].ToString();
                    if (cbPriceCategory.Visible == true)
                    {
                        // Prefixing "0" makes an empty or null category read as 0, which leaves
                        // the current selection alone; "5" becomes "05", which is 5, so category 5
                        // is selected.
                        if (Convert.ToInt32("0" + dt.Rows[0]["PriceCategoryID"].ToString()) > 0)
                            cbPriceCategory.SelectedValue = dt.Rows[0]["PriceCategoryID"].ToString();
                    }
                    // The quote VAT percentage is read only when DBID_VALUE is "7"; otherwise
                    // OldQuoteVatPercentage keeps its earlier value for a matched party.
                    if (General.DBID_VALUE == "7")
                    {
                        OldQuoteVatPercentage = General.Val(dt.Rows[0]["QuoteVatPercentage"].ToString());
                    }
                    // CreditStopped is set on every matched party in either branch, so one party's
                    // hold does not carry over to the next.
                    if (Convert.ToBoolean(dt.Rows[0]["CreditHold"]) == true)
                    {
                        General.ShowMessageBox("Party's credit is on hold! Please contact accounts!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        CreditStopped = true;
                    }
                    else
                    {
                        CreditStopped = false;
                    }

                    // The setting is compared as the text "True". Here a breach only shows a
                    // message and does not undo the selection.
                    if (Settings.AccountsSettings.BlockOnCreditLimit == "True")
                        if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue)))
                        {
                            General.ShowMessageBox("Please note that Party's due balance has exceeded the set Limit. Please contact credit controller for further processing.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                }
                else
                {
                    // No matching party clears the name and address, returns the price category to
                    // the first item and resets the quote VAT percentage.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    cbPriceCategory.SelectedIndex = 0;
                    OldQuoteVatPercentage = 0;
                }


                // The balance label is refreshed for every selection, whether or not a party row
                // matched.
                lblLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Returns the PartyCode of the selected party, using the same filter as the selection
        /// handler; when no row matches, Rows[0] throws and the method returns "".
        /// </summary>
        private String GetPartyCode()
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();

                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "LedgerID=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();

                return dt.Rows[0]["PartyCode"].ToString();

            }
            catch (Exception exp)
            { }

            return "";
        }

        /// <summary>
        /// Returns true when the party is over its amount limit, or else when it has credit days
        /// and a balance due under them. With no party row, or both limits at 0 or empty, it
        /// returns false.
        /// </summary>
        private Boolean checkthePartyCreditLimit(long PartyledID, string Msg = "")
        {
            DataSet dsPartyBalance = new DataSet();
            Boolean msgshown = false;
            double due, creditlimit;
            double LedgerDue = 0, PartyCreditDays = 0;
            try
            {
                dsPartyBalance = new Parties().LoadPartiesByLedgerID(PartyledID);
                if (dsPartyBalance.Tables[0].Rows.Count > 0)
                {
                    creditlimit = General.Val(dsPartyBalance.Tables[0].Rows[0]["CreditLimit"].ToString());
                    // An empty credit-days value reads as 0, so only the amount limit is checked.
                    PartyCreditDays = General.Val(dsPartyBalance.Tables[0].Rows[0]["PartyCreditDays"].ToString());
                    // For example, a ledger balance of 8000, a grand total of 3000 and a
                    // PreviouseGrandTotal of 1000 during an edit give a due of 10000; with a limit
                    // of 9500 the result is true. A limit of 0 skips this test.
                    if (creditlimit > 0)
                    {
                        due = new AccountLedgers().GetLedgerBalance(PartyledID);
                        due = due + General.Val(lblGrandTotal.Text) - PreviouseGrandTotal;
                        if (due > creditlimit)
                            msgshown = true;
                        else
                            msgshown = false;
                    }
                    // An amount breach returns at once, so the credit-days query only runs when
                    // the amount test passed or was skipped.
                    if (msgshown == true)
                        return msgshown;

                    // Any positive balance due under the credit-days rule counts as a breach,
                    // whatever its size.
                    if (PartyCreditDays > 0)
                    {
                        LedgerDue = new AccountLedgers().GetPartiesDueBalanceUsingCreditDays(PartyledID);
                        if (LedgerDue > 0)
                        {
                            Msg = "Party’s credit days limit of " + PartyCreditDays.ToString() + " days neared. Please contact credit controller for further processing.";
                            msgshown = true;
                        }
                        else
                        {
                            msgshown = false;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Every exception path returns false, because msgshown only becomes true just
                // before the method returns.
                return msgshown;
            }

            return msgshown;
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
            // The exit is logged after the prompt whether the user answers Yes or No.
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Close();

            General.SaveUserActions("Exit form (" + VOUCHERTYPE + ", " + FORMTYPE, "Form Closed", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the voucher currently loaded, identified by InvTransMasterID.
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Deletion passes these guards in order: not invoiced, a date that
        /// ValiddateTransactionDate accepts (0 means refused), no other user's edit lock, a loaded
        /// voucher, an open period and the user's confirmation.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (IsInvoiced == true)
            {
                General.ShowMessageBox("Sorry! This Delivery Order is already invoiced! Please delete the Delivery Invoice first. Then you can delete the invoiced Delivery Order", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
            {
                General.ShowMessageBox("Sorry! you can't delete records which are made on previous dates!", "Deletion Denied", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            InventoryTransactionMaster objTransMaster = new InventoryTransactionMaster();
            objTransMaster.TType = "GDL";
            objTransMaster.InvTransactionMasterID =InvTransMasterID;
            String editStatus = "";
            editStatus = objTransMaster.SelectTransactionEditMode();
            if (editStatus == "")
            {
                // With InvTransMasterID at 0 nothing is loaded, so the button does nothing.
                if (InvTransMasterID > 0)
                {
                    DateTime LastClosedpk = new InvAccTransactions().GetClosedDate("").Date;

                    // The comparison uses >=, so a voucher dated on the closing day itself is also
                    // refused.
                    if (LastClosedpk >= PrevTransDate)
                    {
                        General.ShowMessageBox("Deletion is not allowed since Date Period for Voucher is closed.", "Deletion Denied", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if (General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        // If BeginTrans returns false, a message is shown and nothing is deleted.
                        if (!DB.BeginTrans(""))
                        {
                            ZenbeVia.General.ShowMessageBox("Unable to start transaction!, There is a transaction block by some other user at this moment. try again after some time!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // The converted-order links are removed and the action logged only after
                        // DeleteInvTransaction succeeds and before CommitTrans; a failed delete
                        // calls RollbackTrans instead.
                        if (DeleteInvTransaction())
                        {
                            objTransMaster.DeleteConvertedTransactions(InvTransMasterID);

                            General.SaveUserActions("Delete form (" + VOUCHERTYPE + ", " + FORMTYPE + ") - Row Deleted (" + txtVrPrefix.Text + txtVrNumber.Text, "Row Deletion", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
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
                // The lock text is split on semicolons, with the machine name at index 0, the user
                // at index 1 and the time at index 2.
                string[] EditInfo = editStatus.Split(';');
                ZenbeVia.General.ShowMessageBox(" Form is being edited by " + EditInfo[1] + " on machine name: " + EditInfo[0] + " , at " + EditInfo[2], "Transaction Form Edit Alert!!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {

            // Unlike Delete, a refused date returns here without a message of its own.
            if (General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
            {
                return;
            }

            if (IsInvoiced == true)
            {
                General.ShowMessageBox("Sorry! This Delivery Order is already invoiced! Please delete the Delivery Invoice first. Then you can edit the invoiced Delivery Order", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
           
            InventoryTransactionMaster objTransMaster = new InventoryTransactionMaster();
            objTransMaster.TType = "GDL";
            objTransMaster.InvTransactionMasterID = InvTransMasterID;
            String editStatus = "";
            editStatus = objTransMaster.SelectTransactionEditMode();

            if (editStatus == "")
            {
                // isEdit routes the next Save click to the edit branch of btnSave_Click.
                isEdit = true;
                // The total is kept before any change, so the credit check later adds only the
                // difference between the new and old totals.
                PreviouseGrandTotal = General.Val(lblGrandTotal.Text);
                EnableControls();

                // Save is enabled only with the edit right. Print, Edit and Delete stay off until
                // the form is cleared.
                if (UserRights.HasEditRight(FormCode))
                    btnSave.Enabled = true;

                btnPrint.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;

                // The lock is written as machine name, user name and current time joined by
                // underscores, then stored with UpdateTransactionEditMode.
                objTransMaster.EditRemarks = (Environment.MachineName + "_" + General.LOGGED_USERNAME + "_" + System.DateTime.Now.ToString());
                objTransMaster.UpdateTransactionEditMode();
            }
            else
            {
                string[] EditInfo = editStatus.Split(';');
                ZenbeVia.General.ShowMessageBox(" Form is being edited by " + EditInfo[1] + " on machine name: " + EditInfo[0] + " , at " + EditInfo[2], "Transaction Form Edit Alert!!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Links the saved delivery to each pending order. The two comma lists are matched by
        /// index, and the branch falls back to the current branch when the branch list is empty.
        /// For example, "12,15" and "2,3" give the links (12, 2) and (15, 3). The int 0 plus a
        /// string concatenates, so "12" becomes "012", which is 12, and an empty entry becomes "0"
        /// and is skipped.
        /// </summary>
        private void SaveConvertedTransactions(long InvTransMasterID)
        {
            string[] ClosedOrderMasterIDs = StrPendingOrdListMasterIDs.Split(',');
            string[] ClosedOrderBranchIDs = StrPendingOrdListBranchIDs.Split(',');

            int OrdBranchID = Convert.ToInt32(General.BRANCHID);
            for (int i = 0; i < ClosedOrderMasterIDs.Length; i++)
            {
                InventoryTransactionMaster objTransMaster = new InventoryTransactionMaster();
                if (Convert.ToInt64(0 + ClosedOrderMasterIDs[i]) > 0)
                {

                    if (StrPendingOrdListBranchIDs != "")
                    {
                        OrdBranchID = Convert.ToInt32(0 + ClosedOrderBranchIDs[i]);
                    }

                    objTransMaster.InsertConvertedSOGDTransactions(General.BRANCHID, InvTransMasterID, Convert.ToInt64(0 + ClosedOrderMasterIDs[i]), OrdBranchID);

                }

            }

        }

        /// <summary>
        /// Saves a new or edited voucher. The sync status is checked again after Validate, since it
        /// can change meanwhile. Msg is cleared so only this attempt's message is shown.
        /// GuId_Transaction is created only when empty, so a retry after a failed save keeps the
        /// same value, while RandomKey is drawn again on each attempt.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox(General.SYNCSTATUS, "Syncronization in progress... ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Msg = "";

            IsSaveClicked = true;
            if (Validate())
            {
                RandomKey = new Random().Next(1001, 999999);
                if (GuId_Transaction == "")
                    GuId_Transaction = Guid.NewGuid().ToString().ToUpper();

                if (General.SYNCSTATUS != "")
                {
                    General.ShowMessageBox(General.SYNCSTATUS, "Syncronization in progress... ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (DB.BeginTrans(""))
                {

                    // Only the new-voucher branch links pending orders, sends SMS, asks about
                    // printing and honours CloseAfterSave.
                    if (!isEdit)
                    { 
                        long pk;
                        pk = Save();
                        Boolean IsTransactionValuesCorrect = false;
                        // The values check runs even when pk is 0, but Msg is set only for a saved
                        // pk that fails it. A pk of 0 rolls back with no message unless Save set
                        // Msg.
                        IsTransactionValuesCorrect = General.CheckTransactionValuesCorrect(General.BRANCHID, pk);
                        if (!IsTransactionValuesCorrect && pk > 0)
                            Msg = "Save Terminated!, transactions values are not correct due to Improper configuration.";

                        if ((pk > 0) & IsTransactionValuesCorrect)
                        {
                            if (StrPendingOrdListMasterIDs != "")
                            {
                                SaveConvertedTransactions(pk);
                            }

                            // If CommitTrans returns false, the else branch calls RollbackTrans
                            // and shows Msg when it is set.
                            if (DB.CommitTrans())
                            {

                                btnSave.Enabled = false;

                                string VoucherNumber = "";
                                // The voucher number for the log and SMS is read back from the
                                // saved row through the ref parameter, not from the form fields.
                                string vchrtype = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(pk, ref VoucherNumber);
                                General.SaveUserActions("Save form (" + vchrtype, "Data Saved", VOUCHERTYPE, txtVrPrefix.Text + VoucherNumber);

                                if (Settings.MainSettings.SendSMS) 
                                    SendSMS(VoucherNumber);

                                if (chkPrintAfterSave.Checked) PrintVoucher(pk);

                                // When the checkbox is off the user is asked; a No answer is also
                                // recorded through SaveUserActions.
                                if (!chkPrintAfterSave.Checked)
                                {
                                    if (General.ShowMessageBox("Do you want to print?", "Print?", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                        PrintVoucher(pk);
                                    else
                                        General.SaveUserActions("Print form (" + VOUCHERTYPE + ", " + FORMTYPE + ") - Printed (" + txtVrPrefix.Text + txtVrNumber.Text, "Printed", FormCode, "");
                                }

                                // The form is cleared first. When CloseAfterSave is set, the
                                // parent and child links are rejoined before the form closes.
                                ClearControls(true, true);
                                isInvokingTrans = false;
                                if (CloseAfterSave)
                                {
                                    disablebtnChildInParentForm();
                                    this.Close();
                                }
                                isEdit = false;
                            }
                            else
                            {
                                
                                DB.RollbackTrans();
                                if (Msg != "")
                                    General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        
                        else
                        {
                            
                            DB.RollbackTrans();
                            if (Msg != "")
                                General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        //save in edit mode
                        long pk;
                        // Edit mode uses the same pk and values check, but links no orders, sends
                        // no SMS and prints only when the checkbox is on.
                        pk = Save();
                        Boolean IsTransactionValuesCorrect = false;
                        IsTransactionValuesCorrect = General.CheckTransactionValuesCorrect(General.BRANCHID, pk);
                        if (!IsTransactionValuesCorrect && pk > 0)
                            Msg = "Save Terminated!, transactions values are not correct due to Improper configuration.";

                        if ((pk > 0) & IsTransactionValuesCorrect)
                        {
                            
                            if (DB.CommitTrans())
                            {
                                btnSave.Enabled = false;

                                General.SaveUserActions("Save form (" + VOUCHERTYPE + ", " + FORMTYPE + ") - Data Saved (" + txtVrPrefix.Text + txtVrNumber.Text, "Data Updation", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

                                if (chkPrintAfterSave.Checked)
                                    PrintVoucher(pk);

                                ClearControls(true, true);
                                isInvokingTrans = false;
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "")
                                    General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "")
                                General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    // Shown when BeginTrans returns false; nothing is saved and the form keeps its
                    // data for another try.
                    ZenbeVia.General.ShowMessageBox("Unable to start transaction!, There is a transaction block by some other user at this moment. try again after some time!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
        }

        /// <summary>
        /// Sends an SMS for the saved voucher, built from the party name, the grand total label's
        /// text and the transaction date. ToShortDateString formats the date in the current
        /// culture.
        /// </summary>
        private void SendSMS(String VoucherNumber)
        {
            try
            {
                BriterelSMS objSMS = new BriterelSMS();

                objSMS.CustomerName = txtPartyName.Text;
                objSMS.BillNumber = VoucherNumber;
                objSMS.Bill_Amount = lblGrandTotal.Text;
                objSMS.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();

                objSMS.SendSMS(VOUCHERTYPE, txtMobileNo.Text, true);

            }
            catch (Exception exp)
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
        /// Sets the current row's Rate from its cost and margin percentage. The CostPrice cell is
        /// divided by Qty to get a unit cost, and a Qty of 0 is treated as 1. For example, a cost
        /// of 200, a quantity of 4 and a margin of 25 give a unit cost of 50 and a rate of 62.5,
        /// which is then rounded and formatted.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double Rate,CostPrice=0,Qty,Margin=0;

            CostPrice = General.Val(dgvInventory.CurrentRow.Cells["CostPrice"].Value);
            Qty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);
            if (Qty == 0)
                Qty = 1; ;
            Margin = General.Val(dgvInventory.CurrentRow.Cells["MarginPerc"].Value);

            CostPrice = CostPrice / Qty;//unit Cost Price
            // A zero unit cost gives a rate of 0 whatever the margin is.
            if (CostPrice != 0)
            {
                Rate = CostPrice + ((CostPrice * Margin) / 100);
            }
            else
            {
                Rate = 0;
            }
            Rate = General.Round(Rate);
            dgvInventory.CurrentRow.Cells["Rate"].Value = Rate.ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// Sets the product info popup checkbox from the first line of PopupSTS.pst in the working
        /// directory. Convert.ToBoolean accepts "True" or "False" in any case and turns an empty
        /// file's null line into false; a missing file or other text leaves the checkbox unchanged.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                string str = "";
                StreamReader obj = new StreamReader("PopupSTS.pst");
                str = obj.ReadLine();
                obj.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(str);
            }
            catch (Exception exp)
            {

            }
        }
      
        /// <summary>
        /// Takes this form out of the parent/child chain before it closes by joining its parent and
        /// child to each other. For example, A ↔ this ↔ C becomes A ↔ C. Without a parent, the
        /// child's parent link is cleared. Both casts assume the linked forms are frmGoodsDelivery.
        /// </summary>
        private void disablebtnChildInParentForm()
        {
            if (obParent != null)
            {

                if (obChild != null)
                {

                    ((frmGoodsDelivery)obParent).obChild = obChild;

                    ((frmGoodsDelivery)obChild).obParent = obParent;

                }
                else
                {
                    ((frmGoodsDelivery)obParent).obChild = null;
                }

            }
            else
            {
                if (obChild != null)
                {
                    ((frmGoodsDelivery)obChild).obParent = null;
                }
            }
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
                                    
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The user is asked before clearing only when the grand total is not zero; declining
            // just returns focus to the form.
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Do you want to clear current data?", "New form", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    this.Focus();
                    ClearControls(true, true);
                    // Only this confirmed path resets isInvokingTrans; the path without a prompt
                    // leaves it unchanged.
                    isInvokingTrans = false;
                }
                else
                    this.Focus();
            }
            else
            {
                ClearControls(true, true);
            }
        }
    }
}
