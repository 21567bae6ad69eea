/*
 * Handles keys pressed in the text box txtData while cells of the inventory grid dgvInventory are
 * being edited; Return writes the typed text into the current cell. Arrow keys move between grid
 * cells, and Escape hides the batch panel. In the quantity column, F sets the quantity to zero, Q
 * opens a quantity-factor dialog and Space switches to the next unit and re-prices the row. Return
 * acts by column: it looks up a product, picks a product and batch, checks the quantity against
 * stock, or checks the rate against the MSP and purchase rates, then moves on. Quantity and unit
 * changes end in CalculateRowAmount. Any exception is swallowed, so a failing step leaves the edit
 * half done with no message.
 */
#region Using Directives

using IxdeNex;
using ZenbeVia;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports;

using System;

using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

using System.Drawing;
using System.Windows.Forms;
using Image = System.Drawing.Image;

#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrderGlobal : ZenbeVia.Windows.Forms.Form
    {
		#region Private Methods

		/// <summary>
		/// Each key is tested in turn and only the first matching branch runs; the outer catch
		/// drops any error, including a null CurrentCell or CurrentRow.
		/// </summary>
		private void txtData_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Right)
				{
					// Right leaves the cell only when the caret is at the end of the text. For
					// "12" with the caret at 2 it moves to the next column; with the caret at 1 it
					// only moves the caret.
					if (txtData.SelectionStart == txtData.Text.Length)
					{
						dgvInventory.FocusToNextColumn();
						e.Handled = true;
					}
				}
				else if (e.KeyCode == Keys.Left)
				{
					// Left is the mirror case: it leaves the cell only when the caret is before
					// the first character.
					if (txtData.SelectionStart == 0)
					{
						dgvInventory.FocusToPreviousColumn();
						e.Handled = true;
					}
				}
				else if (e.KeyCode == Keys.Down)
				{
					// While the batch panel is open, Down moves focus into the product list
					// dgvProduct instead of down the inventory grid.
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
					dgvInventory.FocusToUpperColumn();
				}
				else if (e.KeyCode == Keys.Escape)
				{
					pnlProductBatches.Visible = false;
				}
				else if (e.KeyCode == Keys.F)
				{
					// F acts only in the quantity column, where it zeroes both quantity cells and
					// the editor before moving on and recalculating.
					switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
					{
						case "grdActualQty":
							dgvInventory.CurrentRow.Cells["grdActualQty"].Value = "0";
							dgvInventory.CurrentRow.Cells["grdActualQtyWithFactor"].Value = "0";
							txtData.Text = "0";
							dgvInventory.FocusToNextColumn();
							// CalculateRowAmount runs after FocusToNextColumn, so it works on the
							// current row after the move.
							CalculateRowAmount();
							break;
					}
				}
				else if (e.KeyCode == Keys.F2 && e.Shift)
				{
					// This inner catch keeps a failure in the search dialog from reaching the
					// outer handler.
					try
					{
						// Shift+F2 opens the item search only from the barcode or item code
						// column. It passes txtData and the column name, and focus returns to
						// txtData after the dialog closes.
						if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "grdBarCode" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "grdItemCode")
						{
							new frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
							txtData.Focus();
						}
					}
					catch (Exception)
					{
					}
				}
				else if (e.KeyCode == Keys.Q)
				{
					switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
					{
						case "grdActualQty":
							// The row index is saved before the dialog opens because the dialog is
							// given the whole grid.
							int i;
							i = dgvInventory.CurrentRow.Index;
							new frmQtyFactors(dgvInventory.CurrentRow.Cells["grdQty"].FormattedValue.ToString(), txtData, dgvInventory).ShowDialog();

							// Every row from the saved one up to FirstFreeRow is recomputed. For a
							// saved index of 2 and FirstFreeRow 5, that is rows 2, 3 and 4; when
							// they are equal, only the current row is recomputed.
							if (i != dgvInventory.FirstFreeRow)
							{
								for (int j = i; j < dgvInventory.FirstFreeRow; j++)
								{
									CalculateRowAmount(j);
								}
							}
							else
							{
								CalculateRowAmount();
							}
							break;
					}
				}
				else if (e.KeyCode == Keys.Space)
				{
					switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
					{
						case "grdActualQty":
							// Space switches units. The combo is first loaded with the row's batch
							// and current unit so that NextUnitID is taken relative to them.
							cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["grdBatchID"].Value.ToString());
							cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["grdChallanUnitID"].Value.ToString());

							int uID;

							uID = cbProductUnits.NextUnitID;
							// When NextUnitID equals the row's unit, for example when only one
							// unit exists, nothing changes and no recalculation runs.
							if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["grdChallanUnitID"].Value.ToString()) != uID)
							{
								cbProductUnits.UnitID = uID;

								dgvInventory.CurrentRow.Cells["grdChallanUnitID"].Value = uID;
								dgvInventory.CurrentRow.Cells["grdChallanUnitName"].Value = cbProductUnits.UnitName;

								// Standard sales, purchase and MSP prices are copied first, and
								// the voucher-type branches below may overwrite them.
								dgvInventory.CurrentRow.Cells["grdRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
								dgvInventory.CurrentRow.Cells["grdStandardUnitPurchaseRate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
								dgvInventory.CurrentRow.Cells["grdStandardUnitMSP"].Value = cbProductUnits.GetProductStandardUnitMSP;

								// For invoices, a price-category sales price for the batch,
								// category and new unit wins, and its discount is applied too.
								// Otherwise a positive other-unit price is used.
								if (VOUCHERTYPE == VOUCHERTYPE_INVOICE)
								{
									double prc = 0.0;
									double mrp = 0.0;

									prc = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["grdBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["grdChallanUnitID"].Value));

									if (prc != 0.0)
									{
										dgvInventory.CurrentRow.Cells["grdRate"].Value = prc;
										dgvInventory.CurrentRow.Cells["grdStandardUnitSalesRate"].Value = prc;

										double discount = 0.0;

										discount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["grdBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["grdChallanUnitID"].Value));

										dgvInventory.CurrentRow.Cells["grdDiscountPercentage"].Value = discount;

										mrp = new IxdeNex.Masters.Products().GetProductPriceCategoryMRP(Convert.ToInt64(dgvInventory.CurrentRow.Cells["grdBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["grdChallanUnitID"].Value));

										// A zero MRP from the price category leaves the existing
										// MRP cell untouched.
										if (mrp != 0.0)
											dgvInventory.CurrentRow.Cells["grdMRP"].Value = mrp;

                                    }
                                    else
                                    {
										double prc2 = 0.0;

										prc2 = new IxdeNex.Masters.Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["grdBatchID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["grdChallanUnitID"].Value));

										if (prc2 > 0.0)
										{
											dgvInventory.CurrentRow.Cells["grdRate"].Value = prc2;
											dgvInventory.CurrentRow.Cells["grdStandardUnitSalesRate"].Value = prc2;
										}
                                    }

									bool rateSet = false;
									double taxPercent = 0.0;
									double finalRate = 0.0;

									// The "0" prefix makes an empty tax cell parse as 0, while
									// "18" becomes "018", which is still 18.
									taxPercent = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["grdTaxPercent"].Value.ToString());

									// In global mode the tax rate is the sum of the five GST parts
									// and replaces grdTaxPercent; 9 + 9 + 0 + 0 + 0 gives 18.
									if (General.IS_APP_GLOBAL)
									{
										taxPercent = General.Val(dgvInventory.CurrentRow.Cells["gstCGSTPercentage"].Value.ToString());
										taxPercent += General.Val(dgvInventory.CurrentRow.Cells["gstSGSTPercentage"].Value.ToString());
										taxPercent += General.Val(dgvInventory.CurrentRow.Cells["gstIGSTPercentage"].Value.ToString());
										taxPercent += General.Val(dgvInventory.CurrentRow.Cells["gstCESSPercentage"].Value.ToString());
										taxPercent += General.Val(dgvInventory.CurrentRow.Cells["gstStateCESSPercentage"].Value.ToString());
									}

									// The party's last sales rate is looked up only when that
									// setting is on and the party is not the default customer.
									if (Settings.InventorySettings.LoadCustomerLastRate && Convert.ToInt64(cbParty.SelectedValue) != Settings.AccountsSettings.DefaultCustomerLedgerID)
                                    {
										double lastRate = 0.0;

										lastRate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["grdBatchID"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["grdChallanUnitID"].Value.ToString());
										if (General.Val(lastRate) > 0.0)
										{
											// The last rate goes into the before-tax column when
											// it is visible. grdStandardUnitSalesRate holds the
											// taxed rate, so a last rate of 100 at 18% stores
											// General.Round(118).
											if (dgvInventory.Columns["grdSalesBeforeTax"].Visible)
												dgvInventory.CurrentRow.Cells["grdSalesBeforeTax"].Value = lastRate;
											else
												dgvInventory.CurrentRow.Cells["grdRate"].Value = lastRate;

											dgvInventory.CurrentRow.Cells["grdStandardUnitSalesRate"].Value = General.Round(lastRate * (1 + taxPercent / 100.0));
											rateSet = true;
										}
									}

									// When rates are shown before tax and no last rate was
									// applied, the rate is the taxed standard rate divided out:
									// 118 / 1.18 = 100, formatted by General.GetFormattedValue.
									if ((taxPercent > 0.0) && (chkShowRateBeforeTax.Checked) && (!rateSet))
                                    {
										finalRate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["grdStandardUnitSalesRate"].Value.ToString()) / (1 + taxPercent / 100.0);

										dgvInventory.CurrentRow.Cells["grdRate"].Value = General.GetFormattedValue(finalRate);
									}
								}
                                else if(VOUCHERTYPE == VOUCHERTYPE_PURCHASE)
                                {
									// For purchase vouchers the row rate is the purchase price,
									// and the sales and MSP prices are kept alongside it.
									dgvInventory.CurrentRow.Cells["grdRate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
									dgvInventory.CurrentRow.Cells["grdStandardUnitSalesRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
									dgvInventory.CurrentRow.Cells["grdStandardUnitMSP"].Value = cbProductUnits.GetProductStandardUnitMSP;
								}

								// The row is recalculated only when the unit actually changed.
								CalculateRowAmount();
							}
						break;
					}
				}
				else if (e.KeyCode == Keys.Return)
				{
					switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
					{
						case "grdItemCode":
							// The typed code is stored in the cell before the lookup. An empty
							// entry just moves on, and in both cases the key is marked handled.
							dgvInventory.CurrentCell.Value = txtData.Text;

							if (txtData.Text != "")
							{
								LoadProductDetailsByAutoBarcode();
							}
							else
							{
								dgvInventory.FocusToNextColumn();
							}
							e.Handled = true;
							break;
						case "grdBarCode":
							dgvInventory.CurrentCell.Value = txtData.Text;

							if (txtData.Text != "")
							{
								// The barcode column calls the same lookup as the item code
								// column, but with false.
								LoadProductDetailsByAutoBarcode(false);
							}
							else
							{
								dgvInventory.FocusToNextColumn();
							}
							e.Handled = true;
							break;
						case "grdItemName":
							// With popup search on and non-blank text, Return opens the popup.
							// Otherwise it picks from dgvProduct, but only while that list is
							// visible and has rows.
							if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
							{
								ShowProductSearchPopupWindow("prdItemName");
							}
							else
							{
								if (dgvProduct.Visible)
								{
									if (dgvProduct.Rows.Count > 0)
									{
										long batchID = 0;
										string itemName;
										int index = 0;

										// With no current row in the product list, the first row
										// is taken.
										if (dgvProduct.CurrentRow == null)
											index = 0;
										else
											index = dgvProduct.CurrentRow.Index;

										itemName = dgvProduct.Rows[index].Cells["prdItemName"].Value.ToString();
										txtData.Text = itemName;
										dgvInventory.CurrentRow.Cells["grdItemName"].Value = dgvProduct.Rows[index].Cells["prdItemName"].Value;
										dgvInventory.CurrentRow.Cells["prdBatchID"].Value = dgvProduct.Rows[index].Cells["prdBatchID"].Value;

										batchID = Convert.ToInt64(dgvProduct.Rows[index].Cells["prdBatchID"].Value);

										LoadProductBatchGrid(batchID);

										// The item name is written again after
										// LoadProductBatchGrid, so the cell ends with the name
										// picked from dgvProduct.
										dgvInventory.CurrentRow.Cells["grdItemName"].Value = itemName;

										// The batch panel opens and takes focus only when the
										// chosen product has batch rows, and the product list is
										// hidden then.
										if (dgvProductBatches.Rows.Count > 0)
										{
											pnlProductBatches.Visible = true;
											dgvProductBatches.Visible = true;
											dgvProductBatches.Focus();
											dgvProduct.Visible = false;
										}

										// SuppressKeyPress stops the Return from also reaching the
										// text box as a character.
										e.SuppressKeyPress = true;
									}
									e.Handled = true;
								}
							}
							break;
						case "grdActualQty":
							// In stock-warning mode "1" the check blocks: the message shows and
							// the method returns without committing the value. Mode "3" below
							// shows the same message but carries on.
							if (Settings.InventorySettings.ShowNegativeStockWarning == "1" && chkBlockNonStockItems.Checked)
                            {
								double qty = General.Val(txtData.Text);
								double actQty = General.Val(dgvInventory.CurrentRow.Cells["grdActualQty"].Tag);

								// Only the change counts: entered quantity minus the previous
								// quantity kept in the cell's Tag, times the unit factor. For 5
								// entered, Tag 2 and factor 12, 36 is compared with the stock; at
								// a stock of 30 the message reports 6 over.
								qty = qty - actQty;

								double factor = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["grdBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["grdChallanUnitID"].Value.ToString()));

								qty = qty * factor;

								if (qty > General.Val(dgvInventory.CurrentRow.Cells["grdStockQty"].FormattedValue))
								{
									General.ShowMessageBox("Changed Qty. is greater than Stock Qty.(" + dgvInventory.CurrentRow.Cells["grdStockQty"].FormattedValue.ToString() + ").\nProduct: " + (qty - General.Val(dgvInventory.CurrentRow.Cells["grdStockQty"].FormattedValue)).ToString(General.GetNumericFormat()), "Error !", MessageBoxButtons.OK, MessageBoxIcon.Information);
									return;
								}
							}
							else if (Settings.InventorySettings.ShowNegativeStockWarning == "3" && chkBlockNonStockItems.Checked)
                            {
								double qty = General.Val(txtData.Text);
								double actQty = General.Val(dgvInventory.CurrentRow.Cells["grdActualQty"].Tag);

								qty = qty - actQty;

								double factor = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["grdBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["grdChallanUnitID"].Value.ToString()));

								qty = qty * factor;

								if (qty > General.Val(dgvInventory.CurrentRow.Cells["grdStockQty"].FormattedValue))
								{
									General.ShowMessageBox("Changed Qty. is greater than Stock Qty.(" + dgvInventory.CurrentRow.Cells["grdStockQty"].FormattedValue.ToString() + ").\nProduct: " + (qty - General.Val(dgvInventory.CurrentRow.Cells["grdStockQty"].FormattedValue)).ToString(General.GetNumericFormat()), "Error !", MessageBoxButtons.OK, MessageBoxIcon.Information);
								}
							}

							// The entered quantity is stored formatted with the currency format,
							// and focus moves to the next column.
							dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
							dgvInventory.FocusToNextColumn();
							e.Handled = true;
							break;
						case "grdRate":
							// Rate checks run only when ShowRateWarnings is "TRUE" in any letter
							// case. This one asks Yes/No, with No as the default, if the rate is
							// below a positive MSP. No returns with the editor selected and
							// nothing committed.
							if (Settings.MainSettings.ShowRateWarnings.ToUpper() == "TRUE" && General.Val(dgvInventory.CurrentRow.Cells["grdStandardUnitMSP"].Value) > 0.0)
							{
								double confactor = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["grdBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["grdChallanUnitID"].Value.ToString()));

								if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["grdStandardUnitMSP"].Value))
								{
									if (General.ShowMessageBox("Rate is Less than Purchase Rate.\nDO You Want to Continue ???", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
									{
										txtData.Select();
										txtData.Visible = true;
										return;
									}
								}
							}

							// The purchase-rate question applies only when no MSP is set and a
							// positive purchase rate exists.
							if (Settings.MainSettings.ShowRateWarnings.ToUpper() == "TRUE" && General.Val(dgvInventory.CurrentRow.Cells["grdStandardUnitPurchaseRate"].Value) > 0.0 && General.Val(dgvInventory.CurrentRow.Cells["grdStandardUnitMSP"].Value) == 0.0)
							{
								double confactor = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["grdBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["grdChallanUnitID"].Value.ToString()));

								if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["grdStandardUnitPurchaseRate"].Value))
								{
									if (General.ShowMessageBox("Sales Rate is Less than Purchase Rate.\nDO You Want to Continue ???", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
									{
										txtData.Select();
										txtData.Visible = true;
										return;
									}
								}
							}

							// This repeats the MSP comparison with an OK-only box and always
							// returns. While the row rate is positive, a rate below MSP is not
							// accepted even after Yes above.
							if (Settings.MainSettings.ShowRateWarnings.ToUpper() == "TRUE" && General.Val(dgvInventory.CurrentRow.Cells["grdRate"].Value) > 0.0)
							{
								double confactor = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["grdBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["grdChallanUnitID"].Value.ToString()));
								double val1 = General.Val(dgvInventory.CurrentRow.Cells["grdStandardUnitMSP"].Value);

								if (General.Val(txtData.Text) < val1)
								{
									General.ShowMessageBox("Sales Rate is Less than Purchase Rate.\nDO You Want to Continue ???", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
									txtData.Select();
									txtData.Visible = true;
									return;
								}
							}

							// This repeats the purchase-rate comparison in OK-only form, again
							// only when MSP is zero, and returns without moving on.
							if (Settings.MainSettings.ShowRateWarnings.ToUpper() == "TRUE" && General.Val(dgvInventory.CurrentRow.Cells["grdStandardUnitPurchaseRate"].Value) > 0.0 && General.Val(dgvInventory.CurrentRow.Cells["grdStandardUnitMSP"].Value) == 0.0)
							{
								if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["grdStandardUnitPurchaseRate"].Value))
								{
									General.ShowMessageBox("Sales Rate is Less than Purchase Rate.\nDO You Want to Continue ???", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
									txtData.Select();
									txtData.Visible = true;
									return;
								}
							}

							// Only when every check passes does focus move on, with the Return
							// suppressed and handled.
							dgvInventory.FocusToNextColumn();
							e.SuppressKeyPress = true;
							e.Handled = true;
							break;
						default:
							// For the other columns, Return moves to the next visible column found
							// by GetNextVisibleColumn. When that returns -1, the cursor wraps to
							// the first writable visible column of the next row.
							int nextIndex = dgvInventory.GetNextVisibleColumn("grdStandardUnitMSP", dgvInventory.CurrentCell.ColumnIndex);
							if (nextIndex != -1)
							{
								dgvInventory.CurrentCell = dgvInventory[nextIndex, dgvInventory.CurrentCell.RowIndex];
							}
							else
							{
								dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
							}
							break;
					}
				}
			}
			catch (Exception)
			{
			}
		}


        #endregion
    }
}
