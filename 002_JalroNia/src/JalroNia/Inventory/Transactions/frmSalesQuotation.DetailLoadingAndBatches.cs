/*
 * Backs part of a sales quotation form: it fills the inventory grid from the stored detail rows of
 * the transaction identified by InvTransMasterID, deletes that transaction, and handles grid,
 * voucher-number and batch-panel input. Stepping the voucher number rewrites txtVrNumber and then
 * calls LoadInvTransMaster to reload the form. Batch picking runs in order: LoadProductBatchGrid
 * fills dgvProductBatches for a product and warehouse, the user picks a row by double-click or
 * Enter, and ProductBatchDetailsToGrid copies that batch into the current inventory row before
 * loading product details. Most handlers catch every exception and carry on silently, so a failed
 * step leaves the grid partly filled rather than raising an error.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        #region Custom Methods

        /// <summary>
        /// Adds one grid row per detail row returned for InvTransMasterID, then writes cells by
        /// position 0 to n-1, so the filled rows are the first n rows of the grid. After the loop,
        /// the grid summary and the form totals are recalculated once.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string NF = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet dsDescription = new DataSet();
                ValraTo.Masters.Employees empObj = new ValraTo.Masters.Employees();
                IxdeNex.Transaction.InventoryTransactionMaster objDescription = new IxdeNex.Transaction.InventoryTransactionMaster();
                objDescription.InvTransactionMasterID = InvTransMasterID;
                dsDescription = objDescription.LoadInvTransactionDetailsInvTransactionMasterID();
                // The summary is switched off while cells are written and switched back on after
                // the loop, followed by a single CalculateAutoSummary call.
                dgvInventory.ShowAutoSummary = false;
                dgvInventory.Rows.Add(dsDescription.Tables[0].Rows.Count);
                for (int i = 0; i < dsDescription.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = dsDescription.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["ProductSlNo"].Value = dsDescription.Tables[0].Rows[i]["ProductSlNo"].ToString();
                    dgvInventory.Rows[i].Cells["WarrantyDesc"].Value = dsDescription.Tables[0].Rows[i]["ProductWarranty"].ToString();
                    dgvInventory.Rows[i].Cells["Qty"].Value = dsDescription.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[i].Cells["FreeQty"].Value = dsDescription.Tables[0].Rows[i]["FreeQty"].ToString();
                    // Rates are rounded to four decimal places before display. Amount, cost, VAT
                    // and total go through GetFormattedValue instead.
                    dgvInventory.Rows[i].Cells["Rate"].Value = ZenbeVia.General.Round(System.Convert.ToDouble(dsDescription.Tables[0].Rows[i]["InvRate"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["RateInclusive"].Value = ZenbeVia.General.Round(System.Convert.ToDouble(dsDescription.Tables[0].Rows[i]["InvRateInclusive"].ToString()), 4).ToString();
                    // The unit conversion id is kept in the cell's Tag, not its Value, so it does
                    // not show as cell text.
                    dgvInventory.Rows[i].Cells["UnitConversionID"].Tag = dsDescription.Tables[0].Rows[i]["UnitConversionId"].ToString();
                    dgvInventory.Rows[i].Cells["DiscPercentage"].Value = dsDescription.Tables[0].Rows[i]["DiscPercentage"].ToString();
                    dgvInventory.Rows[i].Cells["DiscAmt"].Value = dsDescription.Tables[0].Rows[i]["DiscAmt"].ToString();
                    dgvInventory.Rows[i].Cells["BatchID"].Value = dsDescription.Tables[0].Rows[i]["ProductionBatchID"].ToString();
                    dgvInventory.Rows[i].Cells["Amount"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(dsDescription.Tables[0].Rows[i]["Amount"].ToString()));
                    dgvInventory.Rows[i].Cells["CostPrice"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(dsDescription.Tables[0].Rows[i]["CostPrice"].ToString()));
                    dgvInventory.Rows[i].Cells["VATPerc"].Value = dsDescription.Tables[0].Rows[i]["VATPerc"].ToString();
                    dgvInventory.Rows[i].Cells["VATAmt"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(dsDescription.Tables[0].Rows[i]["VATAmt"].ToString()));
                    dgvInventory.Rows[i].Cells["NetAmt"].Value = dsDescription.Tables[0].Rows[i]["NetAmt"].ToString();
                    dgvInventory.Rows[i].Cells["Total"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(dsDescription.Tables[0].Rows[i]["InvTotal"].ToString()));
                    dgvInventory.Rows[i].Cells["ExpiryDate"].Value = dsDescription.Tables[0].Rows[i]["ProductExpiryDate"].ToString();
                    dgvInventory.Rows[i].Cells["_5_SlNo"].Value = dsDescription.Tables[0].Rows[i]["Slno"].ToString();
                    dgvInventory.Rows[i].Cells["SalesmanRemarks"].Value = dsDescription.Tables[0].Rows[i]["DiscRemarks"].ToString();
                    dgvInventory.Rows[i].Cells["AbatementItems"].Value = dsDescription.Tables[0].Rows[i]["AbatementItems"].ToString();
                    dgvInventory.Rows[i].Cells["AbatementPercentage"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(dsDescription.Tables[0].Rows[i]["AbatementPercentage"].ToString()));
                    dgvInventory.Rows[i].Cells["SalesPerson"].Value = dsDescription.Tables[0].Rows[i]["SalesPersonName"].ToString();
                    dgvInventory.Rows[i].Cells["Project"].Value = dsDescription.Tables[0].Rows[i]["ProjectDescription"].ToString();
                    // Both line-discount columns get the same global parameter value, and
                    // TaxInclusive is forced to "0", whatever the stored detail row holds.
                    dgvInventory.Rows[i].Cells["LineDiscountPercent"].Value = ZenbeVia.BriterelParameters.LineDiscount2Decimal;
                    dgvInventory.Rows[i].Cells["LineDiscountAmt"].Value = ZenbeVia.BriterelParameters.LineDiscount2Decimal;
                    dgvInventory.Rows[i].Cells["TaxInclusive"].Value = "0";
                    dgvInventory.Rows[i].Cells["ProductName"].Value = dsDescription.Tables[0].Rows[i]["ProductSalesName"].ToString();
                    dgvInventory.Rows[i].Cells["CompanyLocationID"].Value = dsDescription.Tables[0].Rows[i]["CompanyLocationID"].ToString();
                    dgvInventory.Rows[i].Cells["ProductRemarks"].Value = dsDescription.Tables[0].Rows[i]["ProductRemarks"].ToString();

                    DataSet ds = new DataSet();
                    // Prefixing "0" lets an empty or DBNull SalesPersonID parse as 0. For example,
                    // "" becomes "0", which is 0, and "12" becomes "012", which is 12.
                    empObj.EmployeeID = System.Convert.ToInt64("0" + dsDescription.Tables[0].Rows[i]["SalesPersonID"].ToString());
                    // If the employee lookup returns no row, Rows[0] throws and is caught here.
                    // The row then keeps the SalesPersonName written above, with an empty
                    // SalesPersonCode and no Tag, and the loop goes on to the next detail row.
                    try
                    {
                        ds = empObj.LoadEmployeeById();
                        dgvInventory.Rows[i].Cells["SalesPersonCode"].Value = ds.Tables[0].Rows[0]["EmployeeCode"].ToString();
                        dgvInventory.Rows[i].Cells["SalesPerson"].Value = ds.Tables[0].Rows[0]["EmployeeName"].ToString();
                        dgvInventory.Rows[i].Cells["SalesPerson"].Tag = dsDescription.Tables[0].Rows[i]["SalesPersonID"].ToString();
                    }
                    catch (Exception ex)
                    { }
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                // CalculateTotal runs only after every row and the summary are in place, so the
                // totals reflect all the loaded lines.
                CalculateTotal();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Returns the result of Delete for the current InvTransMasterID. Any exception thrown
        /// during the delete returns false, the same as a refused delete.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster invTrnObj = new IxdeNex.Transaction.InventoryTransactionMaster();
                invTrnObj.InvTransactionMasterID = InvTransMasterID;
                if (invTrnObj.Delete()) return true; else return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

       
        #endregion

        #region grid Events

        /// <summary>
        /// Enter on the ProductSerialNo column opens the serial form and stops there. A inserts a
        /// blank row at the current position, and D deletes the current row after a Yes on the
        /// confirmation prompt. These keys act only when the grid itself receives KeyDown.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductSerialNo")
                {
                    ShowProductSerialForm();
                    return;
                }
            }
            if (e.KeyCode == Keys.A)
            {
                // Insert(index, 1) places one new row at the current index, which pushes the
                // current row down by one.
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }

            if (e.KeyCode == Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        /// <summary>
        /// Reloads the active parties into dsPartyMaster before the party combo and the other
        /// combos are refreshed, so they are rebuilt from the new data.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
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
        #endregion

        #region DataGrid

        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Stops the cursor from landing below the first empty row. For example, with
            // FirstFreeRow at 3, validating a cell in row 5 moves the current cell to row 3 in the
            // same column, which keeps the entered rows contiguous.
            if (e.RowIndex > dgvInventory.FirstFreeRow) { dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow]; }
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

        #region VoucherNumber method

        /// <summary>
        /// Down lowers the number only while it is above 1. For example, 5 becomes 4 and reloads,
        /// while 1 stays 1 with no reload. Up raises the number with no upper limit, and Return
        /// reloads the number as typed. Reload errors from the arrow keys are swallowed.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                           
                                LoadInvTransMaster(false, true);
                        }
                        catch (Exception ex) { }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        
                            LoadInvTransMaster(false, true);
                    }
                    catch (Exception ex) { }
                    break;
                case Keys.Return:
                    LoadInvTransMaster(false, true);
                    break;
            }
        }

        /// <summary>
        /// The up button replays an Up key through txtVrNumber_KeyUp, so it shares the same
        /// stepping and reload rules.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// The down button replays a Down key, so it inherits the rule that the number never goes
        /// below 1.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex) { }
        }
        #endregion

        #region product change value changes
        /// <summary>
        /// Each edit to quantity, price, discount or VAT recalculates the row amount through
        /// CalculateRowAmount(-1).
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
        /// Initialize runs first so the voucher fields are set before the open action is logged
        /// with prefix plus number. chkInSearch is cleared unless the batch criteria setting equals
        /// that exact text, and this happens before SetInsearchOption runs. The bill discount box
        /// is disabled when BlockBillDiscount is "1" or "True".
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            ZenbeVia.General.SaveUserActions("Sales Quotation", "InvTransactionMaster", "Open", txtVrPrefix.Text + txtVrNumber.Text );
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria != "SALES (BY PRODUCT, ID, EXPIRY AND BATCH)") chkInSearch.Checked = false;
            if (ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "1" || ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "True")
            {
                txtBillDiscount.Enabled = false;
            }
            SetInsearchOption();
            ShowProductInfoPopus();
        }

        /// <summary>
        /// Every change to the bill discount recomputes the form totals straight away.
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
        /// Returns true only when the product has at least one batch in the selected warehouse. In
        /// that case the grid is bound, stretched to the panel width and has its BatchID and
        /// CompanyLocationID columns hidden. No batches or an exception leaves the grid unbound and
        /// returns false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet dsBatches = new DataSet();
                // With no warehouse selected, the "0" prefix turns the null SelectedValue into
                // "0", so batches are queried for warehouse 0.
                dsBatches = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()));
                String Temp = "";
                DataTable dtBatches = new DataTable();
                dtBatches = dsBatches.Tables[0];

                if (dtBatches.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = dtBatches;
                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;
                    dgvProductBatches.Columns["BatchID"].Visible = false;
                    dgvProductBatches.Columns["CompanyLocationID"].Visible = false;

                    return true;
                }
                else
                {
                    dgvProductBatches.DataSource = null;
                }
            }
            catch (Exception ex)
            { }
            return false;
        }

        /// <summary>
        /// Copies the chosen batch's code and expiry into the current inventory row, and sets Qty
        /// to 1 first when the SetDefaultQty setting is on. It then calls
        /// LoadProductDetailsByAutoBarcode(false) with those values already in place, and hides the
        /// batch panel. Any failure leaves the panel open.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long BatchID = 0;
            try
            {

                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty) { dgvInventory.CurrentRow.Cells["Qty"].Value = 1; }
                dgvInventory.CurrentRow.Cells["BatchId"].Value = dgvProductBatches.CurrentRow.Cells["BatchCode"].FormattedValue.ToString();

                dgvInventory.CurrentRow.Cells["ProductExpiryDate"].Value = dgvProductBatches.CurrentRow.Cells["ExpiryDate"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception ex)
            {

            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Enter picks the highlighted batch, and Escape closes the panel and returns focus to
        /// txtData. Backspace trims the last character of txtData only when more than one character
        /// remains, so "abc" becomes "ab" while "a" stays unchanged. The caret is then moved to the
        /// end.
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

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Scans only the rows above the current row, and never past FirstFreeRow, for a _5_SlNo
        /// equal to AutoBarcode. The first match ends the scan whatever the answer. For example,
        /// with the current row at index 4 and a match at index 1, the prompt names Row No.2. On
        /// Yes, the method returns true and moves to that row's Qty cell. On No, or with no match,
        /// it returns false.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            Boolean blnRetValue = false;
            long Count = 0;
            Count = dgvInventory.FirstFreeRow;
            try
            {
                for (int i = 0; i < Count; i++)
                {
                    if (i == dgvInventory.CurrentRow.Index)
                    {
                        break;
                    }
                    if (dgvInventory.Rows[i].Cells["_5_SlNo"].Value.ToString() == AutoBarcode)
                    {
                        if (ZenbeVia.General.ShowMessageBox("Duplicate Item in Row No." + (i + 1).ToString() + ", do you want to increase the quantity..", "Briterel 5.0", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            blnRetValue = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            DataGridViewCell dgvCell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["Qty"].Index];
                            dgvInventory.CurrentCell = dgvCell;
                            // The cell-enter handler is called directly, because setting
                            // CurrentCell in code may not give the same entry handling as a user
                            // click.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns["Qty"].Index, i));
                        }
                        break;
                    }
                }
            }
            catch (Exception ex) { }
            return blnRetValue;

        }
        /// <summary>
        /// Splits a weighing-scale barcode in place. The last five digits hold the quantity with
        /// two digits before the decimal point, and the rest is the product code. For example,
        /// "ABC1201250" gives quantity "01.250", which is 1.25, and barcode "ABC12". A barcode
        /// shorter than five characters throws at Substring, which is caught, so both ref arguments
        /// stay unchanged.
        /// </summary>
        private void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref Double Qty)
        {
            try
            {
                string QtyBarcode = "";
                string productbarcode = "";
                QtyBarcode = barcode.Substring(barcode.Length - 5);
                productbarcode = barcode.Substring(0, barcode.Length - 5);
                QtyBarcode = QtyBarcode.Substring(0, 2) + "." + QtyBarcode.Substring(2);
                Qty = ZenbeVia.General.Val(QtyBarcode);
                barcode = productbarcode;
            }
            catch (Exception ex) { }
        }

        #endregion      

    }
}
