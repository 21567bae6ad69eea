/*
 * Handles the toolbar and keyboard events of the accounting transaction form: saving, editing,
 * deleting, printing, clearing and closing a voucher, plus stepping through voucher numbers. Save
 * and delete run inside a BeginTrans/CommitTrans pair and call RollbackTrans whenever the inner
 * step or the commit fails. Edit and delete first ask InventoryTransactionMaster whether another
 * session holds the voucher in edit mode, and refuse when it does. Shared form state such as
 * VOUCHERTYPE, FORMTYPE, AccTransMasterID, isEdit and isLocked decides which path runs. After a
 * successful save or delete the action is written to the user-action log.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using System.Data;

/// <summary>
/// Form to Ente the Accounting Transaction Like Payment / Receipt / Journal / Contra
/// </summary>
namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;

    #region Transaction Form
    /// <summary>
    /// This is Generic Form to Save The Transactions 
    /// </summary>
    public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form
    {
        private void dgvAccounts_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
          
        }

        private void cbJVDebitCredit_Leave(object sender, EventArgs e)
        {
            // Sets DRCR from the combo's text when the user leaves it. Only text equal to the
            // localized Debit string gives Debit; any other text, including an empty box, gives
            // Credit.
            if (cbJVDebitCredit.Text == ZenbeVia.LanguageManager.Instance.ResourceManager["frmAccTransaction.Debit"])
                DRCR = ZenbeVia.LanguageManager.Instance.ResourceManager["frmAccTransaction.Debit"];
            else
                DRCR = ZenbeVia.LanguageManager.Instance.ResourceManager["frmAccTransaction.Credit"];
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {

        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next field to fill. Journal and opening-journal vouchers go
            // to the debit/credit combo, because each of their lines needs a side. Every other
            // voucher type skips to the narration.
            if (e.KeyCode == Keys.Return)
            {
                if (VOUCHERTYPE != ZenbeVia.LanguageManager.Instance.ResourceManager["frmAccTransaction.VOUCHERTYPEJV"] &&
                    VOUCHERTYPE != ZenbeVia.LanguageManager.Instance.ResourceManager["frmAccTransaction.VOUCHERTTYPEOpngJV"])
                {
                    txtNarration.Focus();
                }
                else
                {
                    cbDebitCredit.Focus();
                }
            }
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
 

        }

        #region EnableVoucherNumberKeeping
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            // Return reloads the voucher already typed in the box. Up and Down step the number by
            // one and reload. For example, "5" becomes "6" on Up and "4" on Down.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    LoadAccTransMaster(false);
                    break;
                case Keys.Up:
                    {
                        // General.Val turns the box text into a number before adding one, and the
                        // sum is written back as plain text.
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                        // Any failure to load the stepped number is ignored, so the box keeps the
                        // new number. The Return branch has no such guard.
                        try
                        {
                            LoadAccTransMaster(false);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    break;
                case Keys.Down:
                    // Down does nothing at 1 or below, so stepping down never goes under 1.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {

                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadAccTransMaster(false);
                        }
                        catch (Exception )
                        {
                        }
                    }
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// The spinner buttons reuse the key handler by passing it a built Up or Down key event, so
        /// both inputs step and reload the same way.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                this.txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception )
            {
            }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                this.txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception )
            {
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // The grid is passed by ref, so the called routine can fill or replace the form's
            // dgvAccounts with the stored lines for this voucher and form type.
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvAccounts);
        }
        #endregion

        #region Button Event's
        private void btnSave_Click(object sender, EventArgs e)
        {

            //Declaration of New Variables

            Int64 lngID = 0;


            // While SYNCSTATUS holds any non-empty value, saving is refused with a message and
            // nothing is written.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox(ZenbeVia.LanguageManager.Instance.ResourceManager["GBSync_CannotSaveTransactionAsPlaceQueryIsRunning"], ZenbeVia.LanguageManager.Instance.ResourceManager["GBSync_SyncIsRunning"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }



            if (Validate())
            {
                // A new RandomKey is drawn on every validated save attempt. Random.Next has an
                // exclusive upper bound, so the value lies between 1001 and 999998.
                Random r = new Random();
                RandomKey = r.Next(1001, 999999);

                // When BeginTrans returns false, the user is told and the method returns before
                // Save runs, so nothing needs rolling back.
                if (DB.BeginTrans("") == false)
                {
                    General.ShowMessageBox(ZenbeVia.LanguageManager.Instance.ResourceManager["frmAccTransaction.DDRollBackStarted"], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                else
                {

                    // New and edited vouchers follow the same steps: Save, commit, log, optional
                    // print, then clear or lock. They differ only in the log text, and the
                    // new-voucher path also checks IsGarvitorPOSReceipt before choosing the advice
                    // print.
                    if (isEdit == false)
                    {
                        lngID = Save();
                        // Save must return an id above zero. Zero or a negative value is treated
                        // as failure and the open transaction is rolled back.
                        if (lngID > 0)
                        {
                            if (DB.CommitTrans() == true)
                            {
                                // The action is logged only after the commit succeeds. The entry
                                // joins the voucher type, form type and the full voucher number
                                // (prefix plus number).
                                General.SaveUserActions(ZenbeVia.LanguageManager.Instance.ResourceManager["frmAccTransaction.GBNewTransactionFor"] + VOUCHERTYPE + ZenbeVia.LanguageManager.Instance.ResourceManager["frmAccTransaction.GBFormType"] + FORMTYPE + ZenbeVia.LanguageManager.Instance.ResourceManager["frmAccTransaction.GBWithVoucherNo"] + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.LanguageManager.Instance.ResourceManager["GBTrans_Database"], VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                if (chkPrintAfterSave.Checked == true)
                                {
                                    // Printing also happens only after the commit, using the saved
                                    // id. A database whose DBID_VALUE matches this DBIds constant
                                    // gets the payment/receipt advice instead of the normal
                                    // voucher, unless the IsGarvitorPOSReceipt flag is set.
                                    if (ZenbeVia.General.DBID_VALUE.Trim() == ZenbeVia.DBIds.TORLERIA_KSA_CASH_SALE.Trim() && !IsGarvitorPOSReceipt)
                                    {
                                        PrintPaymentReceiptAdvice(lngID);
                                    }
                                    else
                                        PrintVoucher(lngID, false);  
                                }

                                // With clear-after-save off, the saved details stay on screen but
                                // the action buttons and master panel are disabled.
                                // blnDetailsNotCleared records that state so the same data cannot
                                // be saved or changed again.
                                if (mnuClearDetailsAfterSave.Checked == true)
                                {
                                    ClearControls();
                                }
                                else
                                {
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                    pnlMasters.Enabled = false;
                                    blnDetailsNotCleared = true;
                                }
                                // isEdit is reset so the next save of a fresh entry takes the
                                // new-voucher path.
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
                        // In edit mode Save receives the same transaction and the same rules: an
                        // id above zero, then a successful commit, before anything is logged or
                        // printed.
                        lngID = Save();
                        if (lngID > 0)
                        {
                            if (DB.CommitTrans() == true)
                            {
                                General.SaveUserActions(ZenbeVia.LanguageManager.Instance.ResourceManager["frmAccTransaction.GBEditTransactionFor"] + VOUCHERTYPE + ZenbeVia.LanguageManager.Instance.ResourceManager["frmAccTransaction.GBFormType"] + FORMTYPE + ZenbeVia.LanguageManager.Instance.ResourceManager["frmAccTransaction.GBWithVoucherNo"] + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.LanguageManager.Instance.ResourceManager["GBTrans_Database"], VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                if (chkPrintAfterSave.Checked == true)
                                {
                                    // Unlike the new-voucher path, this test does not look at
                                    // IsGarvitorPOSReceipt, so every edited voucher on a matching
                                    // database prints as advice.
                                    if (ZenbeVia.General.DBID_VALUE.Trim() == ZenbeVia.DBIds.TORLERIA_KSA_CASH_SALE.Trim())
                                    {
                                        PrintPaymentReceiptAdvice(lngID);
                                    }
                                    else
                                        PrintVoucher(lngID, false);
                                }

                                if (mnuClearDetailsAfterSave.Checked == true)
                                {
                                    ClearControls();
                                }
                                else
                                {
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                    pnlMasters.Enabled = false;
                                    blnDetailsNotCleared = true;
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
                }
            }
        }

        /// <summary>
        /// Returns whether the given ledger already has bill-wise adjustment rows on the side that
        /// fits the current voucher type. Any exception makes it return true.
        /// </summary>
        bool IsBillwiseTransAdjustmentExists(string LedgerID)
        {
            try
            {
                DataSet ds = new DataSet();
                string str = "";
                // The DRCR slot is filled with an empty string here and overwritten below once the
                // side is known. The array must therefore be sent only after that reassignment.
                object[,] ObjPara = { { "LEDGERID", LedgerID }, { "BRANCHID", General.BRANCHID }, { "DRCR", str }, { "TYPE", 0 } };
                
                // Sale types map to DEBIT and return types to CREDIT. Receipts keep the side
                // chosen in cbDebitCredit. Journals take the opposite of cbJVDebitCredit, so a
                // DEBIT line looks for CREDIT adjustments. Any other type leaves the side empty.
                switch (this.VOUCHERTYPE)
                {
                        case "SALE":
                        case "CASH SALE":
                        case "CREDIT SALE":
                        case "RETAIL SALE":
                        case "RETAIL CASH SALE":
                        case "RETAIL CREDIT SALE":
                        case "POS SALE": 
                        str = "DEBIT";
                        break;
                        case "RETURN":
                        case "CREDIT RETURN":
                        case "CASH RETURN":
                        case "RETAIL CASH RETURN":
                        case "RETAIL CREDIT RETURN":
                        case "POS RETURN": 
                        str = "CREDIT";
                        break;
                        case "RECEIPT":
                        case "RECPT": 
                        if (this.cbDebitCredit.Text == "DEBIT")
                        {
                                str = "DEBIT";
                            }
                        else
                        {
                                str = "CREDIT";
                            }
                        break;
                        case "JOURNAL": 
                        if (this.cbJVDebitCredit.Text == "DEBIT")
                        {
                                str = "CREDIT";
                            }
                        else
                        {
                                str = "DEBIT";
                            }
                        break;
                    default: 
                        break;
                }

                // Writes the side chosen above into the stored-procedure parameters before the
                // call.
                ObjPara[2, 1] = str;
                ds = DB.ExecuteQuery_SP("General_LedgerBillwiseAdjustment", ObjPara);
                DataView dv = new DataView();
                dv = ds.Tables[0].DefaultView;
                // The result is filtered again on DrCr in memory, so only rows whose side equals
                // the chosen value count. With an empty side, only rows whose DrCr is an empty
                // string would match.
                dv.RowFilter = "DrCr ='"+str+"'";
                DataTable dta = new DataTable();
                dta = dv.ToTable();
               

                if (dta.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // A failed query or missing table gives true, which callers see as "an adjustment
                // exists".
                return true;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e) 
        {
                // If ValiddateTransactionDate returns 0 for the shown date, edit mode is not
                // entered and no message is shown here.
                if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                    return;
                
            // Edit mode is tracked through InventoryTransactionMaster, keyed by voucher type and
            // AccTransMasterID, even on this accounting form.
            InventoryTransactionMaster ObjInvTrans = new InventoryTransactionMaster();
            ObjInvTrans.TType = VOUCHERTYPE;

            if (isLocked == false)
            {
                ObjInvTrans.InvTransactionMasterID = AccTransMasterID;

                string Rval = "";
                Rval = ObjInvTrans.SelectTransactionEditMode();

                // An empty string from SelectTransactionEditMode means no other session holds the
                // voucher. The form then becomes editable and takes the edit-mode marker itself.
                if (Rval == "")
                {
                    isEdit = true;
                    EnableControls();

                    // Save is re-enabled only for users with edit rights on this form, so others
                    // can open edit mode but not save.
                    if (UserRights.HasEditRight(FORMCODE))
                        btnSave.Enabled = true;

                    // Delete, print and edit stay off while editing, and Excel import is hidden,
                    // so the loaded voucher can't be changed another way mid-edit.
                    btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                    mnuImportFromExcel.Visible = false;

                    // The marker records the machine name, the logged-in user and the current
                    // time. UpdateTransactionEditMode stores it for other sessions to find.
                    ObjInvTrans.EditRemarks = System.Environment.MachineName + "/" + General.LOGGED_USERNAME + "/" + System.DateTime.Now.ToString();
                    ObjInvTrans.UpdateTransactionEditMode();
                }
                else
                {
                    // A non-empty reply is split on ';' and fields 1, 0 and 2 are placed into the
                    // message. The reply must therefore have at least three fields.
                    string[] ArrRemarks = Rval.Split(new char[] { ';' });
                    General.ShowMessageBox(ZenbeVia.LanguageManager.Instance.ResourceManager["GBTrans_ThePageIsOpenForEditMode"] + ArrRemarks[1] + ZenbeVia.LanguageManager.Instance.ResourceManager["GBTrans_SinceByComputer"] + ArrRemarks[0] + ZenbeVia.LanguageManager.Instance.ResourceManager["GBTrans_AndOpened"] + ArrRemarks[2], ZenbeVia.LanguageManager.Instance.ResourceManager["GBTrans_TransIsInEditMode"], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }

            }
            else
            {
                General.ShowMessageBox(ZenbeVia.LanguageManager.Instance.ResourceManager["GBTrans_TransferIsInLockedMode"], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete runs these checks in order: not locked, not held in edit mode elsewhere,
            // after the closed date, a valid date, then the user's confirmation. Only then does
            // the transaction start.
            if (isLocked == false)
            {
                InventoryTransactionMaster ObjInvTrans = new InventoryTransactionMaster();
                ObjInvTrans.TType = VOUCHERTYPE;
                ObjInvTrans.InvTransactionMasterID = AccTransMasterID;

                string Rval = "";
                Rval = ObjInvTrans.SelectTransactionEditMode();

                if (Rval == "")
                {

                    InvAccTransactions ObjInvAccTran = new InvAccTransactions();

                    // Vouchers dated on or before the inventory closed date can't be deleted.
                    // PrevTransDate is the date compared here, not the date shown in the picker.
                    if (ObjInvAccTran.GetClosedDate("INVENTORY").Date >= PrevTransDate)
                    {
                        General.ShowMessageBox(ZenbeVia.LanguageManager.Instance.ResourceManager["GBTrans_YouCantDeleteTransactionsBeforeClosedDate"],
                                            ZenbeVia.LanguageManager.Instance.ResourceManager["GBManBeh_DateRestriction"],
                                              MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }

                    // This date check does show a message, unlike the one in btnEdit_Click.
                    if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                    {
                        General.ShowMessageBox("The transaction date is not valid.",
                                            ZenbeVia.LanguageManager.Instance.ResourceManager["GBManBeh_DateRestriction"],
                                              MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }

                    if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (DB.BeginTrans("") == false)
                        {
                            General.ShowMessageBox(ZenbeVia.LanguageManager.Instance.ResourceManager["frmAccTransaction.DDRollBackStarted"], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }

                        // The delete is logged inside the open transaction, before the commit. If
                        // the commit fails, RollbackTrans is called and the form keeps its data.
                        if (DeleteAccTransaction())
                        {
                            General.SaveUserActions(ZenbeVia.LanguageManager.Instance.ResourceManager["frmAccTransaction.GBDeleteTransactionFor"] + VOUCHERTYPE + ZenbeVia.LanguageManager.Instance.ResourceManager["frmAccTransaction.GBFormType"] + FORMTYPE + ZenbeVia.LanguageManager.Instance.ResourceManager["frmAccTransaction.GBWithVoucherNo"] + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.LanguageManager.Instance.ResourceManager["GBTrans_Database"], VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                            if (!DB.CommitTrans()) { DB.RollbackTrans(); return; }
                            // Attachments are removed only after a successful commit, and only
                            // when the form's list has entries. They are not part of the
                            // rolled-back work.
                            if (Attchmentlist.Count > 0)
                            {
                                Attachments attachments = new Attachments("ACCTransactionMasterAttachements", AccTransMasterID);
                                attachments.Delete();
                            }
                            ClearControls();
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }

                    }
                }
                else
                {
                    // As in edit, the holder's details come from fields 1, 0 and 2 of the
                    // ';'-split reply.
                    string[] ArrRemarks = Rval.Split(new char[] { ';' });
                    General.ShowMessageBox(ZenbeVia.LanguageManager.Instance.ResourceManager["GBTrans_ThePageIsOpenForEditModeItCannotBeDeleted"] + ArrRemarks[1] + ZenbeVia.LanguageManager.Instance.ResourceManager["GBTrans_SinceByComputer"] + ArrRemarks[0] + ZenbeVia.LanguageManager.Instance.ResourceManager["GBTrans_AndOpened"] + ArrRemarks[2], ZenbeVia.LanguageManager.Instance.ResourceManager["GBTrans_CannotDeleteTrans"], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            else
            {
                General.ShowMessageBox(ZenbeVia.LanguageManager.Instance.ResourceManager["GBTrans_TransferIsInLockedModeCannotBeDeleted"], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the voucher currently loaded, by AccTransMasterID. The second argument is
            // true here and false after a save.
            PrintVoucher(AccTransMasterID, true);

        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form is disposed only when the user confirms. The close is logged in both cases,
            // with the current prefix and number.
            if (General.ShowCloseFormMessage() == System.Windows.Forms.DialogResult.Yes)
                this.Dispose();

            General.SaveUserActions(ZenbeVia.LanguageManager.Instance.ResourceManager["GBTrans_CloseVoucherFormFor"] + VOUCHERTYPE + ZenbeVia.LanguageManager.Instance.ResourceManager["frmAccTransaction.GBFormType"] + FORMTYPE, ZenbeVia.LanguageManager.Instance.ResourceManager["GBTrans_Database"], VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }
        private void lnkEdit_Click(object sender, EventArgs e)
        {
            EnableCombo();
        }
		#endregion

      
    }        
    #endregion
}
