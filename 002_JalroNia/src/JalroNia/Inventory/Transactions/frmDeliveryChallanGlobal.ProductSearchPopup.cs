/*
 * Handles cell editing and product lookup in the inventory grid of the delivery challan form.
 * Entering an editable cell lays a separate text box over that cell and fills it with the cell's
 * value, so typing happens in the box rather than in the grid. Text from that box can open a modal
 * item selection dialog. Afterwards, whatever sits in the shared selected-items list is written
 * into consecutive grid rows as barcodes and resolved through the barcode loader. A product list
 * and a batch panel let the user pick a product and see its batches just below the current cell.
 */
#pragma warning disable IDE1006 // Naming Styles
using System;
using System.Linq;
using ZenbeVia;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using ZenleTo;
using static ZenbeVia.General;
using System.Windows.Input;
using System.Net.Http;
using Newtonsoft.Json;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using JalroNia.Inventory.Masters;
using System.Security.AccessControl;
using ClosedXML.Excel;
using System.Data.SqlClient;
using Document = iTextSharp.text.Document;
using Image = System.Drawing.Image;
using Microsoft.VisualBasic.Devices;
using ZenbeVia.Windows.Forms;
using System.ComponentModel;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void dgvInventory_CellEnter_1(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Read-only columns never get the overlay editor, and hiding it stops a box left from
            // an earlier cell from covering this one.
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly == true)
            {
                txtData.Visible = false;
            }
            else
            {
                
                // Entering any editable cell closes the batch panel first.
                pnlProductBatches.Visible = false;
                // The null fallback sends a column with no name to the default branch instead of
                // throwing.
                switch ((dgvInventory.Columns[e.ColumnIndex].Name ?? ""))
                {
                    case "Barcode":
                    case "Name":
                    case "Quantity":
                    case "LocalDescription":
                    case "TranISBN":
                    case "HSN":
                    case "LocalExtraDescription":
                    case "BranchID":
                    case "MRP":
                    case "Discount":
                    case "Rate":
                    case "RateDeliveryChallan":
                    case "DiscountPercent":
                    case "DeliveryChallanNo":
                    case "CrossReceiptID":
                    case "BatchNo":
                    case "Expiry":
                    case "WarehouseName":
                    case "TrDisplayNo":
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "ItemNo")
                        {
                            if (ZenbeVia.Settings.InventorySettings.AllowMannualProductSelectionInSales == false)
                            {
                                dgvInventory.CurrentCell.ReadOnly = true;
                                txtData.Visible = false;
                                dgvInventory.Focus();
                                return;
                            }
                            else
                            {
                                dgvInventory.CurrentCell.ReadOnly = false;
                            }
                        }
                        // For Name, Quantity and Discount the product info panel is hidden and the
                        // grid takes back its 100 pixels. The Visible check keeps repeated entries
                        // from growing the grid more than once.
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "Name" == true || dgvInventory.Columns[e.ColumnIndex].Name == "Quantity" == true || dgvInventory.Columns[e.ColumnIndex].Name == "Discount" == true)
                        {
                            if (pnlProductInfo.Visible)
                            {
                                pnlProductInfo.Visible = false;
                                dgvInventory.Height = dgvInventory.Height + 100;
                            }
                        }

                        var grdbl = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // Cell rectangles are relative to the grid, so the grid's own offset is
                        // added. For example, a grid at Left 10 and a cell at Left 120 put the box
                        // at 130.
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        // The minimum size comes from the clipped visible part of the cell and the
                        // size from the full cell. The minus 1 keeps the box inside the cell's
                        // border lines.
                        txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        // A null cell value gives an empty box instead of failing on ToString.
                        if (grdbl.Value is object)
                        {
                            txtData.Text = grdbl.Value.ToString();
                        }
                        else

                        {
                            txtData.Text = "";
                        }
                        txtData.BringToFront();
                        // Selecting all the text lets the first keystroke replace the old value.
                        txtData.SelectAll();
                        txtData.Focus();
                        return;
                    case "Discount_Breakup":
                        // When the user holds the blocked-discount right, the whole column becomes
                        // read-only. Later entries into it then take the read-only path at the top
                        // and get no overlay.
                        if (ZenbeVia.UserRights.HasBlockedDiscountRight(FormCode))
                        {
                            dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                        }
                        txtData.Visible = false;
                        break;
                    default:
                        {
                            // Other editable columns are edited directly in the grid, so the
                            // overlay is hidden and focus goes back to the grid.
                            txtData.Visible = false;
                            dgvInventory.Focus();
                            break;
                        }
                }
            }
        }
        private void productCombo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
        private void dgvProductBatches_CellContentClick_1(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }

        private void dgvProduct_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter loads batches for the product in the current row. The panel opens only when at
            // least one batch comes back; otherwise nothing visible changes.
            if (e.KeyCode == Keys.Enter)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID=0;
                    ProductID = System.Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductId"].Value);
                    LoadProductBatchGrid(ProductID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The label shows the typed search text, not a name read from the product
                        // row.
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // A one-character text is left as it is. Longer text loses its last character, and
                // the caret is put back at the end so typing can continue in the box.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            // Runs only when popup item search is switched on and the box holds non-blank text.
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true & txtData.Text.Trim() != "")
            {
                int warehouseid = -1;
                warehouseid = System.Convert.ToInt32(cbWarehouse.SelectedValue);
                // With multi-warehouse billing on, the selected warehouse is replaced by 0 before
                // the dialog is opened.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling == true)
                    warehouseid = 0; 
                // The criteria picks which of the dialog's first three arguments receives the
                // text: first for Code or Barcode, second for Name, third for Category. Any other
                // value opens no dialog but still checks the shared list.
                if (SearchCriteria == "Code" || SearchCriteria == "Barcode")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE,warehouseid, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Name")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, warehouseid, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Category")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, warehouseid, chkInSearch.Checked).ShowDialog();
                }
                // The shared list is read only after the modal dialog has closed, and any entries
                // in it are copied into the grid.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        private void SelectedItemsTogrid()
        {
            // Items are written one per row, starting at the current row. For example, two items
            // chosen while on row 3 fill rows 3 and 4.
            int indexx = 0;
            // The auto summary is switched off during the loop and recalculated once at the end,
            // not after every row.
            dgvInventory.ShowAutoSummary = false;

            try
            {
                indexx = dgvInventory.CurrentRow.Index;
                // An exception anywhere in the loop, including a row index past the last row,
                // stops the remaining items. Control then falls through to restoring the summary.
                for (int k = 0; k < ZenbeVia.General.listItemSelected.Count; k++)
                {
                    string Barcodeitem = ZenbeVia.General.listItemSelected[k].AutoBarcode;

                    dgvInventory.Rows[indexx].Cells["Barcode"].Value = Barcodeitem;                    
                    // Makes the row being filled the current row before the barcode load runs.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, indexx];
                    try
                    {
                        // The warehouse id is stored in the cell's Tag both before and after the
                        // load; the later write also sets the visible name. Each write has its own
                        // try, so a failure there does not stop the item.
                        dgvInventory.Rows[indexx].Cells["WarehouseName"].Tag = ZenbeVia.General.listItemSelected[k].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {
                        dgvInventory.Rows[indexx].Cells["WarehouseName"].Value = ZenbeVia.General.listItemSelected[k].WarehouseName;
                        dgvInventory.Rows[indexx].Cells["WarehouseName"].Tag = ZenbeVia.General.listItemSelected[k].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    indexx = indexx + 1;
                }
            }
            catch (Exception ex)
            {
            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // The search text is kept only when the current cell ends up in the Barcode column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["Barcode"].Index)
            {
                txtData.Text = "";
            }
        }
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            // The label is set even when no batches are found, but the panel is shown only when
            // batches exist.
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                // The panel's top goes just under the current cell. For example, a grid Top of 50
                // and a cell Bottom of 80 give 130. The left edge uses the cell's Left without
                // adding the grid's offset.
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
    }
}
