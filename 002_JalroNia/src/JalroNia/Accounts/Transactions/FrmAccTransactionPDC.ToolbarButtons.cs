/*
 * Event handlers for the PDC voucher form's toolbar, voucher-number navigation and grid. Arrow
 * keys and the up-down buttons step the voucher number and reload that voucher through
 * LoadAccTransMaster. Edit and Delete first refuse cleared, bounced or locked entries, then ask
 * InventoryTransactionMaster whether another session holds the voucher. Save and Delete run inside
 * a DB transaction that is committed only when the work succeeds and rolled back otherwise. The
 * handlers share isEdit (set by Edit, reset after a committed save), AccTransMasterID, VOUCHERTYPE
 * and FORMTYPE.
 */
using System;
using System.Data;
using System.Data;
using System.Linq;
using System.Web.Script.Serialization;
using System.Management;
using System.Windows.Forms;
using Newtonsoft;
using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraEditors;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class FrmAccTransactionPDC : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Maps the combo's text to DRCR when focus leaves it. Any text other than exactly "Debit",
        /// including an empty box, gives "CR".
        /// </summary>
        private void cbJVDebitCredit_Leave(object sender, EventArgs e)
        {
            if (cbJVDebitCredit.Text == "Debit")
                DRCR = "DR";
            else
                DRCR = "CR";
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Return moves focus onward. CREDIT and CONSOLIDATED RECEIPT vouchers go to the
        /// cbDebitCredit selector first; every other voucher type goes straight to the narration
        /// box.
        /// </summary>
        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (VOUCHERTYPE != "CREDIT" && VOUCHERTYPE != "CONSOLIDATED RECEIPT")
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

        /// <summary>
        /// Down and Up step the voucher number by one and reload it; Return reloads the typed
        /// number. Load errors are swallowed for the arrow keys, but the Return case has no try
        /// block, so its exceptions reach the caller.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down only decrements while the value is above 1. For example, 5 becomes 4,
                    // but 1 stays 1, so numbers never go below 1. Up has no upper limit.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();

                        try
                        {
                            LoadAccTransMaster(false);
                        }
                        catch (Exception ex) { }

                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadAccTransMaster(false);
                    }
                    catch (Exception ex) { }
                    break;
                case Keys.Return:
                    LoadAccTransMaster(false);
                    break;
            }
        }

        /// <summary>
        /// Builds a KeyEventArgs for Up and routes it through txtVrNumber_KeyUp, so the button
        /// follows the same stepping and reload rules as the arrow key.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Routes through txtVrNumber_KeyUp with Down, so the lower bound of 1 applies here too.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Passes the grid by ref so General.LoadSavedTransactionTemporary can fill it with the
        /// saved temporary rows for this voucher and form type.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvAccounts);
        }

        /// <summary>
        /// Save is refused while General.SYNCSTATUS is non-empty, and the status text is shown in
        /// the message. Otherwise, after Validate passes, the voucher is saved inside a
        /// transaction. Save must return an id above zero, and that id is then used for logging and
        /// printing. A zero or negative id, or a failed commit, rolls the transaction back.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Int64 mint = 0;
            if (General.SYNCSTATUS != "")
            { General.ShowMessageBox("Records are synching, please try after the completion. " + General.SYNCSTATUS, "", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

            if (Validate())
            {
                // Random.Next has an exclusive upper bound, so RandomKey falls between 1001 and
                // 999998. It is set before the transaction begins and before Save runs.
                RandomKey = new Random().Next(1001, 999999);
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Transaction can't be initiated.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The new and edit branches are the same except for the logged action text and
                    // the print condition.
                    if (!isEdit)
                    {
                        mint = Save();
                        if (mint > 0)
                        {
                            if (DB.CommitTrans())
                            {
                                General.SaveUserActions("Save Payment Voucher" + VOUCHERTYPE + " Form Type  " + FORMTYPE + " transaction. Voucher No " + txtVrPrefix.Text + txtVrNumber.Text, FORMCODE, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                if (chkPrintAfterSave.Checked == true)
                                {
                                    // For this database ID, a saved voucher prints as a payment
                                    // receipt advice unless it is an Garvitor POS receipt.
                                    // Otherwise the normal voucher layout is used.
                                    if (General.DBID_VALUE.Trim() == "4293" && this.IsGarvitorPOSReceipt == false)
                                        PrintPaymentReceiptAdvice(mint);
                                    else
                                        PrintVoucher(mint, false);
                                }
                                // When details are not cleared, the saved voucher stays on screen
                                // with Save, Edit, Delete and Print disabled and the master panel
                                // locked. blnDetailsNotCleared records that state.
                                if (this.mnuClearDetailsAfterSave.Checked)
                                    ClearControls();
                                else
                                {
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                    pnlMasters.Enabled = false;
                                    blnDetailsNotCleared = true;
                                }

                                // isEdit is reset only after a successful commit. After a rollback
                                // the form keeps its current mode, so the user can retry the save.
                                isEdit = false;
                            }
                            else
                                DB.RollbackTrans();
                        }
                        else
                            DB.RollbackTrans();
                    }
                    else
                    {
                        mint = Save();
                        if (mint > 0)
                        {
                            if (DB.CommitTrans())
                            {
                                // This update path repeats the new-save steps: it logs the action,
                                // optionally prints, then clears or locks the form.
                                General.SaveUserActions("Update Payment Voucher" + VOUCHERTYPE + " Form Type  " + FORMTYPE + " transaction. Voucher No " + txtVrPrefix.Text + txtVrNumber.Text, FORMCODE, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                if (chkPrintAfterSave.Checked == true)
                                {
                                    // The update path does not check IsGarvitorPOSReceipt, so for
                                    // this database ID every updated voucher prints as a receipt
                                    // advice.
                                    if (General.DBID_VALUE.Trim() == "4293")
                                        PrintPaymentReceiptAdvice(mint);
                                    else 
                                        PrintVoucher(mint, false);
                                }
                                if (this.mnuClearDetailsAfterSave.Checked)
                                    ClearControls();
                                else
                                {
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                    pnlMasters.Enabled = false;
                                    blnDetailsNotCleared = true;
                                }
                                isEdit = false;
                                
                            }
                            else
                                DB.RollbackTrans();
                        }
                        else
                            DB.RollbackTrans();
                    }
                }
            }
        }

        /// <summary>
        /// A result of 0 from ValiddateTransactionDate stops the edit with no message from this
        /// method. Cleared, bounced and locked entries are then refused in that order.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                return;

            if (IsCleared == true)
            {
                General.ShowMessageBox("Cleared entry can't be edit.", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (IsBounced == true)
            {
                General.ShowMessageBox("Bounced entry can't be edit.", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (isLocked == true)
            {
                General.ShowMessageBox("This entry Locked for user.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // SelectTransactionEditMode returns an empty string when no other session has claimed
            // this PDC voucher. Any other value describes who holds it.
            IxdeNex.Transaction.InventoryTransactionMaster oMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            oMaster.TType = "PDC";
            oMaster.InvTransactionMasterID = AccTransMasterID;
            string ltpres = "";
            ltpres = oMaster.SelectTransactionEditMode();
            if (ltpres == "")
            {
                isEdit = true;
                EnableControls();
                // Edit mode enables the controls, but Save is turned back on only when the user
                // has edit rights for FORMCODE. Print, Delete and Edit stay off until the save
                // finishes.
                if (UserRights.HasEditRight(FORMCODE) == true)
                    btnSave.Enabled = true;
                btnPrint.Enabled = btnDelete.Enabled = btnEdit.Enabled = false;

                // Claims the voucher by writing machine name, user name and current time, joined
                // with "-", through UpdateTransactionEditMode.
                oMaster.EditRemarks = Environment.MachineName + "-" + General.LOGGED_USERNAME + "-" + DateTime.Now.ToString();
                oMaster.UpdateTransactionEditMode();
            }
            else
            {
                // The holder string is split on ';', and parts 1, 0 and 2 fill the message as
                // user, source and origin. It needs at least three parts.
                string[] strval = ltpres.Split(';');
                General.ShowMessageBox("This entry accessed by " + strval[1] + " through " + strval[0] + " from "+ strval[2] + ". Please try again later.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Delete checks the cleared, bounced and locked flags before the edit-mode claim, unlike
        /// Edit, which checks the date first. The closed-date and financial-year checks run only
        /// after the voucher is known to be free.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {

            if (IsCleared == true)
            {
                General.ShowMessageBox("Cleared entry can't be deleted.", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (IsBounced == true)
            {
                General.ShowMessageBox("Bounced entry can't be deleted.", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (isLocked == true)
            {
                General.ShowMessageBox("This entry Locked for user.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            IxdeNex.Transaction.InventoryTransactionMaster oMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            oMaster.TType = "PDC";
            oMaster.InvTransactionMasterID = AccTransMasterID;
            string ltpres = "";
            ltpres = oMaster.SelectTransactionEditMode();
            if (ltpres == "")
            {
                // Reads the closed date for the form's Tag, so Tag must be set. A voucher whose
                // previous transaction date is on or before that date is refused, and equal dates
                // count as closed.
                DateTime dtClosed = new IxdeNex.Transaction.InvAccTransactions().GetClosedDate(this.Tag.ToString()).Date;
                if (dtClosed >= PrevTransDate)
                {
                    General.ShowMessageBox("This is an old transaction. Posted between Closed Dates", "StoresWinERP", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The same date validator used by Edit; here a 0 result shows the closed-year
                // message before returning.
                if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                {
                    General.ShowMessageBox("Previous financial year is closed for posting. Deletion not allowed", "StoresWinERP", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    // Nothing is deleted unless the user confirms and BeginTrans succeeds. A false
                    // result from DeleteAccTransaction rolls back.
                    if (!DB.BeginTrans(""))
                    {
                        General.ShowMessageBox("Transaction can't be initiated.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else if (DeleteAccTransaction() == true)
                    {
                        // SaveUserActions runs before CommitTrans, so the delete action is logged
                        // even when the commit then fails and is rolled back.
                        General.SaveUserActions("Delete Payment Voucher" + VOUCHERTYPE + " Form Type  " + FORMTYPE + " transaction. Voucher No " + txtVrPrefix.Text + txtVrNumber.Text, FORMCODE, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                        // The form is cleared only when CommitTrans succeeds; otherwise the
                        // transaction is rolled back.
                        if (DB.CommitTrans())
                            ClearControls();
                        else
                            DB.RollbackTrans();
                    }
                    else
                        DB.RollbackTrans();
                }
            }
            else
            {
                string[] strval = ltpres.Split(';');
                General.ShowMessageBox("This entry accessed by " + strval[1] + " through " + strval[0] + " from "+ strval[2] + ". Please try again later.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Prints the voucher currently loaded through AccTransMasterID, passing true where the
        /// post-save print passes false.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintVoucher(AccTransMasterID, true);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Dispose runs only on a Yes answer. The close action below is logged whatever the
            // answer, reading the voucher text boxes after any disposal.
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Dispose();

            General.SaveUserActions("Close " + VOUCHERTYPE + " Form Type  " + FORMTYPE + "" , FORMCODE, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void lnkEdit_Click(object sender, EventArgs e)
        {
            // Re-enables the combo controls through EnableCombo.
            EnableCombo();
        }

        #region Linked Transaction Checking

        /// <summary>
        /// Reports whether the ledger has bill-wise entries with a non-zero balance on the side
        /// this voucher type would adjust. Payment and debit types look at CR. Receipt types and
        /// CREDIT NOTE look at DR. Consolidated and credit vouchers choose the side from the form's
        /// debit/credit combos.
        /// </summary>
        private bool IsBillwiseTransAdjustmentExists(string LedgerID)
        {
            try
            {
                string str = "";
                System.Data.DataSet ds = new DataSet();
                object[,] args;
                System.Data.DataView dv;
                System.Data.DataTable dt;

                switch (VOUCHERTYPE)
                {
                    case "CASH PAYMENT":
                        str = "CR";
                        break;
                    case "CASH RECEIPT":
                        str = "DR";
                        break;
                    case "BANK PAYMENT":
                        str = "CR";
                        break;
                    case "BANK RECEIPT":
                        str = "DR";
                        break;
                    case "CREDIT NOTE":
                        str = "DR";
                        break;
                    case "DEBIT":
                        str = "CR";
                        break;
                    case "DEBIT NOTE":
                        str = "CR";
                        break;
                    // For consolidated payments the JV combo is inverted: "Debit" selects CR, and
                    // anything else selects DR.
                    case "CONSOLIDATED PAYMENT":
                        if (this.cbJVDebitCredit.Text == "Debit")
                            str = "CR";
                        else
                            str = "DR";
                        break;
                    case "CREDIT":
                    // CREDIT and CONSOLIDATED RECEIPT follow cbDebitCredit directly: "Debit"
                    // selects DR, and anything else selects CR.
                    case "CONSOLIDATED RECEIPT":
                        if (this.cbDebitCredit.Text == "Debit")
                            str = "DR";
                        else
                            str = "CR";
                        break;
                }
                // The parameters are name/value pairs for the GetBillwiseData stored procedure. An
                // unlisted voucher type leaves str empty and sends it unchanged.
                args = new object[4, 2] { { "LedgerID", LedgerID }, { "BranchID", General.BRANCHID }, { "Type", str }, { "LoginStatus", 0 } };
                ds = DB.ExecuteQuery_SP("GetBillwiseData", args);

                dv = new DataView();
                dv = ds.Tables[0].DefaultView;
                // For example, a BANK RECEIPT gives the filter "Balance <> 0 and DRCR='DR'". Rows
                // that are fully settled or on the other side are dropped before counting.
                dv.RowFilter = "Balance <> 0 and DRCR='" + str + "'";
                dt = new DataTable();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    return true; 
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Any failure, such as the query throwing or returning no table, is reported as an
                // existing adjustment. This errs toward blocking rather than allowing.
                return true;
            }
        }

        #endregion

        /// <summary>
        /// Only clicks in the colAcDelete column remove a row. The ColumnIndex check skips clicks
        /// with no column, index -1, before the column lookup.
        /// </summary>
        private void dgvAccounts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvAccounts.Columns[e.ColumnIndex].Name == "colAcDelete")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }


    }
}
