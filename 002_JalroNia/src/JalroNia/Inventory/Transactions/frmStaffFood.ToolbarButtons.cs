/*
 * Fills party details, checks credit, and runs the toolbar actions (new, edit, save, delete,
 * print, close) of an inventory voucher form. Picking a party filters the party master dataset by
 * ledger id to fill the name, address, price category and credit flags, then runs the credit
 * check. Starting an edit stores the current grand total in PreviouseGrandTotal, which the credit
 * check subtracts so an edited voucher counts only its change. Before editing or deleting, the
 * transaction master is asked whether another user holds the voucher in edit mode. Save and delete
 * run inside a ZenbeVia.DB transaction that is committed after the main step succeeds and rolled
 * back when it fails.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStaffFood : ZenbeVia.Windows.Forms.Form
    {
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns early while the combo is refilling its list, so in-between selections
                // during a reload do not fill party fields or show credit messages.
                if (cbParty.RefreshingList) return;
                DataView dvFilter = new DataView();
                DataTable Dt = new DataTable();
                // The filter is set on the table's shared DefaultView, so it stays on that view
                // after this handler; ToTable copies out only the matching rows.
                dvFilter = dsPartyMaster.Tables[0].DefaultView;
                // The selected value is joined into the filter text; a ledger id of 15 gives
                // Party_LedgerID=15, which matches that party's row.
                dvFilter.RowFilter = "Party_LedgerID=" + cbParty.SelectedValue.ToString();
                Dt = dvFilter.ToTable();
                if (Dt.Rows.Count > 0)
                {
                    txtPartyName.Text = Dt.Rows[0]["Party_LedgerName"].ToString();
                    txtAddress.Text = Dt.Rows[0]["Address"].ToString();
                    if (cbPriceCategory.Visible)
                    {
                        // Prefixing "0" turns an empty or DBNull category into "0", so only a
                        // positive id changes the price category; "7" becomes "07", which converts
                        // to 7.
                        if (Convert.ToInt32("0" + Dt.Rows[0]["PriceCategory_ID"].ToString()) > 0)
                            cbPriceCategory.SelectedValue = Dt.Rows[0]["PriceCategory_ID"].ToString();
                    }
                    // The VAT percentage is read only when the global database id value equals
                    // "122"; otherwise OldQuoteVatPercentage keeps its earlier value for this
                    // party.
                    if (General.DBID_VALUE == "122")
                    {
                        OldQuoteVatPercentage = General.Val(Dt.Rows[0]["VatApplicablePercentage"].ToString());
                    }
                   
                    // CreditStopped is set on every matched lookup, so the flag follows the party
                    // now selected; the message is a notice and leaves the selection in place.
                    if (Convert.ToBoolean(Dt.Rows[0]["CreditStopped"]))
                    {
                        General.ShowMessageBox(CommonMessages.msgCreditStopped, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        CreditStopped = true;
                    }
                    else
                    {
                        CreditStopped = false;
                    }

                    // The credit check runs unless the accounts setting is "NONE"; a breach only
                    // shows a notice here and does not clear the party.
                    if (Settings.AccountsSettings.BlockOnCreditLimit != "NONE")
                        if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ""))
                        {
                            General.ShowMessageBox(CommonMessages.msgCreditLimitExceeds, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                }
                else
                {
                    // With no matching row the party fields are emptied, the price category goes
                    // back to its first item and the VAT percentage to zero.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    cbPriceCategory.SelectedIndex = 0;
                    OldQuoteVatPercentage = 0;

                }
                // The balance label is refreshed in both the found and not-found cases; an
                // exception anywhere above, such as a null selection, skips it.
                lblLedgerBal.Text = (new CydaVo.Masters.AccountLedgers()).GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Applies the same DefaultView filter as the selection handler and returns the first row's
        /// Party_Code; with no match Rows[0] throws, and the catch returns an empty string, as it
        /// does for a null selection.
        /// </summary>
        string GetPartyCode()
        {
            try
            {
                DataView dvFilter = new DataView();
                DataTable Dt = new DataTable();
                dvFilter = dsPartyMaster.Tables[0].DefaultView;
                dvFilter.RowFilter = "Party_LedgerID=" + cbParty.SelectedValue.ToString();
                Dt = dvFilter.ToTable();
                return Dt.Rows[0]["Party_Code"].ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Returns true when the party's balance plus this voucher's change would pass its credit
        /// amount or, if not, when it has dues older than its credit days.
        /// </summary>
        bool checkthePartyCreditLimit(long PartyledID, string Msg = "")
        {
            DataSet ds = new DataSet();
            bool isExceeded = false;
            double PartyBalance = 0;
            double PartyCreditLimit = 0;
            double DueReceiveAmount = 0;
            int NoofCreditdays = 0;

            try
            {
                ds = (new CydaVo.Masters.Parties()).LoadPartiesByLedgerID(PartyledID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    PartyCreditLimit = General.Val(ds.Tables[0].Rows[0]["CreditAmount"].ToString());
                    // A null or non-numeric CreditDays is read as 0, so the limit check below
                    // still runs and no overdue check is made.
                    NoofCreditdays = (int)General.Val(ds.Tables[0].Rows[0]["CreditDays"].ToString());
                    // A credit amount of zero or less means no limit, so only the credit-days
                    // check can flag the party.
                    if (PartyCreditLimit > 0)
                    {
                        PartyBalance = (new CydaVo.Masters.AccountLedgers()).GetLedgerBalance(PartyledID);
                        // PreviouseGrandTotal holds the total from when editing began, so only the
                        // increase counts: balance 8000, total now 3000, total before edit 1000
                        // gives 10000, above a 9500 limit.
                        PartyBalance = PartyBalance + General.Val(lblGrandTotal.Text) - PreviouseGrandTotal;
                        if (PartyBalance > PartyCreditLimit)
                            isExceeded = true;
                        else
                            isExceeded = false;
                    }
                    // A limit breach returns at once, so the overdue query is not run.
                    if (isExceeded) return isExceeded;

                    // Zero credit days skips the overdue check; with days set, any positive due
                    // amount from the ledger query flags the party.
                    if (NoofCreditdays > 0)
                    {
                        DueReceiveAmount = (new CydaVo.Masters.AccountLedgers()).GetPartiesDueBalanceUsingCreditDays(PartyledID);
                        if (DueReceiveAmount > 0)
                        {
                            Msg = "Please Check Party due's for More then " + NoofCreditdays + " Days";
                            isExceeded = true;
                        }
                        else
                        {
                            isExceeded = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure returns whatever flag was set so far, which is false if it came before
                // the limit comparison.
                return isExceeded;
            }
            return isExceeded;
        }



        private void txtCode_TextChanged(object sender, EventArgs e)
        {
          
        }

        private void btnGet_Click(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            // The batch panel is hidden whenever its grid loses focus.
            pnlProductBatches.Visible = false;
        }

        
        private void CreateProductBatch()
        {
        
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Close();
            // The close is logged whatever the answer, since this call sits outside the
            // confirmation check.
            General.SaveUserActions("Closed the form :" + VOUCHERTYPE + " - " + FORMTYPE, "UserLog", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the voucher whose id is held in InvTransMasterID; printing errors are
                // discarded.
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception ex)
            {

            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Checks run in order: invoiced vouchers cannot be deleted, the date must pass
            // validation, no other user may hold the edit lock, a saved id must exist, and the
            // period must not be closed.
            if (IsInvoiced)
            {
                General.ShowMessageBox(CommonMessages.msgDeleteNotAllowed, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Transaction date is not valid.", "Transaction Date", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            IxdeNex.Transaction.InventoryTransactionMaster IM = new IxdeNex.Transaction.InventoryTransactionMaster();
            IM.TType = VOUCHERTYPE;
            IM.InvTransactionMasterID = InvTransMasterID;
            string ErrorMessage = "";
            // An empty result means no one holds the edit lock; otherwise the text is
            // user;computer;time, which the else branch splits as value[0], value[1] and value[2].
            ErrorMessage = IM.SelectTransactionEditMode();
            if (ErrorMessage == "")
            {
                // An unsaved voucher, with id 0, does nothing here.
                if (InvTransMasterID > 0)
                {
                  
                    // A closed date on or after PrevTransDate blocks deletion; a period closed
                    // through the 31st blocks any voucher dated the 31st or earlier.
                    if ((new IxdeNex.Transaction.InvAccTransactions()).GetClosedDate("Select Invoice").Date >= PrevTransDate)
                    {
                        General.ShowMessageBox("Date is Closed", "JALVORIX", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }

                    if (General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        // Deletion, removal of converted links and the log entry share one
                        // database transaction; a false from DeleteInvTransaction rolls back the
                        // work done inside it.
                        ZenbeVia.DB.BeginTrans();
                        if (DeleteInvTransaction())
                        {
                           
                            IM.DeleteConvertedTransactions(InvTransMasterID); //For Pending Quote /SO
                           
                            General.SaveUserActions("Deleted Transaction - " + VOUCHERTYPE + " - " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "UserLog", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                            ZenbeVia.DB.CommitTrans();
                            // The form is cleared only after the commit succeeds.
                            ClearControls();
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
                string[] value = ErrorMessage.Split(';');
                General.ShowMessageBox("The transaction has been opened for edit by \r\nComputer Name :      " + value[1] + "\r\nUserName :      " + value[0] + "\r\nEdit Date/Time : " + value[2], "Transaction Edit Mode", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // A failed date check returns without a message of its own here, unlike delete.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0) return;
            if (IsInvoiced)
            {
                // Invoiced vouchers show the same message text as for delete.
                General.ShowMessageBox(CommonMessages.msgDeleteNotAllowed, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            IxdeNex.Transaction.InventoryTransactionMaster IM = new IxdeNex.Transaction.InventoryTransactionMaster();
            IM.TType = VOUCHERTYPE;
            IM.InvTransactionMasterID = InvTransMasterID;
            string ErrorMessage = "";
            ErrorMessage = IM.SelectTransactionEditMode();
            if (ErrorMessage == "")
            {
                isEdit = true;
                // The grand total before editing is kept so the credit check counts only the
                // change made in this edit.
                PreviouseGrandTotal = General.Val(lblGrandTotal.Text);
                EnableControls();
                // Save is enabled only with edit right; delete, print and edit stay disabled until
                // the edit ends.
                if (UserRights.HasEditRight(FormCode)) btnSave.Enabled = true;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                // Records this machine and user as the holder of the edit lock, so others who open
                // the voucher are turned away.
                IM.EditRemarks = Environment.MachineName + ":" + General.LOGGED_USERNAME + "  Dt:" + DateTime.Now.ToString();
                IM.UpdateTransactionEditMode();
            }
            else
            {
                string[] value = ErrorMessage.Split(';');
                General.ShowMessageBox("The transaction has been opened for edit by \r\nComputer Name :      " + value[1] + "\r\nUserName :      " + value[0] + "\r\nEdit Date/Time : " + value[2], "Transaction Edit Mode", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Links the saved voucher to each source order in StrPendingOrdListMasterIDs, a comma list
        /// whose positions match StrPendingOrdListBranchIDs. Ids "12,,15" with branches "2,,3" link
        /// 12 on branch 2 and 15 on branch 3; the empty entry becomes 0 and is skipped. The
        /// parameter hides the form's InvTransMasterID field, so links use the id just saved.
        /// </summary>
        void SaveConvertedTransactions(long InvTransMasterID)
        {
            string[] values;
            string[] branchvalues;
            values = StrPendingOrdListMasterIDs.Split(',');
            branchvalues = StrPendingOrdListBranchIDs.Split(',');
            // Starts as the logged branch, which every link uses when the branch list is empty.
            int branchid = (int)General.BRANCHID;
            for (int i = 0; i < values.Length; i++)
            {
                IxdeNex.Transaction.InventoryTransactionMaster IM = new IxdeNex.Transaction.InventoryTransactionMaster();
                if (Convert.ToInt64("0" + values[i]) > 0)
                {
                    if (StrPendingOrdListBranchIDs != "")
                    {
                        branchid = Convert.ToInt32("0" + branchvalues[i]);
                    }
                    IM.InsertConvertedSOGDTransactions(General.BRANCHID, InvTransMasterID, Convert.ToInt64("0" + values[i]),branchid);
                }
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving is refused while SYNCSTATUS holds any text; the same check repeats after
            // validation.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("NOT  ALLOWED ..\r\n Software is synchronized.Now you can use software only in the owner &\r\n logged branch !", "ZalnoDor Packages...!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Msg is reset so only text set during this attempt is shown after a rollback.
            Msg = "";
            IsSaveClicked = true;

            if (Validate())
            {
                // A new random key from 1001 to 999998 is drawn on each save; a GUID is created
                // only when none is set yet, so a retry reuses it.
                RandomKey = new Random().Next(1001, 999999);
                if (GuId_Transaction == "") GuId_Transaction = Guid.NewGuid().ToString().ToUpper();
                // When BeginTrans returns false, the else branch reports a locked database and
                // nothing is saved.
                if (General.SYNCSTATUS != "")
                {
                    General.ShowMessageBox("NOT  ALLOWED ..\r\n Software is synchronized.Now you can use software only in the owner &\r\n logged branch !", "ZalnoDor Packages...!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else if (ZenbeVia.DB.BeginTrans())
                {
                    // New vouchers also store converted links, send SMS and offer printing; edits
                    // do none of these.
                    if (isEdit == false)
                    {
                        long SavedTranId = Save();

                        if (SavedTranId > 0)
                        {
                            // Converted links are written inside the same transaction, before the
                            // commit.
                            if (StrPendingOrdListMasterIDs != "")
                            {
                                SaveConvertedTransactions(SavedTranId);
                            }
                            // A failed commit is followed by a rollback and the pending message,
                            // if any.
                            if (ZenbeVia.DB.CommitTrans())
                            {
                                btnSave.Enabled = false;

                                string Remarks = "";
                                // Remarks is filled by reference with the voucher number used for
                                // the log and the SMS.
                                string TransactionDetails = (new IxdeNex.Transaction.InventoryTransactionMaster()).SelectVoucherDetailsByInvMasterID(SavedTranId, ref Remarks);
                                General.SaveUserActions("Saved transaction  " + TransactionDetails, "UserLog", VOUCHERTYPE, txtVrPrefix.Text + Remarks);
                                if (Settings.MainSettings.SendSMS) SendSMS(Remarks);
                                // A new voucher is printed when print-after-save is checked;
                                // otherwise the user is asked whether to print it.
                                if (chkPrintAfterSave.Checked) PrintVoucher(SavedTranId);
                                if (chkPrintAfterSave.Checked == false)
                                {
                                    if (General.ShowMessageBox("Do you want to Print the Voucher?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                        PrintVoucher(SavedTranId);
                                }
                                ClearControls();
                                isInvokingTrans = false;
                                // When the form is set to close after saving, it first unlinks
                                // itself from its parent and child forms.
                                if (CloseAfterSave)
                                {
                                    disablebtnChildInParentForm();
                                    this.Close();
                                }
                                isEdit = false;
                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                                if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else //is edit is TRUE
                    {
                        // Saving an edit prints only when print-after-save is checked and never
                        // asks.
                        long SavedTranId = Save();
                        if (SavedTranId > 0)
                        {
                            if (ZenbeVia.DB.CommitTrans())
                            {
                                btnSave.Enabled = false;
                                General.SaveUserActions("Modified Transaction - " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "UserLog", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

                                if (chkPrintAfterSave.Checked) PrintVoucher(SavedTranId);
                                ClearControls();
                                isInvokingTrans = false;
                                isEdit = false;
                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                                if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }
                else
                {
                    // Reached when the database transaction cannot be started.
                    General.ShowMessageBox("Database is locked. Saving not possible now.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        private void SendSMS(string VoucherNumber)
        {
            // Sends the party name, voucher number, grand total text and date to the party's
            // mobile number; any failure is discarded, so the saved voucher is unaffected.
            try
            {
                ZenbeVia.BriterelSMS obj = new ZenbeVia.BriterelSMS();
                obj.CustomerName = txtPartyName.Text;
                obj.BillNumber = VoucherNumber;
                obj.Bill_Amount = lblGrandTotal.Text;
                obj.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                obj.SendSMS(VOUCHERTYPE, txtMobileNo.Text, true);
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
        /// <summary>
        /// Sets the current row's sales price to the per-unit purchase price plus the margin
        /// percent. Purchase 120, conversion 12 and margin 25 give 10 per unit and 12.5, then
        /// rounded and formatted.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double SalesPrice;
            double PurPrice = General.Val(dgvInventory.CurrentRow.Cells["PurchasePrice"].Value);
            double ConFact;
            double margin;
            ConFact = General.Val(dgvInventory.CurrentRow.Cells["ConversionFactor"].Value);
            margin = General.Val(dgvInventory.CurrentRow.Cells["Margin"].Value);
            SalesPrice = General.Val(dgvInventory.CurrentRow.Cells["SalesPrice"].Value);
            // A conversion factor of zero is treated as 1 to avoid dividing by zero.
            if (ConFact == 0) ConFact = 1;
            PurPrice = PurPrice / ConFact;
            if (PurPrice != 0)
            {
                SalesPrice = PurPrice + ((PurPrice * margin) / 100);
            }
            else
            {
                // A zero purchase price gives a zero sales price whatever the margin.
                SalesPrice = 0;
            }
            SalesPrice = General.Round(SalesPrice);
            dgvInventory.CurrentRow.Cells["SalesPrice"].Value = SalesPrice.ToString(General.GetNumericFormat());
        }

        private void ShowProductInfoPopus()
        {
            try
            {
                string str = "";

                // Reads the first line of ShowProductInfo.txt from the working directory and
                // parses it as a boolean such as "True"; a missing file or other text leaves the
                // checkbox unchanged.
                System.IO.StreamReader textreader = new System.IO.StreamReader("ShowProductInfo.txt");

                str = textreader.ReadLine();
                textreader.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(str);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Removes this form from a chain of forms linked through obParent and obChild, joining its
        /// neighbours: A, this, C becomes A, C with C's parent set to A. Without a parent, the
        /// child is left with no parent.
        /// </summary>
        private void disablebtnChildInParentForm()
        {
            if (obParent != null) // ObParent is not NULL
            {
                if (obChild != null) // If grandchild is exists for the Child, move it to Parent
                {
                    obParent.obChild = obChild;
                    obChild.obParent = obParent;
                }
                else
                {
                    obParent.obChild = null; //There is no grandchild, so refer parent's object child to null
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
            // A nonzero grand total asks before clearing; only the confirmed branch also resets
            // isInvokingTrans.
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Do you want to clear all info and look for a new Invoice?", "New Entry", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    this.Focus();
                    ClearControls();
                    isInvokingTrans = false;
                }
                else
                {
                    this.Focus();
                }
            }
            else
            {
                ClearControls();
            }
        }
        /// <summary>
        /// Runs the stored procedure with branch, product and party and binds purchase history from
        /// the first table and sales history from the second.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                int PartyId = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    // With no selection the null-conditional gives null, and "0" plus null is "0",
                    // so the party id is 0.
                    PartyId = Convert.ToInt32("0" + cbParty.SelectedValue?.ToString());
                }
                object[,] param = new object[,]{{"EBranchID",ZenbeVia.General.BRANCHID},{"EProductID", ProductID},{"EPartyID",PartyId},{"ShowDistinctQty",0}};
                ds = DB.ExecuteQuery_SP("USP_INV_GetPurchaseSalesInformation", param);
                dgvPurchaseDetails.DataSource = ds.Tables[0];
                dgvSalesDetails.DataSource = ds.Tables[1];
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();
                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                // The inventory grid is shortened to the gap between the masters panel and the
                // summary panel, less 130, and the info panel is placed under it.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception ex)
            {
            
            }
        }
    }
}
