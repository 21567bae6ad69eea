/*
 * These handlers load a saved inventory transaction's detail lines into dgvInventory, delete a
 * transaction, step between vouchers by number, and let the user pick a product batch from a popup
 * grid to fill the current inventory row. Loading and deleting both act on the current
 * InvTransMasterID. Edits to quantity, price, discount and tax recompute the row amount, and bill
 * discount edits recompute the totals. Batch picking runs from LoadProductBatchGrid, which fills
 * dgvProductBatches for the selected warehouse, to ProductBatchDetailsToGrid, which copies the
 * chosen batch into the current row, loads product details and closes the popup.
 */
using System;


using System.Linq;



using ZenleTo;

using System.Data;

using IxdeNex;

using ZenbeVia;

using ZenbeVia.Windows;

using ZenbeVia.Windows.Forms;

using IxdeNex.Masters;

using CydaVo.Transactions;

using System.Windows.Forms;

using IxdeNex.Transaction;

using CydaVo.Masters;

using DevExpress.XtraPrinting;





namespace JalroNia.Inventory.Transactions

{
    using General = ZenbeVia.General;
    public partial class frmPurchaseEstimates : ZenbeVia.Windows.Forms.Form

    {

        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string Format = General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster objInventoryTransactionMaster = new InventoryTransactionMaster();
                objInventoryTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                ds = objInventoryTransactionMaster.LoadInvTransactionDetailsInvTransactionMasterID();
                // Auto summary is off while rows are written and back on afterwards, followed by
                // one explicit CalculateAutoSummary and CalculateTotal, so the summary and totals
                // reflect the finished grid.
                dgvInventory.ShowAutoSummary = false;
                // Adds one blank grid row per detail row in a single call; the loop then fills
                // them by index from 0.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // The row header shows a 1-based line number, so grid row 0 is labelled "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    // Each value is passed through ToString, so a DBNull column lands in the cell
                    // as an empty string.
                    dgvInventory.Rows[i].Cells["ProductID"].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["ProductCode"].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["DisplayName"].Value = ds.Tables[0].Rows[i]["DisplayName"].ToString();
                    dgvInventory.Rows[i].Cells["BatchID"].Value = ds.Tables[0].Rows[i]["BatchID"].ToString();
                    dgvInventory.Rows[i].Cells["Batch"].Value = ds.Tables[0].Rows[i]["Batch"].ToString();
                    dgvInventory.Rows[i].Cells["WarehouseID"].Value = ds.Tables[0].Rows[i]["WarehouseID"].ToString();
                    dgvInventory.Rows[i].Cells["WarehouseName"].Value = ds.Tables[0].Rows[i]["WarehouseName"].ToString();
                    dgvInventory.Rows[i].Cells["Unit"].Value = ds.Tables[0].Rows[i]["Unit"].ToString();
                    dgvInventory.Rows[i].Cells["LocationID"].Value = ds.Tables[0].Rows[i]["LocationID"].ToString();
                    dgvInventory.Rows[i].Cells["Location"].Value = ds.Tables[0].Rows[i]["Location"].ToString();
                    dgvInventory.Rows[i].Cells["Qty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[i].Cells["Price"].Value = ds.Tables[0].Rows[i]["Price"].ToString();
                    dgvInventory.Rows[i].Cells["Discount"].Value = ds.Tables[0].Rows[i]["Discount"].ToString();
                    dgvInventory.Rows[i].Cells["SubTotal"].Value = ds.Tables[0].Rows[i]["SubTotal"].ToString();
                    dgvInventory.Rows[i].Cells["AddTax"].Value = ds.Tables[0].Rows[i]["AddTax"].ToString();
                    dgvInventory.Rows[i].Cells["UnitID"].Value = ds.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells["Barcode"].Value = ds.Tables[0].Rows[i]["Barcode"].ToString();
                    dgvInventory.Rows[i].Cells["Free"].Value = ds.Tables[0].Rows[i]["Free"].ToString();
                    dgvInventory.Rows[i].Cells["DiscPerc"].Value = ds.Tables[0].Rows[i]["DiscPerc"].ToString();
                    dgvInventory.Rows[i].Cells["TaxPerc"].Value = ds.Tables[0].Rows[i]["TaxPerc"].ToString();
                    dgvInventory.Rows[i].Cells["TaxAmount"].Value = ds.Tables[0].Rows[i]["TaxAmount"].ToString();
                    dgvInventory.Rows[i].Cells["NetAmount"].Value = ds.Tables[0].Rows[i]["NetAmount"].ToString();
                    dgvInventory.Rows[i].Cells["Cost"].Value = ds.Tables[0].Rows[i]["Cost"].ToString();
                    dgvInventory.Rows[i].Cells["SellingPrice"].Value = ds.Tables[0].Rows[i]["SellingPrice"].ToString();
                    // MRP, Rate and Remarks are not read from the loaded details and are cleared
                    // to empty strings.
                    dgvInventory.Rows[i].Cells["MRP"].Value = "";
                    dgvInventory.Rows[i].Cells["Rate"].Value = "";
                    dgvInventory.Rows[i].Cells["Remarks"].Value = "";
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
                // Any failure during the load, such as a column name missing from the result
                // table, still turns auto summary back on and recomputes totals, so the grid is
                // not left with its summary off.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
        }

