/*
 * Manages the purchase invoice's inventory side: deleting transactions, editing the item grid,
 * refreshing lookup combos, stepping through voucher numbers and picking product batches. Voucher
 * stepping, whether from keys or the up/down buttons, changes txtVrNumber and reloads through
 * LoadInvTransMaster("DC", null, 0). A batch list is filled by LoadProductBatchGrid; a
 * double-click or Enter then runs ProductBatchDetailsToGrid, which copies the chosen batch into
 * the current inventory row and loads its details by barcode. RefreshProductInfo shows recent
 * purchase and sales rows for a product below the grid. Most methods swallow exceptions, returning
 * false, an empty string or nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using IxdeNex.Masters;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Deletes the transaction whose ID is held in the form's InvTransMasterID; any exception
        /// becomes false, so callers only see success or failure.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster objIT = new IxdeNex.Transaction.InventoryTransactionMaster();
                objIT.InvTransactionMasterID = this.InvTransMasterID;
                if (objIT.Delete()) return true; else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Deletes a transaction by explicit ID and branch, passing the same "DC" code that the
        /// voucher loads in this file use; exceptions become false.
        /// </summary>
        private bool DeleteOtherBranchInvTransaction(long InvTransMasterID, int BranchID)
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster objIT = new IxdeNex.Transaction.InventoryTransactionMaster();
                if (objIT.Delete(InvTransMasterID, BranchID, "DC")) return true; else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Updates the status of a transaction in the given branch instead of deleting it, with the
        /// same "DC" code and the same false-on-exception rule.
        /// </summary>
        private bool UpdateInvTransActionStatus(long InvTransMasterID, int BranchID)
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster objIT = new IxdeNex.Transaction.InventoryTransactionMaster();
                if (objIT.UpdateInvTransActionStatus(InvTransMasterID, BranchID, "DC")) return true; else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Key codes are compared without modifiers, so any A or D press that reaches the grid
        /// acts; both need a current cell, or reading its row index throws.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
                // Inserts one blank row at the current row's index, which pushes the current row
                // down.
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        /// <summary>
        /// Reloads active parties into dsPartyMaster, then refreshes the party name and party code
        /// combos.
        /// </summary>
        private void RefreshParties()
        {
            this.dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            this.cbParty.refreshAccountLedgers();
            this.cbPartyCode.refreshAccLedgerCodeCombo();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshParties();
            dgvInventory.ShowAutoSummary = true;
            RefreshCombo();
            // After the combos are rebuilt, the debit ledger goes back to the default purchase
            // account; Convert.ToInt64 throws if that setting is not numeric.
            this.cbDebitLedger.SelectedValue = Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
        }
        private void RefreshCombo()
        {
            // The ledger type is set before any refresh below, so the party list is rebuilt with
            // it.
            if (FORMTYPE == "INPW")
                this.cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Branch_Recv_Payable;
            // The party combo is only rebuilt while the masters panel is enabled.
            if (pnlMasters.Enabled)
                this.cbParty.refreshAccountLedgers();
            this.cbDebitLedger.refreshAccountLedgers();
            this.cbWarehouse.RefreshWarehouse(true);
            // setwarehouse runs after the warehouse list is reloaded, so it works on the fresh
            // list.
            setwarehouse();
            this.cbVehicle.RefreshVehicles();
            this.cbBrand.RefreshBrand();

            this.cbCostCentre.RefreshCostCentres();
            // The default cost centre is chosen first; a preset ID above zero then replaces it and
            // locks the combo.
            this.cbCostCentre.SelectedValue = AccountsSettings.DefaultCostCenterID;
            if (AccountsSettings.MaintainCostCenter)
            {
                // This only ever shows the cost centre controls; nothing here hides them when the
                // setting is off.
                this.lblCostCentre.Visible = this.cbCostCentre.Visible = true;
            }
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0) {
                this.cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                this.cbCostCentre.Enabled = false;
            }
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
        /// Keeps editing from jumping past the first free row: if FirstFreeRow is 3 and a cell in
        /// row 5 is validated, focus moves to the same column of row 3.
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
        /// Down lowers the voucher number only while it is above 1, so "1" stays 1, Up raises it
        /// without a limit, and Enter reloads the typed number; Up and Down ignore load failures
        /// but Enter lets them propagate.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster("DC", null, 0);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster("DC", null, 0);
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case Keys.Enter:
                    LoadInvTransMaster("DC", null, 0);
                    break;
            }
        }

        /// <summary>
        /// The up and down buttons replay the matching key on txtVrNumber_KeyUp, so both paths
        /// share the same bounds and reload.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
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

        /// <summary>
        /// Changes to quantity, unit price, discount and VAT percent all recalculate the row
        /// through CalculateRowAmount(-1).
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        /// <summary>
        /// Initialize runs before the OPEN action is logged, so the log takes the voucher prefix
        /// and number the textboxes hold afterwards.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            General.SaveUserActions("01", "001", "OPEN", txtVrPrefix.Text + txtVrNumber.Text);
            cbEmployee.Focus();
            this.WindowState = FormWindowState.Maximized;
            // In-search is unchecked unless batch criteria is "Consolidated_WithMultipleBatch";
            // SetInsearchOption then applies whichever state results.
            if (InventorySettings.BatchCriteria != "Consolidated_WithMultipleBatch")
                chkInSearch.Checked = false;
            SetInsearchOption();
        }

        /// <summary>
        /// A bill discount change only recomputes totals, not row amounts.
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
        /// Returns true only when the first result table has rows; an empty table hides the batch
        /// panel, and no tables or an exception return false and leave the panel as it was.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                // The grid is unbound first, so a failed load leaves no stale batches shown.
                this.dgvProductBatches.DataSource = null;
                DataSet ds = new DataSet();
                // Prefixing "0" turns a null warehouse into 0, while a selection of 5 becomes
                // "05", which parses to 5.
                ds = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64("0" + this.cbWarehouse.SelectedValue));
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        this.dgvProductBatches.DataSource = ds.Tables[0];
                        this.dgvProductBatches.Width = pnlProductBatches.Width;
                        this.dgvProductBatches.Left = 0;
                        // These columns must exist in the result, or the lookup throws and the
                        // method returns false.
                        this.dgvProductBatches.Columns["ProductBatchID"].Visible = false;
                        this.dgvProductBatches.Columns["ProductID"].Visible = false;
                        return true;
                    }
                    else
                        this.pnlProductBatches.Visible = false;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// Copies the selected batch's formatted ID and barcode into the current inventory row,
        /// optionally presets quantity to "1", then loads product details and hides the batch
        /// panel; on an exception, values already written stay in the row.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long rowIndex = 0;
            try
            {
                if (InventorySettings.SetDefaultQty)
                {
                    this.dgvInventory.CurrentRow.Cells["QtyIssued"].Value = "1";
                }
                this.dgvInventory.CurrentRow.Cells["ProductBatchID"].Value = dgvProductBatches.CurrentRow.Cells["ProductBatchID"].FormattedValue.ToString();
                this.dgvInventory.CurrentRow.Cells["Barcode"].Value = dgvProductBatches.CurrentRow.Cells["Barcode"].FormattedValue.ToString();
                // Runs after the barcode cell is filled, so the lookup works on the chosen batch.
                LoadProductDetailsByAutoBarcode(false);
                this.dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception)
            {

            }

        }
        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Enter picks the batch, Escape closes the panel and returns to txtData, and Backspace
        /// trims txtData's last character with the caret placed at the end.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Trimming only happens above one character, so "ab" becomes "a" but a single "a"
                // is left unchanged.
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
        /// <summary>
        /// Asks the stored procedure for the product's last transactions in the current branch;
        /// PartyID is 0 unless the selected-party checkbox is on, and the first two result tables
        /// feed the purchase and sales grids.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                    DataSet ds = new DataSet();
                    int SelectedPartyID = 0;
                    if (chkShowSelectedPartyDetailsOnly.Checked)
                    {
                     
                        // A null party selection becomes "0" and so 0.
                        SelectedPartyID = Convert.ToInt32("0" + this.cbParty.SelectedValue);
                    }
                    object[,] Parameter = { { "BranchID", General.BRANCHID },
                    { "ProductID", ProductID },
                    {"Type",0},
                    {"PartyID",SelectedPartyID}
                                  };
                    ds = ZenbeVia.DB.ExecuteQuery_SP("BriterelERP9..SP_GetProductPurchaseSalesLastTransaction", Parameter);
                    this.dgvPurchaseDetails.DataSource = ds.Tables[0];
                    this.dgvSalesDetails.DataSource = ds.Tables[1];
                    dgvPurchaseDetails.LoadGridViewDesignSettings();
                    dgvSalesDetails.LoadGridViewDesignSettings();
                    pnlProductInfo.Width = 1000;
                    pnlProductInfo.Height = 205;
                    // The inventory grid is shortened to the space between the masters panel and
                    // the amount summary less 130, and the info panel is placed right below it.
                    dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                    pnlProductInfo.Visible = true;
                    pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns the first cell of the first row found for the code and selected party, or an
        /// empty string when there is no row, no party or any other exception.
        /// </summary>
        private string GetAutobarcodeUsingSupplierProductCode(string SupplierProductCode)
        {
            DataSet ds = new DataSet();
            string Barcode = "";
            try
            {
                ds = new IxdeNex.Masters.Products().SelectSupplierProductAutobarcodeUsingCode(SupplierProductCode, cbParty.SelectedValue.ToString());
                Barcode = ds.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception)
            {
                
            }
            return Barcode;
        }
        /// <summary>
        /// Same lookup pattern in reverse: returns the supplier product code for a batch ID and the
        /// selected party, or an empty string on any failure.
        /// </summary>
        private string GetSupplierCodeUsingProductBatchID(string __ProductBatchID)
        {
            DataSet ds = new DataSet();
            string Barcode = "";
            try
            {
                ds = new IxdeNex.Masters.Products().SelectSupplierProductCodeUsingProductBatchID(__ProductBatchID, cbParty.SelectedValue.ToString());
                Barcode = ds.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception)
            {
                
            }
            return Barcode;
        }

    }
}
