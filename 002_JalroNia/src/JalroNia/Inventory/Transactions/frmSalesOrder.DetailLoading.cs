/*
 * Loads a stored sales order's detail rows into the inventory grid, deletes the order, steps
 * between vouchers by number, picks product batches and shows a product's past purchases and
 * sales. loadInvTransactionDetails reads the rows for InvTransMasterID, writes them cell by cell
 * into dgvInventory, marks each one "O", then recomputes the grid summaries and CalculateTotal.
 * The voucher box moves with Up, Down and Return, and the up/down buttons send synthetic key
 * events to the same handler, which then reloads through LoadInvTransMaster. Batch choice runs
 * from LoadProductBatchGrid to a pick in dgvProductBatches, then to ProductBatchDetailsToGrid,
 * which fills the current row and marks it "A". Many handlers catch and ignore their exceptions.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using CydaVo.Masters;

using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;

using IxdeNex.Masters;
using IxdeNex.Transaction;

using System.Data.SqlClient;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraGrid.Columns;



namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills dgvInventory from the detail rows of the transaction whose ID is in
        /// InvTransMasterID, so that field must be set before the call.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string NFormat = General.GetNumericFormat();
            // Any failure while loading stops the fill and shows the error. Rows added before the
            // failure stay in the grid, and the auto summary is switched back on.
            try
            {

                DataSet ds = new DataSet();
                InventoryTransactionMaster Inv = new InventoryTransactionMaster();

                Inv.InvTransactionMasterID = InvTransMasterID;
                // The first table holds one row per detail line; if no table comes back, Tables[0]
                // throws and the catch below shows the message.
                ds = Inv.LoadInvTransactionDetailsInvTransactionMasterID();

                // Auto summary stays off while cells are written, so it is not recomputed for each
                // cell; it is switched on and calculated once after the loop.
                dgvInventory.ShowAutoSummary = false;
                // Adds all blank rows in one call, while the loop writes to indexes 0 to count-1,
                // so the grid must already be empty when this runs.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // The row header shows a 1-based line number.
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtProductBatchID"].Value = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtBatch"].Value = ds.Tables[0].Rows[i]["BatchNumber"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtProduct"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtProductCode"].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtOfferQty"].Value = ds.Tables[0].Rows[i]["OfferQty"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtUnitPrice"].Value = ds.Tables[0].Rows[i]["UnitPrice"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtProductUnits"].Value = ds.Tables[0].Rows[i]["dgvtxtProductUnits"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtOfferValue"].Value = General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["OfferValue"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtQty"].Value = General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Qty"].ToString()), 4).ToString();

                    // The Tag keeps the raw Qty text, while Value holds the copy rounded to 4
                    // places.
                    dgvInventory.Rows[i].Cells["dgvtxtQty"].Tag = ds.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtProductUnitID"].Value = ds.Tables[0].Rows[i]["UnitID"].ToString();

                    dgvInventory.Rows[i].Cells["dgvtxtFreeQty"].Value = ds.Tables[0].Rows[i]["FreeQty"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtFreeValue"].Value = ds.Tables[0].Rows[i]["FreeValue"].ToString();
                    // Gross, discount, VAT value, net and tax amounts go through
                    // GetFormattedValue, while FreeQty, FreeValue, FreePer and VATPerc are copied
                    // as raw text.
                    dgvInventory.Rows[i].Cells["dgvtxtGross"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["Gross"].ToString()));

                    dgvInventory.Rows[i].Cells["dgvtxtDiscPerc"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["DiscPerc"].ToString())); 
                    dgvInventory.Rows[i].Cells["dgvtxtFreePer"].Value = ds.Tables[0].Rows[i]["FreePer"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtDiscValue"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["DiscValue"].ToString()));

                    dgvInventory.Rows[i].Cells["dgvtxtVATPerc"].Value = ds.Tables[0].Rows[i]["VATPerc"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtVATValue"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["VATValue"].ToString()));
                    // Taxable value is worked out here and not read from the data: Gross × (1 +
                    // VATPerc/100), rounded to 2 places; for example Gross 200 at VAT 5 gives 200
                    // × 1.05 = 210. It is stored as a number, not as text.
                    dgvInventory.Rows[i].Cells["dgvtxtTaxableValue"].Value = General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Gross"].ToString()) * (1 + Convert.ToDouble(ds.Tables[0].Rows[i]["VATPerc"].ToString()) / 100), 2);

                    dgvInventory.Rows[i].Cells["dgvtxtNetAmount"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["NetAmount"].ToString()));

                    dgvInventory.Rows[i].Cells["dgvtxtTaxAmount"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["TaxAmount"].ToString()));

                    dgvInventory.Rows[i].Cells["dgvtxtReferenceNo"].Value = ds.Tables[0].Rows[i]["ReferenceNo"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtHSNCode"].Value = ds.Tables[0].Rows[i]["HSNCode"].ToString();

                    // The price is looked up for each row from its product, the selected price
                    // category and the row's unit; an error here goes to the outer catch and ends
                    // the fill.
                    double Price = new Products().GetProductPriceCategoryMSP(Convert.ToInt64(ds.Tables[0].Rows[i]["ProductID"].ToString()), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[i].Cells["dgvtxtProductUnitID"].Value));
                    // A positive price goes into dgvtxtPrice. Otherwise, if the row has a unit
                    // detail ID above 0, the standard rate comes from cbProductUnits.
                    if (Price > 0)
                    {
                        dgvInventory.Rows[i].Cells["dgvtxtPrice"].Value = Price;
                    }
                    else
                    {
                        if (Convert.ToDouble(ds.Tables[0].Rows[i]["ProductUnitDetailID"].ToString()) > 0)
                        {
                            try
                            {
                                // cbProductUnits is one shared control, so its batch and unit are
                                // overwritten for each row and must both be set before
                                // GetProductStandardUnitMSP is read; if this fails, the rate cell
                                // stays empty.
                                cbProductUnits.ProductBatchID = Convert.ToInt64(ds.Tables[0].Rows[i]["ProductBatchID"].ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(ds.Tables[0].Rows[i]["UnitID"].ToString());
                                dgvInventory.Rows[i].Cells["dgvtxtStandardRate"].Value = cbProductUnits.GetProductStandardUnitMSP;
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                    
                    // Loaded rows always get base unit quantity and conversion rate "1", whatever
                    // unit is stored.
                    dgvInventory.Rows[i].Cells["dgvtxtBaseUnitQty"].Value = "1";
                    dgvInventory.Rows[i].Cells["dgvtxtBaseUnitConvRate"].Value = "1";
                    try
                    {
                        // The Tag gets the unit detail ID and the Value gets the unit name; an
                        // error here is ignored, so the row still gets its flag.
                        dgvInventory.Rows[i].Cells["dgvtxtProductUnitDetailID"].Tag = ds.Tables[0].Rows[i]["ProductUnitDetailID"].ToString();
                        dgvInventory.Rows[i].Cells["dgvtxtProductUnitDetailID"].Value = ds.Tables[0].Rows[i]["dgvtxtProductUnits"].ToString();
                    }
                    catch (Exception)
                    {
                        
                    }
                    // "O" marks rows loaded from the stored transaction; rows filled from a batch
                    // pick get "A".
                    dgvInventory.Rows[i].Cells["dgvtxtRowFlag"].Value = "O";

                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
               
                // Runs after the summary has been recomputed.
                CalculateTotal();

            }
            catch (Exception ex)
            {
                // Turns the summary back on so a failed load does not leave it off, but it is not
                // recalculated here.
                dgvInventory.ShowAutoSummary = true;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns true only when Delete reports success; an exception also gives false, so the
        /// caller cannot tell the two cases apart.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {

                InventoryTransactionMaster Inv = new InventoryTransactionMaster();
                Inv.InvTransactionMasterID = InvTransMasterID;
                if (Inv.Delete() == false) return false;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Only KeyCode is checked, so A or D typed with Shift or Ctrl also fires. A inserts a
        /// blank row above the current one, and D deletes the current row after confirmation.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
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

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the active parties into dsPartyMaster; no control is rebound here.
            dsPartyMaster = new Parties().LoadActiveParties();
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
            // If a row index past FirstFreeRow was just validated, focus returns to the same
            // column on row FirstFreeRow.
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

            // Down goes one number lower only above 1 (5 becomes 4, 1 stays 1); Up has no upper
            // limit. Errors from their reloads are ignored. Return reloads at the typed number
            // without a catch, and any other key does nothing.
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster(false);
                        }
                        catch (Exception)
                        {

                        }
                    }
                    return;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster(false);
                    }
                    catch (Exception)
                    {
                    }
                    return;
                case Keys.Return:
                    break;
                default:
                    return;
            }
            LoadInvTransMaster(false);
            
        }

        /// <summary>
        /// Reuses the key handler with a synthetic Up key event; ButtonName is not used.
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

        /// <summary>
        /// Same as the up button, with a synthetic Down key event.
        /// </summary>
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
        /// Each change to quantity, price, discount or VAT calls CalculateRowAmount with -1.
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
        /// Initialize runs first, then the "Opened" action is logged with voucher prefix and
        /// number. Bill discount is disabled if the setting is "true" or "1", or if the user holds
        /// a blocked discount right. chkInSearch is cleared before SetInsearchOption runs.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            General.SaveUserActions("Opened", "Sales Orders", this.FormCode, txtVrPrefix.Text + txtVrNumber.Text);
            if (InventorySettings.BatchCriteria != "0") chkInSearch.Checked = false;

            if (InventorySettings.BlockBillDiscount == "true" || InventorySettings.BlockBillDiscount == "1") 
            {
                txtBillDiscount.Enabled = false;
            }
            if (UserRights.HasBlockedDiscountRight(this.FormCode))
            {
                txtBillDiscount.Enabled = false;
            }

            SetInsearchOption();
            ShowBlockNonStockItemsinSO();
            ShowClearDetailsAfterSave();
        }

        /// <summary>
        /// Any change to the bill discount recomputes the totals.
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
        /// Returns true only when batches were found and bound. The grid is cleared first, so on
        /// false it stays empty. Prefixing "0" turns a null or empty warehouse into "0", and "12"
        /// into "012", which parses as 12.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet ds = new DataSet();
                ds = new Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue));
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // The ID columns stay in the bound table for later reads but are hidden.
                        dgvProductBatches.Columns["ProductBatchID"].Visible = false;
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception)
            {

            }
            return false;
        }

        /// <summary>
        /// Copies product name and batch ID from the chosen batch into the current inventory row
        /// and flags it "A". LoadProductDetailsByAutoBarcode(false) then fills in the rest, so
        /// these cells must be written before it runs. Errors are ignored and the panel stays open.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                
                dgvInventory.CurrentRow.Cells["dgvtxtRowFlag"].Value = "A";
                dgvInventory.CurrentRow.Cells["dgvtxtProduct"].Value = dgvProductBatches.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["dgvtxtProductBatchID"].Value = dgvProductBatches.CurrentRow.Cells["ProductBatchID"].FormattedValue.ToString();
                
                LoadProductDetailsByAutoBarcode(false);               
                dgvInventory.Focus();                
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
            // Return takes the batch, Escape closes the panel and returns to txtData, and
            // Backspace removes the last character of txtData while it has more than one, with the
            // caret set at the end so typing can go on.
            if (e.KeyCode == Keys.Return) ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape) 
            { 
                pnlProductBatches.Visible = false; 
                txtData.Focus(); 
            } else if (e.KeyCode == Keys.Back)
            {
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
        /// PartyLedgerID stays 0 unless the "selected party only" box is checked. The stored
        /// procedure's first table goes to the purchase grid and its second table to the sales
        /// grid.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet ds = new DataSet();


                int LedgerID = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    LedgerID = Convert.ToInt32("0" + cbParty.SelectedValue);
                }
                object[,] prm = { { "BranchID", General.BRANCHID }, { "ProductID", ProductID }, { "PartyLedgerID", LedgerID }, { "Index", 0 } };
                ds = DB.ExecuteQuery_SP("[Polo_LastPurchaseSales]", prm);

                dgvPurchaseDetails.DataSource = ds.Tables[0];
                dgvSalesDetails.DataSource = ds.Tables[1];

                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();
                // The panel has a fixed size; the inventory grid shrinks first, so the panel's Top
                // takes the new grid bottom. Errors leave the layout unchanged.
                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception)
            {

            }
        }
    }
}
