/*
 * Loads and edits the by-product side of the production form. The Load button walks the
 * finished-goods grid and scales each product's bill of materials and by-product list by the ratio
 * of the entered quantity to the product's manufacture quantity. It appends the results to the
 * raw-material and by-product grids, then recalculates amounts. By-product cells are edited
 * through an overlay text box placed over the current cell: typing searches products into a popup
 * grid, Enter picks a product and then a batch, and the arrow keys move between cells. Other
 * handlers delete grid rows, open batch entry or print barcodes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;
using IxdeNex.Reports;
using IxdeNex.Masters;
using ZenbeVia.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace JalroNia.Production
{
    using General = ZenbeVia.General;
    public partial class frmProduction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the raw-material and by-product grids for every filled finished-goods row. Both
        /// grids are cleared first, so pressing Load again replaces earlier results rather than
        /// adding to them. Within one load, rows for later finished goods are appended after those
        /// of earlier ones.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {

                DataTable dtBillOfMaterials = new DataTable();
                DataTable dtByProducts = new DataTable();
                DataSet ds = new DataSet();
                // The overlay text boxes txtData and txtRmData are hidden here, since the grid
                // cells they sat over are about to be cleared.
                txtData.Visible = false;
                double dQty = 0;
                double dRate = 0;
                int iRowCount = 0;
                this.dgvRawMat.ClearGridView();
                this.dgvByProducts.ClearGridView();
                txtRmData.Visible = false;

                // Only rows before FirstFreeRow are read, so blank rows at the end of the
                // finished-goods grid are skipped.
                iRowCount = this.dgvFGood.FirstFreeRow;
                for (int i = 0; i < iRowCount; i++)
                {
                    // The product code is read as text and the digit 1 is put in front of it
                    // before converting, so a code of 234 becomes the ID 1234. A non-numeric code
                    // makes Convert.ToInt64 throw, which ends the whole load at the outer catch.
                    Int64 iProdID = Convert.ToInt64("1" + dgvFGood.Rows[i].Cells["colProductCode"].Value?.ToString());
                    double dFGProdQty = ZenbeVia.General.Val(dgvFGood.Rows[i].Cells["colQty"].Value);

                    BillofMaterials objBOM = new BillofMaterials();
                    objBOM.ProductID = iProdID;
                    // The checkbox state is passed straight to the bill lookup, and only table 0
                    // of the result is used. A product with no bill rows contributes nothing to
                    // either grid, by-products included.
                    dtBillOfMaterials = objBOM.LoadBillofDetailsByProductID(chkLoadSemiFinishedGoods.Checked).Tables[0];
                    if (dtBillOfMaterials.Rows.Count > 0)
                    {
                        // ManufactureQty is read from the first row of table 0. If that table is
                        // empty, the indexer throws and the outer catch stops the load for this
                        // and every later finished good.
                        ds = objBOM.SelectFinishedProductQuantity(iProdID);
                        double dManufacQty = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["ManufactureQty"]);

                        // Scale factor from the quantity the bill is defined for to the quantity
                        // being produced. For example, producing 5 of a product whose bill is for
                        // 2 gives 5 / 2 = 2.5. A ManufactureQty of zero does not throw, because
                        // double division yields infinity or NaN, and that value is then written
                        // into the grid cells.
                        double dDgdfgp = dFGProdQty / dManufacQty;

                        // Writing starts at the raw-material grid's first free row and moves down
                        // one row per bill line.
                        int iRawMatRow = this.dgvRawMat.FirstFreeRow;
                        for (int dr = 0; dr < dtBillOfMaterials.Rows.Count; dr++)
                        {
                            this.dgvRawMat.Rows[iRawMatRow].Cells["colS_ProductCode"].Value = dtBillOfMaterials.Rows[dr]["inv_StockProduct_code"].ToString();
                            dgvRawMat.Rows[iRawMatRow].Cells["colS_ProductName"].Value = dtBillOfMaterials.Rows[dr]["ProductName"].ToString();
                            dQty = ZenbeVia.General.Val(dtBillOfMaterials.Rows[dr]["inv_StockProduct_Qty"].ToString());
                            // The scaled quantity is written to the rate column in currency
                            // format. colS_Qty below receives the same product unformatted.
                            dgvRawMat.Rows[iRawMatRow].Cells["colS_Rate"].Value = (dQty * dDgdfgp).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvRawMat.Rows[iRawMatRow].Cells["colS_Stock"].Value = dtBillOfMaterials.Rows[dr]["inv_StockProduct_code"].ToString();
                            dgvRawMat.Rows[iRawMatRow].Cells["colS_TotAmt"].Value = dtBillOfMaterials.Rows[dr]["inv_StockProduct_Qty"].ToString();
                            // colS_Qty is the bill quantity multiplied by the scale factor. With
                            // the numbers above this gives 4 × 2.5 = 10.
                            dgvRawMat.Rows[iRawMatRow].Cells["colS_Qty"].Value = (dQty * dDgdfgp).ToString();
                            dgvRawMat.Rows[iRawMatRow].Cells["colS_masunit"].Value = dtBillOfMaterials.Rows[dr]["inv_StockProduct_masterUnit"].ToString();
                            dgvRawMat.Rows[iRawMatRow].Cells["colS_Count"].Value = dtBillOfMaterials.Rows[dr]["Unit_Count"].ToString();
                            dgvRawMat.Rows[iRawMatRow].Cells["colS_Pack"].Value = dtBillOfMaterials.Rows[dr]["Packing"].ToString();
                            dgvRawMat.Rows[iRawMatRow].Cells["colS_userunit"].Value = dtBillOfMaterials.Rows[dr]["inv_stockProduct_userunit"].ToString();

                            iRawMatRow += 1;
                        }


                        //ByProducts

                        dtByProducts = objBOM.SelectByProducts(iProdID).Tables[0];

                        // By-products are looked up for the same product ID. They are loaded only
                        // when the product had bill rows, since this block sits inside that check.
                        if (dtByProducts.Rows.Count > 0)
                        {
                            // Like the raw materials, by-product rows are appended from the grid's
                            // first free row.
                            int iByProdRow = this.dgvByProducts.FirstFreeRow;
                            for (int dr = 0; dr < dtByProducts.Rows.Count; dr++)
                            {
                                dgvByProducts.Rows[iByProdRow].Cells["colBP_Code"].Value = dtByProducts.Rows[dr]["Tbl_Stock_Code"].ToString();
                                dgvByProducts.Rows[iByProdRow].Cells["colBP_ProductName"].Value = dtByProducts.Rows[dr]["ProductName"].ToString();
                                dRate = ZenbeVia.General.Val(dtByProducts.Rows[dr]["Tbl_BP_Rate"].ToString());
                                // The stored by-product rate is multiplied by the same scale
                                // factor and formatted as currency. With a stored rate of 4 and a
                                // factor of 2.5, the cell shows 10 in that format.
                                dgvByProducts.Rows[iByProdRow].Cells["colBP_Rate"].Value = (dRate * dDgdfgp).ToString(ZenbeVia.General.GetCurrencyFormat());
                                dgvByProducts.Rows[iByProdRow].Cells["colBP_Unit"].Value = dtByProducts.Rows[dr]["Unit_name"].ToString(); ;
                                dgvByProducts.Rows[iByProdRow].Cells["colBP_TotAmt"].Value = dtByProducts.Rows[dr]["Tbl_BP_Qty"].ToString();
                                // The quantity is built from the rate cell just written, parsed
                                // back with General.Val, multiplied by the stored Tbl_BP_Qty.
                                // Continuing the example, 10 × 3 gives 30. Because the formatted
                                // text is read back, any rounding applied by the currency format
                                // carries into this value.
                                dgvByProducts.Rows[iByProdRow].Cells["colBP_Qty"].Value = (ZenbeVia.General.Val(dgvByProducts.Rows[iByProdRow].Cells["colBP_Rate"].Value) * ZenbeVia.General.Val(dtByProducts.Rows[dr]["Tbl_BP_Qty"].ToString())).ToString();
                                dgvByProducts.Rows[iByProdRow].Cells["colBP_MUnit"].Value = dtByProducts.Rows[dr]["inv_StockProduct_masterUnit"].ToString();
                                dgvByProducts.Rows[iByProdRow].Cells["colBP_CFactor"].Value = dtByProducts.Rows[dr]["Unit_Count"].ToString();
                                dgvByProducts.Rows[iByProdRow].Cells["colBP_Pack"].Value = dtByProducts.Rows[dr]["Packing"].ToString();
                                dgvByProducts.Rows[iByProdRow].Cells["colBP_userunit"].Value = dtByProducts.Rows[dr]["Tbl_BP_userunit"].ToString();

                                iByProdRow += 1;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user, and control then falls through to the
                // recalculations below.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // These recalculations sit outside the try block. They run after a successful load and
            // also after an error, working on whatever rows were filled before it.
            CalculateBYProductRowAmount();
            CalculateDamageRowAmount();
            CalculateMaterialRowAmount();
            CalculateRowAmount();
        }

        /// <summary>
        /// Leaving the batch grid hides the pnlProducts panel.
        /// </summary>
        private void dgvRmPrdBatch_Leave(object sender, EventArgs e)
        {
            pnlProducts.Visible = false;
        }

        /// <summary>
        /// Handles Enter on the finished-goods grid. The batch-entry column and the barcode column
        /// are checked one after the other, each against the current cell at that moment.
        /// Exceptions from either action are swallowed without a message.
        /// </summary>
        private void dgvFGood_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    if (dgvFGood.Columns[dgvFGood.CurrentCell.ColumnIndex].Name == "colBatchCode")
                    {
                        try
                        {
                            int iRow = dgvFGood.CurrentRow.Index;
                            System.Windows.Forms.Form objBatchEntry;
                            // General.IS_APP_GLOBAL picks which batch-entry form is created. Both
                            // forms receive the grid by reference and the current row index.
                            if (General.IS_APP_GLOBAL)
                                objBatchEntry = new frmBatchEntryGlobal(ref dgvFGood, iRow);
                            else
                                objBatchEntry = new frmBatchEntry(ref dgvFGood, iRow);

                            // ShowDialog blocks until the batch form closes, so the barcode check
                            // below runs only afterwards.
                            objBatchEntry.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                        }
                    }

                    // The barcode print runs when Enter is pressed on the barcode column.
                    if (dgvFGood.Columns[dgvFGood.CurrentCell.ColumnIndex].Name == "colBarCode")
                    {
                        CreateBarCodePrint();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btnBcode_Click(object sender, EventArgs e)
        {
            // The button gives a second path to the same barcode print as Enter on the barcode
            // column.
            CreateBarCodePrint();
        }

        private void frmProduction_Load(object sender, EventArgs e)
        {
            // BlockNegativeStockOnProduction runs once, when the form loads.
            BlockNegativeStockOnProduction();
        }

        private void dgvByProducts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks report an index of -1 and are ignored.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Only clicks in the column whose name matches BPX delete the row. DeleteRow
                    // receives the grid by reference, and any exception is swallowed.
                    if (dgvByProducts.Columns[e.ColumnIndex].Name == BPX.Name)
                    {
                        DeleteRow(e.RowIndex, ref dgvByProducts);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvDamage_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Works the same way as the by-product delete, keyed on the colS_Delete column
                    // of the damage grid.
                    if (dgvDamage.Columns[e.ColumnIndex].Name == "colS_Delete")
                    {
                        DeleteRow(e.RowIndex, ref dgvDamage);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs on every keystroke in the overlay box. For the product-name and product-code
        /// columns, the text is copied into the current cell straight away. Non-blank text fills
        /// and shows the popup product list, and blank text hides it. Other columns change nothing
        /// here, and unlike the other handlers this one has no try block.
        /// </summary>
        private void txtBYData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvByProducts.Columns[dgvByProducts.CurrentCell.ColumnIndex].Name)
            {
                case "colBP_Product":
                    {
                        dgvByProducts.CurrentCell.Value = txtBYData.Text;
                        if (txtBYData.Text.Trim() != "")
                        {
                            DataTable tbl = new DataTable();

                            // The name search and the code search below differ only in the extra
                            // true argument that the code column passes.
                            tbl = new Products().GetProductsForManufacture(true, true, txtBYData.Text);

                            // ToTable with true keeps distinct rows over the six listed columns,
                            // so repeats of the same product are listed once.
                            dgvBYProduct.DataSource = tbl.DefaultView.ToTable(true, "ProductCode", "ProductName", "ProductId", "DefaultAccountCode", "accountname", "counter");
                            // The popup is placed under the edited cell. Its top is the cell's
                            // bottom edge plus the text box height, and its left edge is aligned
                            // with the cell.
                            pnlBYProducts.Top = txtBYData.Height + dgvByProducts.GetCellDisplayRectangle(dgvByProducts.CurrentCell.ColumnIndex, dgvByProducts.CurrentCell.RowIndex, true).Bottom;
                            pnlBYProducts.Left = dgvByProducts.GetCellDisplayRectangle(dgvByProducts.CurrentCell.ColumnIndex, dgvByProducts.CurrentCell.RowIndex, true).Left;
                            pnlBYProducts.Visible = dgvBYProduct.Visible = true;
                            pnlBYProducts.BringToFront();
                            dgvBYProduct.Width = pnlBYProducts.Width;
                            // The batch list is hidden, so each new search starts again at the
                            // product-selection step.
                            dgvBYProductBatches.Visible = false;

                            // With a 400-pixel popup, the name column gets 200 pixels and the code
                            // column 120. The account-code column is hidden.
                            dgvBYProduct.Columns["colByProdName"].Width = Convert.ToInt32(dgvBYProduct.Width * 0.5);
                            dgvBYProduct.Columns["colByProdcode"].Width = Convert.ToInt32(dgvBYProduct.Width * 0.3);
                            dgvBYProduct.Columns["colBYAcccode"].Visible = false;
                        }
                        else
                        {
                            pnlBYProducts.Visible = false;
                        }
                        break;
                    }
                case "colBP_ProdCode":
                    {
                        dgvByProducts.CurrentCell.Value = txtBYData.Text;
                        if (txtBYData.Text.Trim() != "")
                        {
                            DataTable tbl = new DataTable();

                            tbl = new Products().GetProductsForManufacture(true, true, txtBYData.Text, true);

                            dgvBYProduct.DataSource = tbl.DefaultView.ToTable(true, "ProductCode", "ProductName", "ProductId", "DefaultAccountCode", "accountname", "counter");
                            pnlBYProducts.Top = txtBYData.Height + dgvByProducts.GetCellDisplayRectangle(dgvByProducts.CurrentCell.ColumnIndex, dgvByProducts.CurrentCell.RowIndex, true).Bottom;
                            pnlBYProducts.Left = dgvByProducts.GetCellDisplayRectangle(dgvByProducts.CurrentCell.ColumnIndex, dgvByProducts.CurrentCell.RowIndex, true).Left;
                            pnlBYProducts.Visible = dgvBYProduct.Visible = true;
                            pnlBYProducts.BringToFront();
                            dgvBYProduct.Width = pnlBYProducts.Width;
                            dgvBYProductBatches.Visible = false;

                            dgvBYProduct.Columns["colByProdName"].Width = Convert.ToInt32(dgvBYProduct.Width * 0.5);
                            dgvBYProduct.Columns["colByProdcode"].Width = Convert.ToInt32(dgvBYProduct.Width * 0.3);
                            dgvBYProduct.Columns["colBYAcccode"].Visible = false;
                        }
                        else
                        {
                            pnlBYProducts.Visible = false;
                        }
                        break;
                    }
            }
        
        }

        /// <summary>
        /// Left and Right move to a neighbouring cell only when the caret is already at that edge
        /// of the text; otherwise they move within the text. Down enters the popup list when it is
        /// showing. Enter commits the text according to the current column. Exceptions are
        /// swallowed.
        /// </summary>
        private void txtBYData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Right)
                {
                    if (txtBYData.SelectionStart == txtBYData.Text.Length)
                        dgvByProducts.FocusToNextColumn();
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Left)
                {
                    if (txtBYData.SelectionStart == 0)
                        dgvByProducts.FocusToPreviousColumn();
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    if (!pnlBYProducts.Visible)
                    {
                        dgvByProducts.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvBYProduct.Focus();
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    dgvByProducts.FocusToUpperColumn();
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    switch (dgvByProducts.Columns[dgvByProducts.CurrentCell.ColumnIndex].Name)
                    {
                        case "colBP_ProdCode":
                            {
                                dgvByProducts.CurrentCell.Value = txtBYData.Text;
                                if (txtBYData.Text != "")
                                {
                                    // A non-empty code is resolved through
                                    // LoadBPByAutoBarcode(true), and an empty one just moves to
                                    // the next column.
                                    LoadBPByAutoBarcode(true);
                                }
                                else
                                {
                                    dgvByProducts.FocusToNextColumn();
                                }
                                e.Handled = true;
                                break;
                            }
                        case "colBP_Product":
                            {
                                // The popup's choice is written into the current row's name and
                                // code cells before batches are loaded. The name cell is then set
                                // back to the typed text kept in strProdCode, while the code cell
                                // keeps the popup's product ID.
                                if (dgvByProducts.Visible)
                                {
                                    if (dgvByProducts.Rows.Count > 0)
                                    {
                                        Int64 iProdID = 0;
                                        string strProdCode;
                                        int iRow = 0;
                                        // The row index falls back to 0 when the grid has no
                                        // current row.
                                        if (dgvByProducts.CurrentRow == null)
                                        {
                                            iRow = 0;
                                        }
                                        else
                                        {
                                            iRow = dgvByProducts.CurrentRow.Index;
                                        }

                                        strProdCode = dgvByProducts.Rows[iRow].Cells["colBP_Product"].Value.ToString();
                                        // The popup list is read at the popup's own selection.
                                        dgvByProducts.CurrentRow.Cells["colBP_Product"].Value = dgvBYProduct.CurrentRow.Cells["colByProdName"].Value;
                                        dgvByProducts.CurrentRow.Cells["colBP_ProdCode"].Value = dgvBYProduct.CurrentRow.Cells["colBYProdId"].Value;
                                        iProdID = Convert.ToInt64(dgvBYProduct.CurrentRow.Cells["colBYProdId"].Value);

                                        LoadProdBratchBYGrid(iProdID);
                                        dgvByProducts.CurrentRow.Cells["colBP_Product"].Value = strProdCode;
                                        // The batch grid replaces the popup list and takes focus
                                        // only when the chosen product has batches.
                                        if (dgvBYProductBatches.Rows.Count > 0)
                                        {
                                            txtBYData.Visible = true;
                                            dgvBYProductBatches.Visible = true;
                                            dgvBYProductBatches.Focus();
                                            dgvBYProduct.Visible = false;
                                        }
                                    }
                                    e.Handled = true;
                                }
                                break;
                            }
                        case "colBP_OrderQty":
                            {
                                // The order quantity is parsed with General.Val and stored as a
                                // plain number string.
                                dgvByProducts.CurrentCell.Value = General.Val(txtBYData.Text).ToString();
                                dgvByProducts.FocusToNextColumn();
                                e.Handled = true;
                                break;
                            }
                        case "colBP_SrNo":
                            {
                                dgvByProducts.CurrentCell.Value = txtBYData.Text;
                                dgvByProducts.FocusToNextColumn();
                                e.Handled = true;
                                break;
                            }
                        case "colBP_TotAmt":
                            {
                                // The amount is stored in currency format. When no next visible
                                // column is found, the cursor jumps to the first writable column
                                // of the following row. If that row does not exist, the indexer
                                // throws and the catch swallows it.
                                int iNextColIndex = dgvByProducts.GetNextVisibleColumn("colBP_Delete", dgvByProducts.CurrentCell.ColumnIndex);
                                dgvByProducts.CurrentCell.Value = General.Val(txtBYData.Text).ToString(General.GetCurrencyFormat());
                                if (iNextColIndex != -1)
                                {
                                    dgvByProducts.CurrentCell = dgvByProducts[iNextColIndex, dgvByProducts.CurrentCell.RowIndex];
                                }
                                else
                                {
                                    dgvByProducts.CurrentCell = dgvByProducts[dgvByProducts.FirstVisibleWritableColumnIndex, dgvByProducts.CurrentCell.RowIndex + 1];
                                }

                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Enter in the popup product list loads batches for the selected product's colByProdId.
        /// The batch grid is shown only if it has rows; otherwise the product list stays in view.
        /// </summary>
        private void dgvBYProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (dgvBYProduct.Rows.Count > 0)
                {
                    Int64 iProdID = 0;
                    iProdID = Convert.ToInt64(dgvBYProduct.CurrentRow.Cells["colByProdId"].Value);
                    LoadProdBratchBYGrid(iProdID);
                    if (dgvBYProductBatches.Rows.Count > 0)
                    {
                        pnlBYProducts.Visible = true;
                        dgvBYProductBatches.Visible = true;
                        dgvBYProductBatches.Focus();
                        dgvBYProduct.Visible = false;
                    }
                }
            }
        }

        private void dgvBYProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on a batch hands the selection to ProductBatchToBPGrid.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                ProductBatchToBPGrid();
        }

        private void dgvBYProductBatches_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving any batch cell hides pnlProducts.
            pnlProducts.Visible = false;
        }

        /// <summary>
        /// Every cell entry first hides the product popup. For the four editable columns, the
        /// overlay text box is laid over the cell, loaded with the cell's value and focused. Any
        /// other column hides the box and returns focus to the grid.
        /// </summary>
        private void dgvByProducts_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                pnlBYProducts.Visible = false;
                DataGridViewCell dgvCell;
                switch (dgvByProducts.Columns[e.ColumnIndex].Name)
                {
                    case "colBP_ProdCode":
                    case "colBP_Product":
                    case "colBP_OrderQty":
                    case "colBP_TotAmt":
                        {
                            dgvCell = dgvByProducts.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            // Cell rectangles are relative to the grid, so the grid's own Left and
                            // Top are added to position the box over the cell.
                            txtBYData.Left = dgvByProducts.Left + dgvByProducts.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            txtBYData.Top = dgvByProducts.Top + dgvByProducts.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            // MinimumSize uses the clipped rectangle (true), while Width and
                            // Height use the full cell rectangle (false), each reduced by one
                            // pixel.
                            txtBYData.MinimumSize = new System.Drawing.Size(dgvByProducts.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvByProducts.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                            txtBYData.Width = dgvByProducts.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                            txtBYData.Height = dgvByProducts.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                            txtBYData.Visible = true;
                            // A null cell value gives an empty text box.
                            if (dgvCell.Value!= null)
                                txtBYData.Text = dgvCell.Value.ToString();
                            else
                                txtBYData.Text = "";

                            txtBYData.BringToFront();
                            // All text is selected, so the first keystroke replaces the old value.
                            txtBYData.SelectAll();
                            txtBYData.Focus();
                            break;
                        }
                    default:
                        {
                            txtBYData.Visible = false;
                            dgvByProducts.Focus();
                            break;
                        }
                }

            }
            catch (Exception ex)
            {
            }
        }
    }
}
