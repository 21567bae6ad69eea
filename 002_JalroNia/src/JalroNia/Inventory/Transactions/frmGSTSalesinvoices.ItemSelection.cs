/*
 * Fills the sales invoice grid from the shared list of selected items, and pops up a batch picker
 * under the current grid cell. SelectedItemsTogrid walks General.listItemSelected and writes each
 * barcode into successive rows, starting at the current row. For each row,
 * LoadProductDetailsByAutoBarcode fills in the rest. LoadBatchGridToShowMultiProducts loads a
 * product's batches and shows them only when at least one exists.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        private void SelectedItemsTogrid()
        {
            int rowOnEdit = 0;
            // Summary recalculation is paused while rows are filled and runs once at the end.
            dgvInventory.ShowAutoSummary = false;

            try
            {
                rowOnEdit = dgvInventory.CurrentRow.Index;

                for (int Counter = 0; Counter < General.listItemSelected.Count; Counter++)
                {
                    string ItemBarcode = General.listItemSelected[Counter].AutoBarcode;

                    dgvInventory.Rows[rowOnEdit].Cells["colBarcode"].Value = ItemBarcode;

                    // The current cell is moved onto the target row before the lookup runs, so
                    // starting on row 3 with two items fills rows 3 and 4.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, rowOnEdit];

                    LoadProductDetailsByAutoBarcode(false);


                    // The warehouse name goes in the cell value and its ID in the Tag; a failure
                    // here is ignored.
                    try
                    {
                        dgvInventory.Rows[rowOnEdit].Cells["colWarehouse"].Value = General.listItemSelected[Counter].WarehouseName;
                        dgvInventory.Rows[rowOnEdit].Cells["colWarehouse"].Tag = General.listItemSelected[Counter].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    rowOnEdit = rowOnEdit + 1;
                }
            }

            catch (Exception ex)
            {
                // Any other exception ends the loop and leaves earlier rows filled.
                MessageBox.Show(this, "Not all selected items could be added to the grid.\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }



            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // Typed text is kept only when the current cell is in the product column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["colProduct"].Index)
            {
                txtData.Text = "";
            }
        }


        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {

            LoadProductBatchGrid(ProductID);

            lblproductName.Text = ProductName;

            if (dgvProductBatches.Rows.Count > 0)
            {
                // The panel is placed just below the current cell: the grid's top plus the cell's
                // bottom edge.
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
