/*
 * Saves a sales return inside a database transaction and then runs the follow-up steps, and also
 * recalculates a grid row's totals, handles the New button and sets up the form when it is first
 * shown. In btnSave_Click the order matters: it checks sync status, then calls Validate, then
 * begins the transaction, then calls Save and SaveConvertedTransactions, and only then commits.
 * Recording the user action, fetching the voucher number, printing, the e-way bill and e-invoice
 * dialogs, and ClearControls all happen after the commit. The new and edit paths differ only in
 * the audit text and in the e-invoice prefix check. The form fields Msg, isEdit, GuId_Transaction
 * and InvMasterID carry state between these steps.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Masters;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.IO;
using System.Security.Cryptography;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturnsGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs after a successful commit. It passes branch, master ID, voucher type, form type,
        /// prefix and financial year to spGetVoucherNumberAftersave and converts the scalar it
        /// returns to an int.
        /// </summary>
        private void UpdateVoucherNumberAfterSave(Int64 InvMasterId = 0)
        {
            int VchNumber = 0;
            // Each row is a parameter name paired with its value, which is the shape
            // DB.ExecuteScalar_SP takes here.
            object[,] Params = new object[,]
            {
                { "@BranchID", General.BRANCHID },
                { "@InvMasterID", InvMasterId },
                { "@VchType", VOUCHERTYPE },
                { "@FormType", FORMTYPE },
                { "@VchPrefix", VOUCHERPREFIX },
                { "@FinancialYearID", General.FINANCIALYEARID }
            };
            VchNumber = Convert.ToInt32(DB.ExecuteScalar_SP("spGetVoucherNumberAftersave", Params));

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A non-empty SYNCSTATUS blocks the save before validation, so nothing is written
            // while synchronization is running.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Cannot Save, Synchronization Pending. Please Wait Until 'Synchronization' get Completed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Msg is cleared so that the rollback branches show only messages set during this
            // attempt.
            Msg = "";
            IsSaveClicked = true;
            if (!Validate())
            {
                return;
            }
            // Random.Next excludes the upper bound, so RandomKey falls between 1001 and 999998.
            RandomKey = new Random().Next(1001, 999999);

            // The GUID is created only once and kept if it is already set, so a retried save
            // reuses the same upper-case GUID string.
            if (GuId_Transaction == "")
                GuId_Transaction = Guid.NewGuid().ToString().ToUpper();

            // If the transaction cannot begin, the method returns before Save runs, so nothing is
            // written.
            if (!DB.BeginTrans(""))
            {
                General.ShowMessageBox("Cannot Save - Transaction Not Begin", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (!isEdit)
            {

                // A master ID greater than zero counts as success. Zero or a negative value goes
                // to the rollback branch.
                Int64 InvMasterID = Save();

                bool isSaveEWB = true;

                if (!isSaveEWB && InvMasterID > 0)
                    Msg = "Cannot Save E-Way Bill";

                if (InvMasterID > 0 && isSaveEWB)
                {
                    // Converted transactions are saved before CommitTrans, so they commit or roll
                    // back together with the return.
                    if (DRInvTransMasterID > 0)
                        SaveConvertedTransactions(InvMasterID);

                    // Every step after a successful commit runs outside the transaction, so a
                    // failure there does not undo the saved return.
                    if (DB.CommitTrans())
                    {
                        btnSave.Enabled = false;
                        // The voucher details are read back by master ID so that the audit entry
                        // names the created voucher.
                        var vchNo = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(InvMasterID);
                        General.SaveUserActions(FormName + " Created - " + vchNo, ZenbeVia.General.UserAction.Save.ToString(), FormCode, "");
                        UpdateVoucherNumberAfterSave(InvMasterID);
                        // With "print after save" checked, the voucher prints directly. Otherwise
                        // the user is asked, so each path offers one print.
                        if (chkPrintAfterSave.Checked)
                            PrintVoucher(InvMasterID, false, "");

                        if (!chkPrintAfterSave.Checked)
                        {
                            if (General.ShowMessageBox("Do You Want to Print Sales Return", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                PrintVoucher(InvMasterID, false, "");
                            }
                        }
                        if (chkEWayBill.Checked)
                        {
                            // The document number "AUTO" is passed only when both the auto
                            // checkbox and the EnableEWB setting are on. Otherwise it is blank. A
                            // dialog exception is shown as a message and the flow continues.
                            if (chkAutoEWayBill.Checked && Settings.InventorySettings.EnableEWB)
                            {
                                try
                                {
                                    string transDocNo = "AUTO";
                                    new frmEWayBillEntry(InvMasterID, InvTransMasterID, transDocNo).ShowDialog();
                                }
                                catch (Exception ex)
                                {
                                    General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                            else
                            {
                                try
                                {
                                    new frmEWayBillEntry(InvMasterID, InvTransMasterID, "").ShowDialog();
                                }
                                catch (Exception ex)
                                {
                                    General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                        }
                        try
                        {
                            // In the new-record path, an e-invoice is offered only for the "SR#"
                            // prefix and only when the party ledger is not under cash or bank. Any
                            // exception here is caught and discarded, so ClearControls still runs.
                            if (chkEInvoice.Checked && VOUCHERPREFIX == "SR#")
                            {
                                if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                                {
                                    new FrmEInvoiceDetails(InvMasterID, InvTransMasterID, VOUCHERTYPE).ShowDialog();
                                }
                                else
                                    General.ShowMessageBox("E-Invoice can only be generated for Registered Parties", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }

                        }
                        catch (Exception) { }
                        // The form is reset for the next entry, and isEdit is forced back to new
                        // mode.
                        ClearControls(true);
                        isEdit = false;
                    }
                    else
                    {
                        // The commit failed, so the transaction is rolled back and any message set
                        // during the save is shown.
                        DB.RollbackTrans();
                        if (Msg != "")
                            General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }

                }
                else
                {
                    // Save returned no usable ID, so the open transaction is rolled back.
                    DB.RollbackTrans();
                    if (Msg != "")
                        General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }


            }
            else
            {

                // The edit path follows the same sequence as the new path: save, converted
                // transactions, commit, then follow-ups.
                Int64 InvMasterID = Save();

                bool isSaveEWB = true;

                if (!isSaveEWB && InvMasterID > 0)
                    Msg = "Cannot Save E-Way Bill";

                if (InvMasterID > 0 && isSaveEWB)
                {
                    if (DRInvTransMasterID > 0)
                        SaveConvertedTransactions(InvMasterID);

                    if (DB.CommitTrans())
                    {
                        btnSave.Enabled = false;
                        // Edited vouchers are logged with type, form type and the prefix and
                        // number text boxes, and the voucher reference is passed as the last
                        // argument.
                        General.SaveUserActions(FormName + " Updated - " + VOUCHERTYPE + " : " + FORMTYPE + " : " + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.General.UserAction.Save.ToString(), FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                        UpdateVoucherNumberAfterSave(InvMasterID);
                        if (chkPrintAfterSave.Checked)
                            PrintVoucher(InvMasterID, false, "");

                        if (!chkPrintAfterSave.Checked)
                        {
                            if (General.ShowMessageBox("Do you want to Print Sales Return?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                PrintVoucher(InvMasterID, false, "");
                            }
                        }
                        if (chkEWayBill.Checked)
                        {
                            if (chkAutoEWayBill.Checked && Settings.InventorySettings.EnableEWB)
                            {
                                try
                                {
                                    string transDocNo = "AUTO";
                                    new frmEWayBillEntry(InvMasterID, InvTransMasterID, transDocNo).ShowDialog();
                                }
                                catch (Exception ex)
                                {
                                    General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                            else
                            {
                                try
                                {
                                    new frmEWayBillEntry(InvMasterID, InvTransMasterID, "").ShowDialog();
                                }
                                catch (Exception ex)
                                {
                                    General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                        }
                        try
                        {
                            // Unlike the new-record path, this e-invoice check does not test the
                            // voucher prefix.
                            if (chkEInvoice.Checked)
                            {
                                if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                                {
                                    new FrmEInvoiceDetails(InvMasterID, InvTransMasterID, VOUCHERTYPE).ShowDialog();
                                }
                                else
                                    General.ShowMessageBox("E-Invoice Can only be generated for Registered Parties", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }

                        }
                        catch (Exception) { }

                        ClearControls(true);
                        isEdit = false;
                    }
                    else
                    {
                        DB.RollbackTrans();
                        if (Msg != "")
                            General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }

                }
                else
                {
                    DB.RollbackTrans();
                    if (Msg != "")
                        General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }

            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recomputes TotalInclTax for the current grid row only. It divides TotalExclTax by
        /// MarginPercent, treating 0 as 1, then adds MarginAmount percent of the result. Example:
        /// 200 with percent 4 and amount 10 gives 50 + 5 = 55, written as "55.00".
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double TotalExclTax = 0, TotalInclTax = 0, MarginPerc = 0, MarginAmt = 0;
            TotalExclTax = General.Val(dgvInventory.CurrentRow.Cells["TotalExclTax"].Value);
            MarginPerc = General.Val(dgvInventory.CurrentRow.Cells["MarginPercent"].Value);
            MarginAmt = General.Val(dgvInventory.CurrentRow.Cells["MarginAmount"].Value);
            // Replacing zero with 1 prevents a division by zero and leaves TotalExclTax unchanged.
            if (MarginPerc == 0.00)
                MarginPerc = 1;
            TotalExclTax = TotalExclTax / MarginPerc;

            if (TotalExclTax != 0.00)
            {
                TotalInclTax = TotalExclTax + ((TotalExclTax * MarginAmt) / 100);
            }
            else
            {
                TotalInclTax = 0.00;
            }
            // Math.Round with no mode rounds to the nearest whole number, and midpoints go to
            // even. So 53.025 becomes 53, and the cell then shows "53.00".
            TotalInclTax = Math.Round(TotalInclTax);
            dgvInventory.CurrentRow.Cells["TotalInclTax"].Value = TotalInclTax.ToString("0.00");
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A confirmation is asked only when the grand total is non-zero, so an empty form clears
        /// without a prompt.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) != 0.00)
            {
                if (General.ShowMessageBox("Do you want to New", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    ClearControls(true);
                }
            }
            else
            {
                ClearControls(true);
            }
        }

        /// <summary>
        /// Restores the product info popup checkbox from the first line of a text file.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                string ischkShowProductInfoPopus = "";
                StreamReader myStreamReader;
                // The relative path resolves against the process's current directory.
                myStreamReader = new StreamReader("chkShowProductInfoPopus.txt");
                ischkShowProductInfoPopus = myStreamReader.ReadLine();
                myStreamReader.Close();
                // Convert.ToBoolean accepts "True" or "False" in any case, and returns false for
                // the null that ReadLine gives on an empty file. A missing file or other text
                // throws, the exception is ignored, and the checkbox keeps its state.
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(ischkShowProductInfoPopus);
            }
            catch (Exception)
            {
            }

        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;

            // Only users with add rights on this form can choose the debit account.
            if (UserRights.HasAddRight(FormCode))
                chkSelectDebitAccount.Enabled = true;

            ShowProductInfoPopus();

            ShowSetDefaultCashPaid();

            // When the setting is on, rate-before-tax is forced on and locked. When it is off, the
            // user can toggle it.
            if (Settings.InventorySettings.ShowRateBeforeTax == true)
            {
                chkShowRateBeforeTax.Checked = true;
                chkShowRateBeforeTax.Enabled = false;
            }
            else
            {
                chkShowRateBeforeTax.Checked = false;
                chkShowRateBeforeTax.Enabled = true;
            }


            // For this database identifier, cash paid is turned off and its controls are disabled.
            // The comparison trims the identifier first.
            if (General.DBID_VALUE.Trim() == "EXPORTSDEMO")
            {
                chkCashPaid.Checked = chkCashPaid.Enabled = txtCashPaid.Enabled = false;
            }
            // When the form is opened from another transaction, the grid summary and totals are
            // recalculated for the rows already loaded.
            if (isInvokingTrans == true)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            // This check compares the identifier without trimming. The stored query must return at
            // least one row, because the first row's AccountLedgerID is read directly.
            if (General.DBID_VALUE == "COLUMBUS")
            {
                lblReturnPayable.Visible = cbReturnPayable.Visible = true;
                DataSet DsTemp = new DataSet();
                DsTemp = DB.ExecuteQuery("snGetSuspensePaidAccountLedgerID");
                cbReturnPayable.SelectedValue = Convert.ToInt64(DsTemp.Tables[0].Rows[0]["AccountLedgerID"]);
            }

            if (isInvokingTrans == false)
            {
                // For these database identifiers, a form not opened from another transaction
                // starts with the default customer ledger selected.
                if (General.DBID_VALUE.Trim() == "kudhlingjewels" || General.DBID_VALUE.Trim() == "kudhlingjewel")
                {
                    cbParty.SelectedValue = Settings.AccountsSettings.DefaultCustomerLedgerID;
                }
            }

            // In new mode, focus goes to the grid so entry can start at once.
            if (isEdit == false)
            {
                dgvInventory.Focus();
            }
            // The tax-on-bill-discount controls are shown or hidden together by one setting.
            lblTaxOnDiscount.Visible = btnBilldiscountDownTaxRate.Visible = txtTaxOnDisc.Visible = Settings.MainSettings.EnableTaxOnBillDiscount;

            EnableCodeSearchInNameColumn();
        }
    }
}
