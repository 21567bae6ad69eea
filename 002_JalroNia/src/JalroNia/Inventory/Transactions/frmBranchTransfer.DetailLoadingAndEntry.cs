/*
 * Loads the detail rows of a stored branch-transfer transaction into the inventory grid,
 * recomputing each row's amounts and the form totals. It also handles grid shortcut keys, stepping
 * through voucher numbers, setting up the form on load, and picking a product batch from a side
 * panel. Detail data comes as a DataSet from InventoryTransactionMaster and is copied cell by cell
 * into dgvInventory, after which CalculateRowAmount and CalculateTotal work from those cells. The
 * chkBTOUsingMSP box, set during form load from inventory settings, decides how prices, discounts
 * and rates are filled for Branch_Transfer_Out vouchers.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Transaction;
using System.Data;
using IxdeNex.Masters;
using ZenleTo;
using DevExpress.XtraReports.UI;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        #region User_Defined_Functions
        /// <summary>
        /// Fills the grid from the transaction's detail rows. A failure stops the load and is
        /// reported; the grid can be left partly filled, with the summary and totals recalculated.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "", long PITransMasterID = 0, int _BranchId = 0)
        {
            string sNumberFormat = General.GetNumericFormat();

            try
            {
                DataSet ds = new DataSet();

                InventoryTransactionMaster InvTransactionMaster = new InventoryTransactionMaster();
                // The form's own InvTransMasterID is the default source, and a nonzero
                // PITransMasterID replaces it so details can be pulled from another transaction.
                InvTransactionMaster.InvTransactionMasterID = this.InvTransMasterID;
                
                if (PITransMasterID != 0) InvTransactionMaster.InvTransactionMasterID = PITransMasterID;
                // A branch id of zero or less falls back to the logged-in General.BRANCHID.
                if (_BranchId > 0 ) { }
                else { _BranchId = (int)General.BRANCHID; }
                ds = InvTransactionMaster.LoadInvTransactionDetailsInvTransactionMasterID(_BranchId);
                // Auto summary stays off while rows are filled and is switched on and recalculated
                // both after the loop and in the catch block, so either path ends with it on.
                dgvInventory.ShowAutoSummary = false;
                // The grid only grows when it has fewer rows than the data plus one, and then
                // gains the data count plus 200 blank rows; for example 5 detail rows and a 3-row
                // grid add 205 rows, leaving room for further entry.
                if (dgvInventory.Rows.Count < ds.Tables[0].Rows.Count + 1)
                    dgvInventory.Rows.Add(ds.Tables[0].Rows.Count + 200);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    this.dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells[General.ProductColumn].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["UnitID"].Value = ds.Tables[0].Rows[i]["Units"].ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["Qty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[i].Cells["PurchasePrice"].Value = ds.Tables[0].Rows[i]["PurchasePrice"].ToString();
                    dgvInventory.Rows[i].Cells["QtyReturn"].Value = General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["QtyReturn"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["QtyExchange"].Value = General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["QtyExchange"].ToString()), 4).ToString();
                    // The unit conversion id goes into the cell's Tag, not its Value, so it is
                    // kept without being displayed.
                    dgvInventory.Rows[i].Cells["UnitConversionID"].Tag = ds.Tables[0].Rows[i]["UnitConversionID"].ToString();

                    dgvInventory.Rows[i].Cells["BatchCode"].Value = ds.Tables[0].Rows[i]["BatchCode"].ToString();
                    dgvInventory.Rows[i].Cells["ExpiryDate"].Value = ds.Tables[0].Rows[i]["ExpiryDate"].ToString();
                    // FreeQty shows Qty plus QtyExchange, so Qty 10 and QtyExchange 2 display as
                    // 12.
                    dgvInventory.Rows[i].Cells["FreeQty"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["Qty"].ToString()) + Convert.ToDouble(ds.Tables[0].Rows[i]["QtyExchange"].ToString()));
                    dgvInventory.Rows[i].Cells["Rate"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["Rate"].ToString()));
                    dgvInventory.Rows[i].Cells["RateSpecifiedType3"].Value = ds.Tables[0].Rows[i]["RateSpecifiedType3"].ToString();
                    if (PIVoucherType == "Branch_Transfer_Out")
                    {
                        // With MSP pricing on and a positive SalesPrice, the sales price replaces
                        // the purchase price and Rate becomes SalesPrice times QtyExchange, e.g.
                        // 25 × 4 = 100; the MSP block further down then replaces Rate again with
                        // NetAmount.
                        if ((chkBTOUsingMSP.Checked) && (Convert.ToDouble(ds.Tables[0].Rows[i]["SalesPrice"].ToString()) > 0))
                        {
                            dgvInventory.Rows[i].Cells["PurchasePrice"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["SalesPrice"].ToString());
                            dgvInventory.Rows[i].Cells["Rate"].Value = General.GetFormattedValue(General.Val(ds.Tables[0].Rows[i]["SalesPrice"].ToString()) * General.Val(ds.Tables[0].Rows[i]["QtyExchange"].ToString()));
                        }                        
                    }                    

                    dgvInventory.Rows[i].Cells["Disc"].Value = ds.Tables[0].Rows[i]["Disc"].ToString();
                    dgvInventory.Rows[i].Cells["DiscAmount"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["Discount"].ToString()));
                    dgvInventory.Rows[i].Cells["NetAmount"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["NetAmount"].ToString()));
                    // Stored VAT is kept when the form already holds a saved transaction; a new
                    // one (id 0) keeps it only when ApplyVATOnPurchaseToBTO is set, and otherwise
                    // both VAT cells are zeroed. The test uses the form's id, not PITransMasterID.
                    if (this.InvTransMasterID > 0)
                    {
                        dgvInventory.Rows[i].Cells["VATPerc"].Value = ds.Tables[0].Rows[i]["VATPerc"].ToString();
                        dgvInventory.Rows[i].Cells["VATAmount"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["VATAmount"].ToString()));
                    }
                    else if (Settings.MainSettings.ApplyVATOnPurchaseToBTO == true && this.InvTransMasterID == 0)
                    {
                        dgvInventory.Rows[i].Cells["VATPerc"].Value = ds.Tables[0].Rows[i]["VATPerc"].ToString();
                        dgvInventory.Rows[i].Cells["VATAmount"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["VATAmount"].ToString()));
                    }
                    else
                    {
                        dgvInventory.Rows[i].Cells["VATPerc"].Value = "0";
                        dgvInventory.Rows[i].Cells["VATAmount"].Value = "0";
                    }
                    dgvInventory.Rows[i].Cells["AddlDetails"].Value = ds.Tables[0].Rows[i]["AddlDetails"].ToString();

                    dgvInventory.Rows[i].Cells["LDescription"].Value = ds.Tables[0].Rows[i]["Description"].ToString();
                    dgvInventory.Rows[i].Cells["VATapplied"].Value = ds.Tables[0].Rows[i]["VATapplied"].ToString();
                    dgvInventory.Rows[i].Cells["SalesPrice"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["SalesPrice"].ToString()));
                    dgvInventory.Rows[i].Cells["Cess"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["CessAmount"].ToString()));
                    
                    if (PIVoucherType == "Branch_Transfer_Out")
                    {
                        // For MSP transfers every discount field and VATapplied is cleared, the
                        // narration replaces the additional details, and Rate is set equal to
                        // NetAmount.
                        if (chkBTOUsingMSP.Checked)
                        {
                            dgvInventory.Rows[i].Cells["Disc"].Value = "0";
                            dgvInventory.Rows[i].Cells["DiscAmount"].Value = "0";
                            dgvInventory.Rows[i].Cells["DiscPerc"].Value = "0";
                            dgvInventory.Rows[i].Cells["VATapplied"].Value = "0";
                            dgvInventory.Rows[i].Cells["AddlDetails"].Value = ds.Tables[0].Rows[i]["Narration"].ToString();
                            dgvInventory.Rows[i].Cells["NetAmount"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["NetAmount"].ToString()));
                            dgvInventory.Rows[i].Cells["Rate"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["NetAmount"].ToString()));

                        }
                    }
                    dgvInventory.Rows[i].Cells["EDiscAmount"].Value = General.sEXP;
                    dgvInventory.Rows[i].Cells["ECess"].Value = General.sEXP;
                    // The current cell is moved onto row i before CalculateRowAmount, which takes
                    // no row argument.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, i];

                    // When modifying a transfer, a stored purchase price above zero wins if it
                    // differs from the grid value by more than 0.05; a grid value of 30 against a
                    // stored 28 becomes 28, while 28.03 against 28 is left as it is.
                    if (iSBTOModify)
                    {
                        double dCostDifference = 0;
                        dCostDifference = Math.Abs(Convert.ToDouble(dgvInventory.Rows[i].Cells["PurchasePrice"].Value) - General.Val(ds.Tables[0].Rows[i]["PurchasePrice"].ToString()));
                        if ((Convert.ToDouble(ds.Tables[0].Rows[i]["PurchasePrice"].ToString()) > 0) && (dCostDifference > 0.05))
                        {
                            dgvInventory.Rows[i].Cells["PurchasePrice"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["PurchasePrice"].ToString());
                        }
                    }
                    CalculateRowAmount();
                    dgvInventory.Rows[i].Cells["SerialNo"].Value = dgvInventory.Rows.Count;
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                // The txtData box is hidden only after a load that completes without an exception.
                this.txtData.Visible = false;
            }
            catch(Exception ex)
            {
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Deletes the transaction held in InvTransMasterID and returns the result of Delete; any
        /// exception is turned into false, so callers see one failure result either way.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster IM = new InventoryTransactionMaster();
                IM.InvTransactionMasterID = this.InvTransMasterID;
                if (IM.Delete())
                    return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A inserts a blank row above the current row, D deletes the current row after the user
        /// confirms, and Return opens the product serial form only when the cursor is in the
        /// NetAmount column.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(this.dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(this.dgvInventory.CurrentCell.RowIndex);
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "NetAmount")
                {
                    ShowProductSerialForm();
                }
            }
        }
        #endregion


        #region Control_Events_and_Operations




        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshCombo();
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
        /// Keeps entry from jumping past the first free row: validating a cell in row 7 while
        /// FirstFreeRow is 4 moves the current cell to row 4 in the same column.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > this.dgvInventory.FirstFreeRow)
            {
                this.dgvInventory.CurrentCell = this.dgvInventory[e.ColumnIndex, this.dgvInventory.FirstFreeRow];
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
        /// Down lowers the voucher number only while it is above 1 (5 becomes 4, 1 stays 1 and
        /// nothing reloads); Up raises it with no upper bound. For both arrows any error from
        /// LoadInvTransMaster is swallowed.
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
                            LoadInvTransMaster();
                        }
                        catch (Exception) { }
                    }
                    return;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception) { }
                    return;
                case Keys.Enter :
                    break;
                default :
                    return;
            }



            // Only Enter reaches here, and this reload is not wrapped, so its exceptions go to the
            // caller.
            LoadInvTransMaster();
        }

        /// <summary>
        /// The up and down buttons reuse the arrow-key handling so both paths apply the same bounds
        /// and reload.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                this.txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception) { }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                this.txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Each edit to quantity, unit price, discount or VAT recomputes the row amount straight
        /// away.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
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
            // Initialization and the default salesman are skipped when the form is opened by
            // another transaction.
            if (!isInvokingTrans)
            {
                Initialize();
                if (General.EMPLOYEEID > 0)
                    cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
            }

            // Branch selection is enabled and checked only when the branch combo holds more than
            // one item; otherwise all three controls are disabled.
            if (cbBranch.Items.Count > 1)
            {
                bool state;
                this.chkBranch.Enabled = this.chkBranch.Checked = this.cbBranch.Enabled = state = true;
            }
            else
                this.chkBranch.Enabled = this.chkBranch.Checked = this.cbBranch.Enabled = false;
            // In-search is unchecked unless the batch criteria setting is "Set Product Name".
            if (Settings.InventorySettings.BatchCriteria != "Set Product Name")
                this.chkInSearch.Checked = false;
            ReadSkipBTOMandatoryFields();
            ReadUseSalesPriceForTransfer();
            // When the BTOUsingMSP setting is on, the MSP box is checked and enabled;
            // loadInvTransactionDetails reads it to choose sales-price handling.
            if (ZenbeVia.Settings.InventorySettings.BTOUsingMSP)
            {
                this.chkBTOUsingMSP.Checked = this.chkBTOUsingMSP.Enabled = true;
            }
            // The opening of the form is logged as a user action together with the voucher prefix
            // and number.
            General.SaveUserActions(General.FormCode.Branch_Transfer_Out.GetHashCode(), General.ActionType.None.GetHashCode(), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }


        #endregion

        /// <summary>
        /// Changing the bill discount recalculates only the form totals, not individual rows.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #region pnlProductBatches
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Fills the batch grid for a product in the selected warehouse and returns true only when
        /// batches exist. The grid is cleared first, so a failed or empty lookup leaves it blank,
        /// and every exception results in false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet ds = new DataSet() ;
                Products p = new Products();
                long WarehouseID = 1;

                // The initial warehouse value of 1 is always overwritten here; Convert.ToInt32
                // gives 0 when no warehouse is selected.
                WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);

                ds = p.GetProductBatches(ProductID, WarehouseID);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource  = ds.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // The id columns are hidden, but they must stay in the bound table because
                        // ProductBatchDetailsToGrid reads ProductID from it.
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        dgvProductBatches.Columns["WarehouseID"].Visible = false;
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
        /// Copies the chosen batch into the current inventory row and then loads product details
        /// from it. Any exception is swallowed before the panel is hidden, so on failure the batch
        /// panel stays visible.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long ProductID = 0;
            try
            {
                // With SetDefaultQty on, the quantity is set to 1 before the product details are
                // loaded.
                if (Settings.InventorySettings.SetDefaultQty)
                {
                    dgvInventory.CurrentRow.Cells["Qty"].Value = 1;
                }

                // Formatted values are copied as text, so the inventory row holds the ids as they
                // are displayed in the batch grid.
                dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProductBatches.CurrentRow.Cells["ProductID"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["BatchCode"].Value = dgvProductBatches.CurrentRow.Cells["BatchCode"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible  = false;
                lblproductName.Visible = false;
            }
            catch (Exception) { }
        }
        #endregion

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
