/*
 * Saves a sales order inside a database transaction. It also handles a few supporting form events:
 * per-row margin pricing, clearing the form, setup when the form is shown, item search through a
 * popup, and sizing the product batch panel. A save runs in this order: the sync check, then
 * Validate, then BeginTrans, then Save, then CommitTrans or RollbackTrans, then logging, the
 * voucher-number update and optional printing. The handlers share form state such as Msg,
 * IsSaveClicked, isEdit and InvTransMasterID. Item search passes its results through
 * ZenbeVia.General.listItemSelected, which is read after the popup dialog closes.
 */
#region

using System;
using System.Windows.Forms;
using IxdeNex;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;

using IxdeNex.Masters;
using System.Linq;

#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrderGlobal : ZenbeVia.Windows.Forms.Form
    {

        #region SaveAfterValidation

        /// <summary>
        /// IsSaveClicked is set before Validate runs and is reset only after a successful commit,
        /// so every failure path leaves it true.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Pending window messages are processed before any save work starts.
            Application.DoEvents();
            // Any non-empty sync status blocks the save completely, so nothing is validated or
            // written.
            if (General.SYNCSTATUS != "")
                General.ShowMessageBox("Sync!, Does not support this operation at the moment",
                    BriterelLabels.MESSAGEBOXTITLE);
            else
            {
                // Msg starts empty so that a rollback shows only the text produced during this
                // attempt.
                Msg = "";
                IsSaveClicked = true;
                if (Validate())
                {
                    // Random.Next excludes its upper bound, so RandomKey falls between 1001 and
                    // 999998 inclusive.
                    RandomKey = new Random().Next(1001, 999999);
                    //-> BeginTrans

                    if (GuId_Transaction == "")
                        GuId_Transaction = Guid.NewGuid().ToString().ToUpper();

                    // A transaction GUID is created only when none is set, so a later save from
                    // the same form reuses it. If the transaction cannot be opened, only the
                    // generic save error is shown and Save is never called.
                    if (!DB.BeginTrans(""))
                        General.ShowMessageBox(BriterelLabels.SAVEERRORMESSAGE);
                    else
                    {
                        //-> Save or Edit
                        if (!isEdit)
                        {
                            // The result of Save is used as the saved master record id. A value of
                            // zero or less goes to the rollback branch below.
                            var SaveTrans = Save();

                            var IsSuccess = true;
                            if (!IsSuccess && SaveTrans > 0)
                                Msg = BriterelLabels.SAVEERRORMESSAGE;

                            // Logging, the voucher-number update and printing all wait for a
                            // successful commit, so a failed commit leaves no user-action entry.
                            if (SaveTrans > 0 && IsSuccess)
                            {
                                if (DB.CommitTrans())
                                {
                                    // The log text joins the voucher type, the form type, and the
                                    // prefix followed by the number. For example, prefix "SO" and
                                    // number "15" give "V.Number: SO15", and the entry is tagged
                                    // "add".
                                    ZenbeVia.General.SaveUserActions("[Transaction Save] V.Type: " +
                                                                             VOUCHERTYPE +
                                                                             " FormType: " + FORMTYPE +
                                                                             " V.Number: " + txtVrPrefix.Text +
                                                                             txtVrNumber.Text, "add", FormCode,
                                        txtVrPrefix.Text + txtVrNumber.Text);

                                    // The voucher number is updated from the id that Save
                                    // returned, and only after the data is committed.
                                    UpdateVoucherNumberAfterSave(SaveTrans);

                                    // With print-after-save checked, the voucher prints straight
                                    // away. Otherwise the user is asked, and answering Yes uses
                                    // the same PrintVoucher call.
                                    if (chkPrintAfterSave.Checked)
                                        PrintVoucher(SaveTrans, false, "");
                                    if (!chkPrintAfterSave.Checked)
                                    {
                                        if (ZenbeVia.General.ShowMessageBox(
                                                "Your transaction has been saved.\n" +
                                                "Do you like to preview the document ?", "Please confirm",
                                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            PrintVoucher(SaveTrans, false, "");
                                        }
                                    }

                                    IsSaveClicked = false;
                                    // Clearing prepares the form for a new entry. Otherwise the
                                    // saved voucher stays on screen with save, edit, delete and
                                    // print disabled. InvTransMasterID points at that voucher, and
                                    // blnDetailsNotCleared records this state.
                                    if(chkClearDetailsAfterSave.Checked)
                                    {
                                        ClearControls(true);
                                    }
                                    else
                                    {
                                        btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled =
                                            btnPrint.Enabled = false;
                                        InvTransMasterID = SaveTrans;
                                        

                                        txtData.Visible = false; 
                                        blnDetailsNotCleared = true;
                                    }
                                    // Resetting isEdit sends the next save down the add branch.
                                    isEdit = false;
                                }
                                else
                                {
                                    // When the commit fails, the data is rolled back and Msg is
                                    // shown only if something set it, so the user may see no
                                    // message at all.
                                    DB.RollbackTrans();

                                    if (Msg != "")
                                        General.ShowMessageBox(Msg);
                                }
                            }
                            else
                            {
                                // A result of zero or less is rolled back in the same way as a
                                // failed commit.
                                DB.RollbackTrans();
                                if (Msg != "")
                                    General.ShowMessageBox(Msg);
                            }
                        }
                        else
                        {
                            // The edit branch repeats the add branch step for step. It differs
                            // only in the "edit" tag written to the user-action log.
                            var SaveTrans = Save();
                           
                            var IsSuccess = true;
                            if (!IsSuccess && SaveTrans > 0)
                                Msg = BriterelLabels.SAVEERRORMESSAGE;

                            if (SaveTrans > 0 && IsSuccess)
                            {
                                if (DB.CommitTrans())
                                {
                                    ZenbeVia.General.SaveUserActions("[Transaction Save] V.Type: " +
                                                                             VOUCHERTYPE +
                                                                             " FormType: " + FORMTYPE +
                                                                             " V.Number: " + txtVrPrefix.Text +
                                                                             txtVrNumber.Text, "edit", FormCode,
                                        txtVrPrefix.Text + txtVrNumber.Text);

                                    // The number update runs after a successful edit commit as
                                    // well, using the id returned from Save.
                                    UpdateVoucherNumberAfterSave(SaveTrans);

                                    if (chkPrintAfterSave.Checked)
                                        PrintVoucher(SaveTrans, false, "");
                                    if (!chkPrintAfterSave.Checked)
                                    {
                                        if (ZenbeVia.General.ShowMessageBox(
                                                "Your transaction has been saved.\n" +
                                                "Do you like to preview the document ?", "Please confirm",
                                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            PrintVoucher(SaveTrans, false, "");
                                        }
                                    }
                                    IsSaveClicked = false;
                                    if (chkClearDetailsAfterSave.Checked)
                                    {
                                        ClearControls(true);
                                    }
                                    else
                                    {
                                        btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled =
                                            btnPrint.Enabled = false;
                                        InvTransMasterID = SaveTrans;
                                        
                                        
                                        txtData.Visible = false; 
                                        blnDetailsNotCleared = true;
                                    }
                                    // After an edit is saved, the form returns to add mode.
                                    isEdit = false;
                                }
                                else
                                {
                                    DB.RollbackTrans();

                                    if (Msg != "")
                                        General.ShowMessageBox(Msg);
                                }
                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "")
                                    General.ShowMessageBox(Msg);
                            }
                        }
                    }

                    //-> EndTrans
                }
            }
        }

        #endregion

        private void button1_Click(object sender, EventArgs e)
        {

        }


        private void txtMargin_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Converts the row's Price to a per-unit price by dividing it by the Unit cell value, then
        /// adds Margin as a percentage and writes the rounded, formatted result to QuotedRate. For
        /// example, price 120, unit 12 and margin 25 give 10, and 10 plus 25% is 12.5. The method
        /// needs a current row in dgvInventory.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double SRate;
            double pRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Columns.Price].Value);
            double pConv = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Columns.Unit].Value);
            double Mrgn = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Columns.Margin].Value);
            double SQRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Columns.QuotedRate].Value);

            // A zero or non-numeric Unit value is treated as 1, which avoids dividing by zero.
            if (pConv == 0)
                pConv = 1;
            pRate = pRate / pConv;

            // A zero per-unit price gives a quoted rate of zero, whatever the margin is.
            if (pRate != 0)
            {
                SRate = pRate + (pRate * Mrgn) / 100;
            }
            else
            {

                SRate = 0;
            }
            SRate = ZenbeVia.General.Round(SRate);
            dgvInventory.CurrentRow.Cells[Columns.QuotedRate].Value = ZenbeVia.General.GetFormattedValue(SRate);
            
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// A confirmation is asked for only when the grand total label reads non-zero. An empty
        /// order is cleared without asking.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
            {
                if (ZenbeVia.General.ShowMessageBox("Do you want to clear the page",
                        "Please confirm | Clear Screen", MessageBoxButtons.YesNo) == DialogResult.Yes)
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
        /// Setup runs in a fixed order: grid summary and popup options first, then the
        /// rate-before-tax mode, recalculated totals for an invoked transaction, focus, the
        /// automatic search popup, and the visibility of the tax-on-discount controls.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {       
            dgvInventory.ShowSummaryRow = true;
            ShowProductInfoPopus();
            AskConfirmationForRemoveitem();
            
            // When the inventory setting forces rates before tax, the checkbox is checked and
            // locked. Otherwise ShowRateBeforeTax applies the user's current choice.
            if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax)
            {
                chkShowRateBeforeTax.Checked = true;
                chkShowRateBeforeTax.Enabled = false;
            }
            else
            {
                ShowRateBeforeTax();
            }

            // When the form is invoked with existing rows, the summary row and totals are
            // recalculated on show.
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }

            if (!isInvokingTrans)
            {
                // For this particular database id and administrator user type, the settings button
                // is hidden and the product info popup is switched off.
                if (ZenbeVia.General.DBID_VALUE == "ALVITEC" && ZenbeVia.General.USERTYPECODE == "Administrator")
                {
                    btnSettings.Visible = false;
                    chkShowProductInfoPopus.Checked = false;
                }
            }
            
            // The grid takes focus only for a new entry, not while editing.
            if (!isEdit)
                dgvInventory.Focus();

            ShowSearchPopupWindowAutomatically();

            if (ZenbeVia.Settings.MainSettings.BusinessType == "Hospital")
            {
                if (ZenbeVia.General.PRODUCTVERSION == "LDMSALVITECTM")
                {
                    btnVisionDetails.Visible = true;
                }
            }

            // All three tax-on-discount controls share the visibility of the single
            // EnableTaxOnBillDiscount setting.
            lblTaxOnDiscount.Visible = btnBilldiscountDownTaxRate.Visible = txtTaxOnDisc.Visible =
                ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount;
            EnableCodeSearchInNameColumn();
        }

        /// <summary>
        /// Runs only when the popup search setting is on and txtData holds non-blank text. The
        /// dialog is modal, and listItemSelected is read only after it closes.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                // An index of -1 is passed to every popup constructor.
                int index = -1;
                if (SearchCriteria == "" || SearchCriteria == "")
                {
                    new frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, index, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "")
                {
                    new frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, index, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "")
                {
                    new frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, index, chkInSearch.Checked).ShowDialog();
                }

                // Rows are written only when the shared selection list has entries.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        /// <summary>
        /// Writes each selected item into consecutive grid rows, starting at the current row. Each
        /// item's auto-barcode and warehouse go into its row, and product details are then loaded
        /// for that row.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int rowIndex = 0;
            // The auto summary is turned off while rows are filled and is recalculated once at the
            // end.
            dgvInventory.ShowAutoSummary = false;
            try
            {
                rowIndex = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {
                    string autoBarcode = ZenbeVia.General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[rowIndex].Cells[""].Value = autoBarcode;
                    // LoadProductDetailsByAutoBarcode takes no row index, so the current cell is
                    // moved to the target row before it is called.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, rowIndex];
                    try
                    {
                        dgvInventory.Rows[rowIndex].Cells[""].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception)
                    {
                    }
                    LoadProductDetailsByAutoBarcode(false);
                    // Failures while setting the warehouse are ignored, and the loop continues
                    // with the next item.
                    try
                    {
                        dgvInventory.Rows[rowIndex].Cells[""].Value = ZenbeVia.General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[rowIndex].Cells[""].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception)
                    {
                    }
                    rowIndex++;
                }
            }
            catch (Exception)
            {
            }
            // The summary is restored whatever happens in the loop, because these lines sit
            // outside the try block.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // txtData is cleared unless the current cell has ended up in the Unit column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns[Columns.Unit].Index)
            {
                txtData.Text = "";
            }
        }

        /// <summary>
        /// Starts the batch panel at 300 pixels and shrinks it by however far it extends past the
        /// form's bottom edge. For example, an overflow of 50 gives a panel of 250, grids of 230,
        /// and the name label at 233.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= pnlProductBatches.Bottom - this.Bottom;
            }
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }

    }
}
