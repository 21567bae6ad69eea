/*
 * Handles clicks on the accounts grid of the post-dated cheque form and releases the form's
 * components on disposal. A click first checks ValidatePDC, which blocks editing of a record
 * accounted in bank reconciliation. Then an empty row clears the entry fields, and a click in the
 * Delete column on a row with Column1 text deletes that row. Any other click copies the row's
 * cells into the entry controls, builds a details ID from a constant prefix and the row's
 * TransDetailID, and sets IsRowEdit with an Edit caption on the add button.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using System.Data.SqlClient;
using ZenbeVia;

namespace JalroNia.Accounts.Transactions
{
    public partial class FrmAccTransactionPDC : ZenbeVia.Windows.Forms.Form
    {

        private void dgvAccounts_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            // The outer empty catch swallows any exception, including ones from ValidatePDC or
            // DeleteRow, so a failing click does nothing visible.
            try
            {
                // This check runs before the empty-row and Delete checks, so a blocked record
                // can't be deleted from the grid either; only the loading path below re-enables
                // the two buttons.
                if (ValidatePDC())
                {
                    ZenbeVia.General.ShowMessageBox("Cannot Edit. This Record is Accounted in Bank Reconciliation.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    ClearEntryControls();
                    btnSave.Enabled = false;
                    btnAdd.Enabled = false;
                    return;
                }
                // The buttons keep whatever state they had before this click.
                if (dgvAccounts.IsCurrentRowEmpty)
                {
                    ClearEntryControls();
                    return;
                }
                // The column is matched by header text; a Delete click on a row with blank Column1
                // falls through and loads the row instead.
                if (dgvAccounts.Columns[e.ColumnIndex].HeaderText == "Delete")
                {
                    if (dgvAccounts.CurrentRow.Cells["Column1"].FormattedValue.ToString() != "")
                    {
                        DeleteRow(e.RowIndex);
                        return;
                    }
                }
                try
                {
                    // The buttons are enabled before loading starts, so they stay enabled even
                    // when loading fails in the catch below.
                    btnSave.Enabled = true;
                    btnAdd.Enabled = true;
                    // A null cell throws here or further down, and the inner catch ends loading.
                    // It clears the entry fields and leaves the edit flag unset.
                    txtAmount.Text = dgvAccounts.CurrentRow.Cells["Amount"].Value.ToString();
                    txtDiscount.Text = dgvAccounts.CurrentRow.Cells["C_Discount"].Value.ToString();
                    txtLedgerCode.Text = dgvAccounts.CurrentRow.Cells["Gl_Acc_ID_Hidden"].Value.ToString();
                    ChequeStatus = dgvAccounts.CurrentRow.Cells["Cheque_Status"].Value.ToString();
                    cbLedger.SelectedValue = dgvAccounts.CurrentRow.Cells["C_Gl_Acc_ID"].Value;
                    txtNarration.Text = dgvAccounts.CurrentRow.Cells["DetailsNarration"].Value.ToString();
                    txtNameOnCheque.Text = dgvAccounts.CurrentRow.Cells["Name_On_cheque"].Value.ToString();
                    cbBankNames.Text = dgvAccounts.CurrentRow.Cells["cbBankName"].Value.ToString();
                    cbpaymentType.Text = dgvAccounts.CurrentRow.Cells["C_Payment"].Value.ToString();
                    txtBankCharge.Text = dgvAccounts.CurrentRow.Cells["bankCharge"].Value.ToString();
                    try
                    {
                        // Clearing first means a null cell, which throws before the assignment,
                        // leaves no cost centre selected; the empty catch lets loading continue.
                        cbCostCentre.SelectedIndex = -1;
                        cbCostCentre.SelectedValue = dgvAccounts.CurrentRow.Cells["CostCentreID"].Value.ToString();
                    }
                    catch (Exception) { }
                    try
                    {
                        cbProject.SelectedIndex = -1;
                        cbProject.SelectedValue = dgvAccounts.CurrentRow.Cells["ProjectID"].Value.ToString();
                    }
                    catch (Exception) { }
                    txtBillWiseDetails.Text = dgvAccounts.CurrentRow.Cells["BillWiseDetails"].Value.ToString();
                    // The prefix and the detail ID are joined as text and then parsed, so the
                    // result is the prefix digits followed by the ID, not their sum; non-numeric
                    // text throws into the catch.
                    AccTransDetailsID = Convert.ToInt64(Constants.CustomTransactionID + dgvAccounts.CurrentRow.Cells["TransDetailID"].FormattedValue.ToString());
                    // In edit mode a positive ID gains one for receipts and money transfers, and
                    // for payments only on Credit rows, so 500 becomes 501; other voucher types
                    // keep it unchanged.
                    switch (VOUCHERTYPE)
                    {
                        case "RECEIPT":
                            if (isEdit && AccTransDetailsID > 0)
                                AccTransDetailsID = AccTransDetailsID + 1;
                            break;
                        case "MONEY TRANSFER":
                            if (isEdit && AccTransDetailsID > 0)
                                AccTransDetailsID = AccTransDetailsID + 1;
                            break;
                        case "PAYMENT":
                            // This reads the clicked row's own Debit/Credit value.
                            if (isEdit && AccTransDetailsID > 0 && dgvAccounts.CurrentRow.Cells["DebitCredit"].FormattedValue.ToString() == "Credit")
                                AccTransDetailsID = AccTransDetailsID + 1;
                            break;
                    }
                    txtChequeNo.Text = dgvAccounts.CurrentRow.Cells["Cheque_No"].FormattedValue.ToString();
                    dtpChequeDate.Value = Convert.ToDateTime(dgvAccounts.CurrentRow.Cells["cheque_Date"].Value);
                    cbDebitCredit.Text = dgvAccounts.CurrentRow.Cells["DebitCredit"].FormattedValue.ToString();
                    // The flag and caption come last, so they are set only after every field
                    // loaded without throwing.
                    IsRowEdit = true;
                    btnAdd.Text = "Edit";
                }
                catch (Exception)
                {
                    // The partial load is discarded, but the add button's caption is left as it
                    // was.
                    ClearEntryControls();
                    IsRowEdit = false;
                    AccTransDetailsID = 0;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Designer components are released only when disposing is true; base.Dispose runs in both
        /// cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
