/*
 * Handles keys typed into the floating text box that edits the inventory grid. Arrow keys move
 * between grid cells, Space cycles a row's unit, and Enter writes the typed text into the current
 * cell according to that column's name. Some columns also start a lookup: loading by auto barcode,
 * picking from the product list (which can open the batch panel through LoadProductBatchGrid), or
 * a modal popup search. ShowProductSearchPopupWindow leaves its picks in General.listItemSelected,
 * and SelectedItemsTogrid writes them into consecutive grid rows. All of these methods share
 * txtData, the inventory grid's current cell and row, and the visibility of the product and batch
 * panels.
 */
#pragma warning disable SYSLIB0003
#pragma warning disable SYSLIB0011
#pragma warning disable SYSLIB0014
#pragma warning disable CS0649
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmOpeningStockGlobal : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Any exception raised while handling a key is caught and dropped here, so a bad cell
		/// value leaves the key unhandled instead of closing the form.
		/// </summary>
		private void txtData_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Right)
				{
					// Right leaves the box only when the caret is at the end. For example, with
					// text "abc" a caret at 3 moves to the next column, while a caret at 1 lets
					// the box move the caret normally.
					if (this.txtData.SelectionStart == this.txtData.Text.Length)
					{
						this.dgvInventory.FocusToNextColumn();
						e.Handled = true;
					}
					return;
				}
				if (e.KeyCode == Keys.Left)
				{
					if (this.txtData.SelectionStart == 0)
					{
						this.dgvInventory.FocusToPreviousColumn();
						e.Handled = true;
					}
					return;
				}
				if (e.KeyCode == Keys.Down)
				{
					// While the batch panel is visible, Down moves focus into the product list
					// instead of to the row below.
					if (!this.pnlProductBatches.Visible)
					{
						this.dgvInventory.FocusToLowerColumn();
					}
					else
					{
						this.dgvProduct.Focus();
					}
					return;
				}
				if (e.KeyCode == Keys.Up)
				{
					this.dgvInventory.FocusToUpperColumn();
					return;
				}
				// In column "CDAsW5mfE1qB1o2W", Space loads the row's batch ID and current unit
				// into cbProductUnits before NextUnitID is read. The row changes only when the
				// returned unit differs: its unit ID, unit name and standard purchase and sales
				// prices are then replaced together.
				if (e.KeyCode == Keys.Space)
				{
					string text = this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name;
					string a;
					if ((a = text) != "CDAsW5mfE1qB1o2W")
					{
						return;
					}
					this.cbProductUnits.ProductBatchID = Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["CDAsW5mfE1qB1o2W_HGR"].Value.ToString());
					this.cbProductUnits.UnitID = Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["CDAsW5mfE1qB1o2W_RP8"].Value.ToString());
					int nextUnitID = this.cbProductUnits.NextUnitID;
					if (Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["CDAsW5mfE1qB1o2W_RP8"].Value.ToString()) != nextUnitID)
					{
						this.cbProductUnits.UnitID = nextUnitID;
						this.dgvInventory.CurrentRow.Cells["CDAsW5mfE1qB1o2W_RP8"].Value = nextUnitID;
						this.dgvInventory.CurrentRow.Cells["Qj5kro50YUgsR7Q2_BCE"].Value = this.cbProductUnits.UnitName;
						this.dgvInventory.CurrentRow.Cells["6QwNM7J0Bkjazqoa"].Value = this.cbProductUnits.GetProductStandardUnitPurchasePrice;
						this.dgvInventory.CurrentRow.Cells["FHza4sfANE6Jl9F9"].Value = this.cbProductUnits.GetProductStandardUnitSalesPrice;
					}
					return;
				}
				if (e.KeyCode == Keys.Return)
				{
					// Enter picks its action from the name of the current cell's column; columns
					// not listed below do nothing.
					string text2 = this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name;
					string a;
					if ((a = text2) != "CDAsW5mfE1qB1o2W_VPK")
					{
						if (!(a == "CDAsW5mfE1qB1o2W_9ER"))
						{
							if (!(a == "CDAsW5mfE1qB1o2W_HGRJJB"))
							{
								if (!(a == "CDAsW5mfE1qB1o2W"))
								{
									if (!(a == "Qj5kro50YUgsR7Q2_BCE"))
									{
										if (a == "6QwNM7J0Bkjazqoa")
										{
											// GetNextVisibleColumn returns -1 when no target is
											// found, and in that case focus wraps to the first
											// writable column of the next row.
											int columnIndex = this.dgvInventory.GetNextVisibleColumn("CDAsW5mfE1qB1o2W_BUR", this.dgvInventory.CurrentCell.ColumnIndex);
											// The typed text goes through Val and is stored in
											// currency format, so non-numeric text is stored as
											// whatever Val returns.
											this.dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(this.txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
											if (columnIndex != -1)
											{
												this.dgvInventory.CurrentCell = this.dgvInventory[columnIndex, this.dgvInventory.CurrentCell.RowIndex];
											}
											else
											{
												this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, this.dgvInventory.CurrentCell.RowIndex + 1];
											}
										}
									}
									else
									{
										this.dgvInventory.CurrentCell.Value = this.txtData.Text;
										this.dgvInventory.FocusToNextColumn();
										e.Handled = true;
									}
								}
								else
								{
									this.dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(this.txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
									this.dgvInventory.FocusToNextColumn();
									e.Handled = true;
								}
							}
							else
							{
								// With the popup setting on and non-blank text, search uses the
								// popup window. Otherwise Enter takes the highlighted product-list
								// row, or row 0 if none is current.
								if (Settings.InventorySettings.UsePopupWindowForItemSearch && this.txtData.Text.Trim() != "")
								{
									this.ShowProductSearchPopupWindow("FHza4sfANE6Jl9F9_zvu");
								}
								else if (this.dgvProduct.Visible)
								{
									if (this.dgvProduct.Rows.Count > 0)
									{
										long productID = 0L;
										string value;
										int index;
										if (this.dgvProduct.CurrentRow == null)
										{
											index = 0;
										}
										else
										{
											index = this.dgvProduct.CurrentRow.Index;
										}
										value = this.dgvProduct.Rows[index].Cells["FHza4sfANE6Jl9F9_zvu"].Value.ToString();
										this.dgvInventory.CurrentRow.Cells["CDAsW5mfE1qB1o2W_HGRJJB"].Value = this.dgvProduct.Rows[index].Cells["FHza4sfANE6Jl9F9_zvu"].Value;
										this.dgvInventory.CurrentRow.Cells["nmNyYM30T007SgLc_BPF"].Value = this.dgvProduct.Rows[index].Cells["nmNyYM30T007SgLc_BPF"].Value;
										productID = Convert.ToInt64(this.dgvProduct.Rows[index].Cells["nmNyYM30T007SgLc_BPF"].Value);
										bool hasBatches = this.LoadProductBatchGrid(productID);
										// The captured product value is written back into the cell
										// after the batch lookup, so the cell holds the
										// product-list value whatever happens during that load.
										this.dgvInventory.CurrentRow.Cells["CDAsW5mfE1qB1o2W_HGRJJB"].Value = value;
										// When the product has batches, the batch grid replaces
										// the product list and takes focus so a batch can be
										// chosen next.
										if (hasBatches)
										{
											this.pnlProductBatches.Visible = true;
											this.dgvProductBatches.Visible = true;
											this.dgvProductBatches.Focus();
											this.dgvProduct.Visible = false;
										}
									}
									// The key is marked handled even when the product list is
									// empty.
									e.Handled = true;
								}
							}
						}
						else
						{
							// In this column the text is stored, then the product is loaded by
							// auto barcode with the first argument false. Blank text just moves on
							// to the next column.
							this.dgvInventory.CurrentCell.Value = this.txtData.Text;
							if (this.txtData.Text != "")
							{
								this.LoadProductDetailsByAutoBarcode(false, "XQpInoWhZh7OVS0z", "XQpInoWhZh7OVS0z");
							}
							else
							{
								this.dgvInventory.FocusToNextColumn();
							}
							e.Handled = true;
						}
					}
					else
					{
						// Same as the auto barcode branch, except the first argument to
						// LoadProductDetailsByAutoBarcode is true.
						this.dgvInventory.CurrentCell.Value = this.txtData.Text;
						if (this.txtData.Text != "")
						{
							this.LoadProductDetailsByAutoBarcode(true, "XQpInoWhZh7OVS0z", "XQpInoWhZh7OVS0z");
						}
						else
						{
							this.dgvInventory.FocusToNextColumn();
						}
						e.Handled = true;
					}
				}
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// Returns true only when the first returned table has rows; that table is then bound,
		/// sized to the panel, and two columns are hidden. An empty table hides the panel and
		/// returns false. No tables, or an exception, returns false and leaves the panel as it was.
		/// </summary>
		private bool LoadProductBatchGrid(long ProductID)
		{
			try
			{
				DataSet dataSet = new DataSet();
				long warehouseID = 0L;
				// Without warehouse tracking the lookup uses warehouse 0.
				if (Settings.InventorySettings.MaintainWarehouse)
				{
					warehouseID = Convert.ToInt64("XQpInoWhZh7OVS0z" + this.cbWarehouse.SelectedValue?.ToString());
				}
				dataSet = new Products().GetProductBatches(ProductID, warehouseID);
				if (dataSet.Tables.Count > 0)
				{
					if (dataSet.Tables[0].Rows.Count > 0)
					{
						this.dgvProductBatches.DataSource = dataSet.Tables[0];
						this.dgvProductBatches.Width = this.pnlProductBatches.Width;
						this.dgvProductBatches.Left = 0;
						this.dgvProductBatches.Columns["CDAsW5mfE1qB1o2W_HGR"].Visible = false;
						this.dgvProductBatches.Columns["CDAsW5mfE1qB1o2W_JEM"].Visible = false;
						return true;
					}
					this.pnlProductBatches.Visible = false;
				}
			}
			catch (Exception ex)
			{
			}
			return false;
		}

		/// <summary>
		/// The typed text goes into one of three positional search arguments chosen by
		/// SearchCriteria. A criteria value that matches none of them, including the default
		/// "Code", opens no window, but the selection list is still checked afterwards.
		/// </summary>
		private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
		{
			if (Settings.InventorySettings.UsePopupWindowForItemSearch && this.txtData.Text.Trim() != "")
			{
				int defaultWarehouse = -1;
				defaultWarehouse = Convert.ToInt32(this.cbWarehouse.SelectedValue);
				if (SearchCriteria == "CDAsW5mfE1qB1o2W_RP8_DGD" || SearchCriteria == "CDAsW5mfE1qB1o2W_9ER")
				{
					new JalroNia.Inventory.Masters.frmItemPopupSelection(this.txtData.Text, "", "", this.VOUCHERTYPE, defaultWarehouse, this.chkInSearch.Checked).ShowDialog();
				}
				else if (SearchCriteria == "FHza4sfANE6Jl9F9_zvu")
				{
					new JalroNia.Inventory.Masters.frmItemPopupSelection("", this.txtData.Text, "", this.VOUCHERTYPE, defaultWarehouse, this.chkInSearch.Checked).ShowDialog();
				}
				else if (SearchCriteria == "nmNyYM30T007SgLc")
				{
					new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", this.txtData.Text, this.VOUCHERTYPE, defaultWarehouse, this.chkInSearch.Checked).ShowDialog();
				}
				// ShowDialog blocks until the popup closes, so the selection list is read only
				// after the user has finished picking.
				if (General.listItemSelected.Count > 0)
				{
					this.SelectedItemsTogrid();
				}
			}
		}

		/// <summary>
		/// Fills rows starting at the current row, one item per row. For example, current row 3
		/// with two selected items writes rows 3 and 4. Running past the last row throws, and the
		/// outer catch stops the loop there.
		/// </summary>
		private void SelectedItemsTogrid()
		{
			int num = 0;
			// Auto summary is turned off during the loop and recalculated once at the end, rather
			// than after every row load.
			this.dgvInventory.ShowAutoSummary = false;
			try
			{
				num = this.dgvInventory.CurrentRow.Index;
				for (int i = 0; i < General.listItemSelected.Count; i++)
				{
					string autoBarcode = General.listItemSelected[i].AutoBarcode;
					this.dgvInventory.Rows[num].Cells["CDAsW5mfE1qB1o2W_9ER"].Value = autoBarcode;
					// The row is made current before the barcode load, because
					// LoadProductDetailsByAutoBarcode is called without a row index.
					this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, num];
					this.LoadProductDetailsByAutoBarcode(false, "XQpInoWhZh7OVS0z", "XQpInoWhZh7OVS0z");
					// A failure while setting the warehouse is caught here so the remaining items
					// are still written.
					try
					{
						this.dgvInventory.Rows[num].Cells["8VKHx3aRN0y3128E"].Value = General.listItemSelected[i].WarehouseName;
						this.dgvInventory.Rows[num].Cells["8VKHx3aRN0y3128E"].Tag = General.listItemSelected[i].WarehouseID.ToString();
					}
					catch (Exception ex)
					{
					}
					num++;
				}
			}
			catch (Exception ex2)
			{
			}
			this.dgvInventory.ShowAutoSummary = true;
			this.dgvInventory.CalculateAutoSummary();
			// Clearing the text box keeps a later Enter from repeating the same search.
			this.txtData.Text = "";
		}
	}
}
