/*
 * Handles the goods delivery voucher form's party selection and its toolbar actions. Picking a
 * party fills the name, address, price category and credit state from the cached party table. Edit
 * and delete first ask the transaction master whether another session holds the voucher; edit then
 * unlocks the controls, while delete removes the voucher inside a database transaction. Save wraps
 * Save, the linking of pending orders and the commit in one transaction, and only after that logs
 * the action, sends the optional SMS and prints. Form fields such as isEdit, PreviouseGrandTotal,
 * CreditStopped, InvTransMasterID and the pending-order ID strings carry state between these
 * handlers, so Edit must run before an existing voucher is saved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using TaxProEInvoice.API;
using BriterelInventoryClass = IxdeNex;
using BriterelAccountsClass = CydaVo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDeliveryGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Does nothing while the combo is refilling its list. Otherwise it filters the first table
        /// of dsPartyMaster on LEDID to find the chosen ledger. A match fills the party fields and
        /// resets CreditStopped; no match blanks them. The empty catch swallows any failure, such
        /// as a null SelectedValue.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbParty.RefreshingList == true) return;

                DataView dv = new DataView();
                DataTable dtable = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                // The filter is built by string concatenation, so it depends on SelectedValue
                // being a numeric ledger ID.
                dv.RowFilter = "LEDID=" + cbParty.SelectedValue.ToString();
                dtable = dv.ToTable();

                if (dtable.Rows.Count > 0)
                {
                    txtPartyName.Text = dtable.Rows[0]["LEDNAME"].ToString();
                    txtAddress.Text = dtable.Rows[0]["PARTYADDRESS"].ToString();
                    if (cbPriceCategory.Visible == true)
                    {
                        // Prefixing "0" lets an empty PRICECATEGID parse as 0, so a blank or zero
                        // category leaves the combo as it is; "3" becomes "03", which is 3, and is
                        // applied.
                        if (Convert.ToInt32("0" + dtable.Rows[0]["PRICECATEGID"].ToString()) > 0)
                            cbPriceCategory.SelectedValue = dtable.Rows[0]["PRICECATEGID"].ToString();
                    }
                    if (ZenbeVia.General.DBID_VALUE == "68")
                    {
                        OldQuoteVatPercentage = ZenbeVia.General.Val(dtable.Rows[0]["VATPERC"].ToString());
                    }

                    // CreditStopped is set on both branches, so a ceased party picked earlier does
                    // not keep the block for the next party.
                    if (Convert.ToBoolean(dtable.Rows[0]["CEASEMENT"]) == true)
                    {
                        ZenbeVia.General.ShowMessageBox("Party is Ceased, Credit Facility Will be Blocked", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CreditStopped = true;
                    }
                    else
                    {
                        CreditStopped = false;
                    }

                    // The credit check runs only when BlockOnCreditLimit is non-empty, and here it
                    // only warns; its result is not stored.
                    if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit != "")
                        if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue)))
                        { ZenbeVia.General.ShowMessageBox("Credit Limit Exceeded", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    // This assumes the price category combo has at least one item; if it throws,
                    // the catch skips the ledger balance update below.
                    cbPriceCategory.SelectedIndex = 0;
                    OldQuoteVatPercentage = 0;
                }
                // The balance label is refreshed whether or not the party row was found.
                lblLedgerBal.Text = new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Uses the same LEDID filter and returns the LEDCODE of the first match. With no match,
        /// Rows[0] throws inside the try, and the method returns "".
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView dv = new DataView();
                DataTable dtable = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "LEDID=" + cbParty.SelectedValue.ToString();
                dtable = dv.ToTable();

                return dtable.Rows[0]["LEDCODE"].ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// Returns true when the projected ledger balance is above the party's credit amount. It
        /// also returns true when the limit holds but credit days are set and something is overdue.
        /// The projected balance is ledger balance + current grand total − PreviouseGrandTotal, so
        /// an edited voucher's old amount is not counted twice. Example: balance 8000, grand total
        /// 3000, previous total 1000, limit 9000 gives 10000 &gt; 9000, so the result is true.
        /// </summary>
        private bool checkthePartyCreditLimit(long PartyledID, string Msg = "")
        {
            DataSet dsParty = new DataSet();
            bool CreditLimitexceeded = false;
            double LdrBalAmt = 0, CreditLimitAmt = 0, dueBal = 0; int DueDays = 0;
            try
            {
                dsParty = new CydaVo.Masters.Parties().LoadPartiesByLedgerID(PartyledID);
                if (dsParty.Tables[0].Rows.Count > 0)
                {
                    CreditLimitAmt = General.Val(dsParty.Tables[0].Rows[0]["CREDITERMAMT"].ToString());
                    // An empty or non-numeric CREDITERMDAY throws here, and the catch then returns
                    // false, because no flag has been set yet.
                    DueDays = Convert.ToInt32(dsParty.Tables[0].Rows[0]["CREDITERMDAY"].ToString());
                    // A zero or negative credit amount skips the balance comparison entirely.
                    if (CreditLimitAmt > 0)
                    {
                        LdrBalAmt = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyledID);
                        LdrBalAmt += General.Val(lblGrandTotal.Text) - PreviouseGrandTotal;
                        if (LdrBalAmt > CreditLimitAmt)
                            CreditLimitexceeded = true;
                        else
                            CreditLimitexceeded = false;
                    }

                    if (CreditLimitexceeded)
                        return CreditLimitexceeded;
                    else
                    {
                        // The due-days rule is consulted only when the amount limit did not
                        // already trip. Any positive overdue balance counts as exceeded.
                        if (DueDays > 0)
                        {
                            dueBal = new CydaVo.Masters.AccountLedgers().GetPartiesDueBalanceUsingCreditDays(PartyledID);

                            if (dueBal > 0)
                            {
                                Msg = "Due Balance Exceeded, Credit Period : " + DueDays.ToString() + " Days";
                                CreditLimitexceeded = true;
                            }
                            else
                            {
                                CreditLimitexceeded = false;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // On failure it returns whatever the flag held when the exception happened.
                return CreditLimitexceeded;
            }
            return CreditLimitexceeded;
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the batch picker panel as soon as its grid loses focus.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
        }

        /// <summary>
        /// The user action is logged after the prompt whatever the answer, since the logging call
        /// follows the conditional Close.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                Close();

            ZenbeVia.General.SaveUserActions("View Report:" + VOUCHERTYPE + '-' + FORMTYPE, "", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Print errors are swallowed, so a failed print gives the user no message.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The guards run in this order: invoiced voucher, locked transaction date, edit lock held
        /// by another session, unsaved voucher, and closed period. Only then does the user confirm.
        /// The deletion, the removal of converted orders and the audit entry all share one database
        /// transaction. Only DeleteInvTransaction's result decides between commit and rollback.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (IsInvoiced == true)
            {
                ZenbeVia.General.ShowMessageBox("Voucher Already Invoiced. Cannot Delete.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A return of 0 from ValiddateTransactionDate means the date falls in a locked period.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
            {
                ZenbeVia.General.ShowMessageBox(ZenbeVia.Messages.LOCK_MESSAGE, ZenbeVia.Messages.LOCK_MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            IxdeNex.Transaction.InventoryTransactionMaster invTranMas = new IxdeNex.Transaction.InventoryTransactionMaster();
            invTranMas.TType = "GDMast";
            invTranMas.InvTransactionMasterID = InvTransMasterID;
            string[] strArr;
            string empmes = "";
            // An empty string means no other session holds the voucher. Otherwise the warning
            // below reads semicolon-separated fields 0 to 2, so the text must carry at least three
            // of them.
            empmes = invTranMas.SelectTransactionEditMode();
            if (empmes == "")
            {
                // A voucher that was never saved (ID 0) passes the checks but nothing is deleted.
                if (InvTransMasterID > 0)
                {
                    // This compares the voucher's date as loaded (PrevTransDate), not the picker's
                    // current value, with the closing date. A voucher dated on or before that date
                    // stays.
                    if (new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("*").Date >= PrevTransDate)
                    {
                        ZenbeVia.General.ShowMessageBox(ZenbeVia.Messages.LOCK_MESSAGE, ZenbeVia.Messages.LOCK_MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        // If the transaction cannot start, the handler stops before anything is
                        // deleted.
                        if (!ZenbeVia.DB.BeginTrans(""))
                        {
                            ZenbeVia.General.ShowMessageBox(ZenbeVia.Messages.CANNOT_BEGIN_SAVE, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (DeleteInvTransaction() == true)
                        {
                            invTranMas.DeleteConvertedTransactions(InvTransMasterID);

                            ZenbeVia.General.SaveUserActions("Delete:" + VOUCHERTYPE + '-' + FORMTYPE + '-' + txtVrPrefix.Text + txtVrNumber.Text, "", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

                            ZenbeVia.DB.CommitTrans();
                            ClearControls(true, true);
                        }
                        else
                            ZenbeVia.DB.RollbackTrans();
                    }
                }
            }
            else
            {
                strArr = empmes.Split(';');
                ZenbeVia.General.ShowMessageBox(ZenbeVia.Messages.EDIT_NON_EDIT_MESSAGE1 + strArr[1] + " " + ZenbeVia.Messages.EDIT_NON_EDIT_MESSAGE2 + strArr[0] + " " + ZenbeVia.Messages.EDIT_NON_EDIT_MESSAGE3 + strArr[2], ZenbeVia.Messages.WARNING, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Unlike delete, a locked transaction date returns silently here, with no message.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
            {
                return;
            }
            if (IsInvoiced == true)
            {
                ZenbeVia.General.ShowMessageBox("Voucher Already Invoiced. Cannot Edit.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            IxdeNex.Transaction.InventoryTransactionMaster invTranMas = new IxdeNex.Transaction.InventoryTransactionMaster();
            invTranMas.TType = "GDMast";
            invTranMas.InvTransactionMasterID = InvTransMasterID;
            string[] strArr;
            string empmes = "";
            empmes = invTranMas.SelectTransactionEditMode();
            if (empmes == "")
            {
                // isEdit sends the next save down the update branch. The grand total stored next
                // is what checkthePartyCreditLimit subtracts from the projected balance.
                isEdit = true;
                PreviouseGrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                EnableControls();
                // Save is enabled only with edit rights. Delete, print and edit are disabled, so
                // the voucher cannot be deleted or reprinted mid-edit.
                if (ZenbeVia.UserRights.HasEditRight(FormCode)) btnSave.Enabled = true;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                // Records machine name, user and time as the edit remarks, and marks the voucher
                // as being edited through UpdateTransactionEditMode.
                invTranMas.EditRemarks = System.Environment.MachineName + "," + General.LOGGED_USERNAME + "," + DateTime.Now.ToString();
                invTranMas.UpdateTransactionEditMode();
            }
            else
            {
                strArr = empmes.Split(';');
                ZenbeVia.General.ShowMessageBox(ZenbeVia.Messages.EDIT_NON_EDIT_MESSAGEA1 + strArr[1] + " " + ZenbeVia.Messages.EDIT_NON_EDIT_MESSAGE2 + strArr[0] + " " + ZenbeVia.Messages.EDIT_NON_EDIT_MESSAGE3 + strArr[2], ZenbeVia.Messages.INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Pairs the j-th pending-order master ID with the j-th branch ID from the two comma lists.
        /// Example: "12,15" with "1,2" links order 12 from branch 1 and order 15 from branch 2.
        /// Empty entries become 0 through the "0" prefix and are skipped. With no branch list, the
        /// current BRANCHID is used.
        /// </summary>
        private void SaveConvertedTransactions(long InvTransMasterID)
        {
            string[] StrPendingOrdListMasterNumbers = StrPendingOrdListMasterIDs.Split(',');
            string[] StrPendingOrdListBranchNumbers = StrPendingOrdListBranchIDs.Split(',');
            int branchID = (int)ZenbeVia.General.BRANCHID;
            for (int j = 0; j < StrPendingOrdListMasterNumbers.Length; j++)
            {
                IxdeNex.Transaction.InventoryTransactionMaster invTranMas = new IxdeNex.Transaction.InventoryTransactionMaster();
                if (Convert.ToInt64("0" + StrPendingOrdListMasterNumbers[j]) > 0)
                {
                    if (StrPendingOrdListBranchIDs != "")
                    {
                        branchID = Convert.ToInt32("0" + StrPendingOrdListBranchNumbers[j]);
                    }
                    invTranMas.InsertConvertedSOGDTransactions(ZenbeVia.General.BRANCHID, InvTransMasterID, Convert.ToInt64("0" + StrPendingOrdListMasterNumbers[j]), branchID);
                }
            }
        }

        /// <summary>
        /// Refuses to save while SYNCSTATUS is set, checking again after Validate. New and edited
        /// vouchers then save inside one transaction and commit only when Save returns a positive
        /// ID. A failed commit or a non-positive ID rolls back and shows Msg if it has text.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox(ZenbeVia.Messages.SYNC_MESSAGE, ZenbeVia.Messages.INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Msg = "";
            IsSaveClicked = true;
            if (Validate())
            {
                // Random.Next excludes the upper bound, so the key lies between 1001 and 999998.
                RandomKey = new Random().Next(1001, 999999);
                // The GUID is generated only when empty, so an existing value is reused for this
                // save.
                if (GuId_Transaction == "")
                    GuId_Transaction = System.Guid.NewGuid().ToString().ToUpper();
                if (General.SYNCSTATUS != "")
                {
                    ZenbeVia.General.ShowMessageBox(ZenbeVia.Messages.SYNC_MESSAGE, ZenbeVia.Messages.INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (ZenbeVia.DB.BeginTrans(""))
                {
                    if (!isEdit)
                    {
                        long pInvTransMasterID = Save();
                        // With this flag set to true, the branch taken depends only on Save
                        // returning a positive ID.
                        bool isCreditLimitExceeded = true;

                        if (isCreditLimitExceeded == false && pInvTransMasterID > 0)
                            Msg = "Credit Limit Exceeded";
                       
                        if (pInvTransMasterID > 0 & isCreditLimitExceeded == true)
                        {
                            // Pending orders are linked inside the same open transaction, before
                            // the commit.
                            if (StrPendingOrdListMasterIDs != "")
                            {
                                SaveConvertedTransactions(pInvTransMasterID);
                            }

                            if (ZenbeVia.DB.CommitTrans())
                            {
                                btnSave.Enabled = false;
                                string statusStr = "";
                                // Returns the voucher text for the log and fills statusStr by ref;
                                // statusStr is then used as the number in the log and the SMS.
                                string VoucherNo = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(pInvTransMasterID, ref statusStr);
                                ZenbeVia.General.SaveUserActions("Save:" + VoucherNo, "", VOUCHERTYPE, txtVrPrefix.Text + statusStr);
                                // The SMS is sent only after a successful commit, so an SMS
                                // failure cannot undo the saved voucher.
                                if (ZenbeVia.Settings.MainSettings.SendSMS)
                                    SendSMS(statusStr);

                                if (chkPrintAfterSave.Checked)
                                { PrintVoucher(pInvTransMasterID); }
                                // Without the auto-print box, the user is asked; declining is
                                // written to the user action log.
                                if (!chkPrintAfterSave.Checked)
                                {
                                    if (General.ShowMessageBox(ZenbeVia.Messages.PRINT_CHECK_MESSAGE, ZenbeVia.Messages.INFORMATION, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                    {
                                        PrintVoucher(pInvTransMasterID);
                                    }
                                    else
                                        ZenbeVia.General.SaveUserActions("An alert to user regarding Voucher Printing:" + VOUCHERTYPE + '-' + FORMTYPE + '-' + txtVrPrefix.Text + txtVrNumber.Text, "", FormCode, "");
                                }
                                ClearControls(true, true);
                                isInvokingTrans = false;
                                // Before closing, the parent and child form links are joined past
                                // this form.
                                if (CloseAfterSave)
                                {
                                    disablebtnChildInParentForm();
                                    Close();
                                }
                                isEdit = false;
                            }
                            else
                            {
                                // A failed commit is rolled back, so no partial voucher or order
                                // link remains.
                                ZenbeVia.DB.RollbackTrans();
                                if (Msg != "")
                                    ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "")
                                ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // The update path links no pending orders, sends no SMS and never asks
                        // about printing; it prints only when the auto-print box is checked.
                        long pInvTransMasterID = Save();
                        bool isCreditLimitExceeded = true;
                        if (isCreditLimitExceeded == false && pInvTransMasterID > 0)
                            Msg = "Credit Limit Exceeded";
                        if (pInvTransMasterID > 0 & isCreditLimitExceeded == true)
                        {
                            if (ZenbeVia.DB.CommitTrans())
                            {
                                btnSave.Enabled = false;
                                ZenbeVia.General.SaveUserActions("Edit Voucher:" + VOUCHERTYPE + '-' + FORMTYPE + '-' + txtVrPrefix.Text + txtVrNumber.Text, "", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                if (chkPrintAfterSave.Checked)
                                { PrintVoucher(pInvTransMasterID); }
                                ClearControls(true, true);
                                isInvokingTrans = false;
                                isEdit = false;
                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                                if (Msg != "")
                                    ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "")
                                ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox(ZenbeVia.Messages.CANNOT_BEGIN_SAVE, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Fills the SMS object from the party name, voucher number, grand total and date, and
        /// sends it to the mobile number field for this voucher type. Failures are swallowed.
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
                sms.SendSMS(VOUCHERTYPE, txtMobileNo.Text);
            }
            catch (Exception)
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
        /// Reads the current row's PurchasePrice cell, divides it by MRP (a zero MRP is treated as
        /// 1) and adds the margin percentage. The rounded result goes into UnitPrice. Example: 200
        /// / 100 = 2, and a margin of 10 gives 2.2. A current row must exist, as nothing here
        /// catches its absence.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double SalesRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[PurchasePrice.Index].Value);
            double MRP = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[this.MRP.Index].Value);

            double margin = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Margin.Index].Value);
            double PurchaseRate = 0;

            if (MRP == 0)
                MRP = 1;

            SalesRate = SalesRate / MRP;
            if (SalesRate != 0)
            {
                PurchaseRate = SalesRate + ((SalesRate * margin) / 100);
            }
            else
            {
                PurchaseRate = 0;
            }
            PurchaseRate = ZenbeVia.General.Round(PurchaseRate);

            dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = PurchaseRate.ToString(ZenbeVia.General.GetNumericFormat());
        }

        /// <summary>
        /// Reads the first line of ShowProdAutomatic.txt from the working directory. "True" or
        /// "False" in any case sets the checkbox, and an empty file leaves a null line that
        /// converts to false. A missing file or any other text is swallowed, and the checkbox keeps
        /// its state.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                string autoShow = "";
                System.IO.StreamReader sr = new System.IO.StreamReader("ShowProdAutomatic.txt");
                autoShow = sr.ReadLine();
                sr.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(autoShow);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Removes this form from the parent/child chain by linking its parent straight to its
        /// child. When one neighbour is missing, the other's back link is cleared instead.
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

        private void btnBarcode_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation only when the grand total is non-zero. An empty voucher is cleared
        /// at once, and isInvokingTrans is reset only on the confirmed path.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (ZenbeVia.General.ShowMessageBox("Do you wish to create new voucher?", ZenbeVia.Messages.QUESTION, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    this.Focus();
                    ClearControls(true, true);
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
