/*
 * Looks up products and parties for the substitute inventory grid and fills the current row from
 * the results. A popup search writes its picks into the shared General.listItemSelected list;
 * SelectedItemsTogrid then places each pick in successive rows and calls
 * LoadProductDetailsByAutoBarcode for each one. LoadProductDetailsByAutoBarcode works only on
 * dgvInventory.CurrentRow, so callers must move the current cell to the target row first. It tries
 * several match rules in turn, then sets the name, unit, rate and tax on that row. The party combo
 * fills the name and address boxes from dsPartyMaster, and GetPartyCode reads the ledger code from
 * the same table.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.Script.Serialization;

using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using ZenleTo;
using ZenbeVia;

using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmSubstitute : ZenbeVia.Windows.Forms.Form
	{
		#region events
		private void dgvProductBatches_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{

		}

		private void dgvProductBatches_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only the Return key does anything here; it passes the highlighted batch row to
			// ProductBatchDetailsToGrid.
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
				ProductBatchDetailsToGrid();
		}

		private void txtVrNumber_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void txtBarcode_TextChanged(object sender, System.EventArgs e)
		{

		}

		#endregion

		#region private methods

		/// <summary>
		/// Compares only the rows above the current row, for the same autobarcode and unit id. If
		/// the user answers Yes to the prompt, focus moves to the earlier row's qty cell and the
		/// method returns true, so the caller skips filling the current row. Any exception gives
		/// false. Example: the current row is index 3 and row index 1 matches, so the prompt names
		/// row 2.
		/// </summary>
		private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
		{
			bool rtnValue = false;
			Int64 lastRow = 0;
			lastRow = dgvInventory.FirstFreeRow;
			try
			{
				for (int l = 0; l < lastRow; l++)
				{
					// Stopping at the current row keeps the row being filled from matching itself;
					// rows below it are never checked.
					if (dgvInventory.CurrentRow.Index == l)
					{
						break;
					}
					else if (dgvInventory.Rows[l].Cells[((int)DgvColumns.Autobarcode)].Value.ToString() == AutoBarcode && dgvInventory.Rows[l].Cells[((int)DgvColumns.UnitId)].Value.ToString() == unitiD)
					{
						if (General.ShowMessageBox("Item already selected in row " + (l + 1).ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
						{
							rtnValue = true;
							txtData.Text = "";
							txtData.Visible = false;

							DataGridViewCell cell = dgvInventory.Rows[l].Cells[dgvInventory.Columns["qty"].Index];
							dgvInventory.CurrentCell = cell;
							// The cell-enter handler is called by hand with a null sender, so it
							// must not depend on sender.
							dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns["qty"].Index, l));
						}
						// The loop breaks on both Yes and No, so only the first matching row is
						// ever reported.
						break;
					}
				}
			}
			catch (Exception Exp)
			{

			}
			return rtnValue;
		}

		private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
		{
			// Nothing opens unless the popup setting is on and txtData holds text.
			if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
			{
				int WarehouseId = -1;
				// Convert.ToInt32 turns a null SelectedValue into 0, not -1.
				WarehouseId = Convert.ToInt32(cbWarehouse.SelectedValue);
				// SearchCriteria chooses which one of the three popup arguments (code, name or
				// barcode) receives the typed text.
				if (SearchCriteria == "Code" || SearchCriteria == "AutoBarcode")
				{
					new Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WarehouseId, true).ShowDialog();
				}
				else if (SearchCriteria == "Name")
				{
					new Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WarehouseId, true).ShowDialog();
				}
				else if (SearchCriteria == "Barcode")
				{
					new Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WarehouseId, true).ShowDialog();
				}
				// The popup's picks come back through the shared General.listItemSelected list
				// rather than a return value.
				if (General.listItemSelected.Count > 0)
				{
					SelectedItemsTogrid();
				}
			}
		}

		/// <summary>
		/// Writes each picked item into consecutive rows, starting at the current row. Example:
		/// current row 4 with three picks fills rows 4, 5 and 6. Auto summary stays off during the
		/// loop and is recalculated once at the end.
		/// </summary>
		private void SelectedItemsTogrid()
		{
			Int32 lineNo = 0;
			dgvInventory.ShowAutoSummary = false;
			try
			{
				lineNo = dgvInventory.CurrentRow.Index;
				for (int i = 0; i < General.listItemSelected.Count; i++)
				{
					string barcode = General.listItemSelected[i].AutoBarcode;
					dgvInventory.Rows[lineNo].Cells[(int)DgvColumns.Autobarcode].Value = barcode;
					// Moving the current cell to lineNo is required because
					// LoadProductDetailsByAutoBarcode reads and writes CurrentRow only.
					dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, lineNo];
					LoadProductDetailsByAutoBarcode();
					try
					{
						// Warehouse name and id are set after the lookup so the lookup cannot
						// overwrite them; a failure here skips only this item's warehouse cells.
						dgvInventory.Rows[lineNo].Cells[(int)DgvColumns.WarehouseName].Value = General.listItemSelected[i].WarehouseName;
						dgvInventory.Rows[lineNo].Cells[(int)DgvColumns.WarehouseName].Tag = General.listItemSelected[i].WarehouseID.ToString();
					}
					catch (Exception)
					{
					}
					lineNo += 1;
				}
			}
			catch (Exception Exp)
			{

			}
			dgvInventory.ShowAutoSummary = true;
			dgvInventory.CalculateAutoSummary();
			// txtData is kept only when focus ended on the code column.
			if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["code"].Index)
			{
				txtData.Text = "";
			}

		}

		/// <summary>
		/// Tries filters in this order until rows are found: autobarcode (or code when
		/// UseProductCode is true), then code, then name, then a barcode-unit query. Zero matches
		/// clears the row, two or more open the batch grid, and exactly one fills the row.
		/// </summary>
		private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
		{
			double convertRatio = 0;
			DataView dv = new DataView();

			string produtCode = "";
			// The Name cell's text serves as the product code, with the autobarcode cell as the
			// fallback when it is blank.
			produtCode = dgvInventory.CurrentRow.Cells[(int)DgvColumns.Name].FormattedValue.ToString();
			if (produtCode == "")
				produtCode = dgvInventory.CurrentRow.Cells[(int)DgvColumns.Autobarcode].FormattedValue.ToString();
			Int64 WarehouseId = 1;
			if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
				WarehouseId = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
			if (UseProductCode)
			{
				// In code mode an empty autobarcode is passed, so the query relies on the code
				// alone.
				dv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode("", produtCode, WarehouseId, VOUCHERTYPE, false).DefaultView;
			}
			else
			{
				dv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[(int)DgvColumns.Autobarcode].FormattedValue.ToString(), produtCode, WarehouseId, VOUCHERTYPE, false).DefaultView;
			}

			// The auto summary state is saved here and restored only on the single-match path
			// below.
			bool showautosum = dgvInventory.ShowAutoSummary;
			dgvInventory.ShowAutoSummary = false;

			if (!UseProductCode)
			{
				// The autobarcode comparison is numeric and unquoted, so the cell text goes
				// through General.Val first.
				dv.RowFilter = "autobarcode=" + General.Val(dgvInventory.CurrentRow.Cells[(int)DgvColumns.Autobarcode].Value.ToString()).ToString();
			}
			else
			{
				// Doubling quotes keeps the filter valid; O'Neil becomes 'O''Neil'.
				dv.RowFilter = "code='" + dgvInventory.CurrentRow.Cells[(int)DgvColumns.Name].Value.ToString().Replace("'", "''") + "'";
			}
			DataTable dt = dv.ToTable();

			if (UseProductCode && dt.Rows.Count == 0)
			{
				if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
				{
					ShowProductSearchPopupWindow("Code");
					return;
				}
			}
			//Search by Code
			if (dt.Rows.Count == 0)
			{
				dv.RowFilter = "";
				dv.RowFilter = "code='" + dgvInventory.CurrentRow.Cells[(int)DgvColumns.Autobarcode].Value.ToString().Replace("'", "''") + "'";
				dt = dv.ToTable();
			}
			//Search by Name
			if (dt.Rows.Count == 0)
			{
				dv.RowFilter = "";
				dv.RowFilter = "name='" + dgvInventory.CurrentRow.Cells[(int)DgvColumns.Autobarcode].Value.ToString().Replace("'", "''") + "'";
				dt = dv.ToTable();
			}
			if (dt.Rows.Count == 0)
			{

				// When one unit row matches, its unitsize becomes the conversion ratio used for
				// the rate. Several matches end the method without changing the row.
				dt = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[(int)DgvColumns.Autobarcode].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
				if (dt.Rows.Count == 1)
					convertRatio = General.Val(dt.Rows[0]["unitsize"].ToString());
				else if (dt.Rows.Count > 1)
				{
					return;
				}
			}

			if (dt.Rows.Count == 0)
			{
				if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
				{
					ShowProductSearchPopupWindow("PopUp");
					return;
				}
			}

			if (dt.Rows.Count > 1)
			{
				// The batch grid gets the first row's code and a "name : barcode" caption.
				LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["code"].ToString()), dt.Rows[0]["name"].ToString() + " : " + dt.Rows[0]["barcode"].ToString());
			}
			else if (dt.Rows.Count == 1)
			{
				// The duplicate check runs before any cell is written, so returning early leaves
				// the row untouched.
				if (chkDuplicationMessage.Checked)
					if (CheckDuplicateItem(dt.Rows[0]["autobarcode"].ToString(), dt.Rows[0]["unitid"].ToString()))
						return;
				dgvInventory.CurrentRow.Cells[(int)DgvColumns.Name].Value = dt.Rows[0]["name"].ToString();
				dgvInventory.CurrentRow.Cells[(int)DgvColumns.Barcode].Value = dt.Rows[0]["barcode"].ToString();
				dgvInventory.CurrentRow.Cells[(int)DgvColumns.Code].Value = dt.Rows[0]["code"].ToString();
				dgvInventory.CurrentRow.Cells[(int)DgvColumns.Autobarcode].Value = dt.Rows[0]["autobarcode"].ToString();
				dgvInventory.CurrentRow.Cells[(int)DgvColumns.ItemCode].Value = dt.Rows[0]["itemcode"].ToString();
				dgvInventory.CurrentRow.Cells[(int)DgvColumns.UOM].Value = dt.Rows[0]["packname"].ToString();
				dgvInventory.CurrentRow.Cells[(int)DgvColumns.UnitId].Value = dt.Rows[0]["unitid"].ToString();
				dgvInventory.CurrentRow.Cells[(int)DgvColumns.PrintName].Value = dt.Rows[0]["printname"].ToString();
				dgvInventory.CurrentRow.Cells[(int)DgvColumns.ItemHSNCode].Value = dt.Rows[0]["hsncode"].ToString();
				dgvInventory.CurrentRow.Cells[(int)DgvColumns.HSNCode].Value = dt.Rows[0]["hsncode"].ToString();

				if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
				{
					if (dgvInventory.CurrentRow.Cells[(int)DgvColumns.Qty].FormattedValue.ToString() == "")
					{
						// Qty defaults to 1 only when the setting is on and the cell is blank.
						dgvInventory.CurrentRow.Cells[(int)DgvColumns.Qty].Value = "1";
					}
				}

				// If the product has a separate size unit, the row switches to it, and that unit's
				// unitsize replaces the ratio.
				if (Convert.ToInt32(dt.Rows[0]["unitsizeunitid"].ToString()) > 0 && dt.Rows[0]["unitid"].ToString() != dt.Rows[0]["unitsizeunitid"].ToString())
				{
					DataSet ds = new DataSet();
					ds = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(dt.Rows[0]["itemcode"].ToString(), dt.Rows[0]["unitsizeunitid"].ToString());
					if (ds.Tables[0].Rows.Count > 0)
					{
						dgvInventory.CurrentRow.Cells[(int)DgvColumns.UOM].Value = ds.Tables[0].Rows[0]["name"].ToString();
						convertRatio = Convert.ToDouble(ds.Tables[0].Rows[0]["unitsize"].ToString());
					}
					dgvInventory.CurrentRow.Cells[(int)DgvColumns.UnitId].Value = dt.Rows[0]["unitsizeunitid"].ToString();
				}
				// A ratio scales the MRP: MRP 10 with ratio 12 gives a rate of 120.
				if (convertRatio > 0)
				{
					double qty = ZenbeVia.General.Val(dt.Rows[0]["defaultmrp"].ToString());
					dgvInventory.CurrentRow.Cells[(int)DgvColumns.Rate].Value = qty * convertRatio;
				}
				else
					dgvInventory.CurrentRow.Cells[(int)DgvColumns.Rate].Value = ZenbeVia.General.Val(dt.Rows[0]["defaultmrp"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
				dgvInventory.CurrentRow.Cells[(int)DgvColumns.ItemTaxRate].Value = dt.Rows[0]["taxrate"].ToString();
				double f;
				f = 0;
				// Each later price source overrides the earlier one: MRP, then the price-category
				// price (when non-zero, along with its discount), then the party's last rate (when
				// above zero).
				f = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[(int)DgvColumns.ItemCode].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[(int)DgvColumns.UnitId].Value));
				if (f != 0)
				{
					dgvInventory.CurrentRow.Cells[(int)DgvColumns.Rate].Value = f;
					double d;
					d = 0;
					d = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells[(int)DgvColumns.ItemCode].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[(int)DgvColumns.UnitId].Value));
					dgvInventory.CurrentRow.Cells[(int)DgvColumns.Discper].Value = d;
				}
				if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
				{
					double lrate = 0;
					lrate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells[(int)DgvColumns.ItemCode].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells[(int)DgvColumns.UnitId].Value.ToString());
					if (ZenbeVia.General.Val(lrate) > 0)
					{
						dgvInventory.CurrentRow.Cells[(int)DgvColumns.Rate].Value = lrate;
					}
				}
				// Amount starts equal to the chosen rate before any tax is removed.
				dgvInventory.CurrentRow.Cells[(int)DgvColumns.Amount].Value = dgvInventory.CurrentRow.Cells[(int)DgvColumns.Rate].Value;
				double taxableAmt = 0;
				double taxPer = 0;
				taxPer = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[(int)DgvColumns.ItemTaxRate].Value.ToString());
				if (taxPer > 0)
				{
					// Removes tax from a tax-inclusive amount: 118 at 18% gives 118 / 1.18 = 100,
					// and that value becomes the rate.
					taxableAmt = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[(int)DgvColumns.Amount].Value.ToString()) / (1 + (taxPer / 100));
					dgvInventory.CurrentRow.Cells[(int)DgvColumns.Rate].Value = taxableAmt.ToString(General.GetNumericFormat());
				}
				dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
				// -1 means no visible column follows Qty, so focus goes to the first writable
				// column of the next row.
				int CurrColumnIndex = dgvInventory.GetNextVisibleColumn("Qty", dgvInventory.Columns["Qty"].Index);
				if (CurrColumnIndex != -1)
				{
					dgvInventory.CurrentCell = dgvInventory[CurrColumnIndex, dgvInventory.CurrentCell.RowIndex];
				}
				else
				{
					dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
				}
				if (ZenbeVia.UserRights.HasAddRight(this.FormCode))
					this.btnSave.Enabled = true;
				// This setting overrides the add right: when it is off, save, edit and delete are
				// all disabled.
				if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
				{
					this.btnSave.Enabled = false;
					this.btnEdit.Enabled = false;
					this.btnDelete.Enabled = false;
				}
				dgvInventory.ShowAutoSummary = showautosum;
			}
			else
			{
				if (dt.Rows.Count > 1)
				{
					return;
				}
				if (dt.Rows.Count == 0)
				{
					// With no match, the row is cleared and focus returns to whichever column the
					// search used, so the user can retype.
					dgvInventory.CurrentRow.Cells[(int)DgvColumns.Autobarcode].Value = "";
					dgvInventory.CurrentRow.Cells[(int)DgvColumns.Name].Value = "";
					if (!UseProductCode)
					{
						dgvInventory.CurrentCell = dgvInventory["autobarcode", dgvInventory.CurrentCell.RowIndex];
					}
					else
					{
						dgvInventory.CurrentCell = dgvInventory["code", dgvInventory.CurrentCell.RowIndex];
					}
				}
			}
		}

		#endregion
		/// <summary>
		/// Shows the chosen party's name and address, or blanks them when no party row matches.
		/// Exceptions, such as a null selection, are ignored.
		/// </summary>
		private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				DataView dv = new DataView();
				DataTable dt = new DataTable();
				dv = dsPartyMaster.Tables[0].DefaultView;
				// The filter is set on the table's shared DefaultView and stays in place after the
				// method returns.
				dv.RowFilter = "code=" + cbParty.SelectedValue.ToString();
				dt = dv.ToTable();
				if (dt.Rows.Count > 0)
				{

					txtPartyName.Text = dt.Rows[0]["name"].ToString();
					txtAddress.Text = dt.Rows[0]["address"].ToString();
				}
				else
				{
					txtPartyName.Text = "";
					txtAddress.Text = "";
				}
			}
			catch (Exception)
			{
			}

		}
		/// <summary>
		/// Returns the selected party's ledgercode, or "" when there is no selection or no matching
		/// row, since Rows[0] throws in that case.
		/// </summary>
		private string GetPartyCode()
		{
			try
			{
				DataView dv = new DataView();
				DataTable dt = new DataTable();
				dv = dsPartyMaster.Tables[0].DefaultView;
				dv.RowFilter = "code=" + cbParty.SelectedValue.ToString();
				dt = dv.ToTable();
				return dt.Rows[0]["ledgercode"].ToString();

			}
			catch (Exception)
			{
				return "";
			}

		}
		private void txtCode_TextChanged(object sender, EventArgs e)
		{

		}


		private void btnGet_Click(object sender, EventArgs e)
		{

		}



	}
}
