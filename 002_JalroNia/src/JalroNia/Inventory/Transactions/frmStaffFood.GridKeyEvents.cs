/*
 * Handles key presses in the editor text box txtData, which sits over the current cell of the grid
 * dgvInventory. Arrow keys move between grid cells, but Left and Right leave the editor only when
 * the caret is at the edge of the text. Down goes into the product suggestion grid while the batch
 * panel is shown. Space on the quantity column switches the row to its next unit and prices it
 * again. Return writes txtData's text into the current cell, running lookups, stock checks or rate
 * warnings for that column, and then moves focus on.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GLB = ZenbeVia.General;
using WRQ = ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmStaffFood : WRQ.Form
	{
		/// <summary>
		/// Only one key branch runs for each press. Some branches set e.Handled and others do not,
		/// so in those the text box still gets the key as well.
		/// </summary>
		private void txtData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Right)
				{
					// Right leaves the cell only when the caret is past the last character. For
					// "abc" that means SelectionStart 3; anywhere else Right just moves the caret.
					if (txtData.SelectionStart == txtData.Text.Length)
					{
						dgvInventory.FocusToNextColumn();
						e.Handled = true;
					}
				}
				else if (e.KeyCode == Keys.Left)
				{
					// Left mirrors Right: the grid moves only when the caret is before the first
					// character.
					if (txtData.SelectionStart == 0)
					{
						dgvInventory.FocusToPreviousColumn();
						e.Handled = true;
					}
				}
				else if (e.KeyCode == Keys.Down)
				{
					// While the batch panel is hidden, Down moves to the cell below. While it is
					// shown, Down moves into the product suggestion grid instead.
					if (!pnlProductBatches.Visible)
					{
						dgvInventory.FocusToLowerColumn();
					}
					else
					{
						dgvProduct.Focus();
					}
				}
				else if (e.KeyCode == Keys.Up)
				{
					// Up never sets e.Handled, so the text box sees the key too.
					dgvInventory.FocusToUpperColumn();
				}
				else if (e.KeyCode == Keys.Escape)
				{
					// Escape only hides the batch panel. The editor text and the cell are left
					// unchanged.
					pnlProductBatches.Visible = false;
				}

				else if ((e.KeyCode == Keys.F2) && e.Shift)
				{
					// Errors raised while opening the search dialog are swallowed here, so they
					// never reach the outer message box.
					try
					{
						// Shift+F2 acts only on the product name and code columns. It opens the
						// item search dialog modally, passing the editor and the column name, and
						// then returns focus to the editor.
						if ((dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "txtproduct_name") || (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "txtproduct_code"))
						{
							new Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
							txtData.Focus();
						}
					}
					catch (Exception Ex)
					{ }
				}
				else if (e.KeyCode == Keys.Space)
				{
					// Space acts only on the txtqty column. On any other column it does nothing.
					switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
					{
						case "txtqty":

							// The row's txtproduct_id value goes into ProductBatchID, and
							// NextUnitID is read only after both IDs are set.
							cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["txtproduct_id"].Value.ToString());
							cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["txtproduct_unit_id"].Value.ToString());
							int n = cbProductUnits.NextUnitID;
							// When NextUnitID equals the row's current unit, the row is left as it
							// is and nothing is recalculated.
							if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["txtproduct_unit_id"].Value.ToString()) != n)
							{
								// The new unit's ID and name are written first, then its standard
								// sale, purchase and MSP prices. The txtProduct_rate cell starts
								// as a copy of the rate before tax.
								cbProductUnits.UnitID = n;
								dgvInventory.CurrentRow.Cells["txtproduct_unit_id"].Value = n;
								dgvInventory.CurrentRow.Cells["txtproduct_unit_name"].Value = cbProductUnits.UnitName;
								dgvInventory.CurrentRow.Cells["txtproduct_rate_before_tax"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
								dgvInventory.CurrentRow.Cells["txtProduct_rate"].Value = dgvInventory.CurrentRow.Cells["txtproduct_rate_before_tax"].Value;
								dgvInventory.CurrentRow.Cells["txtpurchase_price_before_tax"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
								dgvInventory.CurrentRow.Cells["txtMRP"].Value = cbProductUnits.GetProductStandardUnitMSP;
								double PriceCategorySalesPrice = 0;
								// The rate is chosen in this order: the price-category price for
								// the selected cbPriceCategory if it is non-zero; otherwise the
								// other-unit price if it is positive; otherwise the standard price
								// stays. For example, a category price of 0 and an other-unit
								// price of 12.5 set both rate cells to 12.5.
								PriceCategorySalesPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["txtproduct_id"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["txtproduct_unit_id"].Value));
								if (PriceCategorySalesPrice != 0)
								{
									dgvInventory.CurrentRow.Cells["txtproduct_rate_before_tax"].Value = PriceCategorySalesPrice;
									dgvInventory.CurrentRow.Cells["txtproduct_rate"].Value = PriceCategorySalesPrice;
								}
								else
								{
									double dblRate = 0;
									dblRate = new IxdeNex.Masters.Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["txtproduct_id"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["txtproduct_unit_id"].Value));
									if (dblRate > 0)
									{
										dgvInventory.CurrentRow.Cells["txtproduct_rate_before_tax"].Value = dblRate;
										dgvInventory.CurrentRow.Cells["txtproduct_rate"].Value = dblRate;
									}
								}

								// lRateChanged records that a customer's last rate was loaded,
								// which skips the tax back-out below.
								bool lRateChanged;
								lRateChanged = false;
								// With LoadCustomerLastRate on, a positive last sales rate to the
								// party in cbParty for this product and unit overrides the rate.
								// It goes to the rate-with-tax column when that column is visible,
								// otherwise to the rate before tax.
								if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
								{
									double dblLastRate = 0;
									dblLastRate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["txtproduct_id"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["txtproduct_unit_id"].Value.ToString());
									if (ZenbeVia.General.Val(dblLastRate) > 0)
									{
										if (dgvInventory.Columns["txtproduct_rate_with_tax"].Visible)
										{
											dgvInventory.CurrentRow.Cells["txtproduct_rate_with_tax"].Value = dblLastRate;
										}
										else
										{
											dgvInventory.CurrentRow.Cells["txtproduct_rate_before_tax"].Value = dblLastRate;
										}
										lRateChanged = true;
									}
								}

								double dblTaxRate = 0;
								double dblRatebeforeTax = 0;
								// Prefixing "0" makes an empty tax cell parse as zero: "" becomes
								// "0", and "18" becomes "018", which is 18.
								dblTaxRate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["txtTaxRate"].Value.ToString());
								// The tax is backed out of the rate as rate / (1 + tax/100). For
								// example, 118 at 18% gives 100. This happens only when the tax is
								// positive, the show-rate-before-tax box is checked and no last
								// rate was loaded.
								if (dblTaxRate > 0 && chkShowRateBeforeTax.Checked && lRateChanged == false)
								{
									dblRatebeforeTax = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["txtproduct_rate"].Value.ToString()) / (1 + (dblTaxRate / 100));
									dgvInventory.CurrentRow.Cells["txtproduct_rate_before_tax"].Value = dblRatebeforeTax.ToString(ZenbeVia.General.GetCurrencyFormat());
								}
								// The row amount is recalculated only after every price cell has
								// its final value.
								CalculateRowAmount();
							}
							break;
					}
				}
				else if (e.KeyCode == Keys.Return)
				{
					switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
					{
						// On the barcode column, the raw text is stored first. Non-empty text
						// loads product details with true; empty text just moves on.
						// SuppressKeyPress keeps Return from reaching the text box.
						case "txtphysical_barcode":
							dgvInventory.CurrentCell.Value = txtData.Text;
							if (txtData.Text != "")
							{
								LoadProductDetailsByAutoBarcode(true);
							}
							else
							{
								dgvInventory.FocusToNextColumn();
							}
							e.Handled = true;
							e.SuppressKeyPress = true;
							break;
						// The product code column works like the barcode column but passes false
						// and does not suppress the key press.
						case "txtproduct_code":
							dgvInventory.CurrentCell.Value = txtData.Text;
							if (txtData.Text != "")
							{
								LoadProductDetailsByAutoBarcode(false);
							}
							else
							{
								dgvInventory.FocusToNextColumn();
							}
							e.Handled = true;
							break;
						case "txtproduct_name":
							// With the popup setting on and non-blank text, the popup search is
							// used. Otherwise the visible suggestion grid supplies the product,
							// using its current row, or row 0 when no row is current.
							if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
							{
								ShowProductSearchPopupWindow();
							}
							else if (dgvProduct.Visible == true)
							{
								if (dgvProduct.Rows.Count > 0)
								{
									long productBatchID = 0;
									string productName;
									int index = 0;
									if (dgvProduct.CurrentRow == null)
									{
										index = 0;
									}
									else
									{
										index = dgvProduct.CurrentRow.Index;
									}
									productName = dgvProduct.Rows[index].Cells["product_name"].Value.ToString();
									txtData.Text = productName;
									// The batch ID comes from the chosen suggestion row and loads
									// the batch grid. The name is written again after
									// LoadProductBatchGrid, so the cell ends with the chosen name
									// whatever that call leaves in it.
									dgvInventory.CurrentRow.Cells["txtproduct_name"].Value = dgvProduct.Rows[index].Cells["product_name"].Value;
									dgvInventory.CurrentRow.Cells["cb_product_batch_id"].Value = dgvProduct.Rows[index].Cells["cb_product_batch_id"].Value;
									productBatchID = Convert.ToInt64(dgvProduct.Rows[index].Cells["cb_product_batch_id"].Value);
									LoadProductBatchGrid(productBatchID);
									dgvInventory.CurrentRow.Cells["txtproduct_name"].Value = productName;
									// The batch panel opens and takes focus only when the chosen
									// product has batch rows. Otherwise focus stays in the editor
									// and the suggestion grid stays visible.
									if (dgvProductBatches.Rows.Count > 0)
									{
										pnlProductBatches.Visible = true;
										dgvProductBatches.Visible = true;
										lblproductName.Visible = true;
										lblproductName.Text = productName;
										dgvProductBatches.Focus();
										dgvProduct.Visible = false;
									}
									e.SuppressKeyPress = true;
								}
								// e.Handled is set whenever the suggestion grid is visible, even
								// when it has no rows.
								e.Handled = true;
							}

							break;
						case "txtqty":
							string allowNegativestock;
							allowNegativestock = "";
							// The negative-stock mode comes from the inventory settings. When
							// GLB.DBID_VALUE is "56", the selected warehouse's NegativeStock value
							// replaces it.
							allowNegativestock = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;
							if (GLB.DBID_VALUE == "56")
							{
								allowNegativestock = cbWarehouse.NegativeStock;
							}

							// The blocking check applies when the mode is "N" or non-stock items
							// are hidden in sales, and the stock cell's formatted value is the
							// text "true".
							if ((allowNegativestock == "N" || !ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales) && dgvInventory.CurrentRow.Cells["txtproduct_stock"].FormattedValue.ToString() == "true")
							{
								double txtQty;
								double dblQty;
								// Only the increase over the quantity kept in the txtqty cell's
								// Tag is checked, scaled by the unit factor. For example, typing 5
								// over a Tag of 2 with factor 12 gives 36. Against a stock of 30,
								// the message shows 6 and the method returns without writing the
								// cell.
								txtQty = ZenbeVia.General.Val(txtData.Text);
								dblQty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["txtqty"].Tag);
								txtQty = txtQty - dblQty;
								double numberToMultiply = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["txtproduct_id"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["txtproduct_unit_id"].Value.ToString()));
								txtQty = txtQty * numberToMultiply;
								if (txtQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["txtproduct_stock"].FormattedValue))
								{
									ZenbeVia.General.ShowMessageBox("Balance available stock is " + dgvInventory.CurrentRow.Cells["txtproduct_stock"].FormattedValue.ToString() + " Qty " + (txtQty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["txtproduct_stock"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
									return;
								}
							}
							else if (allowNegativestock == "W" && dgvInventory.CurrentRow.Cells["txtproduct_stock"].FormattedValue.ToString() == "true")
							{
								// Mode "W" does the same calculation but only warns. The quantity
								// is still written and focus still moves on.
								double txtQty;
								double tag;
								txtQty = ZenbeVia.General.Val(txtData.Text);
								tag = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["txtqty"].Tag);
								txtQty = txtQty - tag;
								double numberToMultiply = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["txtproduct_id"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["txtproduct_unit_id"].Value.ToString()));
								txtQty = txtQty * numberToMultiply;
								if (txtQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["txtproduct_stock"].FormattedValue))
								{
									ZenbeVia.General.ShowMessageBox("Balance available stock is " + dgvInventory.CurrentRow.Cells["txtproduct_stock"].FormattedValue.ToString() + " Qty " + (txtQty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["txtproduct_stock"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
								}
							}

							// The quantity is stored using the currency format, not the numeric
							// format.
							dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
							dgvInventory.FocusToNextColumn();
							e.Handled = true;
							break;
						case "txtproduct_rate_before_tax":
							// Mode "Y" asks Yes/No when the typed rate is below MRP times the unit
							// quantity. For example, MRP 10 with unit quantity 12 and a typed rate
							// of 100 prompts, because 100 < 120. Answering No keeps the editor
							// shown and selected and writes nothing.
							if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "Y")
							{
								if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["txtMRP"].Value) > 0)
								{
									double dblQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["txtproduct_id"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["txtproduct_unit_id"].Value.ToString()));
									if (ZenbeVia.General.Val(txtData.Text) < (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["txtMRP"].Value) * dblQty))
									{
										if (ZenbeVia.General.ShowMessageBox("Sales rate is lower than purchase price \nDo you really want to save the transaction?", Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
										{
											txtData.Select();
											txtData.Visible = true;
											return;
										}
									}
								}
							}
							// The second "Y" check runs the same test against the purchase price
							// times the unit quantity, so both prompts can appear in turn.
							if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "Y")
							{
								if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["txtpurchase_price_before_tax"].Value) > 0)
								{
									double dblQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["txtproduct_id"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["txtproduct_unit_id"].Value.ToString()));
									if (ZenbeVia.General.Val(txtData.Text) < (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["txtpurchase_price_before_tax"].Value) * dblQty))
									{
										if (ZenbeVia.General.ShowMessageBox("Sales rate is lower than purchase price \nDo you really want to save the transaction?", Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
										{
											txtData.Select();
											txtData.Visible = true;
											return;
										}
									}
								}
							}
							// Mode "R" blocks the rate, with no choice, when it is below MRP times
							// the unit quantity.
							if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "R")
							{
								if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["txtMRP"].Value) > 0)
								{
									double dblQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["txtproduct_id"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["txtproduct_unit_id"].Value.ToString()));

									if (ZenbeVia.General.Val(txtData.Text) < (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["txtMRP"].Value) * dblQty))
									{
										ZenbeVia.General.ShowMessageBox("Sales rate is lower than purchase price", Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
										txtData.Select();
										txtData.Visible = true;
										return;
									}
								}
							}
							// Mode "B" checks only when there is a purchase price and MRP is zero.
							// It compares against the purchase price without the unit quantity,
							// and blocks.
							if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "B")
							{
								if ((ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["txtpurchase_price_before_tax"].Value) > 0) && (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["txtMRP"].Value) == 0))
								{
									double dblQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["txtproduct_id"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["txtproduct_unit_id"].Value.ToString()));
									if (ZenbeVia.General.Val(txtData.Text) < (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["txtpurchase_price_before_tax"].Value)))
									{
										ZenbeVia.General.ShowMessageBox("Sales rate is lower than purchase price", Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
										txtData.Select();
										txtData.Visible = true;
										return;
									}
								}
							}
							// With rates shown before tax, the stored value is rounded to a whole
							// number, so 99.6 becomes "100". Otherwise the numeric format is used.
							if (chkShowRateBeforeTax.Checked)
							{
								dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString("0");
							}
							else
							{
								dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());
							}
							dgvInventory.FocusToNextColumn();
							e.SuppressKeyPress = true;
							e.Handled = true;
							break;
						case "txtAmount":
							// From the amount column, focus goes to the next visible column as
							// found by GetNextVisibleColumn with "txtbarcode". When that returns
							// -1, it jumps to the first writable column of the first free row.
							// Return is not marked handled here.
							int nextColumn = dgvInventory.GetNextVisibleColumn("txtbarcode", dgvInventory.CurrentCell.ColumnIndex);
							if (nextColumn != -1)
							{
								dgvInventory.CurrentCell = dgvInventory[nextColumn, dgvInventory.CurrentCell.RowIndex];
							}
							else
							{
								dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
							}
							break;
						case "txtstaff_name":
							// The typed text is treated as an employee code. On a match the cell
							// shows pur_name and its Tag holds pur_id. With no match the typed
							// text stays and the Tag takes cbSalesMan's selected value.
							dgvInventory.CurrentCell.Value = txtData.Text;
							if (txtData.Text != "")
							{
								DataSet ds = new DataSet();
								ValraTo.Masters.Employees objEmployee = new ValraTo.Masters.Employees();
								objEmployee.EmployeeCode = txtData.Text;
								ds = objEmployee.getEmployeeDetailsByEmpCode();
								if (ds.Tables[0].Rows.Count > 0)
								{
									dgvInventory.CurrentRow.Cells["txtstaff_name"].Value = ds.Tables[0].Rows[0]["pur_name"].ToString();
									dgvInventory.CurrentRow.Cells["txtstaff_name"].Tag = ds.Tables[0].Rows[0]["pur_id"].ToString();
								}
								else dgvInventory.CurrentRow.Cells["txtstaff_name"].Tag = cbSalesMan.SelectedValue;


							}
							else
							{
								dgvInventory.FocusToNextColumn();
							}
							e.Handled = true;
							e.SuppressKeyPress = true;
							// Every staff-name branch ends on the first writable column of the
							// next row, which overrides the FocusToNextColumn in the empty-text
							// case.
							dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
							break;
						default:
							break;
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception is shown as an error message. Cells already written before the
				// failure keep their new values.
				ZenbeVia.General.ShowMessageBox(ex.Message, "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
			}
		}
	}
}
