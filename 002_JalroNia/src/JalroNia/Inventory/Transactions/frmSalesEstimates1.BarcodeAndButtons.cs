/*
 * Fills the current row of the inventory grid from a product lookup and handles the toolbar
 * buttons of a sales estimate voucher. LoadProductDetailsByAutoBarcode queries products once, then
 * narrows the result in memory: first by product ID or code, then by barcode, then by code. One
 * match fills the row and its prices, several open the batch grid, and none clears the row. Save
 * and delete run inside a DB transaction that is committed only when the operation reports
 * success, and isEdit chooses how a save is logged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenleTo;
using IxdeNex;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmSalesEstimates1 : ZenbeVia.Windows.Forms.Form
	{
        #region Methods
        /// <summary>
        /// UseProductCode chooses the first filter: false narrows by the ProductID cell, true by
        /// the Code cell. A current grid row is assumed; its cells and the selected combo values
        /// are read throughout.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode=false)
        {
            DataView dvProduct=new DataView();
            string batchCode = "";
            // The batch code cell is used when it has text; otherwise the barcode cell's text is
            // passed to the query as the batch code.
            batchCode = dgvInventory.CurrentRow.Cells[Cols.BatchCode].FormattedValue.ToString();
            if (batchCode == "")
                batchCode = dgvInventory.CurrentRow.Cells[Cols.BarCode].FormattedValue.ToString();
            // Without warehouse tracking the lookup uses warehouse 1. With it, prefixing "0" lets
            // a null selection convert to 0 instead of throwing; a selected value 3 becomes "03",
            // which parses as 3.
            Int64 WarehouseID = 1;
            if (InventorySettings.MaintainWarehouse)
                WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());

            // The database is queried only here; every later narrowing is a RowFilter on this
            // returned view.
            dvProduct=new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[Cols.BatchBarCode].FormattedValue.ToString(),
                batchCode, WarehouseID, VOUCHERTYPE, false).DefaultView;
            // Auto summary is switched off while cells are filled one by one and restored before
            // each path returns.
            bool showSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            // General.Val turns an empty or non-numeric ProductID into a number so the filter
            // stays a valid expression; the code branch doubles single quotes so a code such as
            // AB'1 stays a well-formed string literal.
            if (!UseProductCode)
                dvProduct.RowFilter = "ProductID=" + General.Val( Convert.ToString(dgvInventory.CurrentRow.Cells[Cols.ProductID].Value)).ToString();
            else
                dvProduct.RowFilter = "ProductCode='" + dgvInventory.CurrentRow.Cells[Cols.Code].Value.ToString().Replace("'", "''") + "'";
            DataTable dtProduct = dvProduct.ToTable();
            // First fallback: match the Barcode column against the text in the row's batch barcode
            // cell.
            if (dtProduct.Rows.Count == 0)
            {
                dvProduct.RowFilter = "";
                dvProduct.RowFilter = "Barcode='" + dgvInventory.CurrentRow.Cells[Cols.BatchBarCode].Value.ToString().Replace("'", "''") + "'";
                dtProduct = dvProduct.ToTable();
            }
            // Last fallback: match the Code column against the row's Code cell.
            if (dtProduct.Rows.Count == 0)
            {
                dvProduct.RowFilter = "";
                dvProduct.RowFilter = "Code='" + dgvInventory.CurrentRow.Cells[Cols.Code].Value.ToString().Replace("'", "''") + "'";
                dtProduct = dvProduct.ToTable();
            }
            // Several matches, such as one product held in several batches, are not written into
            // the grid; the first row's ID and a "Code - ProductName" caption go to
            // LoadBatchGridToShowMultiProducts so the user can pick one.
            if (dtProduct.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dtProduct.Rows[0]["ProductID"].ToString()),
                    dtProduct.Rows[0]["Code"].ToString() + " - " + dtProduct.Rows[0]["ProductName"].ToString());
                dgvInventory.ShowAutoSummary = showSummary;
                return;
            }
            else if (dtProduct.Rows.Count == 1)
            {
                // The columns map across: ProductCode fills the Code cell, while the result's Code
                // column fills BatchBarCode.
                dgvInventory.CurrentRow.Cells[Cols.Code].Value = dtProduct.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells[Cols.ProductName].Value = dtProduct.Rows[0]["Productname"].ToString();
                dgvInventory.CurrentRow.Cells[Cols.BarCode].Value = dtProduct.Rows[0]["Barcode"].ToString();
                dgvInventory.CurrentRow.Cells[Cols.BatchCode].Value = dtProduct.Rows[0]["BatchCode"].ToString();
                dgvInventory.CurrentRow.Cells[Cols.Unit].Value = dtProduct.Rows[0]["Unit"].ToString();
                dgvInventory.CurrentRow.Cells[Cols.UnitID].Value = dtProduct.Rows[0]["UnitID"].ToString();
                dgvInventory.CurrentRow.Cells[Cols.BatchBarCode].Value = dtProduct.Rows[0]["Code"].ToString();
                // ProductID is filled from the ProductID column, and the price lookups below
                // convert this cell to Int64.
                dgvInventory.CurrentRow.Cells[Cols.ProductID].Value = dtProduct.Rows[0]["ProductID"].ToString();
                // A default quantity of 1 is written only when the setting is on and the Qty cell
                // is blank, so a quantity already typed is kept.
                if (InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells[Cols.Qty].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells[Cols.Qty].Value = "1";
                    }
                }
                // Rate shows MRP in the application's numeric format; SalesRate is set separately
                // below.
                dgvInventory.CurrentRow.Cells[Cols.Rate].Value = General.Val(dtProduct.Rows[0]["MRP"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                double priceval = 0;
                // A non-zero price for the chosen price category and unit sets SalesRate and also
                // brings that category's discount; a zero result leaves SalesRate and Discount as
                // they were.
                priceval = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[Cols.ProductID].Value),
                    Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[Cols.UnitID].Value));
                if (priceval!=0)
                {
                    dgvInventory.CurrentRow.Cells[Cols.SalesRate].Value = priceval;
                    double disc = 0;
                    disc = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells[Cols.ProductID].Value),
                        Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[Cols.UnitID].Value));
                    dgvInventory.CurrentRow.Cells[Cols.Discount].Value = disc;
                }

                // When enabled, the party's last sales rate for this batch barcode and quantity
                // replaces the category price, but only when it is positive.
                if (InventorySettings.LoadCustomerLastRate)
                {
                    double priceLastVal = 0;
                    priceLastVal = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells[Cols.BatchBarCode].Value.ToString(),
                        Convert.ToString(cbParty.SelectedValue), Convert.ToString(dgvInventory.CurrentRow.Cells[Cols.Qty].Value));
                    if (General.Val(priceLastVal) > 0)
                    {
                        dgvInventory.CurrentRow.Cells[Cols.SalesRate].Value = priceLastVal;
                    }
                }

                dgvInventory.CurrentRow.Cells[Cols.UnitPrice].Value = dtProduct.Rows[0]["MRP"].ToString(); 
                double tax = 0;
                double total = 0;
                // Prefixing "0" makes an empty UnitPrice parse as 0, and a zero price skips the
                // BasicRate step.
                total = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[Cols.UnitPrice].Value.ToString());
                if (total > 0)
                {
                    tax = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[Cols.Total].Value.ToString()) / (1 + total / 100);
                    dgvInventory.CurrentRow.Cells[Cols.BasicRate].Value = tax.ToString(General.GetNumericFormat());
                }

                // The row header shows the 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                // Focus moves to the column GetNextVisibleColumn returns; -1 means there is none,
                // and focus then jumps to the first writable column of the following row.
                int colIndex = dgvInventory.GetNextVisibleColumn(Cols.BarCode, dgvInventory.Columns[Cols.Code].Index);
                if (colIndex != -1)
                    dgvInventory.CurrentCell = dgvInventory[colIndex, dgvInventory.CurrentCell.RowIndex];
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex,
                                                                dgvInventory.CurrentCell.RowIndex + 1];
                }
                // Save is enabled for users with the add right, but when
                // MaintainInventoryTransactionsEntry is off, save, edit and delete are all
                // disabled afterwards, so that setting takes precedence.
                if (UserRights.HasAddRight(this.FormCode))
                    btnSave.Enabled = true;

                if (!MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = showSummary;
                
                return;
            }
            else
            {
                // The count is 0 here, since the other cases have already returned. ID and name
                // are cleared, and focus returns to the cell the lookup was keyed from so the user
                // can retype it.
                if (dtProduct.Rows.Count == 0)
                {
                    dgvInventory.CurrentRow.Cells[Cols.ProductID].Value = "";
                    dgvInventory.CurrentRow.Cells[Cols.ProductName].Value = "";
                    if (!UseProductCode)
                        dgvInventory.CurrentCell = dgvInventory[Cols.BatchBarCode, dgvInventory.CurrentCell.RowIndex];
                    else
                        dgvInventory.CurrentCell = dgvInventory[Cols.Code, dgvInventory.CurrentCell.RowIndex];
                }
                dgvInventory.ShowAutoSummary = showSummary;
            }
        }

        /// <summary>
        /// Looks up the selected party in dsPartyMaster by PartyID. The price category is copied
        /// only while its combo is visible, and a party with no row clears name and address. Any
        /// exception, such as one from a null SelectedValue, is caught and leaves the text boxes as
        /// they were.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dsTemp = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter= "PartyID=" + cbParty.SelectedValue.ToString();
                dsTemp = dv.ToTable();
                if (dsTemp.Rows.Count > 0)
                {
                    txtPartyName.Text = dsTemp.Rows[0]["PartyName"].ToString();
                    txtAddress.Text = dsTemp.Rows[0]["Address"].ToString();
                    if (cbPriceCategory.Visible)
                        cbPriceCategory.SelectedValue = dsTemp.Rows[0]["PriceCategoryID"].ToString();
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                }
            }
            catch (Exception ex)
            {
            }
            
        }
        /// <summary>
        /// Returns the selected party's PartyCode. When no party is selected or no row matches,
        /// Rows[0] or the ToString call throws, and the catch returns an empty string.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView dv = new DataView();
                DataTable dsTemp = new DataTable();

                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "PartyID=" + cbParty.SelectedValue.ToString();
                dsTemp = dv.ToTable();
                return dsTemp.Rows[0]["PartyCode"].ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }
        #endregion

        #region Events

        private void txtCode_TextChanged(object sender, System.EventArgs e)
		{
            
		}

		private void btnGet_Click(object sender, System.EventArgs e)
		{
            
		}

        /// <summary>
        /// Hides the batch selection panel as soon as its grid loses focus.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
           
        }

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Dispose closes the form only when the user answers Yes.
			if(General.ShowCloseFormMessage()==DialogResult.Yes)
			{
				this.Dispose();
			}
            General.SaveUserActions("FormOpen: - VOUCHER TYPE: " + VOUCHERTYPE +
                "  - FORM TYPE: " + FORMTYPE, AppActions.Close, FormCode, "");
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Restores a temporarily saved transaction into the grid, recalculates totals for the
            // loaded rows and hides txtData.
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the voucher whose ID is held in InvTransMasterID; any exception raised
                // while printing is caught and ignored.
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception ex)
            {

            }
        }
        
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (General.ShowDeleteMessage() == DialogResult.Yes)
            {
                // The transaction is committed only after DeleteInvTransaction succeeds and the
                // action is logged, and ClearControls runs only after the commit; a false result
                // rolls back and keeps the form's data.
                DB.BeginTrans("");
                if (DeleteInvTransaction())
                {
                    General.SaveUserActions("Delete: - VOUCHER TYPE: " + VOUCHERTYPE +
                        " - INVENTORY TYPE" + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, AppActions.Delete, FormCode, "");
                    DB.CommitTrans();
                    ClearControls(true);
                }
                else
                {
                    DB.RollbackTrans();
                }
            }
        }

    /// <summary>
    /// Edit mode disables delete, print and edit until the voucher is saved or cleared. Save is
    /// enabled only for users with the edit right.
    /// </summary>
    private void btnEdit_Click(object sender, EventArgs e)
    {
      isEdit = true;
      EnableControls();
      if (UserRights.HasEditRight(this.FormCode))
        btnSave.Enabled = true;
      btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
    }
    /// <summary>
    /// Validate gates the whole save. Both branches follow the same order (Save inside a
    /// transaction, commit when it returns an ID above 0, log, optionally print, then clear) and
    /// differ only in the action logged, New or Edit.
    /// </summary>
    private void btnSave_Click(object sender, System.EventArgs e)
		{
			if(Validate())
			{
				DB.BeginTrans("");
				if(!isEdit)
				{
					long ret=Save();
					if(ret>0)
					{
						DB.CommitTrans();
                        General.SaveUserActions("Save: - VOUCHER TYPE: " + VOUCHERTYPE +
                            " - INVENTORY TYPE" + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, AppActions.New, FormCode, "");
                        // Printing uses the ID returned by Save, so the voucher just committed is
                        // the one printed.
                        if (this.chkPrintAfterSave.Checked)
                            PrintVoucher(ret);
                        
                        ClearControls(true);
						isEdit=false;
						
					}
					else
					{
						// A result of 0 or less rolls back, keeping the entered data and the edit
						// state so the user can correct them.
						DB.RollbackTrans();
					}
				}
				else
				{
					long ret=Save();
					if(ret>0)
					{
						DB.CommitTrans();
                        General.SaveUserActions("Save: - VOUCHER TYPE: " + VOUCHERTYPE +
                            " - INVENTORY TYPE" + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, AppActions.Edit, FormCode, "");
                        if (this.chkPrintAfterSave.Checked)
                        {
                            PrintVoucher(ret);
                        }
                        ClearControls(true);

                        isEdit = false;
					}
					else
					{
						DB.RollbackTrans();
					}
				}
			}
		}

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Derives SalesRate from BasicRate per unit, adds the Discount cell as a margin percent,
        /// then rounds to a whole number. A quantity of 0 counts as 1. Example: BasicRate 500, Qty
        /// 4 and Discount 10 give a rate of 125 and 125 + 12.5 = 137.5, which rounds to 138.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double rate = 0;
            rate = General.Val(dgvInventory.CurrentRow.Cells[Cols.BasicRate].Value);
            double multiply = General.Val(dgvInventory.CurrentRow.Cells[Cols.Qty].Value);
            double marginper = General.Val(dgvInventory.CurrentRow.Cells[Cols.Discount].Value);
            double srate = 0;
            if (multiply == 0)
                multiply = 1;
            rate = rate / multiply;

            if (rate == 0)
                srate = 0;
            else
            {
                srate = rate + (rate * marginper) / 100;
            }
            srate = Math.Round(srate);
            dgvInventory.CurrentRow.Cells["SalesRate"].Value = srate.ToString(ZenbeVia.General.GetNumericFormat());
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
           
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when the grand total is non-zero; a voucher with a zero
            // total is cleared at once.
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Do you wish to create new voucher", "Briterel ERP", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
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
        /// Turns on the summary row once the form is shown; when isInvokingTrans is set, the
        /// summary and totals are recomputed for rows already in the grid.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
        }

        #endregion Events

    }
}