        /// <summary>
        /// Returns the result of Delete for the current master ID; any exception is also reported
        /// as false, so callers cannot tell a refused delete from an error.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster objMaster = new InventoryTransactionMaster();
                objMaster.InvTransactionMasterID = InvTransMasterID;
                if (objMaster.Delete())
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            // A inserts one blank row at the current row's index, pushing the current row down by
            // one.
            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                // D deletes the current row only after the user confirms the delete prompt with
                // Yes.
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads active parties into dsPartyMaster before the party combos refresh.
            dsPartyMaster = new Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
            dgvInventory.ShowAutoSummary = true;
            // RefreshCombo refreshes cbParty's ledgers again together with the warehouse, employee
            // and vehicle combos.
            RefreshCombo();
        }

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

        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps entry from skipping ahead: if FirstFreeRow is 3 and a cell in row 5 is
            // validated, the current cell moves to the same column in row 3.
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

        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Down decreases the voucher number only while it is above 1: 5 becomes 4, while 1
                // stays 1.
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        // Load errors while stepping with Up or Down are swallowed, leaving the
                        // new number in the box.
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    break;
                case Keys.Up:
                    // Up has no upper limit and always adds 1 before loading.
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case Keys.Enter:
                    // Enter reloads the typed voucher number; unlike Up and Down, errors here are
                    // not caught.
                    LoadInvTransMaster();
                    break;
            }
        }

        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // The on-screen buttons reuse the voucher key handler by passing it a synthetic Up
                // or Down key event.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception)
            {
            }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {
            }
        }

        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            // Quantity, unit price, discount and tax percentage changes each recompute the row
            // amount on every keystroke.
            CalculateRowAmount();
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            // Initialize runs first, so the logged voucher prefix and number are the ones it
            // leaves in the boxes.
            Initialize();
            General.SaveUserActions("Load", "Inventory Transaction - Sales", "Voucher Number", txtVrPrefix.Text + txtVrNumber.Text);
            cbEmployee.Focus();
            WindowState = FormWindowState.Maximized;
        }

        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            // The bill discount affects the overall total, so only CalculateTotal is rerun here.
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                // Clears the old binding first so a failed or empty lookup never leaves the
                // previous product's batches on screen.
                dgvProductBatches.DataSource = null;
                DataSet ds = new DataSet();
                // The warehouse ID is built by prefixing "0": with nothing selected the text is
                // "0" and the ID is 0, while a selected value of "12" gives "012", which converts
                // to 12.
                ds = new Products().GetProductBatches(ProductID, Convert.ToInt64(0 + cbWarehouse.SelectedValue?.ToString()));
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Returns true only when the lookup yields a table with at least one row;
                        // the caller can use that to decide whether to show the batch popup.
                        dgvProductBatches.DataSource = ds.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // StockAge and BatchID stay in the bound table but are hidden from the
                        // user.
                        dgvProductBatches.Columns["StockAge"].Visible = false;
                        dgvProductBatches.Columns["BatchID"].Visible = false;
                        return true;
                    }
                    else
                    {
                        // With no batch rows the popup is hidden; when the result has no table at
                        // all, the panel is left as it was and false is returned.
                        pnlProductBatches.Visible = false;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        private void ProductBatchDetailsToGrid()
        {
            try
            {
                // Marks the current row's batch as chosen by setting PendingBatch to "0".
                dgvInventory.CurrentRow.Cells["PendingBatch"].Value = "0";
                // Copies the displayed (formatted) Batch and MRP text of the selected batch row
                // into the current inventory row.
                dgvInventory.CurrentRow.Cells["Batch"].Value = dgvProductBatches.CurrentRow.Cells["Batch"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["MRP"].Value = dgvProductBatches.CurrentRow.Cells["MRP"].FormattedValue.ToString();
                // Product details are loaded only after Batch and MRP are written into the row.
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                // On any exception the popup stays open and the row may be partly filled.
                pnlProductBatches.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter takes the highlighted batch, the same as a double click.
            if (e.KeyCode == Keys.Enter)
                ProductBatchDetailsToGrid();

            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the popup without changing the row and returns focus to txtData.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace trims the last character of txtData and puts the caret at the end, so
                // "AB1" becomes "AB"; a single remaining character is left unchanged.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
