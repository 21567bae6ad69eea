/*
 * Fills the opening-stock grid dgvInventory and keeps its totals up to date. Rows come either from
 * the saved lines of a transaction (loadInvTransactionDetails) or from the product list of a
 * warehouse (btnProductLoad_Click). Both loaders switch the grid's auto summary off while writing,
 * then recalculate it and call CalculateTotal, which reads the colTotAmt summary into
 * lblGrandTotal. The text box txtData is laid over a few editable columns when a cell is entered,
 * and it is hidden on scroll or when another column is entered. Return in the product list opens
 * the batch list, and Return there copies the chosen batch into the current row.
 */
using System;
using ZenbeVia;
using IxdeNex.Reports;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmOpeningStockGlobal : Form
    {
		/// <summary>
		/// Loads the saved lines of transaction InvTransMasterID into the grid, one grid row per
		/// row of the first result table. Rows are appended to whatever the grid already holds, but
		/// values are written from index 0, so existing rows are overwritten first. Any failure
		/// leaves the rows filled so far in place, restores the summary and total and is reported
		/// to the user.
		/// </summary>
		void loadInvTransactionDetails(string strDrCr="")
		{
			string strNF = ZenbeVia.General.GetNumericFormat();
			try
			{
				System.Data.DataSet dsOrderDetails = new System.Data.DataSet();
				IxdeNex.Transaction.InventoryTransactionMaster Bill = new IxdeNex.Transaction.InventoryTransactionMaster();
				Bill.InvTransactionMasterID = InvTransMasterID;
				dsOrderDetails = Bill.LoadInvTransactionDetailsInvTransactionMasterID();	
				
				// The summary is off while rows are written and is recalculated once afterwards;
				// CalculateAutoSummary must run before CalculateTotal, because CalculateTotal
				// reads the summary value.
				dgvInventory.ShowAutoSummary = false;
				// With an empty result table no row is added and the loop body never runs, so only
				// the summary and total are refreshed.
				dgvInventory.Rows.Add(dsOrderDetails.Tables[0].Rows.Count);
				for(int i=0;i<dsOrderDetails.Tables[0].Rows.Count;i++)
				{
					dgvInventory.Rows[i].HeaderCell.Value = (i+1).ToString();
					dgvInventory.Rows[i].Cells["colItemCode"].Value=dsOrderDetails.Tables[0].Rows[i]["Numbering"].ToString();
					dgvInventory.Rows[i].Cells["colKGRate"].Value=dsOrderDetails.Tables[0].Rows[i]["Rate"].ToString();
					dgvInventory.Rows[i].Cells["colProduct"].Value=dsOrderDetails.Tables[0].Rows[i]["Product"].ToString();
					dgvInventory.Rows[i].Cells["colProductID"].Value=dsOrderDetails.Tables[0].Rows[i]["ProductId"].ToString();
					dgvInventory.Rows[i].Cells["colUOM"].Value=dsOrderDetails.Tables[0].Rows[i]["UOM"].ToString();
					dgvInventory.Rows[i].Cells["colMultiFactor"].Value=ZenbeVia.General.Round(Convert.ToDouble(dsOrderDetails.Tables[0].Rows[i]["MultiFactor"].ToString()),4).ToString();
					// The stored quantity goes into the derived base-UOM column, not into
					// colKGOrders, which is loaded separately below.
					dgvInventory.Rows[i].Cells["colQtyDerivedBaseUOM"].Value=dsOrderDetails.Tables[0].Rows[i]["Qty"].ToString();
					dgvInventory.Rows[i].Cells["colProductGroup"].Value=dsOrderDetails.Tables[0].Rows[i]["ProductGroup"].ToString();
					dgvInventory.Rows[i].Cells["colDrWays"].Value=dsOrderDetails.Tables[0].Rows[i]["DrWays"].ToString();
					dgvInventory.Rows[i].Cells["colKGOrders"].Value=dsOrderDetails.Tables[0].Rows[i]["KGOrders"].ToString();
					dgvInventory.Rows[i].Cells["colPcsOrders"].Value=dsOrderDetails.Tables[0].Rows[i]["PcsOrders"].ToString();
					dgvInventory.Rows[i].Cells["colBatchCode"].Value=dsOrderDetails.Tables[0].Rows[i]["BatchCode"].ToString();
					dgvInventory.Rows[i].Cells["colExpDate"].Value=dsOrderDetails.Tables[0].Rows[i]["ExpDate"].ToString();
					dgvInventory.Rows[i].Cells["colMRPRate"].Value=dsOrderDetails.Tables[0].Rows[i]["MRPRate"].ToString();
					// The KittyPrice field is written into colRate, while the Rate field was
					// written into colKGRate above.
					dgvInventory.Rows[i].Cells["colRate"].Value=dsOrderDetails.Tables[0].Rows[i]["KittyPrice"].ToString();
					dgvInventory.Rows[i].Cells["colRateEnter"].Value=dsOrderDetails.Tables[0].Rows[i]["RateEnter"].ToString();
					dgvInventory.Rows[i].Cells["colGrossAmt"].Value=ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsOrderDetails.Tables[0].Rows[i]["GrossAmt"].ToString()));
					dgvInventory.Rows[i].Cells["colCGSTPercent"].Value=dsOrderDetails.Tables[0].Rows[i]["CGSTPercent"].ToString();
					dgvInventory.Rows[i].Cells["colCGST"].Value=ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsOrderDetails.Tables[0].Rows[i]["CGST"].ToString()));
                    dgvInventory.Rows[i].Cells["colFreeQty"].Value = dsOrderDetails.Tables[0].Rows[i]["FreeQty"].ToString();
					dgvInventory.Rows[i].Cells["colTaxableValue"].Value=ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsOrderDetails.Tables[0].Rows[i]["TaxableValue"].ToString()));
					dgvInventory.Rows[i].Cells["colSGSTPercent"].Value=dsOrderDetails.Tables[0].Rows[i]["SGSTPercent"].ToString();
					dgvInventory.Rows[i].Cells["colIGSTPercent"].Value=dsOrderDetails.Tables[0].Rows[i]["IGSTPercent"].ToString();
					dgvInventory.Rows[i].Cells["colSGST"].Value=ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsOrderDetails.Tables[0].Rows[i]["SGST"].ToString()));
					dgvInventory.Rows[i].Cells["colTotAmt"].Value=ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsOrderDetails.Tables[0].Rows[i]["TotAmt"].ToString()));
					// Tax, add/subtract and IGST amount cells are cleared rather than loaded,
					// although the IGST percentage is loaded.
					dgvInventory.Rows[i].Cells["colTax"].Value="";
					dgvInventory.Rows[i].Cells["colSubOrAdd"].Value="";
					dgvInventory.Rows[i].Cells["colIGST"].Value="";
				}
				dgvInventory.ShowAutoSummary = true;
				dgvInventory.CalculateAutoSummary();
				CalculateTotal();

			}
			catch(Exception ex)
			{
				// The summary is switched back on here as well, so a failed load still leaves the
				// grid totalling.
				dgvInventory.ShowAutoSummary = true;
				dgvInventory.CalculateAutoSummary();
				CalculateTotal();
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}

		}
 

   

        private void dgvInventory_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // The batch panel is hidden on every cell entry, so an open batch list closes when the
            // user moves in the grid.
            pnlProductBatches.Visible = false;
            // Only these five columns get the txtData overlay; every other column hides it and
            // returns focus to the grid.
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "colKGOrders":
                case "colProduct":
                case "colPcsOrders":
                case "colDrWays":
                case "colItemCode":
                    System.Windows.Forms.DataGridViewCell dvCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
     
                    // GetCellDisplayRectangle is relative to the grid, so the grid's own Left and
                    // Top are added to place txtData in the parent's coordinates.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // The minimum size uses only the visible part of the cell (cutOverflow true),
                    // while width and height use the full cell; each is reduced by 1 pixel.
                    txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // A null cell value shows as empty text instead of throwing on ToString.
                    if (dvCell.Value != null)
                        txtData.Text = dvCell.Value.ToString();
                    else
                        txtData.Text = "";
                    txtData.BringToFront();
                    // All text is selected before focusing, so the first keystroke replaces the
                    // current value.
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                default:
                    txtData.Visible = false;
                    dgvInventory.Focus();
                    break;

            }
        }


        

        private void dgvProductBatches_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only the Return key commits the highlighted batch; other keys fall through to the
            // grid's default handling.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                ProductBatchDetailsToGrid();
        }
   
        private void ProductBatchDetailsToGrid()
        {

           
                try
                {
                    // The batch code is cleared, and the expiry date and colKGRate take the batch
                    // row's displayed FormattedExpDate and MRPRateTwo values; the row's item code
                    // is then passed twice to LoadProductDetailsByAutoBarcode.
                    dgvInventory.CurrentRow.Cells["colBatchCode"].Value = "";
                    dgvInventory.CurrentRow.Cells["colExpDate"].Value = dgvProductBatches.CurrentRow.Cells["FormattedExpDate"].FormattedValue.ToString();
                    dgvInventory.CurrentRow.Cells["colKGRate"].Value = dgvProductBatches.CurrentRow.Cells["MRPRateTwo"].FormattedValue.ToString();
                    LoadProductDetailsByAutoBarcode(false, dgvInventory.CurrentRow.Cells["colItemCode"].Value.ToString(), dgvInventory.CurrentRow.Cells["colItemCode"].Value.ToString());
                    dgvInventory.Focus();
                    // The panel is hidden last, so any exception above leaves it visible and is
                    // silently ignored.
                    pnlProductBatches.Visible = false;
                }
                catch (Exception)
                {
                }
        }

        private void dgvProduct_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Return on an empty product list does nothing.
                if (dgvProduct.Rows.Count > 0)
                {
                    long productID = 0;
                    // Convert.ToInt64 returns 0 for a null cell value, so a row without an ID asks
                    // for product 0.
                    productID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    // The batch panel replaces the product list only when LoadProductBatchGrid
                    // reports success; otherwise the product list stays shown.
                    if (LoadProductBatchGrid(productID))
                    {
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;

                    }
                }

            }
         }

        private void dgvInventory_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Runs after validation of any column, so leaving any cell recalculates the current
            // row's amounts and the grand total.
            CalculateRowAmount();

        }

        private void CalculateRowAmount()
        {
            double Rate;
            double MultiFactor;
            double Total;
            double Tax;
            try
            {

                // The row is left unchanged when it has no rate or its multi factor is empty.
                if (dgvInventory.CurrentRow.Cells["colKGRate"].Value == null || dgvInventory.CurrentRow.Cells["colMultiFactor"].Value == (object)"")
                {
                    return;
                }
                Rate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colKGRate"].FormattedValue.ToString());
                MultiFactor = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colMultiFactor"].FormattedValue.ToString());
               
                // The amount is rate times multi factor with no tax: rate 120 and multi factor 2.5
                // give 300, written to both gross and total amount.
                Total = Rate * MultiFactor;
                dgvInventory.CurrentRow.Cells["colGrossAmt"].Value = ZenbeVia.General.GetFormattedValue(Total);
                dgvInventory.CurrentRow.Cells["colTotAmt"].Value = ZenbeVia.General.GetFormattedValue(Total);


                CalculateTotal();

            }
            catch (Exception)
            {
            }


        }
        private void txtData_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only the two order-quantity columns pass keystrokes through IsNumeric; the other
            // overlay columns accept any key.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "colKGOrders":
                case "colPcsOrders":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
            }

        }




     





        private void CalculateTotal()
        {
            double grandTot = 0;
            // The summary text is parsed with Val and shown in the program's numeric format.
            grandTot = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("colTotAmt"));
            lblGrandTotal.Text = grandTot.ToString(ZenbeVia.General.GetNumericFormat());
        }

        private void btnProductLoad_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                // Without warehouse maintenance, products are always taken from warehouse 1;
                // otherwise the selected warehouse is used, and a null selection becomes 0 through
                // Convert.ToInt64.
                long warehouseID = 1;
                if (InventorySettings.MaintainWarehouse)
                    warehouseID = Convert.ToInt64(cbWarehouse.SelectedValue?.ToString());
                ds = new IxdeNex.Masters.Products().GetOpeningProducts(warehouseID);
                // Nothing in the grid changes unless the first table exists and has rows.
                if (ds.Tables.Count > 0)
                {
                System.Data.DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    dgvInventory.ShowAutoSummary = false;
                    pb1.Visible = true;
                    // The maximum is count minus 1, because pb1.Value is set to the loop index: 50
                    // products give values 0 through 49.
                    pb1.Maximum = dt.Rows.Count - 1;
                    // The grid grows only when it is too short, by the shortfall plus 10 spare
                    // rows: 50 products and 20 rows add 40 rows, making 60. Rows past the product
                    // count keep their old content.
                    if (dt.Rows.Count > dgvInventory.Rows.Count)
                        dgvInventory.Rows.Add(dt.Rows.Count - dgvInventory.Rows.Count+ 10);
                    for (int i = 0; i <= dt.Rows.Count - 1; i++)
                    {
                        dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                        dgvInventory.Rows[i].Cells["colItemCode"].Value = dt.Rows[i]["Numbering"].ToString();
                        dgvInventory.Rows[i].Cells["colProductID"].Value = dt.Rows[i]["ProductId"].ToString();
                        dgvInventory.Rows[i].Cells["colUOM"].Value = dt.Rows[i]["UOM"].ToString();
                        dgvInventory.Rows[i].Cells["colMultiFactor"].Value = dt.Rows[i]["MultiFactor"].ToString();
                        dgvInventory.Rows[i].Cells["colProduct"].Value = dt.Rows[i]["Product"].ToString();
                        dgvInventory.Rows[i].Cells["colKGRate"].Value = dt.Rows[i]["Rate"].ToString();
                        dgvInventory.Rows[i].Cells["colProductGroup"].Value = dt.Rows[i]["ProductGroup"].ToString();
                        dgvInventory.Rows[i].Cells["colDrWays"].Value = dt.Rows[i]["DrWays"].ToString();
                        // Opening quantity and free quantity start at 0 for every product, and
                        // expiry and batch are blank.
                        dgvInventory.Rows[i].Cells["colKGOrders"].Value = 0;
                        dgvInventory.Rows[i].Cells["colExpDate"].Value = "";
                        dgvInventory.Rows[i].Cells["colBatchCode"].Value = "";
                        dgvInventory.Rows[i].Cells["colRate"].Value = dt.Rows[i]["KittyPrice"].ToString();
                        
                        // colKGRate is written a second time here, now formatted with the numeric
                        // format instead of the raw text.
                        dgvInventory.Rows[i].Cells["colKGRate"].Value = ZenbeVia.General.Val(dt.Rows[i]["Rate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        dgvInventory.Rows[i].Cells["colMRPRate"].Value = ZenbeVia.General.Val(dt.Rows[i]["MRPRate"].ToString()).ToString(ZenbeVia.General.GetCurrencyFormat());
                        dgvInventory.Rows[i].Cells["colFreeQty"].Value = 0;
                        // The rate and multi factor are read back from the cells just written,
                        // giving the same product as CalculateRowAmount, but only colTotAmt is
                        // filled, not colGrossAmt.
                        double Rate = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colKGRate"].FormattedValue.ToString());
                            double MultiFactor = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colMultiFactor"].FormattedValue.ToString());
                        double grandTot = Rate * MultiFactor;
                        dgvInventory.Rows[i].Cells["colTotAmt"].Value = grandTot.ToString(ZenbeVia.General.GetNumericFormat());
                        pb1.Value = i;
                    }
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    CalculateTotal();
                    pb1.Visible = false;
                }
                }


            }
            catch (Exception)
            {
            }
        }

        private void dgvInventory_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // The overlay's position was taken from the cell rectangle at entry, so it is hidden
            // rather than left over a different cell after scrolling.
            txtData.Visible = false;
        }
    }
}
