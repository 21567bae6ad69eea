/*
 * Keyboard handling for the text box that edits cells of the dgvInventory grid on the goods
 * delivery form, a partial class whose other members supply the row, barcode and batch helpers.
 * Each branch first reads the current cell's column name and acts only for the columns it knows.
 * The typed text reaches the grid cell only through the Enter branch, so a value is committed when
 * its column's checks pass. The branches share the current row of dgvInventory, the visibility of
 * dgvProduct and pnlProductBatches, and the cbProductUnits combo. Quantity and unit changes end
 * with CalculateRowAmount(-1) so the row totals match the new values.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
using Microsoft.VisualBasic;
using DevExpress.XtraPrinting;
using TaxProEInvoice.API;
using System.Windows.Forms.VisualStyles;
using IxdeNex.Masters;
using IxdeNex.Reports;
using static ZenbeVia.Settings;
using IxdeNex.Transaction;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using Newtonsoft.Json;
using Dapper;
using System.Data.Common;
using DevExpress.XtraReports.UI;
using System.Security.Policy;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmGoodsDelivery
	{
		
		/// <summary>
		/// Handles keys typed into the in-cell editor txtData: arrows move between cells, F resets
		/// quantity, Shift+F2 opens an item search, Space cycles the unit, Enter commits the cell
		/// value and advances. Any exception is shown in a message box; a failed step leaves the
		/// grid as it was at that point.
		/// </summary>
		private void txtData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == System.Windows.Forms.Keys.Right)
				{
					// Right only leaves the cell when the caret is already at the end of the text;
					// otherwise the box moves its caret as usual. Setting Handled stops the box
					// from also processing the key.
					if (txtData.SelectionStart == txtData.Text.Length)
					{
						dgvInventory.FocusToNextColumn();
						e.Handled = true;
					}
				} // If e.KeyCode = Keys.Right
				else if (e.KeyCode == System.Windows.Forms.Keys.Left)
				{
					// Left mirrors Right: it moves to the previous column only when the caret sits
					// at position zero.
					if (txtData.SelectionStart == 0)
					{
						dgvInventory.FocusToPreviousColumn();
						e.Handled = true;
					}
				} // If e.KeyCode = Keys.Left
				else if (e.KeyCode == System.Windows.Forms.Keys.Down)
				{
					// While the batch panel is shown, Down moves focus to the product list instead
					// of the row below. Handled is not set in either path.
					if (! pnlProductBatches.Visible)
					{
						dgvInventory.FocusToLowerColumn();
					}
					else
					{
						dgvProduct.Focus();
					}
				} // If e.KeyCode = Keys.Down
				else if (e.KeyCode == System.Windows.Forms.Keys.Up)
				{
					dgvInventory.FocusToUpperColumn();
				} // If e.KeyCode = Keys.Up
				else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
				{
					// Escape hides only the batch panel; it does not change dgvProduct's
					// visibility.
					pnlProductBatches.Visible = false;
				}
				else if (e.KeyCode == System.Windows.Forms.Keys.F)
				{
					
					// F acts only in the ColSQty column. It zeroes that cell, sets colQty to "1",
					// clears the editor, moves on and recalculates the row.
					string argkey = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
					if (argkey == "ColSQty")
					{
						dgvInventory.CurrentRow.Cells["ColSQty"].Value = "0";
						dgvInventory.CurrentRow.Cells["colQty"].Value = "1";
						txtData.Text = "";
						dgvInventory.FocusToNextColumn();
						CalculateRowAmount(-1);
					}
				} // If e.KeyCode = Keys.F
				else if (e.KeyCode == System.Windows.Forms.Keys.F2 && e.Shift)
				{
					// Errors raised while opening the item search are caught here, so they never
					// reach the outer message box.
					try
					{
						if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colbardcode1mm" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colbarcode")
						{
							// The search form receives txtData and the column name. After the
							// dialog closes, focus returns to txtData so Enter can commit what was
							// chosen.
							Masters.frmItemListSearch frm = new Masters.frmItemListSearch(this.txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name);
							frm.ShowDialog();
							txtData.Focus();
						}
					}
					catch (Exception ex)
					{

					}
				}
				else if (e.KeyCode == System.Windows.Forms.Keys.Space)
				{
					// Space cycles the unit only in the ColSQty column. The combo is loaded with
					// the row's item and current unit so that NextUnitID is read for that item.
					string argkey1 = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
					if (argkey1 == "ColSQty")
					{
						cbProductUnits.ProductBatchID = System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["colItemID"].Value.ToString());
						cbProductUnits.UnitID = System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["colItemUnitID"].Value.ToString());
						int nxtId = 0;
						nxtId = cbProductUnits.NextUnitID;
						// When the next unit equals the current one, as with an item that has one
						// unit, the row is left unchanged and no recalculation runs.
						if (!(System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["colItemUnitID"].Value.ToString()) == nxtId))
						{
							cbProductUnits.UnitID = nxtId;
							dgvInventory.CurrentRow.Cells["colItemUnitID"].Value = nxtId;
							dgvInventory.CurrentRow.Cells["colitemunit"].Value = cbProductUnits.UnitName;
							// Rates first fall back to the standard unit prices, and colTrnRate
							// copies the new colRate before any override below.
							dgvInventory.CurrentRow.Cells["colRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
							dgvInventory.CurrentRow.Cells["colTrnRate"].Value = dgvInventory.CurrentRow.Cells["colRate"].Value;
							dgvInventory.CurrentRow.Cells["colPurchaseRate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
							dgvInventory.CurrentRow.Cells["colMRP"].Value = cbProductUnits.GetProductStandardUnitMSP;
							double argprice = 0;
							IxdeNex.Masters.Products tmpProducts = new IxdeNex.Masters.Products();
							// A nonzero price for the selected price category replaces both rates.
							// Otherwise the unit price from GetProductOtherUnitPrice is used when
							// it is above zero; when neither applies, the standard prices stay.
							argprice = tmpProducts.GetProductPriceCategorySalesPrice(System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["colItemID"].Value), System.Convert.ToInt32(cbPriceCategory.SelectedValue), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["colItemUnitID"].Value));
							if (!(argprice == 0))
							{
								dgvInventory.CurrentRow.Cells["colRate"].Value = argprice;
								dgvInventory.CurrentRow.Cells["colTrnRate"].Value = argprice;
							}
							else
							{
								double argPrice = 0;
								IxdeNex.Masters.Products tmpProducts1 = new IxdeNex.Masters.Products();
								argPrice = tmpProducts1.GetProductOtherUnitPrice(System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["colItemID"].Value), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["colItemUnitID"].Value));
								if (argPrice > 0)
								{
									dgvInventory.CurrentRow.Cells["colRate"].Value = argPrice;
									dgvInventory.CurrentRow.Cells["colTrnRate"].Value = argPrice;
								}
							}
							bool isLastRate;
							isLastRate = false;
							// When last rates are enabled and a party is selected, a positive last
							// sales rate is written to colTotalAmt if that column is visible, else
							// to colRate. isLastRate then skips the tax back-calculation below.
							if (InventorySettings.LoadCustomerLastRate && cbParty.SelectedValue != null)
							{
								double argratel = 0;
								argratel = tmpProducts.GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["colItemID"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["colItemUnitID"].Value.ToString());
								if (General.Val(argratel) > 0)
								{
									if (dgvInventory.Columns["colTotalAmt"].Visible)
									{
										dgvInventory.CurrentRow.Cells["colTotalAmt"].Value = argratel;
									}
									else
									{
										dgvInventory.CurrentRow.Cells["colRate"].Value = argratel;
									}
									isLastRate = true;
								}
							} // If InventorySettings.LoadCustomerLastRate Then
							double taxRate = 0;
							double argroundPriceFactor = 0;
							// Prefixing "0" still parses plain numbers, for example "18" becomes
							// "018", which converts to 18.
							taxRate = System.Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["colTotalRate"].Value.ToString());
							if (taxRate > 0 && chkShowRateBeforeTax.Checked && !isLastRate)
							{
								// Removes tax from the transaction rate: 118 at 18% gives 118 /
								// 1.18 = 100, stored in colRate as formatted text. colTrnRate
								// keeps the tax-inclusive value.
								argroundPriceFactor = System.Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["colTrnRate"].Value.ToString()) / (1 + taxRate / 100);
								dgvInventory.CurrentRow.Cells["colRate"].Value = argroundPriceFactor.ToString(" ##0.#0");
							} // If taxRate > 0 Then
							CalculateRowAmount(-1);
						} // If dgvInventory.CurrentRow.Cells("colItemUnitID").Value <> cbProductUnits.UnitID Then
					}
				}
				else if (e.KeyCode == Keys.Return)
				{
					
					// Enter dispatches on the current column's name. Columns not listed below
					// leave the key unhandled.
					string key = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

					switch (key)
					{
						case "colbarcode":
							// The raw text is stored before the lookup. A non-empty barcode loads
							// the product, while an empty one just advances. SuppressKeyPress
							// keeps the Enter character out of the box.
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
						// Same as the other barcode column but passes false to the loader and does
						// not suppress the key press.
						case "colbardcode1mm":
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
						case "colItemName":
							// The popup search is used when enabled and the text is not blank.
							// Otherwise a visible product list supplies the choice, and if neither
							// applies Enter does nothing here.
							if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
							{
								ShowProductSearchPopupWindow("colProductName");
							}
							else if (dgvProduct.Visible)
							{
								if (dgvProduct.Rows.Count > 0)
								{
									long prodbatchid = 0;
									string prodname;
									int argindex = 0;
									// With no current row in the product list, the first row is
									// taken. Rows.Count was checked above, so row 0 exists.
									if (dgvProduct.CurrentRow == null)
										argindex = 0;
									else
										argindex = dgvProduct.CurrentRow.Index;
									prodname = dgvProduct.Rows[argindex].Cells["colProductName"].Value.ToString();
									txtData.Text = prodname;
									dgvInventory.CurrentRow.Cells["colItemName"].Value = dgvProduct.Rows[argindex].Cells["colProductName"].Value;
									dgvInventory.CurrentRow.Cells["colProdBatchID"].Value = dgvProduct.Rows[argindex].Cells["colProdBatchID"].Value;
									prodbatchid = System.Convert.ToInt64(dgvProduct.Rows[argindex].Cells["colProdBatchID"].Value);
									// The batch grid is loaded for the chosen batch ID. Only when
									// it has rows is the batch panel shown and focused while the
									// product list is hidden; otherwise focus stays in the editor.
									LoadProductBatchGrid(prodbatchid);
									dgvInventory.CurrentRow.Cells["colItemName"].Value = prodname;
									if (dgvProductBatches.Rows.Count > 0)
									{
										pnlProductBatches.Visible = true;
										dgvProductBatches.Visible = true;
										lblproductName.Visible = true;
										lblproductName.Text = prodname;
										dgvProductBatches.Focus();
										dgvProduct.Visible = false;
									}
									e.SuppressKeyPress = true;
								}
								e.Handled = true;
							} // If dgvProduct.Visible Then
							break;
						case "ColSQty":
							string strBillStatusX;
							strBillStatusX = "";
							// The warning mode comes from inventory settings, but when DBID_VALUE
							// is "2" the warehouse's NegativeStock setting replaces it.
							strBillStatusX = InventorySettings.ShowNegativeStockWarning;
							if (General.DBID_VALUE == "2")
							{
								strBillStatusX = System.Convert.ToString(cbWarehouse.NegativeStock);
							}
							// This blocking check also runs for every mode whenever
							// ShowNonStockItemsinSales is off, so the warn-only branch below is
							// reached only when that setting is on. It applies only to rows whose
							// stock type caption is "Item".
							if ((strBillStatusX == "2" || !InventorySettings.ShowNonStockItemsinSales) && dgvInventory.CurrentRow.Cells["colstocktypecaption"].FormattedValue.ToString() == "Item")
							{
								double qty = General.Val(txtData.Text);
								double inqty = General.Val(dgvInventory.CurrentRow.Cells["ColSQty"].Tag);
								// Only the increase over the quantity stored in the cell's Tag is
								// checked, converted to stock units. For example, typed 5, Tag 2
								// and factor 12 give (5 - 2) * 12 = 36. With colstock at 30 the
								// entry is refused and the return leaves the cell uncommitted and
								// the editor in place.
								qty = qty - inqty;
								double stockQty = new IxdeNex.Masters.Products().GetProductUnitQty(System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["colItemID"].Value.ToString()), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["colItemUnitID"].Value.ToString()));
								qty = qty * stockQty;
								if (qty > General.Val(dgvInventory.CurrentRow.Cells["colstock"].FormattedValue))
								{
									General.ShowMessageBox("The item " + dgvInventory.CurrentRow.Cells["colItemName"].FormattedValue.ToString() + " is not local. Please try again with some other item(s). \r" + "Required Quantity : " + (qty - General.Val(dgvInventory.CurrentRow.Cells["colQty"].FormattedValue)).ToString(General.GetNumericFormat()), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
									return;
								}
							} // If strBillStatusX = "2" And dgvInventory.CurrentRow.Cells("colstocktypecaption").FormattedValue.ToString = "Item" Then
							else if (strBillStatusX == "1" && dgvInventory.CurrentRow.Cells["colstocktypecaption"].FormattedValue.ToString() == "Item")
							{
								// Mode "1" runs the same calculation, but it only warns and then
								// commits the quantity.
								double xs = General.Val(txtData.Text);
								double add = General.Val(dgvInventory.CurrentRow.Cells["ColSQty"].Tag);
								xs = xs - add;
								double amt = new IxdeNex.Masters.Products().GetProductUnitQty(System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["colItemID"].Value.ToString()), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["colItemUnitID"].Value.ToString()));
								xs = xs * amt;
								if (xs > General.Val(dgvInventory.CurrentRow.Cells["colstock"].FormattedValue))
								{
									General.ShowMessageBox("Not Enough Item " + dgvInventory.CurrentRow.Cells["colItemName"].FormattedValue.ToString() + " is Available in Stock. Please Try again with Some OtherItems \r" + "Required Quantity : " + (xs - General.Val(dgvInventory.CurrentRow.Cells["colQty"].FormattedValue)).ToString(General.GetNumericFormat()), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
								}
							} // If strBillStatusX = "1" And dgvInventory.CurrentRow.Cells("colstocktypecaption").FormattedValue.ToString = "Item" Then
							// The quantity is committed with the currency format and focus moves
							// on.
							dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
							dgvInventory.FocusToNextColumn();
							e.Handled = true;
							break;
						case "colRate":
							// Rate warnings run only when ShowRateWarnings is "YES" in any letter
							// case. A rate below colMRP times the unit factor asks Yes/No. For
							// example, MRP 10 and factor 12 make any rate under 120 prompt. No
							// keeps the editor open without committing.
							if (MainSettings.ShowRateWarnings.ToUpper() == "YES" && General.Val(dgvInventory.CurrentRow.Cells["colMRP"].Value) > 0)
							{
								double bnmqty = new IxdeNex.Masters.Products().GetProductUnitQty(System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["colItemID"].Value.ToString()), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["colItemUnitID"].Value.ToString()));
								if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["colMRP"].Value) * bnmqty)
								{
									if (General.ShowMessageBox("19", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
									{
										txtData.Select();
										txtData.Visible = true;
										return;
									}
								}
							}
							// The same Yes/No check is made against colauthstatus times the unit
							// factor.
							if (MainSettings.ShowRateWarnings.ToUpper() == "YES" && General.Val(dgvInventory.CurrentRow.Cells["colauthstatus"].Value) > 0)
							{
								double cnt = new IxdeNex.Masters.Products().GetProductUnitQty(System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["colItemID"].Value.ToString()), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["colItemUnitID"].Value.ToString()));
								if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["colauthstatus"].Value) * cnt)
								{
									if (General.ShowMessageBox("131", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
									{
										txtData.Select();
										txtData.Visible = true;
										return;
									}
								}
							}
							// A rate below colPMRP is refused outright, with no unit factor
							// applied, and the editor stays open.
							if (MainSettings.ShowRateWarnings.ToUpper() == "YES" && General.Val(dgvInventory.CurrentRow.Cells["colPMRP"].Value) > 0)
							{
								double comqty = new IxdeNex.Masters.Products().GetProductUnitQty(System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["colItemID"].Value.ToString()), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["colItemUnitID"].Value.ToString()));
								if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["colPMRP"].Value))
								{
									General.ShowMessageBox("20", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
									txtData.Select();
									txtData.Visible = true;
									return;
								}
							}
							if (MainSettings.ShowRateWarnings.ToUpper() == "YES" && General.Val(dgvInventory.CurrentRow.Cells["colPMRP"].Value) > 0 && General.Val(dgvInventory.CurrentRow.Cells["colMRP"].Value) == 0)
							{
								double itqty = new IxdeNex.Masters.Products().GetProductUnitQty(System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["colItemID"].Value.ToString()), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["colItemUnitID"].Value.ToString()));
								if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["colPMRP"].Value))
								{
									General.ShowMessageBox("20", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
									txtData.Select();
									txtData.Visible = true;
									return;
								}
							}
							// Rates shown before tax use the fixed pattern. Otherwise the general
							// numeric format is used.
							if (chkShowRateBeforeTax.Checked)
							{
								dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(" ##0.#0");
							}
							else
							{
								dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetNumericFormat());
							}
							dgvInventory.FocusToNextColumn();
							e.SuppressKeyPress = true;
							e.Handled = true;
							break;
						case "colMRP":
						case "colDiscount":
							int result;
							// colMRP and colDiscount commit nothing on Enter; they only move
							// focus. When GetNextVisibleColumn returns -1, focus jumps to the
							// first writable column of the first free row.
							result = dgvInventory.GetNextVisibleColumn("colItemUnit", dgvInventory.CurrentCell.ColumnIndex);
							if (!(result == -1))
							{
								dgvInventory.CurrentCell = dgvInventory[result, dgvInventory.CurrentCell.RowIndex];
							}
							else
							{
								dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
							}
							break;
						case "colSalesMan":
							dgvInventory.CurrentCell.Value = txtData.Text;
							// A non-empty code is looked up as an employee code. On a match, the
							// cell's value holds the code and its Tag holds the employee ID. With
							// no match, the Tag falls back to the form's salesman combo.
							if (txtData.Text != "")
							{
								System.Data.DataSet ds1 = new DataSet();
								ValraTo.Masters.Employees Emps = new ValraTo.Masters.Employees();
								Emps.EmployeeCode = txtData.Text;
								ds1 = Emps.getEmployeeDetailsByEmpCode();
								if (ds1.Tables[0].Rows.Count > 0)
								{
									dgvInventory.CurrentRow.Cells["colSalesManID"].Value = ds1.Tables[0].Rows[0]["VC_EMPCODE"].ToString();
									dgvInventory.CurrentRow.Cells["colSalesManID"].Tag = ds1.Tables[0].Rows[0]["NUM_EMPID"].ToString();
								}
								else
									dgvInventory.CurrentRow.Cells["colSalesManID"].Tag = cbSalesMan.SelectedValue;
							}
							else
							{
								dgvInventory.FocusToNextColumn();
							}
							e.Handled = true;
							e.SuppressKeyPress = true;
							// Whatever the lookup did, focus then goes to the first writable
							// column of the next row, so this column ends the row.
							dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
							break;
						default:
							break;
					}
				}
			}
			catch (Exception ex)
			{
				// Exceptions from any branch, such as a missing cell value or a failed conversion,
				// are shown as a message box, leaving earlier cell writes in place.
				General.ShowMessageBox(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
			}
		}
	} // class
} // namespace 
