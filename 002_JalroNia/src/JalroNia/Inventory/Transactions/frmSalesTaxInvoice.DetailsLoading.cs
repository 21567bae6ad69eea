/*
 * Fills the sales invoice grid from a saved inventory transaction, deletes that transaction, and
 * handles keyboard and button navigation for the grid and the voucher number.
 * loadInvTransactionDetails reads the detail rows for InvTransMasterID and copies each field into
 * dgvInventory. It then replaces the unit price with a price-category price, works out the MRP
 * before tax, and fills in the salesperson before it recomputes summaries and totals. Stepping the
 * voucher number, by arrow keys or the up-down buttons, reloads the transaction through
 * LoadInvTransMaster. Edits to the quantity, price, discount or VAT text boxes each recompute
 * through CalculateRowAmount.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using CydaVo.Masters;
using IxdeNex.Masters;
using ZenleTo;
using ValraTo.Masters;

using FrameworkGeneral = ZenbeVia.General;
using DB = ZenbeVia.DB;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills one grid row per detail row of the transaction identified by InvTransMasterID.
        /// Pending quantity is filled only when VrType is non-empty. Any exception outside the
        /// inner employee lookup stops the fill at that row and skips the summary and total steps
        /// that follow the loop.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "", string VrType = "")
        {
            String NumericFormat = FrameworkGeneral.GetNumericFormat();

            try
            {
                ValraTo.Masters.Employees Emp = new ValraTo.Masters.Employees();

                DataSet ds = new DataSet();

                IxdeNex.Transaction.InventoryTransactionMaster objMaster = new IxdeNex.Transaction.InventoryTransactionMaster();

                objMaster.InvTransactionMasterID = InvTransMasterID;

                ds = objMaster.LoadInvTransactionDetailsInvTransactionMasterID();

                // Auto summary stays off while the rows are written and is switched back on and
                // recalculated after the loop, so it runs once rather than on every cell change.
                dgvInventory.ShowAutoSummary = false;

                // Adds all rows in one call, so grid row i is filled from table row i by the loop
                // below.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Row headers show a 1-based line number, so the first detail row is labelled
                    // "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells[this.ProductBatchID.Index].Value = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                    dgvInventory.Rows[i].Cells[this.UnitID.Index].Value = ds.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells[this.cbProductSearch.Index].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells[this.dgvtbcProductName.Index].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                    // The Tag holds the ProductID behind the displayed name, and the MfgCode
                    // cell's Tag likewise holds ProductDetailsID.
                    dgvInventory.Rows[i].Cells[this.dgvtbcProductName.Index].Tag = ds.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells[this.dgvtbcMfgCode.Index].Value = ds.Tables[0].Rows[i]["MfgCode"].ToString();
                    dgvInventory.Rows[i].Cells[this.dgvtbcMfgCode.Index].Tag = ds.Tables[0].Rows[i]["ProductDetailsID"].ToString();
                    dgvInventory.Rows[i].Cells[this.dgvIcbProductBatchNumber.Index].Value = ds.Tables[0].Rows[i]["ProductBatchNumber"].ToString();
                    dgvInventory.Rows[i].Cells[this.dgvtbcProductStock.Index].Value = ds.Tables[0].Rows[i]["ProductStock"].ToString();
                    dgvInventory.Rows[i].Cells[this.dgvtbcProductCost.Index].Value = ds.Tables[0].Rows[i]["CCost"].ToString();
                    dgvInventory.Rows[i].Cells[this.dgvtbcMFGExpDate.Index].Value = ds.Tables[0].Rows[i]["MfgDate"].ToString();
                    dgvInventory.Rows[i].Cells[this.dgvtbcProductMRP.Index].Value = ds.Tables[0].Rows[i]["MRP"].ToString();
                    dgvInventory.Rows[i].Cells[this.dgvtbcProductMRPBT.Index].Value = ds.Tables[0].Rows[i]["MRPBeforeTax"].ToString();
                    // The units combo column is given the UnitID so it selects the stored unit.
                    dgvInventory.Rows[i].Cells["cbProductUnits"].Value = ds.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells[this.dgvtbcQuantity.Index].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[i].Cells[this.dgvtbcUnitPrice.Index].Value = ds.Tables[0].Rows[i]["UnitPrice"].ToString();

                    // For Billing Type Start Here

                    if (VrType != "")
                    {
                        // Pending quantity is the unit conversion factor times GrossQty. For
                        // example, a factor of 12 and a GrossQty of 2 give 24.
                        double BatchQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells[this.ProductBatchID.Index].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells[this.UnitID.Index].Value.ToString()));
                        dgvInventory.Rows[i].Cells[dgvtbcPendingQty.Index].Value = (BatchQty * Convert.ToDouble(
                             ds.Tables[0].Rows[i]["GrossQty"].ToString()));

                    }
                    // For Billing Type End Here

                    dgvInventory.Rows[i].Cells[this.dgvtbcFreeQuantity.Index].Value = ds.Tables[0].Rows[i]["FreeQty"].ToString();

                    // The price for the chosen price category, batch and unit takes priority over
                    // the stored UnitPrice written above.
                    double price = new IxdeNex.Masters.Products().GetProductPriceCategoryMSP(Convert.ToInt64(dgvInventory.Rows[i].Cells[this.ProductBatchID.Index].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[i].Cells[this.UnitID.Index].Value));

                    // If the category has no positive price and the stored UnitPrice is above
                    // zero, the standard-unit MSP from cbProductUnits is used instead. If both are
                    // zero, the stored value stays in the cell.
                    if (price > 0)
                    {
                        dgvInventory.Rows[i].Cells["dgvtbcUnitPrice"].Value = price;
                    }
                    else
                    {
                        if (Convert.ToDouble(ds.Tables[0].Rows[i]["UnitPrice"].ToString()) > 0)
                        {
                            // ProductBatchID and UnitID are both set on cbProductUnits before
                            // GetProductStandardUnitMSP is read for this row.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(ds.Tables[0].Rows[i]["ProductBatchID"].ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(ds.Tables[0].Rows[i]["UnitID"].ToString());
                            dgvInventory.Rows[i].Cells["dgvtbcUnitPrice"].Value = cbProductUnits.GetProductStandardUnitMSP;
                        }
                    }

                    // For MRP Calculation
                    if (dgvInventory.Columns[dgvtbcProductMRPBT.Index].Visible == true)
                    {
                        // Runs only when the MRP-before-tax column is visible; otherwise that cell
                        // keeps the stored MRPBeforeTax.
                        Double dgvCbMRP = 0;
                        Double MRPValue = FrameworkGeneral.Val(dgvInventory.Rows[i].Cells["dgvtbcProductMRP"].Value);
                        Double QtyValue = FrameworkGeneral.Val(dgvInventory.Rows[i].Cells["dgvtbcQuantity"].Value);
                        Double VALValue = FrameworkGeneral.Val(ds.Tables[0].Rows[i]["VATPerc"].ToString());
                        // Takes the VAT out of a VAT-inclusive MRP. For example, an MRP of 112
                        // with 12 percent VAT gives 112 * 100 / 112 = 100.
                        dgvCbMRP = MRPValue * 100 / (100 + VALValue);
                        dgvInventory.Rows[i].Cells["dgvtbcProductMRPBT"].Value = dgvCbMRP.ToString(FrameworkGeneral.GetNumericFormat());
                    }

                    dgvInventory.Rows[i].Cells["dgvtbcServiceTax"].Value = ds.Tables[0].Rows[i]["ServiceTax"].ToString();

                    dgvInventory.Rows[i].Cells["dgvtbcDiscountPerc"].Value = ds.Tables[0].Rows[i]["DiscPerc"].ToString();

                    dgvInventory.Rows[i].Cells["dgvtbcDiscountAmt"].Value = ds.Tables[0].Rows[i]["DiscAmt"].ToString();

                    dgvInventory.Rows[i].Cells["dgvRemarks"].Value = ds.Tables[0].Rows[i]["Remarks"].ToString();

                    dgvInventory.Rows[i].Cells["dgvIcbVATPerc"].Value = ds.Tables[0].Rows[i]["VATPerc"].ToString();

                    dgvInventory.Rows[i].Cells["dgvIcbVATType"].Value = ds.Tables[0].Rows[i]["TaxCategoryDesc"].ToString();

                    DataSet dsEmp = new DataSet();

                    // This conversion sits outside the inner try, so an EmployeeID that cannot be
                    // converted ends the whole fill through the outer catch.
                    Emp.EmployeeID = Convert.ToInt64(ds.Tables[0].Rows[i]["EmployeeID"].ToString());

                    try
                    {
                        dsEmp = Emp.LoadEmployeeById();

                        // The employee row is read at index 0, the single row of a lookup by one
                        // ID; a lookup returning no rows throws and the empty catch leaves the
                        // salesperson cells blank for that row.
                        dgvInventory.Rows[i].Cells["empName"].Value = dsEmp.Tables[0].Rows[0]["EmployeeName"].ToString();
                        dgvInventory.Rows[i].Cells["dgvTbcSalesMan"].Value = dsEmp.Tables[0].Rows[0]["EmployeeCode"].ToString();
                        // The Tag keeps the EmployeeID, while the cell shows the employee code.
                        dgvInventory.Rows[i].Cells["dgvTbcSalesMan"].Tag = ds.Tables[0].Rows[i]["EmployeeID"].ToString();

                    }
                    catch (Exception)
                    {
                    }
                }

                dgvInventory.ShowAutoSummary = true;

                dgvInventory.CalculateAutoSummary();

                // Grand totals are recomputed after the summary, once every row has been written.
                CalculateTotal();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Deletes the transaction identified by InvTransMasterID and reports the result of Delete.
        /// Any exception also becomes false, so callers see only success or failure.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();

                objInvTransMaster.InvTransactionMasterID = InvTransMasterID;

                if (objInvTransMaster.Delete())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Return acts according to the current column. A inserts a row and D deletes the current
        /// row after confirmation; neither of these checks the column.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == "cbProductBatch")
                {
                    // Returning here skips the later Return checks and the A and D handling.
                    ShowProductSerialForm();
                    return;
                }
                if (this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == "cbProductUnits")
                {
                    String GrossName = this.dgvInventory.CurrentRow.Cells["cbProductUnits"].FormattedValue.ToString();
                    // The product ID is read from the formatted value of cbProductName, and the
                    // unit's display text is passed along with the grid.
                    new JalroNia.Inventory.Masters.frmSelectFlavor(ref this.dgvInventory, Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["cbProductName"].FormattedValue), GrossName);
                }
                if (this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == "dgvtbcDisocuntAmount")
                {
                    ChangeGrossToUnitRate();
                }

                if (this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == "dgvtbcProductName")
                {
                    if (this.dgvInventory.CurrentRow.Cells["cbProductName"].FormattedValue.ToString() != "")
                    {
                        long ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["cbProductName"].FormattedValue);
                        object[,] arg = { { "Prm_ProductID", ProductID }, { "Prm_BranchID", FrameworkGeneral.BRANCHID } };
                        // A stored procedure, scoped to this product and the current branch,
                        // reports whether the product has flavours. Any value above zero opens the
                        // modal flavour picker.
                        int IsFlavour = Convert.ToInt32(DB.ExecuteScalar_SP("check_productisFlavourYNInProductMaster_1_0", arg));
                        if (IsFlavour > 0)
                        {
                            string ExpDate = dgvInventory.CurrentRow.Cells["dgvtbcProductExpDate"].FormattedValue.ToString();
                            new frmFlavourSelection(dgvInventory.CurrentRow.Cells["dgvtbcProductName"].FormattedValue.ToString(), txtData, dgvInventory, Convert.ToInt32(dgvInventory.CurrentRow.Cells["cbProductName"].FormattedValue)).ShowDialog();
                            // Recomputes amounts after the modal picker closes, since the picker
                            // is given the grid and may change its cells.
                            CalculateRowAmount(-1);
                        }
                    }
                }
            }
            if (e.KeyCode == Keys.A)
            {
                // Inserts one blank row at the current row's index, pushing the current row down.
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (FrameworkGeneral.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the active parties before the combos are rebuilt, so RefreshCombo works from
            // current data.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            RefreshCombo();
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
            // Keeps entry from moving past FirstFreeRow. A cell validated in a later row sends
            // focus back to the same column in that row.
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
        /// Down steps the voucher number back only while it is above 1, so 2 becomes 1 and 1 stays
        /// 1. Up adds 1 with no upper limit. Load errors after either step are ignored, and the new
        /// number stays in the box.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    {
                        if (FrameworkGeneral.Val(txtVrNumber.Text) > 1)
                        {
                            txtVrNumber.Text = (FrameworkGeneral.Val(txtVrNumber.Text) - 1).ToString();
                            try
                            {
                                LoadInvTransMaster();
                            }
                            catch (Exception)
                            {

                            }
                        }
                        break;
                    }
                case Keys.Up:
                    {
                        txtVrNumber.Text = (FrameworkGeneral.Val(txtVrNumber.Text) + 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception)
                        {

                        }
                        break;
                    }
                case Keys.Enter:
                    {
                        // Unlike Up and Down, Enter loads without a try, so a load error reaches
                        // the caller.
                        LoadInvTransMaster();

                        break;
                    }
            }
        }

        /// <summary>
        /// Reuses the Up-key path with a synthetic key event, so button and keyboard navigation
        /// behave the same.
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
                // Reuses the Down-key path, keeping its lower limit of 1.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Every change to the text recomputes the row amounts, the same as the unit price,
        /// discount and VAT boxes below.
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
    }
}
