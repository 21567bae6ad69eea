/*
 * Part of the goods receipt note form. It fills the dgvInventory grid with the saved detail lines
 * of the current transaction and can delete that transaction. It also moves between vouchers by
 * number and lets the user pick a product batch from a popup grid, which copies that batch into
 * the current line. Text-change handlers recalculate the line amount or the bill total, and the
 * refresh button reloads parties, warehouses, employees and vehicles.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex;
using CydaVo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	/// <summary>
	/// Summary description for frmGoodsReceiptNote.
	/// </summary>
	public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
	{
        /// <summary>
        /// Reads the detail rows for InvTransMasterID through InventoryTransactionMaster, adds that
        /// many grid rows in one call, then writes row x of the data into grid row x. Data goes
        /// into rows 0 to n-1, so it lines up with the rows just added only when the grid starts
        /// empty. Any exception outside the inner try blocks ends the load where it stands.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr="")
		{
			string format=General.GetNumericFormat();
			try
			{
				DataSet ds=new DataSet();
				IxdeNex.Transaction.InventoryTransactionMaster MasterObj=new IxdeNex.Transaction.InventoryTransactionMaster();

				MasterObj.InvTransactionMasterID=this.InvTransMasterID;
				ds=MasterObj.LoadInvTransactionDetailsInvTransactionMasterID();
                // The summary is turned off while cells are written and is recalculated once at
                // the end.
                dgvInventory.ShowAutoSummary = false;
                // The guard is needed because DataGridViewRowCollection.Add(int) rejects a count
                // of zero.
                if (ds.Tables[0].Rows.Count > 0)
                    dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
				for(int x = 0; x < ds.Tables[0].Rows.Count; x++)
				{

                    // Row headers show a 1-based line number: data row 0 is labelled "1".
                    dgvInventory.Rows[x].HeaderCell.Value=(x + 1).ToString();
					dgvInventory.Rows[x].Cells[PCode.Name].Value=ds.Tables[0].Rows[x]["PRODUCTCODE"].ToString();
					dgvInventory.Rows[x].Cells[Product.Name].Value=ds.Tables[0].Rows[x]["PRODUCTNAME"].ToString();
					dgvInventory.Rows[x].Cells[BatchNo.Name].Value=ds.Tables[0].Rows[x]["BATCHCODE"].ToString();
					dgvInventory.Rows[x].Cells[Unit.Name].Value=ds.Tables[0].Rows[x]["UOM"].ToString();
					dgvInventory.Rows[x].Cells[ProductID.Name].Value=ds.Tables[0].Rows[x]["PRODUCTID"].ToString();
					dgvInventory.Rows[x].Cells[Qty.Name].Value=General.Round(System.Convert.ToDouble( ds.Tables[0].Rows[x]["QUANTITY"].ToString()),4).ToString();
					dgvInventory.Rows[x].Cells[QtyPCS.Name].Value=General.Round(System.Convert.ToDouble( ds.Tables[0].Rows[x]["QUANTITYINNOS"].ToString()),4).ToString();
					dgvInventory.Rows[x].Cells[UnitPrice.Name].Value=ds.Tables[0].Rows[x]["RATE"].ToString();
					dgvInventory.Rows[x].Cells[JollyPercentage.Name].Value=ds.Tables[0].Rows[x]["JOLLYPERCENTAGE"].ToString();
					dgvInventory.Rows[x].Cells[VatPerc.Name].Value=ds.Tables[0].Rows[x]["TAXPERCENTAGE"].ToString();
					// Tax, discount, taxable and net amounts pass through GetFormattedValue for
					// display. Rate, gross, cost and list price are stored as the raw column text.
					dgvInventory.Rows[x].Cells[VatAmount.Name].Value=General.GetFormattedValue(System.Convert.ToDouble( ds.Tables[0].Rows[x]["TAXAMOUNT"].ToString()));
					dgvInventory.Rows[x].Cells[Gross.Name].Value=ds.Tables[0].Rows[x]["AMOUNT"].ToString();
					// Margin is derived as list price minus cost: a list price of 120 and a cost
					// of 95 give 25.
					dgvInventory.Rows[x].Cells[Margin.Name].Value=(General.Val(ds.Tables[0].Rows[x]["LISTPRICE"].ToString()) - General.Val(ds.Tables[0].Rows[x]["COST"].ToString())).ToString();
					dgvInventory.Rows[x].Cells[Cost.Name].Value=ds.Tables[0].Rows[x]["COST"].ToString();
					dgvInventory.Rows[x].Cells[SalesPrice.Name].Value=ds.Tables[0].Rows[x]["LISTPRICE"].ToString();
					dgvInventory.Rows[x].Cells[Discount.Name].Value=ds.Tables[0].Rows[x]["DISCOUNTPERCENTAGE"].ToString();
					dgvInventory.Rows[x].Cells[ExpDate.Name].Value=ds.Tables[0].Rows[x]["EXPIRYDATE"].ToString();
					dgvInventory.Rows[x].Cells[ConversionUnit.Name].Value=ds.Tables[0].Rows[x]["UNITCONVERSION"].ToString();
					dgvInventory.Rows[x].Cells[Sign.Name].Value=ds.Tables[0].Rows[x]["SIGN"].ToString();
					dgvInventory.Rows[x].Cells[DiscountAmount.Name].Value=General.GetFormattedValue(System.Convert.ToDouble( ds.Tables[0].Rows[x]["DISCOUNTAMOUNT"].ToString()));
					dgvInventory.Rows[x].Cells[NetValue.Name].Value=General.GetFormattedValue(System.Convert.ToDouble( ds.Tables[0].Rows[x]["TAXABLEAMOUNT"].ToString()));
					dgvInventory.Rows[x].Cells[Total.Name].Value=General.GetFormattedValue(System.Convert.ToDouble( ds.Tables[0].Rows[x]["NETAMOUNT"].ToString()));
					dgvInventory.Rows[x].Cells[MRP.Name].Value=ds.Tables[0].Rows[x]["MRP"].ToString();
					dgvInventory.Rows[x].Cells[AdditionalExpense.Name].Value=ds.Tables[0].Rows[x]["OTHERCHARGES"].ToString();
					dgvInventory.Rows[x].Cells[Remarks.Name].Value=ds.Tables[0].Rows[x]["DETAILSREMARKS"].ToString();
					dgvInventory.Rows[x].Cells[BatchEnabled.Name].Value=ds.Tables[0].Rows[x]["BATCHENABLED"].ToString();
					dgvInventory.Rows[x].Cells[DecimalPlaces.Name].Value=ds.Tables[0].Rows[x]["DECIMALPLACES"].ToString();
					// This step has its own try so that a data set without UOMDETAILID still fills
					// the rest of the row. The Tag keeps the unit detail id, and Value shows the
					// unit name.
					try
					{
                        dgvInventory.Rows[x].Cells[UnitID.Name].Tag=ds.Tables[0].Rows[x]["UOMDETAILID"].ToString();
						dgvInventory.Rows[x].Cells[Unit.Name].Value=ds.Tables[0].Rows[x]["UOM"].ToString();
					}
					catch(Exception ex)
					{
					}
                    dgvInventory.Rows[x].Cells[Btn_ProductDetails.Name].Value = "";

                    // CostCentreName is read outside any inner try, so a missing column here stops
                    // the load. A missing Source column below is skipped instead.
                    dgvInventory.Rows[x].Cells[CostCentreName.Name].Value = ds.Tables[0].Rows[x]["CostCentreName"].ToString();
                    try
                    {
                        dgvInventory.Rows[x].Cells[Source.Name].Value = ds.Tables[0].Rows[x]["Source"].ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                }

                dgvInventory.ShowAutoSummary = true;
                // The summary row is recalculated before CalculateTotal computes the form totals
                // from the filled grid.
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
			}
			catch(Exception ex) 
			{
				
			}
		}

		/// <summary>
		/// Returns the result of Delete for InvTransMasterID. Any exception gives false.
		/// </summary>
		private bool DeleteInvTransaction()
		{
			try
			{
				IxdeNex.Transaction.InventoryTransactionMaster MasterObj=new IxdeNex.Transaction.InventoryTransactionMaster();
				MasterObj.InvTransactionMasterID=this.InvTransMasterID;
				if(MasterObj.Delete())
					return true;
			
				return false;
			}
			catch(Exception ex)
			{
				return false;
			}
		}

		
		/// <summary>
		/// A inserts a blank row above the current one, and D deletes the current row after
		/// confirmation. Modifier keys are not checked. Both branches need a current cell.
		/// </summary>
		private void dgvInventory_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.A)
			{
				dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex,1);
			}

			if(e.KeyCode==Keys.D)
			{
				if(General.ShowDeleteMessage()==DialogResult.Yes)
				{
					DeleteRow(dgvInventory.CurrentCell.RowIndex);
				}
			}
		}

		/// <summary>
		/// Reloads the active parties into dsPartyMaster, then refreshes the party name and party
		/// code combos.
		/// </summary>
		private void RefreshParties()
		{
			CydaVo.Masters.Parties PartiesObj=new CydaVo.Masters.Parties();
			dsPartyMaster=PartiesObj.LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
		}

		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
            // RefreshCombo refreshes cbParty a second time, after RefreshParties.
            RefreshParties();
            dgvInventory.ShowAutoSummary = true;
            RefreshCombo();
		}
        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            // setwarehouse runs only after the warehouse list has been reloaded.
            setwarehouse();
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
        }
		private void txtLedgerCode_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void txtLedgerCode_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		private void txtLedgerCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}
		
		/// <summary>
		/// Keeps entry from skipping ahead. When the validated row lies past FirstFreeRow, focus
		/// returns to the same column of that row. For example, with FirstFreeRow 3, leaving row 5
		/// moves focus to row 3.
		/// </summary>
		private void dgvInventory_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if(e.RowIndex > (dgvInventory.FirstFreeRow))
			{
				dgvInventory.CurrentCell=dgvInventory[e.ColumnIndex,(dgvInventory.FirstFreeRow)];
			}
		}

        private void cbJVDebitCredit_MarginChanged(object sender, System.EventArgs e)
        {
        }

        private void txtAmount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void txtAmount_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

		private void txtAmount_Leave(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Moves through vouchers by number and reloads the voucher through LoadInvTransMaster.
		/// </summary>
		private void txtVrNumber_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				case Keys.Down:
				{
					// Down only decrements while the number is above 1, so "5" becomes "4" but "1"
					// stays. Load errors are ignored here.
					if(General.Val(txtVrNumber.Text)>1)
					{
						txtVrNumber.Text=(General.Val(txtVrNumber.Text)-1).ToString();
						try
						{
							LoadInvTransMaster(VOUCHERTYPE);
						}
						catch(Exception ex)
						{
						}
					}
				}
					break;
				case Keys.Up:
				{
					// Up increments with no upper limit, for example "4" becomes "5".
					txtVrNumber.Text=(General.Val(txtVrNumber.Text)+1).ToString();
					try
					{
						LoadInvTransMaster(VOUCHERTYPE);
					}
					catch(Exception ex)
					{
					}
				}
					break;
				case Keys.Enter:
				{
					// Enter reloads without a try block, so an exception from LoadInvTransMaster
					// reaches the caller.
					LoadInvTransMaster(VOUCHERTYPE);
				}
					break;
			}
		}

		private void upDownButton1_UpClick(object myObject, string ButtonName)
		{
			try
			{
				// The up/down buttons reuse the key handler by passing a synthesized KeyEventArgs.
				txtVrNumber_KeyUp(myObject , new KeyEventArgs(Keys.Up));
			}
			catch(Exception ex)
			{
			}
		}
		
		private void upDownButton1_DownClick(object myObject, string ButtonName)
		{
			try
			{
				txtVrNumber_KeyUp(myObject , new KeyEventArgs(Keys.Down));
			}
			catch(Exception ex)
			{
			}
		}

		/// <summary>
		/// Quantity, unit price, discount and VAT percentage edits all rerun CalculateRowAmount.
		/// </summary>
		private void txtQty_TextChanged(object sender, System.EventArgs e)
		{
			CalculateRowAmount();
		}

		private void txtUnitPrice_TextChanged(object sender, System.EventArgs e)
		{
			CalculateRowAmount();
		}

		private void txtDisc_TextChanged(object sender, System.EventArgs e)
		{
			CalculateRowAmount();
		}

		private void txtVATPerc_TextChanged(object sender, System.EventArgs e)
		{
			CalculateRowAmount();
		}

		private void frmInvTransaction_Load(object sender, System.EventArgs e)
		{
			// Initialize runs first, so the voucher prefix and number it sets are the ones logged
			// by SaveUserActions.
			Initialize();
            General.SaveUserActions("4", "43", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            cbEmployee.Focus();

            this.WindowState = FormWindowState.Maximized;
            // The in-search option is unchecked unless the batch criterion setting is exactly
            // "ExpiryDate".
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria != "ExpiryDate")
                chkInSearch.Checked = false;
        }

		private void txtBillDiscount_TextChanged(object sender, System.EventArgs e)
		{
			// A bill discount change reruns CalculateTotal.
			CalculateTotal();
		}

		private void cbProduct_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            
		}

		private void dgvProductBatches_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			ProductBatchDetailsToGrid();
		}

		/// <summary>
		/// Fetches the batches of ProductID in the selected warehouse. Returns true only when at
		/// least one batch row was bound, and hides the panel when the table is empty.
		/// </summary>
		private bool LoadProductBatchGrid(long ProductID)
		{
			try
			{
				dgvProductBatches.DataSource = null;
				DataSet Dataset=new DataSet();
				IxdeNex.Masters.Products ProdObj=new IxdeNex.Masters.Products();
				// Prefixing "0" turns a null warehouse selection into 0, and "12" into "012",
				// which parses as 12.
				Dataset=ProdObj.GetProductBatches(ProductID,Convert.ToInt64("0"+cbWarehouse.SelectedValue?.ToString()));
				if(Dataset.Tables.Count>0)
				{
					if(Dataset.Tables[0].Rows.Count>0)
					{
						dgvProductBatches.DataSource=Dataset.Tables[0];
						dgvProductBatches.Width=pnlProductBatches.Width;
						dgvProductBatches.Left=0;
                        // The link and product id columns stay in the bound table but are hidden
                        // from the user.
                        dgvProductBatches.Columns[IxdeNex.Masters.Products.ILink.ColumnName].Visible = false;
                        dgvProductBatches.Columns[IxdeNex.Masters.Products.ProductIDColumn.ColumnName].Visible = false;
						return true;
					}
					else
						pnlProductBatches.Visible=false;
				}
			}
			catch(Exception ex)
			{
				
			}
			return false;
		}

		/// <summary>
		/// Copies the selected batch's code and rate, as displayed, into the current inventory row.
		/// It then reloads the product details, returns focus to the grid and hides the batch
		/// panel.
		/// </summary>
		private void ProductBatchDetailsToGrid()
		{
			long BatchID=0;
			try
			{
				// Column lookup by name is case-insensitive, so "Batchcode" and "BatchCode" reach
				// the same cell, which is cleared before it is set.
				dgvInventory.CurrentRow.Cells["Batchcode"].Value="";
				dgvInventory.CurrentRow.Cells["BatchCode"].Value=dgvProductBatches.CurrentRow.Cells["BatchCode"].FormattedValue.ToString();
				dgvInventory.CurrentRow.Cells["Rate"].Value=dgvProductBatches.CurrentRow.Cells["Rate"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
				dgvInventory.Focus();
				pnlProductBatches.Visible=false;
			}
			catch(Exception ex)
			{
				
			}
		}

		private void dgvProductBatches_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
		
		}

		/// <summary>
		/// Return picks the batch, and Escape closes the panel and returns to txtData.
		/// </summary>
		private void dgvProductBatches_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
				ProductBatchDetailsToGrid();

			if(e.KeyCode==Keys.Escape)
			{
				pnlProductBatches.Visible=false;
				txtData.Focus();
			}
			else if(e.KeyCode==Keys.Back)
			{
				// Backspace removes the last character of txtData and puts the caret at the end,
				// but only while the text is longer than one character: "abc" becomes "ab", while
				// "a" is left as it is.
				if(txtData.Text.Length>1)
				{
					txtData.Text=txtData.Text.Substring(0,txtData.Text.Length-1);
					txtData.Focus();
					txtData.SelectionStart=txtData.Text.Length;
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
