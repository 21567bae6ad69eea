/*
 * Handles the button, key and grid events of the tax-on-expenses voucher form: saving, editing,
 * deleting, printing, loading and clearing a voucher, and opening the bill-wise, ledger, party and
 * attachment dialogs. Save and delete each run their database work inside one DB transaction. It
 * is committed when the helper (Save or DeleteAccTransaction) reports success and rolled back
 * otherwise. Edit and delete first ask InventoryTransactionMaster whether the record is held in
 * edit mode: an empty reply means it is free, and any other reply is split on ';' into machine,
 * user and release time. The isEdit flag set by btnEdit_Click picks the log text in btnSave_Click,
 * and ClearControls resets the form after each successful save or delete.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using CydaVo.Masters;
using CydaVo.Transactions;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using JalroNia.General;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmTaxOnExpensesTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The up arrow is handled as a Keys.Up press on the voucher number box, so browsing by
        /// button uses the same logic as the keyboard; any exception is swallowed.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// The down arrow is handled as a Keys.Down press on the voucher number box; any exception
        /// is swallowed.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch(Exception)
            {
            }
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // The grid is passed by ref so the helper can fill it with the temporarily saved
            // transaction for this voucher type and form type.
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvAccounts);

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A non-empty SYNCSTATUS means a sync is in progress, and saving is refused until it
            // is empty again.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Server is Busy.Please try after Some time.Sketch.", "Busy",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Validation runs before the transaction opens, so a failed check leaves no
            // transaction to roll back.
            if(!Validate())
            {
                return;
            }
            // Everything Save writes goes into this transaction, and each branch below ends it
            // with a commit or a rollback depending on the returned id.
            DB.BeginTrans();

            if(!isEdit)
            {

                // Save returns the bill id, and any value of zero or below counts as failure and
                // triggers the rollback.
                long BillID = Save();
                if(BillID > 0)
                {
                    // The commit comes before logging and printing, so an error in either of them
                    // cannot undo the saved bill.
                    DB.CommitTrans();
                    General.SaveUserActions("Saving Bill in " + VOUCHERTYPE + " , Form Type : " + FORMTYPE + ", Bill No : " + BillID.ToString(), "Voucher", FormCode, "");
                    if(chkPrintAfterSave.Checked) PrintVoucher(BillID);

                    // Clearing with true and resetting isEdit puts the form back into new-entry
                    // mode for the next voucher.
                    ClearControls(true);
                    isEdit = false;
                }
                else
                {
                    DB.RollbackTrans();
                }
            }
            else
            {
                // This is the same Save call used for a new bill; only the log text differs,
                // naming the bill by prefix and number from the text boxes instead of the returned
                // id.
                long BillID = Save();
                if(BillID > 0)
                {
                    DB.CommitTrans();
                    General.SaveUserActions("Updating Bill in " + VOUCHERTYPE + " , Form Type : " + FORMTYPE + ", Bill No : " + txtVrPrefix.Text + txtVrNumber.Text, "Voucher", FormCode, "");
                    if(chkPrintAfterSave.Checked) PrintVoucher(BillID);

                    ClearControls(true);
                    isEdit = false;
                }
                else
                {
                    DB.RollbackTrans();
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // A return of 0 from the date check ends the edit before the edit-mode lock is queried
            // or taken.
            if (General.ValiddateTransactionDate(dtpTransDate.Value) == 0) { return; }

            var objInvTM = new InventoryTransactionMaster();
            objInvTM.TType = "InventoryTransactionMaster";
            objInvTM.InvTransactionMasterID = AccTransMasterID;

            string SelResult = "";
            // An empty string means nobody holds the record; any other reply is a
            // "machine;user;until" string that is shown to the user below.
            SelResult = objInvTM.SelectTransactionEditMode();

            if(SelResult == "")
            {
                isEdit = true;
                EnableControls();
                // Save is enabled in edit mode only for users with edit rights; print, edit and
                // delete stay off until the edit ends.
                if(UserRights.HasEditRight(FORMCODE)) btnSave.Enabled = true;
                btnPrint.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;

                // The lock remark records this machine, the logged-in user and the current time;
                // frmAccTransaction_FormClosing calls UndoEditMode when the form closes.
                objInvTM.EditRemarks = Environment.MachineName + " / " + General.LOGGED_USERNAME + " ( " + DateTime.Now.ToString();
                objInvTM.UpdateTransactionEditMode();
            }
            else
            {
                // For a reply "PC1;admin;10:30", SplitResult[0] is the machine PC1, [1] is the
                // user admin and [2] is 10:30, the time until which editing is blocked.
                string[] SplitResult = SelResult.Split(';');
                General.ShowMessageBox("This transaction is in edit mode by " + SplitResult[1] + " from " + SplitResult[0] + ". You cannot edit or delete this transaction until " + SplitResult[2], "Cannot Edit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var objInvTM = new InventoryTransactionMaster();
            objInvTM.TType = "InventoryTransactionMaster";
            objInvTM.InvTransactionMasterID = AccTransMasterID;

            string SelResult = "";
            SelResult = objInvTM.SelectTransactionEditMode();

            if(SelResult == "")
            {
                var objAct = new InvAccTransactions();
                // Deletion is blocked when the books-closed date for AccTransactions falls on or
                // after PrevTransDate.
                if(objAct.GetClosedDate("AccTransactions").Date >= PrevTransDate)
                {
                    General.ShowMessageBox("The previous transaction was on Books closed date. You can't edit or delete this transaction.", "Cannot Edit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

                if(General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DB.BeginTrans();
                    // The bool returned by DeleteAccTransaction decides between a commit, which
                    // also clears the form, and a rollback.
                    if(DeleteAccTransaction())
                    {
                        General.SaveUserActions("Deleting Bill in " + VOUCHERTYPE + " , Form Type : " + FORMTYPE + ", Bill No : " + txtVrPrefix.Text + txtVrNumber.Text, "Voucher", FormCode, "");
                        DB.CommitTrans();
                        ClearControls(true);
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
            else
            {
                string[] SplitResult = SelResult.Split(';');
                General.ShowMessageBox("This transaction is in edit mode by " + SplitResult[1] + " from " + SplitResult[0] + ". You cannot edit or delete this transaction until " + SplitResult[2], "Cannot Delete", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the voucher that is currently loaded, identified by AccTransMasterID.
            PrintVoucher(AccTransMasterID);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls(true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if(General.ShowCloseFormMessage() == DialogResult.Yes) Dispose();
            General.SaveUserActions("Closing Bill in " + VOUCHERTYPE + " , Form Type : " + FORMTYPE, "Voucher", FormCode, "");
        }

        private void lnkEdit_Click(object sender, EventArgs e)
        {
            // Turns the combo boxes back on through EnableCombo.
            EnableCombo();
        }

        private void btnBillWise_Click(object sender, EventArgs e)
        {
            try
            {
                string Mode = "";
                // Mode tells frmBillwise how the amount is allocated. Every listed type except
                // Journal gets "AGAINST REF", and Journal gets "ON ACCOUNT" only when
                // cbDebitCredit is Cr; an unlisted voucher type leaves Mode empty.
                switch(VOUCHERTYPE)
                {
                    case "Receipt":
                    case "Contra":
                    case "Sales":
                    case "Credit Note":
                    case "Blank":
                    case "Payment":
                        Mode = "AGAINST REF";
                        break;
                    case "Debit Note":
                    case "Purchase":
                    case "Bill of Supply":
                        Mode = "AGAINST REF";
                        break;
                    case "Journal":
                        if(cbDebitCredit.Text == "Cr")
                        {
                            Mode = "ON ACCOUNT";
                        }
                        else
                        {
                            Mode = "AGAINST REF";
                        }

                        break;
                    default:
                        break;
                }
                // For Payment and Receipt the bill-wise check and the dialog use the master
                // account; for all other voucher types they use the row's ledger in cbLedger.
                if(VOUCHERTYPE == "Payment" || VOUCHERTYPE == "Receipt")
                {
                    AccountLedgers objAccountLedgers = new AccountLedgers();
                    if(objAccountLedgers.IsLedgerBillwiseApplicable(cbMasterAccount.SelectedValue.ToString()))
                    {
                        // The dialog receives the amount plus the discount, for example 950 + 50 =
                        // 1000, so the bills are allocated against the gross figure.
                        var BillResult = new frmBillwise(this, txtBillWiseDetails.Text,
                            General.Val(txtAmount.Text) + General.Val(txtDiscount.Text), cbMasterAccount.SelectedValue.ToString(), Mode,
                            cbLedger.Text, AccTransDetailsID, lblTitle.Text);
                        BillResult.TrnsDate = dtpTransDate.Value.Date;
                        BillResult.VoucherNo = txtVrPrefix.Text + "-" + txtVrNumber.Text;
                        BillResult.ShowDialog();
                        try
                        {
                            // The dialog's remark is stored with a leading "(" before btnAdd_Click
                            // adds the row; an exception from either step is swallowed, and focus
                            // still moves to the ledger code.
                            BillWiseRemarks = "(" + BillResult.Remark;
                            btnAdd_Click(null, null);
                        }
                        catch(Exception)
                        {
                        }

                        txtLedgerCode.Focus();
                    }
                    else
                    {
                        // When the ledger is not bill-wise, the row is added straight away without
                        // opening the dialog.
                        btnAdd_Click(null, null);
                        txtLedgerCode.Focus();
                    }
                }
                else
                {
                    AccountLedgers objAccountLedgers = new AccountLedgers();
                    if(objAccountLedgers.IsLedgerBillwiseApplicable(cbLedger.SelectedValue.ToString()))
                    {
                        var BillResult = new frmBillwise(this, txtBillWiseDetails.Text,
                            General.Val(txtAmount.Text) + General.Val(txtDiscount.Text), cbLedger.SelectedValue.ToString(), Mode,
                            cbLedger.Text, AccTransDetailsID, lblTitle.Text);
                        BillResult.TrnsDate = dtpTransDate.Value.Date;
                        BillResult.VoucherNo = txtVrPrefix.Text + "-" + txtVrNumber.Text;
                        BillResult.ShowDialog();
                        try
                        {
                            BillWiseRemarks = "(" + BillResult.Remark;
                            btnAdd_Click(null, null);
                        }
                        catch(Exception)
                        {
                        }

                        txtLedgerCode.Focus();
                    }
                    else
                    {
                        btnAdd_Click(null, null);
                        txtLedgerCode.Focus();
                    }
                }
            }
            catch(Exception)
            {
                // Any exception, such as a NullReferenceException when no ledger is selected and
                // SelectedValue is null, moves focus to the Add button.
                btnAdd.Focus();
            }
        }

        private void dgvAccounts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A ColumnIndex of -1 is the row header and is ignored; only a click in the column
            // named "Delete" removes a row.
            if(e.ColumnIndex > -1)
            {
                if(dgvAccounts.Columns[e.ColumnIndex].Name == "Delete")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the narration box opens the bill-wise dialog only when bill-wise
                // accounting is on in the settings and the button is visible.
                if (Settings.AccountsSettings.MaintainBillwiseAccount && btnBillWise.Visible)
                {
                    btnBillWise_Click(null, null);
                }
            }
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            // Shows the settings panel at a fixed size and position each time it is opened.
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void txtVrNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                // Enter in the voucher number box loads the voucher with the number typed.
                LoadAccTransMaster();
            }
        }

        private void btnLedgerSearch_Click(object sender, EventArgs e)
        {
            // cbLedger is passed by ref so the list dialog can set its selection; focus then moves
            // on to the amount.
            frmLedgerList objLLst = new frmLedgerList(ref cbLedger);
            objLLst.ShowDialog();
            txtAmount.Focus();
        }

        private void frmAccTransaction_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the edit-mode lock taken in btnEdit_Click when the form closes.
            UndoEditMode();
        }

        private void chkDiscount_CheckedChanged(object sender, EventArgs e)
        {
            // The discount box can be edited only while the discount check box is ticked.
            txtDiscount.Enabled = chkDiscount.Checked;
        }

        private void frmAccTransaction_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.F5)
            {
                // F5 saves only when the Save button is enabled, the same as a click on it.
                if(btnSave.Enabled)
                {
                    btnSave_Click(null, null);
                }
            }
        }

        private void btnPrintCheque_Click(object sender, EventArgs e)
        {
            var TransPrinting = new PrintTrans();
            string Remarks = "";
            // One cheque is printed per grid row, and the loop stops at the first row whose ledger
            // code is empty.
            for(int i = 0; i <= dgvAccounts.Rows.Count - 1; i++)
            {
                if(dgvAccounts.Rows[i].Cells["LedgerCode"].FormattedValue.ToString() == "")
                {
                    break;
                }

                Remarks = dgvAccounts.Rows[i].Cells["Remarks"].FormattedValue.ToString();
                // When a row has no remarks, its narration is used as the cheque remark.
                if(Remarks == "") Remarks = dgvAccounts.Rows[i].Cells["Narration"].FormattedValue.ToString();
                // The amount is parsed from the cell's formatted text, so a value that is not a
                // number throws here.
                TransPrinting.PrintCheque(cbMasterAccount.Text, Remarks, Convert.ToDouble(dgvAccounts.Rows[i].Cells["Amount"].FormattedValue.ToString()), dgvAccounts.Rows[i].Cells["BillWiseDetails"].FormattedValue.ToString(), dgvAccounts.Rows[i].Cells["Narration"].FormattedValue.ToString(), chkPrintPreview.Checked);
                General.SaveUserActions("Printing Cheque of Bill in " + VOUCHERTYPE + " , Form Type : " + FORMTYPE + ", Bill No : " + txtVrPrefix.Text + txtVrNumber.Text, "Voucher", FormCode, "");
            }

            // After the cheques are printed, the voucher is also saved if Save is enabled.
            if(btnSave.Enabled) btnSave_Click(null, null);
        }

        private void txtTaxPerc_TextChanged(object sender, EventArgs e)
        {
            // Tax is the taxable amount times the percentage over 100; for example 2000 × (18 /
            // 100) = 360, formatted with GetNumericFormat.
            txtTaxAmt.Text = (General.Val(txtTaxableAmt.Text) * (General.Val(txtTaxPerc.Text) / 100)).ToString(General.GetNumericFormat());
        }

        private void btnRefresh_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Each selected id is read before the reload and set again afterwards, so the same
                // ledger stays selected once the list is refreshed.
                long SelectedVal = 0;
                SelectedVal = Convert.ToInt64(cbLedger.SelectedValue);
                cbLedger.refreshAccountLedgers();
                cbLedger.SelectedValue = SelectedVal;

                SelectedVal = Convert.ToInt64(cbMasterAccount.SelectedValue);
                cbMasterAccount.refreshAccountLedgers();
                cbMasterAccount.SelectedValue = SelectedVal;

                RefreshLedgerDetails();
                cbCostCentre.RefreshCostCentres();
                // The cost centre is cleared after its refresh rather than restored.
                cbCostCentre.SelectedIndex = -1;
            }
            catch (Exception)
            {


            }
        }
        

        private void RefreshLedgerDetails()
        {
            AccountLedgers objAccountLedgers = new AccountLedgers();
            // Reloads the cached dsLedgerDetails dataset from the ledger master.
            dsLedgerDetails = objAccountLedgers.SelectLedgerDetails();
        }

        private void txtTaxAmt_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void txtTaxAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter) btnAdd.Focus();
        }

        private void btnpartylist_Click(object sender, EventArgs e)
        {
            try
            {
                // The party selector opens filtered by the current party name, and the using block
                // disposes it after it closes.
                using (FrmPartySelector f1 = new FrmPartySelector(txtPartyName.Text))
                {
                    DialogResult result = f1.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        // On OK, the party name and tax number are read from the chosen row's
                        // "Customer Name" and "GSTIN No#" columns; any error, such as a missing
                        // column, is shown in a message box.
                        txtPartyName.Text = f1.selectedRow["Customer Name"].ToString();
                        txtTaxNo.Text = f1.selectedRow["GSTIN No#"].ToString();
                        this.ActiveControl = txtTaxNo;
                    }
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
           
        }

        private void lnkAttachments_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The last argument is true when pnlMasters is disabled, so the attachments dialog
            // receives the form's locked state.
            frmAttachments frm = new frmAttachments(Attchmentlist, "Tax On Expenses", AccTransMasterID, !pnlMasters.Enabled);

            frm.ShowDialog();
        }

        private void frmTaxOnExpensesTransaction_Shown(object sender, EventArgs e)
        {
            // The attachments link appears only when the attachment method is not "None" and
            // neither the ISSOFTBILLVERSION flag nor the IS_EASYBIZ_VERSION flag is set.
            if (!(Settings.MainSettings.FileAttachmentMethod == "None"))
            {
                if (!General.ISSOFTBILLVERSION && !General.IS_EASYBIZ_VERSION)
                {
                    lnkAttachments.Visible = true;
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container, if any, before the base form disposes
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
