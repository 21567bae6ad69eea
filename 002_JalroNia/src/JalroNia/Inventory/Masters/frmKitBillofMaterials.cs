/*
 * Maintains a kit's bill of materials, which is one header product with a quantity and unit, plus
 * a grid of raw-material rows. Choosing a product loads any saved bill and locks the form until
 * Edit is pressed. Rows are entered through a floating text box laid over the editable grid cells.
 * Typing a name shows a product list and then a batch list in a popup panel, and choosing a batch
 * fills the row by a code lookup. Saving validates the header, then writes the master and its
 * detail rows inside one database transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using System.Drawing;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    /// <summary>
    /// A dialog form whose state lives in its controls plus BOMMasterID and isEdit. Those two
    /// fields decide whether Save creates a new bill or rewrites the loaded one.
    /// </summary>
    public class frmKitBillofMaterials : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set by callers; the shown code never reads it and uses the constructor argument of the
        /// same name instead.
        /// </summary>
        public long ProductID;
        public string ProductCode;
        /// <summary>
        /// Stays 0 until LoadBillofMaterials finds a saved master or Save stores the ID returned by
        /// SaveMaster. It is not reset when a product without a bill is chosen, so isEdit alone
        /// decides whether it is sent.
        /// </summary>
        private int BOMMasterID = 0;
        /// <summary>
        /// When false, Save sends master ID 0. It becomes true only through the IsEdit argument or
        /// the Edit button, and ClearControls sets it back to false.
        /// </summary>
        private bool isEdit = false;

        public frmKitBillofMaterials()
        {
            // Parameterless path: only the grid is prepared, and no combos are loaded or products
            // selected.
            InitializeComponent();

            //-----------------Initialising grid
            dgvRM.GridViewCode = FormCode + "RM";
            // Pre-creates 100 blank rows. LoadBillofMaterials writes into these rows by index
            // rather than adding rows, and Save stops at the first row with an empty item name.
            dgvRM.Rows.Add(100);
        }

        /// <summary>
        /// Opens the form for a given product. The product selection below can load that product's
        /// saved bill through CbProducts_SelectedIndexChanged.
        /// </summary>
        public frmKitBillofMaterials(Int64 ProductID, string ProductCode, Int64 UnitID, bool IsEdit)
        {
            InitializeComponent();

            //-----------------Initialising grid
            ClearControls();
            isEdit = IsEdit;
            dgvRM.GridViewCode = FormCode + "RM";
            dgvRM.Rows.Add(100);
            cbWarehouse.RefreshWarehouse(true);
            cbUnit.RefreshUnits();
            DataTable dt = new DataTable();
            // Fills the product combo for manufacture lookups; the two flags are passed through
            // unchanged.
            dt = new Products().LoadProductComboForManufacture(false, true);
            cbProducts.AutoCompleteMode = AutoCompleteMode.None;
            cbProducts.DataSource = dt;
            cbProducts.DisplayMember = "ProductName";
            cbProducts.ValueMember = "ProductID";
            // Changing the selection raises SelectedIndexChanged, which runs LoadBillofMaterials.
            // When no bill exists, that path calls ClearControls, which blanks the code and unit
            // and also resets isEdit to false.
            cbProducts.SelectedValue = ProductID;
            // Assigned after the selection so that a ClearControls triggered by the load cannot
            // blank it.
            txtCode.Text = ProductCode;
            // Set last, so the caller's unit wins over any unit read from a saved master.
            cbUnit.SelectedValue = UnitID;
        }

        /// <summary>
        /// Places the shared editor box over the entered cell for the four typed columns. Any other
        /// column hides the box and gives focus back to the grid.
        /// </summary>
        private void DgvRM_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            string ColumnName;
            DataGridViewCell CurrentCell;
            ColumnName = dgvRM.Columns[e.ColumnIndex].Name;

            switch (ColumnName)
            {
                case "RmItemCode":
                case "RmItemName":
                case "RmQty":
                case "RmPURate":
                    CurrentCell = dgvRM.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // Both controls sit in pnl1, so the grid's own offset plus the cell rectangle
                    // gives the cell's position in the panel.
                    txtRmData.Left = dgvRM.Left + dgvRM.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtRmData.Top = dgvRM.Top + dgvRM.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // The minimum size uses the rectangle clipped to the visible area, while the
                    // width and height below use the full cell. Each is made one pixel smaller
                    // than the cell.
                    txtRmData.MinimumSize = new Size(dgvRM.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvRM.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtRmData.Width = dgvRM.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtRmData.Height = dgvRM.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtRmData.Visible = true;
                    if (CurrentCell.Value != null)
                        txtRmData.Text = CurrentCell.Value.ToString();
                    else
                        txtRmData.Text = "";
                    txtRmData.BringToFront();
                    txtRmData.SelectAll();
                    txtRmData.Focus();
                    // Returns early so the hide-and-refocus lines below only run for non-editable
                    // columns.
                    return;
            }
            txtRmData.Visible = false;
            dgvRM.Focus();
        }

        /// <summary>
        /// Only the item-name column reacts. Each keystroke re-queries products by the typed text
        /// and shows the result list just under the cell.
        /// </summary>
        private void TxtRmData_TextChanged(object sender, EventArgs e)
        {
            string columnName = dgvRM.Columns[dgvRM.CurrentCell.ColumnIndex].Name;
            switch (columnName)
            {
                case "RmItemName":
                    dgvRM.CurrentCell.Value = txtRmData.Text;
                    //----------Load Barcode Grid  
                    DataTable dt = new DataTable();
                    dt = new Products().GetProductsForManufacture(true, false, txtRmData.Text);
                    // ToTable with true keeps distinct rows over the three columns, so duplicate
                    // product rows from the query collapse to one entry.
                    dgvRMProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "ProductID", "ProductName", "Code" });
                    // Top is the grid's top plus the cell's bottom edge, which places the popup
                    // directly beneath the cell being typed in.
                    pnlRawMaterials.Top = dgvRM.Top + dgvRM.GetCellDisplayRectangle(dgvRM.CurrentCell.ColumnIndex, dgvRM.CurrentCell.RowIndex, true).Bottom;
                    pnlRawMaterials.Left = dgvRM.GetCellDisplayRectangle(dgvRM.CurrentCell.ColumnIndex, dgvRM.CurrentCell.RowIndex, true).Left;
                    pnlRawMaterials.Visible = dgvRMProduct.Visible = true;
                    dgvRMProduct.Width = pnlRawMaterials.Width;
                    // Hides the batch grid so that a fresh search always starts at the product
                    // list.
                    dgvRMPBatch.Visible = false;
                    // Widths are shares of the list width. With the 542-pixel panel from the
                    // designer, the name column gets 271 and the code column 163, since 162.6
                    // rounds up.
                    dgvRMProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvRMProduct.Width * 0.50);
                    dgvRMProduct.Columns["Code"].Width = Convert.ToInt32(dgvRMProduct.Width * 0.30);
                    dgvRMProduct.Columns["ProductID"].Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Handles navigation and commits typed values for the overlay box. Arrow keys move between
        /// cells, and Return stores or looks up the value depending on the column.
        /// </summary>
        private void TxtRmData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right only leaves the cell when the caret is already at the end of the text,
                    // so it can still move within the text. Left below mirrors this at position 0.
                    if (txtRmData.SelectionStart == txtRmData.Text.Length)
                        dgvRM.FocusToNextColumn();
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtRmData.SelectionStart == 0)
                        dgvRM.FocusToPreviousColumn();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the product popup is open, Down moves focus into the list instead of
                    // to the next row.
                    if (!pnlRawMaterials.Visible)
                    {
                        dgvRM.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvRMProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvRM.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Return)
                {
                    switch (dgvRM.Columns[dgvRM.CurrentCell.ColumnIndex].Name)
                    {
                        case "RmItemCode":
                            dgvRM.CurrentCell.Value = txtRmData.Text;
                            // A non-empty code triggers a lookup that fills the whole row. An
                            // empty code just moves on to the name column.
                            if (txtRmData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(true);
                            }
                            else
                                dgvRM.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "RmItemName":
                            // Return does nothing here unless the product list is showing, for
                            // example after typing a search.
                            if (!dgvRMProduct.Visible)
                                break;
                            if (dgvRMProduct.Rows.Count > 0)
                            {
                                Int64 productID = 0;
                                string Barcode;
                                int RowNo = 0;
                                // With no highlighted row in the list, the first result is taken.
                                if (dgvRMProduct.CurrentRow == null)
                                    RowNo = 0;
                                else
                                    RowNo = dgvRMProduct.CurrentRow.Index;
                                Barcode = dgvRMProduct.Rows[RowNo].Cells["ProductName"].Value.ToString();
                                dgvRM.CurrentRow.Cells["RmItemName"].Value = dgvRMProduct.Rows[RowNo].Cells["ProductName"].Value;
                                dgvRM.CurrentRow.Cells["RmProductID"].Value = dgvRMProduct.Rows[RowNo].Cells["ProductID"].Value;
                                productID = Convert.ToInt64(dgvRMProduct.Rows[RowNo].Cells["ProductID"].Value);
                                //-----------------product batch grid

                                LoadProdBratchGrid(productID, ref dgvRMPBatch, ref pnlRawMaterials);

                                dgvRM.CurrentRow.Cells["RmItemName"].Value = Barcode;
                                if (dgvRMPBatch.Rows.Count > 0)
                                {
                                    pnlRawMaterials.Visible = true;
                                    dgvRMPBatch.Visible = true;
                                    dgvRMPBatch.Focus();
                                    dgvRMProduct.Visible = false;
                                }
                            }
                            e.Handled = true;
                            break;
                        case "RmQty":
                            // Val parses the text, and the currency format normalizes it. For
                            // example, typing 2 is stored in the cell as that format's rendering
                            // of 2.
                            dgvRM.CurrentCell.Value = ZenbeVia.General.Val(txtRmData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvRM.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "RmUnit":
                            dgvRM.CurrentCell.Value = txtRmData.Text;
                            dgvRM.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "RmPURate":
                            // Finds the next visible column after the rate. When none is found
                            // (-1), the cursor wraps to the first writable column of the next row.
                            int nextColumn = dgvRM.GetNextVisibleColumn("RmProductCode", dgvRM.CurrentCell.ColumnIndex);
                            dgvRM.CurrentCell.Value = ZenbeVia.General.Val(txtRmData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());

                            if (nextColumn != -1)
                            {
                                dgvRM.CurrentCell = dgvRM[nextColumn, dgvRM.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvRM.CurrentCell = dgvRM[dgvRM.FirstVisibleWritableColumnIndex, dgvRM.CurrentCell.RowIndex + 1];
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Binds the product's batches to the given grid and sizes it to the panel. It returns true
        /// only when the first table has rows, and hides the panel when that table is empty.
        /// </summary>
        private bool LoadProdBratchGrid(Int64 ProductID, ref ZenbeVia.Windows.Forms.DataGridView dgvBatch, ref ZenbeVia.Windows.Forms.Panel pnl)
        {
            try
            {
                DataSet ds = new DataSet();
                ds = new Products().GetProductBatches(ProductID, 1);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvBatch.DataSource = ds.Tables[0];
                        dgvBatch.Width = pnl.Width;
                        // Left 0 moves the batch grid over the product list's spot, which is why
                        // the callers hide the product list when batches are shown.
                        dgvBatch.Left = 0;
                        // These ID columns stay bound but hidden, so the rows still carry them.
                        dgvBatch.Columns["ProductBatchID"].Visible = false;
                        dgvBatch.Columns["BPUId"].Visible = false;

                        return true;
                    }
                    else
                    {
                        pnl.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// Fills the current grid row from a lookup on its item code and barcode cells. It is used
        /// both for typed codes and after a batch is picked, where the caller first writes the
        /// batch's code and ID into those cells.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dv = new DataView();
            // Warehouse 1 is used unless warehouses are maintained. In that case the combo value
            // is used, and prefixing "0" turns an empty selection into 0 and "5" into "05", which
            // parses as 5.
            Int64 WarehouseID = 1;
            if (InventorySettings.MaintainWarehouse)
                WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
            dv = new Products().GetProductsForPurchaseTransactionsByCode(dgvRM.CurrentRow.Cells["RmBarCode"].FormattedValue.ToString(), dgvRM.CurrentRow.Cells["RmItemCode"].FormattedValue.ToString(), WarehouseID.ToString()).DefaultView;

            bool Temp = dgvRM.ShowAutoSummary;
            // The auto summary is switched off while cells are rewritten and restored after a
            // match.
            dgvRM.ShowAutoSummary = false;

            // Keeps only rows whose barcode equals the entered code and whose batch is NOBATCH.
            // Single quotes are doubled so the code stays a valid RowFilter string literal.
            dv.RowFilter = "Barcode='" + dgvRM.CurrentRow.Cells["RmItemCode"].Value.ToString().Replace("'", "''") + "' AND BatchNumber='NOBATCH'";

            DataTable dt = dv.ToTable();

            // Only the first matching row is used when several match.
            if (dt.Rows.Count >= 1)
            {
                dgvRM.CurrentRow.Cells["RmBarcode"].Value = dt.Rows[0]["Code"].ToString();
                dgvRM.CurrentRow.Cells["RmItemName"].Value = dt.Rows[0]["ProductName"].ToString();
                dgvRM.CurrentRow.Cells["RmProductID"].Value = dt.Rows[0]["ProductID"].ToString();
                dgvRM.CurrentRow.Cells["RmBatchID"].Value = dt.Rows[0]["ProductBatchID"].ToString();
                dgvRM.CurrentRow.Cells["RmPURate"].Value = dt.Rows[0]["PURate"].ToString();
                dgvRM.CurrentRow.Cells["RmUnit"].Value = dt.Rows[0]["Unit"].ToString();
                dgvRM.CurrentRow.Cells["RmUnitID"].Value = dt.Rows[0]["UnitID"].ToString();
                // The row header shows the 1-based row number, so row index 0 is labelled 1.
                dgvRM.CurrentRow.HeaderCell.Value = (dgvRM.CurrentRow.Index + 1).ToString();
                // After filling the row, the cursor jumps past the item name to the next visible
                // column, or to the start of the next row.
                int nextColumn = dgvRM.GetNextVisibleColumn("RmProductCode", dgvRM.Columns["RmItemName"].Index);

                if (nextColumn != -1)
                {
                    dgvRM.CurrentCell = dgvRM[nextColumn, dgvRM.CurrentCell.RowIndex];
                }
                else
                {
                    dgvRM.CurrentCell = dgvRM[dgvRM.FirstVisibleWritableColumnIndex, dgvRM.CurrentCell.RowIndex + 1];
                }
                // Save is enabled only for users with add rights on this form.
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                dgvRM.ShowAutoSummary = Temp;
            }
            else if (dt.Rows.Count == 0)
            {
                // When nothing matches, the barcode is cleared and the cursor moves to the name
                // column so the product can be searched by name.
                dgvRM.CurrentRow.Cells["RmBarcode"].Value = "";
                dgvRM.CurrentCell = dgvRM["RmItemName", dgvRM.CurrentCell.RowIndex];
            }
        }

        /// <summary>
        /// The master and every detail row are saved inside one transaction, so a failed detail
        /// rolls back the master too. On success the form is cleared and closed.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (ValidateControls())
            {
                DB.BeginTrans("");
                if (Save())
                {
                    DB.CommitTrans();
                    ClearControls();
                    this.Close();
                }
                else
                {
                    DB.RollbackTrans();
                    General.ShowMessageBox("Error While Saving", "");
                }
            }
        }

        /// <summary>
        /// Checks only the header: a product, a quantity greater than zero, and a unit. The first
        /// failure shows a message and stops, and grid rows are not checked here.
        /// </summary>
        private bool ValidateControls()
        {
            if (cbProducts.Text == "")
            {
                General.ShowMessageBox("Select Valid Product", "");
                return false;
            }
            else if (General.Val(txtQty.Text) <= 0)
            {
                General.ShowMessageBox("Enter Valid Quantity", "");
                return false;
            }
            else if (cbUnit.Text == "")
            {
                General.ShowMessageBox("Select Valid Unit", "");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes the master first and then one detail per grid row, all through the same
        /// BillofMaterials object. The master ID returned by SaveMaster links every detail row.
        /// </summary>
        private bool Save()
        {
            int i = 0;
            BillofMaterials B = new BillofMaterials();
            if (isEdit == false)
                B.BomMasterID = 0;
            else
                B.BomMasterID = BOMMasterID;

            B.BomName = "";
            B.ProductID = Convert.ToInt64("0" + cbProducts.SelectedValue?.ToString()); ;
            B.UnitID = Convert.ToInt32("0" + cbUnit.SelectedValue?.ToString()); ;
            B.Qty = General.Val(txtQty.Text);
            B.Remarks = "";

            // For a new bill the returned ID replaces 0 in BOMMasterID, and each detail below is
            // tied to it.
            BOMMasterID = B.SaveMaster();

            int Result = 0;

            for (i = 0; i < dgvRM.Rows.Count; i++)
            {
                // Rows are read from the top until the first blank item name, so filled rows after
                // a gap are not saved.
                if (dgvRM.Rows[i].Cells["RmItemName"].FormattedValue.ToString() == "")
                {
                    break;
                }

                B.BomMasterID = BOMMasterID;
                B.ProductID = Convert.ToInt32("0" + dgvRM.Rows[i].Cells["RmProductID"].Value?.ToString());
                B.ProductBatchID = Convert.ToInt32("0" + dgvRM.Rows[i].Cells["RmBatchID"].Value?.ToString());
                B.Qty = General.Val(dgvRM.Rows[i].Cells["RmQty"].Value);
                B.UnitID = Convert.ToInt32("0" + dgvRM.Rows[i].Cells["RmUnitID"].Value?.ToString());
                B.PURate = General.Val(dgvRM.Rows[i].Cells["RmPURate"].Value);
                B.Total = General.Val(dgvRM.Rows[i].Cells["RmTotal"].Value);
                // Every saved row is tagged "10", the same status LoadBillofMaterials filters on
                // when reading details back.
                B.MaterialStatus = "10";

                // Any detail that reports 0 or less stops the loop with Result 0.
                if (B.SaveDetails() > 0)
                    Result = 1;
                else
                {
                    Result = 0;
                    break;
                }
            }
            // Result starts at 0. If the first grid row is blank, no detail is written and Save
            // returns false, so the caller rolls back and a bill with no materials cannot be
            // saved.
            if (Result == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Resets the header fields and grid, and puts quantity back to its default of 1. The
        /// product selection is left as it is.
        /// </summary>
        private void ClearControls()
        {
            txtCode.Text = "";
            txtQty.Text = "1";
            cbUnit.SelectedIndex = -1;
            dgvRM.ClearGridView();
            txtRmData.Visible = false;
            isEdit = false;
        }

        private void DgvRMPBatch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToRMGrid();
        }

        /// <summary>
        /// Commits the highlighted batch to the current row. It sets quantity to 1 and copies the
        /// batch ID and code into the hidden barcode and item code cells.
        /// LoadProductDetailsByAutoBarcode then fills the rest of the row from those cells.
        /// </summary>
        private void ProductBatchDetailsToRMGrid()
        {
            try
            {
                dgvRM.CurrentRow.Cells["RmQty"].Value = "1";
                dgvRM.CurrentRow.Cells["RmBarCode"].Value = dgvRMPBatch.CurrentRow.Cells["PBID"].FormattedValue.ToString();
                dgvRM.CurrentRow.Cells["RmItemCode"].Value = dgvRMPBatch.CurrentRow.Cells["Code"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvRM.Focus();
                pnlRawMaterials.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Return in the product list only loads and shows batches, using the warehouse combo
        /// value. Unlike the Return path in TxtRmData_KeyDown, it does not copy the product into
        /// the grid row.
        /// </summary>
        private void DgvRMProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvRMProduct.Rows.Count > 0)
                {
                    Int64 productID = 0;
                    productID = Convert.ToInt64(dgvRMProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProductBatchGrid(productID, ref dgvRMPBatch, "RMGrid");
                    if (dgvRMPBatch.Rows.Count > 0)
                    {
                        pnlRawMaterials.Visible = true;
                        dgvRMPBatch.Visible = true;
                        dgvRMPBatch.Focus();
                        dgvRMProduct.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// The popup closes whenever the batch grid loses focus, including when a batch is
        /// committed and focus returns to the main grid.
        /// </summary>
        private void DgvRMPBatch_Leave(object sender, EventArgs e)
        {
            pnlRawMaterials.Visible = false;
        }

        /// <summary>
        /// Works like LoadProdBratchGrid but takes the warehouse from the combo, where an empty
        /// selection becomes 0.
        /// </summary>
        private bool LoadProductBatchGrid(Int64 ProductID, ref ZenbeVia.Windows.Forms.DataGridView dgv, string Area)
        {
            try
            {
                // Unbinding first means an empty or failed query does not leave the previous
                // product's batches on screen.
                dgv.DataSource = null;
                DataSet ds = new DataSet();
                ds = new Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()));
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgv.DataSource = ds.Tables[0];
                        dgv.Width = pnlRawMaterials.Width;
                        dgv.Left = 0;
                        dgv.Columns["ProductBatchID"].Visible = false;
                        dgv.Columns["BPUId"].Visible = false;
                        return true;
                    }
                    else
                    {
                        pnlRawMaterials.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// Recomputes the current row's total as quantity times rate. For example, 2.5 times 40
        /// stores 100 in the numeric format. Rows without an item name are left untouched.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                if (dgvRM.CurrentRow.Cells["RmItemName"].Value == null || dgvRM.CurrentRow.Cells["RmItemName"].Value == (object)"")
                {
                    return;
                }

                double Quantity = General.Val(dgvRM.CurrentRow.Cells["RmQty"].FormattedValue.ToString());
                double PURate = General.Val(dgvRM.CurrentRow.Cells["RmPURate"].FormattedValue.ToString());

                double Total = Quantity * PURate;
                dgvRM.CurrentRow.Cells["RmTotal"].Value = Total.ToString(ZenbeVia.General.GetNumericFormat());
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs after each cell edit so the total follows changes to quantity or rate.
        /// </summary>
        private void DgvRM_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }

        private void DgvRM_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The link column acts as a per-row delete button.
            if (dgvRM.Columns[e.ColumnIndex].Name == "RmRemCol")
            {
                DeleteRow(e.RowIndex, ref dgvRM);
                CalculateRowAmount();
            }
        }

        /// <summary>
        /// Removes the row and appends one blank row so the grid keeps its row count. It then
        /// renumbers headers from the removed position down to the first row with a blank item
        /// code.
        /// </summary>
        private void DeleteRow(int Row, ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            try
            {
                dgv.Rows.RemoveAt(Row);
                dgv.Rows.Add(1);
                //Update Index Number
                for (int i = Row; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Cells["RmItemCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    // For example, after deleting index 2, the rows that move up to indexes 2 and
                    // 3 get headers 3 and 4.
                    dgv.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // Puts the cursor on the first writable column of the row now at the deleted
                // position, then refreshes the summary.
                dgv.CurrentCell = dgv[dgv.FirstVisibleWritableColumnIndex, Row];
                dgv.CalculateAutoSummary();
            }
            catch (Exception ex)
            {
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the saved bill, if any, for the newly selected product; an empty selection becomes
        /// ID 0.
        /// </summary>
        private void CbProducts_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Int64 ProductID = Convert.ToInt64("0" + cbProducts.SelectedValue?.ToString());
                LoadBillofMaterials(ProductID);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reads the master for the product. If it exists, the form takes its quantity, unit and
        /// ID, fills the grid with its details and locks the form. Otherwise the form is cleared
        /// and the grid unlocked for a new bill.
        /// </summary>
        private void LoadBillofMaterials(Int64 ProductID)
        {
            DataSet ds = new DataSet();
            int i = 0, j = 0;
            BillofMaterials B = new BillofMaterials();
            try
            {
                B.ProductID = ProductID;
                ds = B.LoadBillofMaster();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtQty.Text = ds.Tables[0].Rows[0]["Qty"].ToString();
                    cbUnit.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["UnitID"].ToString());
                    BOMMasterID = Convert.ToInt32(ds.Tables[0].Rows[0]["BomMasterID"].ToString());

                    // Details are only requested for a positive master ID.
                    if (BOMMasterID > 0)
                    {
                        B.BomMasterID = BOMMasterID;
                        ds = B.LoadBillofDetails();
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                // Only status "10" rows, the status Save writes, are shown. The
                                // index j advances only on those rows, so they are packed into
                                // consecutive grid rows with no gaps.
                                if (ds.Tables[0].Rows[i]["MaterialStatus"].ToString() == "10")
                                {
                                    dgvRM.Rows[j].Cells["RmItemCode"].Value = ds.Tables[0].Rows[i]["Code"].ToString();
                                    dgvRM.Rows[j].Cells["RmItemName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                                    dgvRM.Rows[j].Cells["RmQty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                                    dgvRM.Rows[j].Cells["RmUnit"].Value = ds.Tables[0].Rows[i]["Unit"].ToString();
                                    dgvRM.Rows[j].Cells["RmPURate"].Value = ds.Tables[0].Rows[i]["PURate"].ToString();
                                    dgvRM.Rows[j].Cells["RmTotal"].Value = ds.Tables[0].Rows[i]["Total"].ToString();
                                    dgvRM.Rows[j].Cells["RmProductID"].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                                    dgvRM.Rows[j].Cells["RmBatchID"].Value = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                    dgvRM.Rows[j].Cells["RmUnitID"].Value = ds.Tables[0].Rows[i]["UnitID"].ToString();
                                    dgvRM.Rows[j].Cells["RmBarCode"].Value = ds.Tables[0].Rows[i]["Barcode"].ToString();
                                    j++;
                                }
                            }
                        }
                    }
                    // A loaded bill is read-only until Edit is pressed.
                    DisableControls();
                    DisableButtons();
                }
                else
                {
                    ClearControls();
                    EnableControls();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Locks the grid and header inputs and hides the overlay editor so no cell can be typed
        /// into.
        /// </summary>
        private void DisableControls()
        {
            dgvRM.Enabled = false;
            txtRmData.Visible = false;
            txtQty.Enabled = false;
            cbUnit.Enabled = false;
        }

        private void DisableButtons()
        {
            btnSave.Enabled = false;
            btnEdit.Enabled = true;
        }

        /// <summary>
        /// Only the grid is unlocked. Quantity and unit, disabled in the designer and by
        /// DisableControls, stay disabled.
        /// </summary>
        private void EnableControls()
        {
            dgvRM.Enabled = true;
        }

        /// <summary>
        /// Marks the form as editing, so Save reuses BOMMasterID instead of creating a new master.
        /// </summary>
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            isEdit = true;
            EnableButtons();
            EnableControls();
        }

        private void EnableButtons()
        {
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
        }

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnl1;
        private System.Windows.Forms.TextBox txtRmData;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel2;
        private ZenbeVia.Windows.Forms.DataGridView dgvRM;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmItemName;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn RmQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmUnit;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn RmPURate;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn RmTotal;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn RmProductID;
        private ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn RmBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RmBarCode;
        private System.Windows.Forms.DataGridViewLinkColumn RmRemCol;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        /// <summary>
        /// Disabled in the designer, so the product can only be set by the constructor.
        /// </summary>
        private ZenbeVia.Windows.Forms.SuggestComboBox cbProducts;
        private ZenbeVia.Windows.Forms.TextBox txtCode;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label1;
        /// <summary>
        /// The popup that holds the product list and batch grid, shown below the cell being edited
        /// and hidden when the batch grid loses focus.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlRawMaterials;
        private ZenbeVia.Windows.Forms.DataGridView dgvRMProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvRMPBatch;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.NumericTextBox txtQty;
        private ZenbeVia.Windows.Forms.Label lblQty;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.EditButton btnEdit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. It creates the main grid's columns, whose names are the keys used
        /// throughout the form, the popup panel with its two read-only grids, and the event wiring
        /// for the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKitBillofMaterials));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnl1 = new ZenbeVia.Windows.Forms.Panel();
            this.pnlRawMaterials = new ZenbeVia.Windows.Forms.Panel();
            this.dgvRMProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvRMPBatch = new ZenbeVia.Windows.Forms.DataGridView();
            this.txtRmData = new System.Windows.Forms.TextBox();
            this.titleLabel2 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dgvRM = new ZenbeVia.Windows.Forms.DataGridView();
            this.RmItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RmItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RmQty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.RmUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RmPURate = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.RmTotal = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.RmProductID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            this.RmBatchID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            this.RmUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RmBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RmRemCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.cbProducts = new ZenbeVia.Windows.Forms.SuggestComboBox();
            this.txtCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.cbUnit = new ZenleTo.UnitCombo();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtQty = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblQty = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.btnEdit = new ZenbeVia.Windows.Forms.EditButton();
            this.pnl1.SuspendLayout();
            this.pnlRawMaterials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRMProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRMPBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRM)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl1
            // 
            this.pnl1.ControlCode = null;
            this.pnl1.Controls.Add(this.pnlRawMaterials);
            this.pnl1.Controls.Add(this.txtRmData);
            this.pnl1.Controls.Add(this.titleLabel2);
            this.pnl1.Controls.Add(this.dgvRM);
            this.pnl1.Location = new System.Drawing.Point(1, 86);
            this.pnl1.Name = "pnl1";
            this.pnl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnl1.Size = new System.Drawing.Size(605, 186);
            this.pnl1.TabIndex = 7;
            // 
            // pnlRawMaterials
            // 
            this.pnlRawMaterials.ControlCode = null;
            this.pnlRawMaterials.Controls.Add(this.dgvRMProduct);
            this.pnlRawMaterials.Controls.Add(this.dgvRMPBatch);
            this.pnlRawMaterials.Location = new System.Drawing.Point(25, 66);
            this.pnlRawMaterials.Name = "pnlRawMaterials";
            this.pnlRawMaterials.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlRawMaterials.Size = new System.Drawing.Size(542, 110);
            this.pnlRawMaterials.TabIndex = 9;
            this.pnlRawMaterials.Visible = false;
            // 
            // dgvRMProduct
            // 
            this.dgvRMProduct.AllowUserToAddRows = false;
            this.dgvRMProduct.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvRMProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRMProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRMProduct.ControlCode = null;
            this.dgvRMProduct.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRMProduct.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRMProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvRMProduct.GridViewCode = "";
            this.dgvRMProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvRMProduct.Location = new System.Drawing.Point(0, 0);
            this.dgvRMProduct.MoveToNextOnEnterKey = true;
            this.dgvRMProduct.Name = "dgvRMProduct";
            this.dgvRMProduct.ReadOnly = true;
            this.dgvRMProduct.RequiredColumnIndex = 0;
            this.dgvRMProduct.RowHeadersVisible = false;
            this.dgvRMProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRMProduct.ShowAutoSummary = false;
            this.dgvRMProduct.ShowSummaryRow = false;
            this.dgvRMProduct.Size = new System.Drawing.Size(242, 105);
            this.dgvRMProduct.TabIndex = 9;
            this.dgvRMProduct.UserNavigation = false;
            this.dgvRMProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvRMProduct_KeyDown);
            // 
            // dgvRMPBatch
            // 
            this.dgvRMPBatch.AllowUserToAddRows = false;
            this.dgvRMPBatch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvRMPBatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRMPBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRMPBatch.ControlCode = null;
            this.dgvRMPBatch.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle4.FormatProvider")));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRMPBatch.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRMPBatch.FirstVisibleWritableColumnIndex = 0;
            this.dgvRMPBatch.GridViewCode = "";
            this.dgvRMPBatch.LastKey = System.Windows.Forms.Keys.None;
            this.dgvRMPBatch.Location = new System.Drawing.Point(270, 0);
            this.dgvRMPBatch.MoveToNextOnEnterKey = true;
            this.dgvRMPBatch.Name = "dgvRMPBatch";
            this.dgvRMPBatch.ReadOnly = true;
            this.dgvRMPBatch.RequiredColumnIndex = 0;
            this.dgvRMPBatch.RowHeadersVisible = false;
            this.dgvRMPBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRMPBatch.ShowAutoSummary = false;
            this.dgvRMPBatch.ShowSummaryRow = false;
            this.dgvRMPBatch.Size = new System.Drawing.Size(98, 105);
            this.dgvRMPBatch.TabIndex = 10;
            this.dgvRMPBatch.UserNavigation = false;
            this.dgvRMPBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvRMPBatch_KeyDown);
            this.dgvRMPBatch.Leave += new System.EventHandler(this.DgvRMPBatch_Leave);
            // 
            // txtRmData
            // 
            this.txtRmData.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txtRmData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRmData.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRmData.HideSelection = false;
            this.txtRmData.Location = new System.Drawing.Point(88, 46);
            this.txtRmData.Name = "txtRmData";
            this.txtRmData.Size = new System.Drawing.Size(100, 15);
            this.txtRmData.TabIndex = 7;
            this.txtRmData.Visible = false;
            this.txtRmData.TextChanged += new System.EventHandler(this.TxtRmData_TextChanged);
            this.txtRmData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtRmData_KeyDown);
            // 
            // titleLabel2
            // 
            this.titleLabel2.AutoSize = true;
            this.titleLabel2.ControlCode = null;
            this.titleLabel2.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel2.ForeColor = System.Drawing.Color.Maroon;
            this.titleLabel2.Location = new System.Drawing.Point(5, 4);
            this.titleLabel2.Name = "titleLabel2";
            this.titleLabel2.Size = new System.Drawing.Size(150, 16);
            this.titleLabel2.TabIndex = 3;
            this.titleLabel2.Text = "";
            // 
            // dgvRM
            // 
            this.dgvRM.AllowUserToOrderColumns = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvRM.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvRM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RmItemCode,
            this.RmItemName,
            this.RmQty,
            this.RmUnit,
            this.RmPURate,
            this.RmTotal,
            this.RmProductID,
            this.RmBatchID,
            this.RmUnitID,
            this.RmBarCode,
            this.RmRemCol});
            this.dgvRM.ControlCode = null;
            this.dgvRM.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle6.FormatProvider")));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRM.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvRM.FirstVisibleWritableColumnIndex = 0;
            this.dgvRM.GridViewCode = null;
            this.dgvRM.LastKey = System.Windows.Forms.Keys.None;
            this.dgvRM.Location = new System.Drawing.Point(4, 22);
            this.dgvRM.MoveToNextOnEnterKey = true;
            this.dgvRM.Name = "dgvRM";
            this.dgvRM.RequiredColumnIndex = 0;
            this.dgvRM.RowHeadersWidth = 20;
            this.dgvRM.ShowAutoSummary = false;
            this.dgvRM.ShowSummaryRow = false;
            this.dgvRM.Size = new System.Drawing.Size(588, 158);
            this.dgvRM.TabIndex = 7;
            this.dgvRM.UserNavigation = true;
            this.dgvRM.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvRM_CellClick);
            this.dgvRM.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvRM_CellEnter);
            this.dgvRM.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvRM_CellValidated);
            // 
            // RmItemCode
            // 
            this.RmItemCode.HeaderText = "";
            this.RmItemCode.Name = "RmItemCode";
            this.RmItemCode.Width = 60;
            // 
            // RmItemName
            // 
            this.RmItemName.HeaderText = "";
            this.RmItemName.Name = "RmItemName";
            this.RmItemName.Width = 180;
            // 
            // RmQty
            // 
            this.RmQty.HeaderText = "Qty";
            this.RmQty.Name = "RmQty";
            this.RmQty.Width = 70;
            // 
            // RmUnit
            // 
            this.RmUnit.HeaderText = "";
            this.RmUnit.Name = "RmUnit";
            this.RmUnit.ReadOnly = true;
            this.RmUnit.Width = 60;
            // 
            // RmPURate
            // 
            this.RmPURate.HeaderText = "";
            this.RmPURate.Name = "RmPURate";
            this.RmPURate.Width = 80;
            // 
            // RmTotal
            // 
            this.RmTotal.HeaderText = "";
            this.RmTotal.Name = "RmTotal";
            this.RmTotal.ReadOnly = true;
            this.RmTotal.Width = 80;
            // 
            // RmProductID
            // 
            this.RmProductID.HeaderText = "ProductID";
            this.RmProductID.Name = "RmProductID";
            this.RmProductID.Visible = false;
            // 
            // RmBatchID
            // 
            this.RmBatchID.HeaderText = "";
            this.RmBatchID.Name = "RmBatchID";
            this.RmBatchID.Visible = false;
            // 
            // RmUnitID
            // 
            this.RmUnitID.HeaderText = "UnitID";
            this.RmUnitID.Name = "RmUnitID";
            this.RmUnitID.Visible = false;
            // 
            // RmBarCode
            // 
            this.RmBarCode.HeaderText = "";
            this.RmBarCode.Name = "RmBarCode";
            this.RmBarCode.Visible = false;
            // 
            // RmRemCol
            // 
            this.RmRemCol.HeaderText = "";
            this.RmRemCol.MinimumWidth = 10;
            this.RmRemCol.Name = "RmRemCol";
            this.RmRemCol.ReadOnly = true;
            this.RmRemCol.Text = "";
            this.RmRemCol.UseColumnTextForLinkValue = true;
            this.RmRemCol.Width = 20;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(314, 293);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 25;
            this.btnClose.Tag = "";
            this.btnClose.Text = "";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(140, 293);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 21;
            this.btnSave.Tag = "";
            this.btnSave.Text = "";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // cbProducts
            // 
            this.cbProducts.AllowDrop = true;
            this.cbProducts.AllowEmptyString = true;
            this.cbProducts.AllowNonListItem = false;
            this.cbProducts.AutoFocusToPreviousControl = true;
            this.cbProducts.AutoFoucsToNextControl = true;
            this.cbProducts.ControlCode = null;
            this.cbProducts.ControlValue = null;
            this.cbProducts.Enabled = false;
            this.cbProducts.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbProducts.FormattingEnabled = true;
            this.cbProducts.HasControlKeyPressed = false;
            this.cbProducts.Location = new System.Drawing.Point(293, 22);
            this.cbProducts.Name = "cbProducts";
            this.cbProducts.Size = new System.Drawing.Size(282, 23);
            this.cbProducts.TabIndex = 115;
            this.cbProducts.SelectedIndexChanged += new System.EventHandler(this.CbProducts_SelectedIndexChanged);
            // 
            // txtCode
            // 
            this.txtCode.AllowEmptyString = true;
            this.txtCode.AutoFocusToPreviousControl = true;
            this.txtCode.AutoFoucsToNextControl = true;
            this.txtCode.ControlCode = null;
            this.txtCode.ControlValue = null;
            this.txtCode.Enabled = false;
            this.txtCode.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCode.HideSelection = false;
            this.txtCode.Location = new System.Drawing.Point(103, 22);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(74, 21);
            this.txtCode.TabIndex = 114;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(-121, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 15);
            this.label2.TabIndex = 116;
            this.label2.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Enabled = false;
            this.label1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 15);
            this.label1.TabIndex = 117;
            this.label1.Text = "";
            // 
            // cbUnit
            // 
            this.cbUnit.AllowDrop = true;
            this.cbUnit.AllowEmptyString = true;
            this.cbUnit.AllowNonListItem = false;
            this.cbUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUnit.AutoFocusToPreviousControl = true;
            this.cbUnit.AutoFoucsToNextControl = true;
            this.cbUnit.ControlCode = null;
            this.cbUnit.ControlValue = null;
            this.cbUnit.Enabled = false;
            this.cbUnit.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.HasControlKeyPressed = false;
            this.cbUnit.Location = new System.Drawing.Point(293, 51);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.ProductBatchID = ((long)(0));
            this.cbUnit.RefreshOnFocus = false;
            this.cbUnit.Size = new System.Drawing.Size(101, 23);
            this.cbUnit.TabIndex = 132;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Enabled = false;
            this.label3.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(205, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 15);
            this.label3.TabIndex = 134;
            this.label3.Text = "";
            // 
            // txtQty
            // 
            this.txtQty.AllowEmptyString = true;
            this.txtQty.AutoFocusToPreviousControl = true;
            this.txtQty.AutoFoucsToNextControl = true;
            this.txtQty.ControlCode = null;
            this.txtQty.ControlValue = null;
            this.txtQty.Enabled = false;
            this.txtQty.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQty.HideSelection = false;
            this.txtQty.Location = new System.Drawing.Point(106, 52);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(70, 21);
            this.txtQty.TabIndex = 131;
            this.txtQty.Text = "1";
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.ControlCode = null;
            this.lblQty.Enabled = false;
            this.lblQty.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQty.Location = new System.Drawing.Point(12, 56);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(24, 15);
            this.lblQty.TabIndex = 133;
            this.lblQty.Text = "Qty";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Enabled = false;
            this.label4.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(205, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 15);
            this.label4.TabIndex = 135;
            this.label4.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(400, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 137;
            this.label5.Text = "";
            // 
            // cbWarehouse
            // 
            this.cbWarehouse.AllowDrop = true;
            this.cbWarehouse.AllowEmptyString = true;
            this.cbWarehouse.AllowNonListItem = false;
            this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWarehouse.AutoFocusToPreviousControl = true;
            this.cbWarehouse.AutoFoucsToNextControl = true;
            this.cbWarehouse.ControlCode = null;
            this.cbWarehouse.ControlValue = null;
            this.cbWarehouse.Enabled = false;
            this.cbWarehouse.FormattingEnabled = true;
            this.cbWarehouse.HasControlKeyPressed = false;
            this.cbWarehouse.Location = new System.Drawing.Point(468, 52);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(107, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 136;
            // 
            // btnEdit
            // 
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(228, 293);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 28);
            this.btnEdit.TabIndex = 138;
            this.btnEdit.Tag = "";
            this.btnEdit.Text = "";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
            // 
            // frmKitBillofMaterials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 333);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbUnit);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbProducts);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pnl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmKitBillofMaterials";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.pnl1.ResumeLayout(false);
            this.pnl1.PerformLayout();
            this.pnlRawMaterials.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRMProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRMPBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRM)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
