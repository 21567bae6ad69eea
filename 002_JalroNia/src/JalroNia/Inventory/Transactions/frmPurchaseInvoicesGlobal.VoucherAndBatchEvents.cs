/*
 * Drives the purchase invoice form's voucher navigation, grid keyboard editing, combo refreshing,
 * edition-specific menu visibility, default ledger setup, batch picking and product price-history
 * display. On load the form runs Initialize, then applies the batch search option, the default
 * accounts and the edition settings, in that order. Voucher navigation by key or by up/down button
 * always goes through txtVrNumber_KeyUp and then LoadInvTransMaster. Picking a batch copies its
 * expiry and batch number into the current inventory row before the product details are loaded by
 * auto barcode. Most helpers swallow exceptions and return false, an empty string or leave the
 * screen unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using System.Collections;
using ZenbeVia.Windows.Forms;
using Settings = ZenbeVia.Settings;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {

        #region Frame Work Created


        /// <summary>
        /// Deletes the master whose ID is in the form's InvTransMasterID field and returns the
        /// result of Delete; a thrown exception also comes back as false, so callers cannot tell a
        /// refused delete from an error.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();

                // The ID is the only identity the delete receives, so it must be assigned before
                // Delete is called.
                objInvTransMaster.InvTransactionMasterID = InvTransMasterID;
                if (objInvTransMaster.Delete())
                    return true;
                else
                    return false;
            }
            catch (Exception er)
            {
                return false;
            }
        }

        /// <summary>
        /// The parameters hide the form field of the same name, so this deletes the given master in
        /// the given branch rather than the form's current one, passing the literal "INVOICE".
        /// </summary>
        private bool DeleteOtherBranchInvTransaction(long InvTransMasterID, int BranchID)
        {
            try
            {
                InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
                if (objInvTransMaster.Delete(InvTransMasterID, BranchID, "INVOICE"))
                    return true;
                else
                    return false;
            }
            catch (Exception er)
            {
                return false;
            }
        }

        /// <summary>
        /// Same pattern as the delete: the given master and branch are passed with "INVOICE", and
        /// any exception turns into false.
        /// </summary>
        private bool UpdateInvTransActionStatus(long InvTransMasterID, int BranchID)
        {
            try
            {
                InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
                if (objInvTransMaster.UpdateInvTransActionStatus(InvTransMasterID, BranchID, "INVOICE"))
                    return true;
                else
                    return false;
            }
            catch (Exception er)
            {
                return false;
            }
        }

        /// <summary>
        /// The A key inserts one blank row at the current index, which pushes the current row down.
        /// The D key deletes the current row only after the user confirms with Yes.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.A:
                    dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
                    break;
                case Keys.D:
                    if (General.ShowDeleteMessage() == DialogResult.Yes)
                    { DeleteRow(dgvInventory.CurrentCell.RowIndex); }
                    break;
            }
        }

        private void RefreshParties()
        {
            // The active parties dataset is reloaded before both party combos refresh.
            Parties objParties = new Parties();
            dsPartyMaster = objParties.LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshParties();
            dgvInventory.ShowAutoSummary = true;
            RefreshCombo();
            // The default purchase account is reselected after RefreshCombo has reloaded the
            // ledgers, so the selection applies to the fresh list.
            cbDebitLedger.SelectedValue = Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
        }

        private void RefreshCombo()
        {
            // The comparison ignores case. For INVOICE forms the ledger type is switched before
            // the refresh below, so that refresh uses the new type.
            if (FORMTYPE.ToLower() == "INVOICE".ToLower())
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Branch_Recv_Payable;
            // The party list is reloaded only while the master panel is editable.
            if (pnlMasters.Enabled)
                cbParty.refreshAccountLedgers();

            cbDebitLedger.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse();

            // This runs after RefreshWarehouse, so it works on the reloaded warehouse list.
            setwarehouse();
            cbVehicle.RefreshVehicles();
            cbBrand.RefreshBrand();
            cbCostCentre.RefreshCostCentres();
            // The configured default is applied first and the preset then overrides it. With
            // default 3 and preset 7, 7 is selected and the combo is locked. With preset 0, 3
            // stays selected and the combo stays editable.
            cbCostCentre.SelectedValue = Settings.AccountsSettings.DefaultCostCenterID;
            // This only ever shows the cost centre controls; it never hides them.
            if (Settings.AccountsSettings.MaintainCostCenter)
            {
                lblCostCentre.Visible = cbCostCentre.Visible = true;
            }

            if (General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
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

        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps editing from landing below the first free row. With FirstFreeRow 4 and a
            // validated cell in row 6, the current cell moves to row 4 in the same column.
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
            }
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {

        }
        #endregion



        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            #region Keys
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down decrements only while the number is above 1, so 5 becomes 4 and is
                    // loaded, while 1 is left alone. Up has no upper bound.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        // For Up and Down a failed load is ignored and the new number stays in the
                        // box; Return below lets the exception propagate.
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception ex)
                    {
                    }
                    break;
                case Keys.Return:
                    LoadInvTransMaster();
                    break;
            }
            #endregion
        }

        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // The buttons feed a synthetic key into the KeyUp handler, so they follow the same
                // navigation rules as the keyboard.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {
            }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex)
            {
            }
        }

        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            // Each of the quantity, price, discount and VAT editors recalculates with the argument
            // -1 on every text change.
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

        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            // Initialize runs before the action is logged, so the logged voucher text is the one
            // Initialize leaves in the prefix and number boxes.
            Initialize();
            General.SaveUserActions("Form Opened", "frmInvTransaction", "", txtVrPrefix.Text + txtVrNumber.Text);
            cbEmployee.Focus();
            this.WindowState = FormWindowState.Maximized;

            // Any batch criteria other than "Nothing" clears the in-search box before
            // SetInsearchOption runs.
            if (InventorySettings.BatchCriteria != "Nothing")
                chkInSearch.Checked = false;

            SetInsearchOption();

            CbSupplyType.SelectedIndex = 0;
            SetAccounts();
            SetVersionData();
            // The import controls are only enabled here, never disabled.
            if (Settings.InventorySettings.EnableImportPurchase)
            {
                linklblpath.Enabled = true;
                txtFilePath.Enabled = true;
                btnbrowse.Enabled = true;
            }
            if (Settings.InventorySettings.EnableDummyTransation)
            {
                chkDummyBillWithInventory.Visible = true; label14.Visible = txtDespatchNo.Visible =  true;
            }
        }
   
        /// <summary>
        /// This method uses to setup version data based on their module
        /// </summary>
        private void SetVersionData()
        {
            try
            {
                // Versions that match no case leave all menus and buttons as designed. The lite
                // edition hides four menu items and disables the GRN, GRN print and barcode
                // buttons. The three other listed versions hide only the pending goods receipt
                // menu and disable the two GRN buttons.
                switch (General.PRODUCTVERSION)
                {
                    case "P9.0_lite":
                        try
                        {
                            var arrVisibleState = new List<(ToolStripMenuItem MenuItem, bool IsVisible)>
                            {
                                (MnuTempload, false),
                                (pendingGoodsReceiptToolStripMenuItem, false),
                                (pendingPurchaseOrderListToolStripMenuItem, false),
                                (createInvoiceFromOtherVoucherToolStripMenuItem, false)
                            };

                            arrVisibleState.ForEach(x => x.MenuItem.Visible = x.IsVisible);

                            btnGRn.Enabled = btnGRNPrint.Enabled = btnBarcode.Enabled = false;
                        }
                        catch (Exception ex)
                        {
                            // A failure inside a case is reported in a message box and not thrown
                            // further.
                            General.ShowMessageBox("Unable to apply the edition settings", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        break;
                    case "P9.0_int":
                    case "P9.0_pro":
                    case "P9.0":
                        try
                        {
                            var arrVisibleState = new List<(ToolStripMenuItem MenuItem, bool IsVisible)>
                            {
                                (pendingGoodsReceiptToolStripMenuItem, false)
                            };

                            arrVisibleState.ForEach(x => x.MenuItem.Visible = x.IsVisible);
                            btnGRn.Enabled = btnGRNPrint.Enabled = false;
                        }
                        catch (Exception ex)
                        {
                            General.ShowMessageBox("Unable to apply the edition settings", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        break;
                }

            }
            catch(Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// This method is used to set default accouts
        /// </summary>
        private void SetAccounts()
        {
            try
            {
                // The comparison is upper-cased. INVOICE loads the default indirect expense
                // account and labels the party "Supplier". ASSET loads the default purchase assets
                // account and labels it "Vendor". Any other form type changes nothing.
                if (FORMTYPE.ToUpper() == "INVOICE")
                {
                    cbDebitLedger.GetRefreshAccountLedgers(Settings.AccountsSettings.DefaultIndirectExpenseAccount);
                    // The chained assignment sets both the CUSTOMER_TYPE field and the label to
                    // the same text.
                    lblCustomerType.Text = CUSTOMER_TYPE = "Supplier";
                }
                else if (FORMTYPE.ToUpper() == "ASSET")
                {
                    cbDebitLedger.GetRefreshAccountLedgers(Settings.AccountsSettings.DefaultPurchaseAssetsAccount);
                    lblCustomerType.Text = CUSTOMER_TYPE = "Vendor";
                }
            }
            catch (Exception ex)
            {
            }
        }



        /// <summary>
        /// Walks the control pairs and the states in step and stops at the shorter sequence. Each
        /// control is enabled only when both its own flag and the matching state are true. For
        /// example, pairs (A,true),(B,false) with states (true,true) enable A and disable B. Items
        /// that are neither a Control nor a ToolStripMenuItem are skipped but still use up a state.
        /// </summary>
        private void EnableDisableControls<T>(IEnumerable<(T Control, bool Enabled)> controlPairs, IEnumerable<bool> enabledStates)
        {
            var stateEnumerator = enabledStates.GetEnumerator();

            foreach (var (control, stateCondition) in controlPairs)
            {
                if (!stateEnumerator.MoveNext()) break;

                if (control is System.Windows.Forms.Control formControl)
                {
                    formControl.Enabled = stateEnumerator.Current && stateCondition;
                }
                else if (control is ToolStripMenuItem toolStripMenuItem)
                {
                    toolStripMenuItem.Enabled = stateEnumerator.Current && stateCondition;
                }
            }
            // The enumerator is disposed only after a normal exit from the loop.
            stateEnumerator.Dispose();
        }

        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            // Any change to the bill discount recomputes the totals.
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a batch and pressing Return both go through
            // ProductBatchDetailsToGrid.
            ProductBatchDetailsToGrid();
        }

        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                // Clearing the grid first keeps a previous product's batches from showing if this
                // load fails.
                dgvProductBatches.DataSource = null;
                DataSet dsBatch = new DataSet();
                // The "0" prefix turns an empty or null warehouse into 0, while "12" becomes
                // "012", which parses to 12.
                dsBatch = new Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()));
                // Returns true only when the first table has rows. An empty table hides the batch
                // panel, while no tables or an exception return false and leave the panel as it
                // was.
                if (dsBatch.Tables.Count > 0)
                {
                    if (dsBatch.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = dsBatch.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["BarcodeID"].Visible = false;
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        return true;
                    }
                    else
                        pnlProductBatches.Visible = false;
                }
            }
            catch (Exception ex)
            { }
            return false;
        }

        private void ProductBatchDetailsToGrid()
        {
            try
            {
                // The default quantity of "1.0" is written only when the setting is on.
                if (Settings.InventorySettings.SetDefaultQty)
                    dgvInventory.CurrentRow.Cells["Qty"].Value = "1.0";

                // FormattedValue copies the displayed text of the batch cells rather than their
                // raw values.
                dgvInventory.CurrentRow.Cells["ExpiryDate"].Value = dgvProductBatches.CurrentRow.Cells["ExpiryDate"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["BatchNo"].Value = dgvProductBatches.CurrentRow.Cells["BatchNo"].FormattedValue.ToString();
                // The product details are loaded only after the expiry and batch number are in the
                // row, and the panel closes afterwards. An exception part way through leaves the
                // panel open and the row partly filled.
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();

            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace in the batch grid trims the search text only while it is longer than
                // one character. The caret goes to the end so typing can continue in txtData.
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

        public void RefreshProductInfo(String ProductID)
        {
            try
            {
                DataSet ds = new DataSet();

                // The party filter is 0 unless the checkbox limits the results to the selected
                // party. The "0" prefix makes an empty selection parse as 0.
                int BillPossessorID = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    BillPossessorID = Convert.ToInt32("0" + cbParty.SelectedValue?.ToString());
                }

                object[,] aobjParams = {
                       {
                        "_BranchID",
                        General.BRANCHID
                       },
                      {
                        "_ProductID",
                        ProductID
                       },
                      {
                        "_TakingOtherVatCodeSettingsFromConfig",
                        0
                       },
                      {
                        "_BillPossessorID",
                        BillPossessorID
                       }
                      };
                // The procedure's first table fills the purchase grid and its second fills the
                // sales grid.
                ds = DB.ExecuteQuery_SP("SP_GET_LISTOFPRODUCTLEDGERACCOUNTSETTINGS", aobjParams);
                dgvPurchaseDetails.DataSource = ds.Tables[0];
                dgvSalesDetails.DataSource = ds.Tables[1];

                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();
                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;

                // The inventory grid shrinks to the gap between the masters panel and the summary
                // panel minus 130, and the info panel is placed directly under it. Any error
                // leaves the layout unchanged.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception er)
            { }
        }

        private string GetAutobarcodeUsingSupplierProductCode(string SupplierProductCode)
        {
            DataSet ds = new DataSet();
            string Autobarcode = "";
            try
            {
                // Returns the first cell of the first row for the selected party. No rows, no
                // party selection or any other exception give an empty string.
                ds = new Products().SelectSupplierProductAutobarcodeUsingCode(SupplierProductCode, cbParty.SelectedValue.ToString());
                Autobarcode = ds.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
            }
            return Autobarcode;
        }

        private string GetSupplierCodeUsingProductBatchID(string __ProductBatchID)
        {
            DataSet ds = new DataSet();
            string Autobarcode = "";
            try
            {
                // The reverse lookup works the same way. Here the local named Autobarcode holds
                // the supplier product code, and it stays empty on any failure.
                ds = new Products().SelectSupplierProductCodeUsingProductBatchID(__ProductBatchID, cbParty.SelectedValue.ToString());
                Autobarcode = ds.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
            }
            return Autobarcode;
        }
    }
}
