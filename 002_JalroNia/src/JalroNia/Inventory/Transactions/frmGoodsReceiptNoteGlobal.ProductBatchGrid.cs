/*
 * Event handlers for a goods receipt form. They refresh the party, warehouse, employee and vehicle
 * combos, step through saved vouchers by number, and recalculate amounts as the entry boxes
 * change. A batch picker loads a product's batches for the selected warehouse into a grid inside a
 * panel. Picking a batch row by double-click or Enter copies its batch number and dates into the
 * current inventory row, then hides the panel. Many handlers here have empty bodies.
 */
using ZenbeVia;
using IxdeNex.Masters;
using CydaVo.Transactions;
using CydaVo;
using CydaVo.Masters;
using IxdeNex.Transaction;

using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using ClosedXML;
using static IxdeNex.Masters.Products;
using SpanapiWrapper;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsReceiptNoteGlobal : ZenbeVia.Windows.Forms.Form
    {

        private void RefreshParties()
        {
            // The active-party dataset is stored in dsPartyMaster before both party combos are
            // asked to refresh.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();

            cbPartyCode.refreshAccLedgerCodeCombo();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshParties();
            // Turns the grid's automatic summary back on before the combos are reloaded.
            dgvInventory.ShowAutoSummary = true;
            RefreshCombo();

        }

        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            // Runs only after RefreshWarehouse has refilled the warehouse combo, so it works on
            // the reloaded list.
            setwarehouse();


            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
        }

        #region "DataGridView Events"
        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Entry cannot skip past the first empty row. For example, with FirstFreeRow 3,
            // leaving a cell in row 5, column 2 moves the current cell to row 3, column 2.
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
        #endregion

        #region "Previous Voucher Navigation"
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            // Down and Up change the number and reload it; Enter reloads the number as typed. Load
            // errors are swallowed for the arrow keys but not for Enter, where they reach the
            // caller.
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down only decrements while the number is above 1, so "5" becomes "4" but "1"
                    // stays 1. Up has no upper limit.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();

                        try
                        {
                            LoadInvTransMaster(VOUCHERTYPE, false, "");
                        }
                        catch (Exception) { }
                    }
                    break;

                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();

                    try
                    {
                        LoadInvTransMaster(VOUCHERTYPE, false, "");
                    }
                    catch (Exception) { }
                    break;

                case Keys.Enter:

                    LoadInvTransMaster(VOUCHERTYPE, false, "");


                    break;
            }

        }


        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // The buttons reuse the key handler by faking an Up or Down key press. ButtonName
                // is not used.
                txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(Keys.Up));
            }
            catch (Exception) { }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(Keys.Down));
            }
            catch (Exception) { }
        }
        #endregion

        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            // The same row recalculation runs on every text change in the quantity, unit price,
            // discount and VAT boxes.
            CalculateRowAmount(false, 0);
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(false, 0);
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(false, 0);
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(false, 0);
        }

        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            // Initialize runs first, so the voucher prefix and number logged to the audit trail
            // are the values it leaves in the boxes.
            Initialize();
            //Audit Trail
            General.SaveUserActions("frmPurchaseGlobal", "Open", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            cbEmployee.Focus();
            WindowState = FormWindowState.Maximized;
            // Any BatchCriteria value other than exactly "Off" clears chkInSearch.
            if (Settings.InventorySettings.BatchCriteria != "Off")
                chkInSearch.Checked = false;


        }

        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            // A bill-level discount changes only the totals, so CalculateTotal runs here instead
            // of the row calculation.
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
        /// Returns true only when the first returned table has rows. The panel is hidden when that
        /// table is empty, but not when there are no tables or an exception occurs.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                // Clearing the source first keeps the previous product's batches from staying on
                // screen if this load fails or finds nothing.
                dgvProductBatches.DataSource = null;

                System.Data.DataSet dsProductBatches = new DataSet();
                // The warehouse id sent to GetProductBatches is the selected warehouse value,
                // parsed as a long; with no selection this parses to 0, and a non-numeric value
                // makes Convert throw, which the catch below turns into a false return.
                dsProductBatches = new Products().GetProductBatches(ProductID, Convert.ToInt64(cbWarehouse.SelectedValue?.ToString()));

                if (dsProductBatches.Tables.Count > 0)
                {
                    if (dsProductBatches.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = dsProductBatches.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // Both of these columns must exist in the result. Their ids remain
                        // available to the bound table but are not displayed.
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        dgvProductBatches.Columns["WarehouseID"].Visible = false;

                        return true;
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                }
            }
            catch (Exception)
            {

            }

            return false;
        }

        /// <summary>
        /// The current batch row's values are copied onto the inventory grid's current row.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {


                dgvInventory.CurrentRow.Cells["BatchNo"].Value = dgvProductBatches.CurrentRow.Cells["BatchNo"].Value;
                // The dates are copied as their formatted display text, so the inventory cells
                // receive strings rather than date values.
                dgvInventory.CurrentRow.Cells["ExpDate"].Value = dgvProductBatches.CurrentRow.Cells["FormattedExpDate"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["MfgDate"].Value = dgvProductBatches.CurrentRow.Cells["FormattedMfgDate"].FormattedValue.ToString();

                LoadProductDetailsByAutoBarcode(false);


                dgvInventory.Focus();
                // The panel is hidden last, so if any step above throws, for example because there
                // is no current row, the exception is swallowed and the panel stays open.
                pnlProductBatches.Visible = false;
            }
            catch (Exception)
            {

            }

        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #region ProductBatches Keydown
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the batch. Escape closes the picker and returns focus to txtData.
            // Backspace edits the search text without leaving the grid.
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Only text longer than one character is trimmed, so "AB12" becomes "AB1" while a
                // single character is left in place.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, (txtData.Text.Length - 1));
                    txtData.Focus();
                    // Placing the caret at the end lets further typing append to the trimmed text.
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
        #endregion
        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
