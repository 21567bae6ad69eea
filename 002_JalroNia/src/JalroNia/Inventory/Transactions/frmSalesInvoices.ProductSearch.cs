/*
 * Handles product lookup for the sales invoice form: a product list grid whose Enter key opens a
 * batch panel, a popup search dialog whose picked items are written into the invoice grid, and a
 * rate check on the value typed in txtData. Items chosen in the popup come back through the shared
 * list ZenbeVia.General.listItemSelected, which SelectedItemsTogrid reads after the modal dialog
 * closes. Each picked item fills the current row or a following one by setting its code and then
 * calling LoadProductDetailsByAutoBarcode. Lesspricevalidation returns false to stop entry when a
 * rate warning is declined or blocks the rate.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using ZenleTo;
using JalroNia.Inventory.Masters;
using System.Net.Mail;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using TaxProEInvoice.API;
using System.Net.Http;
using TaxProEWB.API;
using Newtonsoft.Json.Serialization;
using System.Security.Policy;
using System.Drawing.Drawing2D;
namespace JalroNia.Inventory.Transactions
{
	public partial class frmSalesInvoices: ZenbeVia.Windows.Forms.Form
	{
        /// <summary>
        /// Enter loads the selected product's batches, and the batch panel replaces the product
        /// grid only if at least one batch row comes back. Escape hides the batch panel and returns
        /// focus to txtData. Backspace removes the last character of txtData and moves the caret to
        /// the end.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
				if (dgvProduct.Rows.Count > 0) {
					long productID = 0;
					// The product id is read from the ProductID column of the selected product
					// row.
					productID = Convert.ToInt64(dgvProduct.CurrentRow.Cells[nameof(ProductID)].Value);
					LoadProductBatchGrid(productID);
					if (dgvProductBatches.Rows.Count > 0) {
						lblproductName.Text = txtData.Text;
						lblproductName.Visible = true;
						pnlProductBatches.Visible = true;
						dgvProductBatches.Visible = true;
						dgvProductBatches.Focus();
						dgvProduct.Visible = false;
					}
				}
			} else if (e.KeyCode == Keys.Escape) {
				pnlProductBatches.Visible = false;
				txtData.Focus();
			} else if (e.KeyCode == Keys.Back) {
				if (txtData.Text.Length > 1) {
					// For example, "abc" becomes "ab", while a one-character text such as "a" is
					// left as is because the length must exceed 1.
					txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
					txtData.Focus();
					txtData.SelectionStart = txtData.Text.Length;
				}
			}
		}

        /// <summary>
        /// Runs only when popup item search is enabled in settings and txtData holds non-blank
        /// text. The criterion decides which of the dialog's first three arguments gets the text:
        /// code (also used for "AutoBarcode"), product name, or category. Any other criterion opens
        /// no dialog but still checks the shared selection list.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
		{
			if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && !(txtData.Text.Trim() == "")) {
				int WarehouseID = -1;
				WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
				// With multi-warehouse billing, warehouse id 0 is passed instead of the combo's
				// selected value.
				if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
					WarehouseID = 0;
				if (SearchCriteria == "Code" || SearchCriteria == "AutoBarcode") {
					new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
				} else if (SearchCriteria == "ProductName") {
					new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
				} else if (SearchCriteria == "Category") {
					new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
				}
				// ShowDialog is modal, so the shared list is read only after the popup has closed.
				if (ZenbeVia.General.listItemSelected.Count > 0) {
					SelectedItemsTogrid();
				}
			}
		}
        /// <summary>
        /// Auto summary is switched off while rows are filled and recalculated once at the end. Any
        /// exception inside the loop silently ends it, so rows filled before the failure keep their
        /// values.
        /// </summary>
        private void SelectedItemsTogrid()
		{
			int currrow = 0;
			dgvInventory.ShowAutoSummary = false;
			try {
				currrow = dgvInventory.CurrentRow.Index;
				for (int Row = 0; Row <= ZenbeVia.General.listItemSelected.Count - 1; Row++) {
					string autoBarcode = ZenbeVia.General.listItemSelected[Row].AutoBarcode;
					// The row's code is set and the row made current before the product details
					// are loaded with false passed in.
					dgvInventory.Rows[currrow].Cells["ProductCode"].Value = autoBarcode;
					dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, currrow];
					try {
						// The warehouse id is stored as text in the Tag of the WarehouseID cell,
						// and a failure here is ignored.
						dgvInventory.Rows[currrow].Cells[nameof(WarehouseID)].Tag = ZenbeVia.General.listItemSelected[Row].WarehouseID.ToString();
					} catch (Exception) {
					}
                    LoadProductDetailsByAutoBarcode(false);
					try {
                        // The warehouse name and id are written to the WarehouseName cell after
                        // the details load, and a failure here is ignored.
                        dgvInventory.Rows[currrow].Cells["WarehouseName"].Value = ZenbeVia.General.listItemSelected[Row].WarehouseName;
                        dgvInventory.Rows[currrow].Cells["WarehouseName"].Tag = ZenbeVia.General.listItemSelected[Row].WarehouseID.ToString();
                    } catch (Exception) {
					}

					// For example, with the current row at 3 and two selected items, rows 3 and 4
					// are filled.
					currrow += 1;
				}
			} catch (Exception) {
			}
			dgvInventory.ShowAutoSummary = true;
			dgvInventory.CalculateAutoSummary();

			// The search text is kept only when the current cell is in the colSINo column.
			if (!(dgvInventory.CurrentCell.ColumnIndex == dgvInventory.Columns["colSINo"].Index)) {
                txtData.Text = "";
			}
		}

		/// <summary>
		/// The label gets the product name even when no batches are found. The panel is shown and
		/// given focus only when at least one batch row exists.
		/// </summary>
		private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
		{
			LoadProductBatchGrid(ProductID);
			lblproductName.Text = ProductName;

			if (dgvProductBatches.Rows.Count > 0) {
				// Top adds the current cell's bottom edge, which is relative to the grid, to the
				// grid's Top, so the panel opens just below the cell. Left takes the cell's left
				// edge without adding the grid's Left.
				pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
				pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

				lblproductName.Visible = true;
				pnlProductBatches.Visible = true;
				dgvProductBatches.Visible = true;
				pnlProductBatches.BringToFront();
				dgvProductBatches.Focus();
				dgvProduct.Visible = false;
			}
		}

		/// <summary>
		/// Four checks run in order, each only when ShowRateWarnings is "YES" in any case, the
		/// row's rate with tax is positive, and the form is not a stock transfer that uses cost for
		/// branch transfers. The first two checks ask Yes/No with No as the default. The last two
		/// block outright. The method returns true if no check stops it.
		/// </summary>
		private bool Lesspricevalidation()
        {

			if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colProRateWithTax"].Value) > 0 && (FORMTYPE != "STOCKTRANSFER" || !ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch)) {
                double quantityInBaseUOM = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["colItemID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["colUOM"].Value.ToString()));
				// A typed rate below colProRateWithTax triggers the prompt.
				if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colProRateWithTax"].Value)) {
					if (ZenbeVia.General.ShowMessageBox("Sales rate(Less then Purchase Price!) is less than purchase rate!! Do you want to continue?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.No) {
						txtData.Select();
						txtData.Visible = true;
						return false;
					}
				}
			}

			// Same comparison as the first check, but only for rows whose colProCost value is
			// zero.
			if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colProRateWithTax"].Value) > 0 && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colProCost"].Value) == 0 && (FORMTYPE != "STOCKTRANSFER" || !ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch)) {
                double quantityInBaseUOM = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["colItemID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["colUOM"].Value.ToString()));
				if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colProRateWithTax"].Value)) {
					if (ZenbeVia.General.ShowMessageBox("Sales rate(It can't be a Purchase Price!) is less than purchase rate!! Do you want to continue?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.No) {
						txtData.Select();
						txtData.Visible = true;
						return false;
					}
				}
			}

                if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colProRateWithTax"].Value) > 0 && (FORMTYPE != "STOCKTRANSFER" || !ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch))
                {
                    double quantityInBaseUOM = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["colItemID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["colUOM"].Value.ToString()));
                double altProRateWithTax = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colAltProRateWithTax"].Value);
                double strMinMRP = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colProMinMRPWithTax"].FormattedValue);
                double proRateWithTax = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colProRateWithTax"].Value);
				// For example, with an alternate rate of 50, typing 45 shows an OK-only message
				// and returns false.
				if (ZenbeVia.General.Val(txtData.Text) < altProRateWithTax) {
					ZenbeVia.General.ShowMessageBox("Sales rate(Less than Minimum Sales Price!) is less than Minimum MRP!! Try with another alternate UOM!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
					txtData.Select();
					txtData.Visible = true;
					return false;
				}
			}

			if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colProRateWithTax"].Value) > 0 && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colProCost"].Value) == 0 && (FORMTYPE != "STOCKTRANSFER" || !ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch)) {
				if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colProMinMRPWithTax"].Value)) {
					// The block is skipped when the formatted minimum MRP reads exactly "0".
					if (dgvInventory.CurrentRow.Cells["colProMinMRPWithTax"].FormattedValue.ToString() != "0") {
						ZenbeVia.General.ShowMessageBox("Sales rate(It can't be a Minimum Sales Price!) is less than Minimum MRP!! Try with another alternate UOM!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly);
						txtData.Select();
						txtData.Visible = true;
						return false;
					}
				}
			}
			return true;
		}
	}
}
