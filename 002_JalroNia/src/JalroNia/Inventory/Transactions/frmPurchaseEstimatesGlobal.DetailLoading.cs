/*
 * Loads the detail lines of the purchase estimate identified by InvTransMasterID into
 * dgvInventory, deletes that estimate, and moves between voucher numbers. It also refreshes the
 * party and other lookup combos, and runs a batch picker panel that copies a chosen batch into the
 * current grid row. Loading fills every cell of a row before CalculateRowAmount runs on it, then
 * recalculates the grid summary and CalculateTotal. Voucher navigation changes txtVrNumber and
 * then calls LoadInvTransMaster. The batch picker and the grid share pnlProductBatches,
 * dgvProductBatches, txtData and the grid's current row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using CydaVo;
using CydaVo.Masters;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using WpfSecondDisplay;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseEstimatesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the first table of the detail dataset into the grid, one grid row per record,
        /// copying most fields as strings. It computes NetAmount and TaxAmount from the row's
        /// values. Any exception stops the loop and leaves the rows filled so far in place; the
        /// catch still re-enables the summary and recalculates the totals.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string Numeric = General.GetNumericFormat();
            try
            {
                DataSet dsInvTransaction = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster objInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInvTransMaster.InvTransactionMasterID = InvTransMasterID;
                // The estimate to load is chosen only by InvTransMasterID, which must already be
                // set on the form.
                dsInvTransaction = objInvTransMaster.LoadInvTransactionDetailsInvTransactionMasterID();

                // The auto summary is off while the cells are filled and is turned back on and
                // recalculated once after the loop, or in the catch below when an exception occurs.
                dgvInventory.ShowAutoSummary = false;
                // Appends as many rows as there are records, but the loop writes rows 0 to
                // count−1, so it matches the new rows only when the grid starts empty. With no
                // records, Add(0) throws ArgumentOutOfRangeException, and control goes straight to
                // the catch.
                dgvInventory.Rows.Add(dsInvTransaction.Tables[0].Rows.Count);
                for (int i = 0; i < dsInvTransaction.Tables[0].Rows.Count; i++)
                {
                    // update grid header with the row number
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();

                    // display the corresponding product details to the row
                    dgvInventory.Rows[i].Cells["Exp"].Value = dsInvTransaction.Tables[0].Rows[i]["ExpiryDate"].ToString();  // Expiry
                    dgvInventory.Rows[i].Cells["ProductCode"].Value = dsInvTransaction.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["colBatch"].Value = dsInvTransaction.Tables[0].Rows[i]["Batch"].ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = dsInvTransaction.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["ProductName"].Value = dsInvTransaction.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["HSN"].Value = dsInvTransaction.Tables[0].Rows[i]["HSN"].ToString();
                    dgvInventory.Rows[i].Cells["Quantity"].Value = dsInvTransaction.Tables[0].Rows[i]["Quantity"].ToString(); // Quantity
                    dgvInventory.Rows[i].Cells["UQC"].Value = dsInvTransaction.Tables[0].Rows[i]["UQC"].ToString();    // Unit
                    dgvInventory.Rows[i].Cells["Rate"].Value = dsInvTransaction.Tables[0].Rows[i]["Rate"].ToString();      // Rate
                    // When tax-inclusive display is on, the MRP cell keeps whatever value it
                    // already had.
                    if (!chkshowTaxInclusive.Checked)
                        dgvInventory.Rows[i].Cells["MRP"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransaction.Tables[0].Rows[i]["MRP"].ToString()));   // MRP
                    dgvInventory.Rows[i].Cells["Disc"].Value = dsInvTransaction.Tables[0].Rows[i]["DiscountPercent"].ToString(); // Disc,
                    dgvInventory.Rows[i].Cells["Scheme"].Value = dsInvTransaction.Tables[0].Rows[i]["Scheme"].ToString();  // Scheme
                    dgvInventory.Rows[i].Cells["FOC"].Value = dsInvTransaction.Tables[0].Rows[i]["FreeQuantity"].ToString();     // FOC
                    dgvInventory.Rows[i].Cells["PDisc"].Value = dsInvTransaction.Tables[0].Rows[i]["DiscountAmount"].ToString();  // Product Discount
                    dgvInventory.Rows[i].Cells["CDisc"].Value = dsInvTransaction.Tables[0].Rows[i]["CashDiscAmount"].ToString(); // Cash discount
                    dgvInventory.Rows[i].Cells["TDisc"].Value = dsInvTransaction.Tables[0].Rows[i]["TradeDiscAmount"].ToString();    // Trade Discount
                    dgvInventory.Rows[i].Cells["TaxonRate"].Value = dsInvTransaction.Tables[0].Rows[i]["TaxConsiderablePrice"].ToString();
                    dgvInventory.Rows[i].Cells["DiscPerc"].Value = dsInvTransaction.Tables[0].Rows[i]["DiscPerc"].ToString();
                    dgvInventory.Rows[i].Cells["grossAmount"].Value = dsInvTransaction.Tables[0].Rows[i]["Amount"].ToString();
                    if (General.IS_APP_GLOBAL)
                    {
                        dgvInventory.Rows[i].Cells["Cess"].Value = 0;
                        dgvInventory.Rows[i].Cells["Cess"].Value = 0;
                        dgvInventory.Rows[i].Cells["Cess"].Value = 0;
                        dgvInventory.Rows[i].Cells["Cess"].Value = 0;
                        dgvInventory.Rows[i].Cells["Cess"].Value = 0;
                        dgvInventory.Rows[i].Cells["Cess"].Value = 0;
                        dgvInventory.Rows[i].Cells["Cess"].Value = 0;
                        dgvInventory.Rows[i].Cells["Cess"].Value = 0;
                        dgvInventory.Rows[i].Cells["Cess"].Value = 0;
                        dgvInventory.Rows[i].Cells["Cess"].Value = 0;
                    }
                    else
                    {
                        dgvInventory.Rows[i].Cells["Cess"].Value = dsInvTransaction.Tables[0].Rows[i]["CESS"].ToString();
                        dgvInventory.Rows[i].Cells["AdditionalCess"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransaction.Tables[0].Rows[i]["AdditionalCess"].ToString()));
                    }

                    // NetAmount is Quantity times the record's MRP, so it does not depend on
                    // whether chkshowTaxInclusive lets the MRP cell be filled above. Example:
                    // Quantity 4 and MRP 25 give 100.
                    dgvInventory.Rows[i].Cells["NetAmount"].Value = (Convert.ToDouble(dgvInventory.Rows[i].Cells["Quantity"].Value) * Convert.ToDouble(dsInvTransaction.Tables[0].Rows[i]["MRP"].ToString()));
                    dgvInventory.Rows[i].Cells["taxable"].Value = dsInvTransaction.Tables[0].Rows[i]["taxable"].ToString();
                    dgvInventory.Rows[i].Cells["taxablePecent"].Value = dsInvTransaction.Tables[0].Rows[i]["Tax"].ToString(); // Tax
                    // Cess and AdditionalCess are set again here from the record, AdditionalCess
                    // unformatted, so in either branch above these values are the ones that stay.
                    dgvInventory.Rows[i].Cells["Cess"].Value = dsInvTransaction.Tables[0].Rows[i]["CESS"].ToString();
                    dgvInventory.Rows[i].Cells["AdditionalCess"].Value = dsInvTransaction.Tables[0].Rows[i]["AdditionalCess"].ToString();
                    dgvInventory.Rows[i].Cells["Amount"].Value = dsInvTransaction.Tables[0].Rows[i]["Amount"].ToString();
                    dgvInventory.Rows[i].Cells["InputCGSTAmount"].Value = dsInvTransaction.Tables[0].Rows[i]["InputCGSTAmount"].ToString();
                    dgvInventory.Rows[i].Cells["InputSGSTAmount"].Value = dsInvTransaction.Tables[0].Rows[i]["InputSGSTAmount"].ToString();
                    dgvInventory.Rows[i].Cells["InputIGSTAmount"].Value = dsInvTransaction.Tables[0].Rows[i]["InputIGSTAmount"].ToString();
                    dgvInventory.Rows[i].Cells["InputCessAmount"].Value = dsInvTransaction.Tables[0].Rows[i]["InputCessAmount"].ToString();
                    dgvInventory.Rows[i].Cells["InputAdditionalCessAmount"].Value = dsInvTransaction.Tables[0].Rows[i]["InputAdditionalCessAmount"].ToString();

                    dgvInventory.Rows[i].Cells["CurrencyID"].Value = dsInvTransaction.Tables[0].Rows[i]["CurrencyID"].ToString();     // CurrencyID
                    dgvInventory.Rows[i].Cells["CurrencyName"].Value = dsInvTransaction.Tables[0].Rows[i]["CurrencyShortName"].ToString();  //  CurrencyName
                    dgvInventory.Rows[i].Cells["BaseCurrencyAmount"].Value = dsInvTransaction.Tables[0].Rows[i]["BaseCurrencyAmount"].ToString();   // BaseCurrencyAmount
                    dgvInventory.Rows[i].Cells["ApplicationCurrencyAmount"].Value = dsInvTransaction.Tables[0].Rows[i]["ApplicationCurrencyAmount"].ToString(); // ApplicationCurrencyAmount

                    dgvInventory.Rows[i].Cells["CC1ID"].Value = dsInvTransaction.Tables[0].Rows[i]["CC1ID"].ToString();
                    // TaxAmount is NetAmount minus the value in the taxablePecent cell, which
                    // holds the record's Tax. Example: NetAmount 100 and Tax 5 give 95.
                    dgvInventory.Rows[i].Cells["TaxAmount"].Value = (Convert.ToDouble(dgvInventory.Rows[i].Cells["NetAmount"].Value) - Convert.ToDouble(dgvInventory.Rows[i].Cells["taxablePecent"].Value));
                    dgvInventory.Rows[i].Cells["CC1Name"].Value = dsInvTransaction.Tables[0].Rows[i]["CostCentreName"].ToString();
                    dgvInventory.Rows[i].Cells["Narration"].Value = dsInvTransaction.Tables[0].Rows[i]["Narration"].ToString();
                    // Loaded rows start with zero ordered and billed quantities and an empty
                    // CCCode.
                    dgvInventory.Rows[i].Cells["OrderedQty"].Value = "0";
                    dgvInventory.Rows[i].Cells["BilledQty"].Value = "0";
                    dgvInventory.Rows[i].Cells["CCCode"].Value = "";
                    // Runs only after every cell of row i is filled, so the row calculation sees
                    // the loaded values.
                    CalculateRowAmount(i);
                }
                // Turns the summary back on and recalculates it once for all rows, then updates
                // the form totals.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                // Moves the current cell to the first free row, in the first visible column, only
                // when LastfreerowVchNo is positive.
                if (LastfreerowVchNo > 0)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
                }
            }
            catch (Exception ex)
            {
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
        }

        /// <summary>
        /// Returns the result of Delete for the current InvTransMasterID. An exception also gives
        /// false, so a caller cannot tell a failed delete from an error.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster objTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                objTransMaster.InvTransactionMasterID = InvTransMasterID;
                if (objTransMaster.Delete())
                    return true;
                else return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// KeyCode ignores modifiers, so A or D with Shift or Ctrl also triggers these actions. A
        /// inserts one empty row above the current row. D deletes the current row only after the
        /// user answers Yes. Both read CurrentCell.RowIndex and so need a current cell.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        /// <summary>
        /// Reloads the active parties into dsPartyMaster and refreshes the party name and code
        /// combos. RefreshCombo then refreshes cbParty once more, along with the other lookups.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dsPartyMaster = new Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
            dgvInventory.ShowAutoSummary = true;

            RefreshCombo();
        }

        /// <summary>
        /// The driver and deliveryman combos are both filled with employees; the warehouse combo is
        /// refreshed with true.
        /// </summary>
        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Keeps entry contiguous: when a validated cell lies below the first free row, focus
        /// returns to the same column in that row. Example: FirstFreeRow 3 and a validated cell in
        /// row 5 moves the current cell to row 3.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
            }
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {

        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Down lowers the voucher number only while it is above 1, so 5 becomes 4 and 1 stays 1.
        /// Up raises it with no upper limit. Both reload the estimate and ignore any exception from
        /// the load. Return reloads the current number without a try, so its exceptions reach the
        /// caller. Other keys do nothing.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try { LoadInvTransMaster(); }
                        catch (Exception ex) { }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try { LoadInvTransMaster(); }
                    catch (Exception ex) { }
                    break;
                case Keys.Return:
                    LoadInvTransMaster();
                    break;
                default:
                    return;

            }
        }

        /// <summary>
        /// Reuses the text box handler with a synthetic Up key; ButtonName is not used.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            { txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up)); }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Reuses the text box handler with a synthetic Down key, so the lower limit of 1 still
        /// applies.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            { txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down)); }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Initialize runs first, so the user action is logged with the voucher prefix and number
        /// as Initialize left them. The despatch fields and the dummy bill checkbox are shown only
        /// when dummy transactions are enabled in the inventory settings.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            ZenbeVia.General.SaveUserActions("PurchaseEstimate", "LoadWindow", "frmPurchaseEstimateGlobal", txtVrPrefix.Text + txtVrNumber.Text);

            cbEmployee.Focus();
            WindowState = FormWindowState.Maximized;
            SetInsearchOption();
            if (ZenbeVia.Settings.InventorySettings.EnableDummyTransation)
            {
                chkDummyBillWithInventory.Visible = true;
                label14.Visible = txtDespatchNo.Visible = true;
            }
        }

        /// <summary>
        /// Totals are recalculated on every keystroke in the bill discount box.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }
        /// <summary>
        /// Shows the batches of a product for the selected warehouse and returns true only when the
        /// first table has rows. Prefixing "0" turns a null SelectedValue into warehouse 0 and
        /// leaves "7" as 7. An empty table hides the panel, while no tables or an exception return
        /// false without hiding it.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet dsProductBatches = new DataSet();
                dsProductBatches = new Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue));
                if (dsProductBatches.Tables.Count > 0)
                {
                    if (dsProductBatches.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = dsProductBatches.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // These two columns must exist in the returned table, or the exception
                        // makes the method return false after the DataSource is already set.
                        dgvProductBatches.Columns["BarCodeID"].Visible = false;
                        dgvProductBatches.Columns["CustomBarcode"].Visible = false;
                        return true;
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                }
            }
            catch (Exception ex) { }
            return false;
        }
        /// <summary>
        /// Copies the selected batch and its expiry, as displayed, into the current inventory row
        /// and resets DiscPerc to 0. These values are set before
        /// LoadProductDetailsByAutoBarcode(false) runs. Focus then returns to the grid and the
        /// panel closes. Any exception, for example from a missing current row, is ignored, and the
        /// panel then stays open.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long CurrencyID = 0;
            try
            {
                dgvInventory.CurrentRow.Cells["DiscPerc"].Value = 0;
                dgvInventory.CurrentRow.Cells["colBatch"].Value = dgvProductBatches.CurrentRow.Cells["Batch"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["Exp"].Value = dgvProductBatches.CurrentRow.Cells["ExpiryDate"].FormattedValue.ToString();

                LoadProductDetailsByAutoBarcode(false);

                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex) { }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Return picks the highlighted batch. Escape closes the picker and returns focus to
        /// txtData. Backspace removes the last character of txtData only while it has more than
        /// one, so "abc" becomes "ab" but "a" is kept, and it puts the caret at the end.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
    }
}
