/*
 * Handlers for the sales order grid that edit cells through one floating text box, txtData, placed
 * over the current cell instead of the grid's own editor. Entering an editable cell moves, sizes
 * and fills txtData, and every validated cell triggers a row amount recalculation. Key presses in
 * txtData are filtered by the grid's current column. The product grid hands a chosen product to
 * the batch panel, which replaces it when batches exist. Escape or Backspace in the product grid
 * return focus to txtData.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrderGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The column comes from the grid's current cell, because txtData stands in for that
            // cell; free quantity and additional discount are not listed, so they accept any key.
            if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colQuantity" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colDiscount" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colRateExc")
            {
                General.IsNumeric(sender, e);
            }
        }

        private void ShowProductInfoPopus()
        {
            try
            {
                string strInputLine = "";
                // The relative path resolves against the working directory and only the first line
                // is read; an empty file gives null, which Convert.ToBoolean turns into false,
                // while other text that is not a boolean throws and leaves the checkbox unchanged.
                System.IO.StreamReader streamReader = new System.IO.StreamReader("ShowProductInfoPopus.txt");
                strInputLine = streamReader.ReadLine();
                streamReader.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(strInputLine);
            }
            catch (Exception)
            {

            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after validation of any cell, whatever its column.
            CalculateRowAmount(-1);
        }

        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {

            // While this flag is set, entering a cell changes nothing, including the batch panel's
            // visibility.
            if (blnDetailsNotCleared == true)
                return;
            pnlProductBatches.Visible = false;
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "colProductName":
                case "colQuantity":
                case "colFreeQuantity":
                case "colDiscount":
                case "colAddlDisc":
                case "colRateExc":
                    DataGridViewCell dataGridViewCell;
                    dataGridViewCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The display rectangle is relative to the grid, so the grid's own offset is
                    // added; a cell at x=120 in a grid at Left 10 puts txtData at 130.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // The minimum size uses the clipped, visible rectangle, while Width and Height
                    // below use the unclipped one, each 1 pixel smaller.
                    txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    if (dataGridViewCell.Value != null)
                    {
                        txtData.Text = dataGridViewCell.Value.ToString();
                    }
                    else
                        txtData.Text = "";

                    // Hiding the info panel gives its 100 pixels back to the grid, and the Visible
                    // check keeps the height from growing twice.
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "colProductName" || dgvInventory.Columns[e.ColumnIndex].Name == "colQuantity" || dgvInventory.Columns[e.ColumnIndex].Name == "colFreeQuantity")
                    {
                        if (pnlProductInfo.Visible)
                        {
                            pnlProductInfo.Visible = false;
                            dgvInventory.Height = dgvInventory.Height + 100;
                        }
                    }
                    
                        
                    // Selecting all the text lets typing replace the shown value.
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                case "colBatch":
                case "colExpiryDate":
                case "colManufacturingDate":                
                    // These columns are edited by the grid itself, since txtData is hidden; with
                    // this right, the whole column becomes read-only, not just the cell.
                    if (UserRights.HasBlockedDiscountRight(FormCode))
                    {
                        dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                    }

                    txtData.Visible = false;
                    break;
                default:
                    txtData.Visible = false;
                    // Other columns send focus back to the grid, so the overlay never stays active
                    // on them.
                    dgvInventory.Focus();
                    break;
            }
        }
        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The panel appears only when the product has batches; Top adds the grid's offset but Left
        /// uses the cell's grid-relative left as it is.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);

            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (dgvProduct.Rows.Count > 0)
                {

                    long ProductID = 0;
                    // A null product ID converts to 0; unlike LoadBatchGridToShowMultiProducts,
                    // the batch panel is not moved here.
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["colPID"].Value);
                    txtData.Text = dgvProduct.CurrentRow.Cells["colName"].Value.ToString();
                    LoadProductBatchGrid(ProductID);

                    if (dgvProductBatches.Rows.Count > 0)
                    {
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
                // Only the batch panel is hidden, and typing resumes in txtData.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }

            // When user typing some text in cross product GRID and then pressing backspace  
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace here trims txtData: "abc" becomes "ab" with the caret at 2, so further
                // typing appends; a single character is kept.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
    }
}
