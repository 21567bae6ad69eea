/*
 * Fills the current row of the inventory adjustment grid from product data, using the row's auto
 * barcode or barcode. The lookup tries several row filters and then two unit and barcode queries.
 * The first match sets code, unit, batch, cost and stock balance, then moves the cursor on. A
 * duplicate check can stop the fill and send the user to the earlier row's quantity cell through
 * the same cell-enter handler that places the txtData editor over key columns. Deleting a row
 * renumbers the rows below it and refreshes the grid totals.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using ZenbeVia;
using JalroNia;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmStockAdjusters : ZenbeVia.Windows.Forms.Form
	{

        #region [Methods]

        /// <summary>
        /// UseProductCode true searches by barcode alone and needs stock in hand; false also passes
        /// the row's code. A positive qty is written to the quantity cell. If a lookup ends with
        /// more than one candidate, or the user asks to go to a duplicate, the method returns with
        /// the row unchanged.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false, double qty = 0)
        {
            System.Data.DataView DV = new System.Data.DataView();
            string AutoBarcode = "";

            // The auto barcode cell wins; the plain barcode is used only when it is blank.
            AutoBarcode = dgvInventory.CurrentRow.Cells["txtAutoBarcode"].FormattedValue.ToString();
            if (AutoBarcode == "")
                AutoBarcode = dgvInventory.CurrentRow.Cells["txtbarcode"].FormattedValue.ToString();

            if (UseProductCode)
            {
                DV = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode("", AutoBarcode, Convert.ToInt64(cbWareHouse.SelectedValue.ToString()), "", false).DefaultView;
            }
            else
            {
                DV = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["txtCode"].FormattedValue.ToString(), AutoBarcode, Convert.ToInt64(cbWareHouse.SelectedValue.ToString()), "", false).DefaultView;
            }

            // Auto summary is turned off while cells change and put back at the end of a
            // successful fill.
            bool OldAuotSummaryState = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            if (!UseProductCode)
            {
                // Val turns a blank or non-numeric unit id into a number so the filter text stays
                // valid. The other branch does the same.
                DV.RowFilter = "UnitID =" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["txtUnitID"].Value.ToString()).ToString();
            }
            else
                DV.RowFilter = "UnitID =" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["txtUnitID"].Value.ToString()).ToString() + " and QtyInHand > 0";
            // Each fallback below runs only if every earlier filter matched nothing: unit code,
            // then batch, then cost, each also needing QtyInHand above zero.
            DataTable DT = DV.ToTable();

            if (DT.Rows.Count == 0)
            {
                // The filter is cleared before the next one is set, so each match stands alone and
                // does not narrow the last.
                DV.RowFilter = "";
                // Single quotes are doubled to keep the filter literal closed; a unit typed as
                // KG's becomes 'KG''s'.
                DV.RowFilter = "UnitCode = '" + dgvInventory.CurrentRow.Cells["txtUnit"].Value.ToString().Replace("'", "''") + "' and QtyInHand > 0";
                DT = DV.ToTable();
            }

            if (DT.Rows.Count == 0)
            {
                DV.RowFilter = "";
                DV.RowFilter = "BatchNumber = '" + dgvInventory.CurrentRow.Cells["txtBatch"].Value.ToString().Replace("'", "''") + "' and QtyInHand > 0";
                DT = DV.ToTable();
            }

            if (DT.Rows.Count == 0)
            {
                DV.RowFilter = "";
                DV.RowFilter = "CostPrice = '" + dgvInventory.CurrentRow.Cells["txtCost"].Value.ToString().Replace("'", "''") + "' and QtyInHand > 0";;
                DT = DV.ToTable();
            }

            double Conversionfactor = 0;
            // Once the filters have failed, the units known for the row's code in this warehouse
            // are queried. Exactly one unit gives its conversion factor. More than one is
            // ambiguous, so the method stops.
            if (DT.Rows.Count == 0)
            {
                DT = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["txtCode"].FormattedValue.ToString(), cbWareHouse.SelectedValue.ToString());
                if (DT.Rows.Count == 1)
                    Conversionfactor = ZenbeVia.General.Val(DT.Rows[0]["ConversionFactor"].ToString());
                else if (DT.Rows.Count > 1)
                {
                    return;
                }
            }
            //barcode search
            if (DT.Rows.Count == 0 && dgvInventory.CurrentRow.Cells["txtbarcode"].FormattedValue.ToString() != "")
            {
                DT = new IxdeNex.Masters.Products().GetProductsUnitsByMultiBarcode(dgvInventory.CurrentRow.Cells["txtbarcode"].FormattedValue.ToString(), cbWareHouse.SelectedValue.ToString());
                if (DT.Rows.Count == 1)
                {
                    Conversionfactor = ZenbeVia.General.Val(DT.Rows[0]["ConversionFactor"].ToString());
                }
                else if (DT.Rows.Count > 1)
                {
                    return;
                }
            }
            // Only the first row of the result is used, even when the filter kept several.
            if (DT.Rows.Count >= 1)
            {
                // When the duplicate prompt is on and the user chooses to go to the earlier row,
                // the fill is skipped.
                if (chkDuplicationMessage.Checked)
                    if (CheckDuplicateItem(DT.Rows[0]["AutoBarcode"].ToString(), DT.Rows[0]["UnitID"].ToString()))
                        return;

                // The row header shows a 1-based number, so row index 4 shows "5".
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                dgvInventory.CurrentRow.Cells["txtCode"].Value = DT.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["txtTaxrate"].Value = DT.Rows[0]["TaxID"].ToString();
                dgvInventory.CurrentRow.Cells["txtProductID"].Value = DT.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells["txtUnitID"].Value = DT.Rows[0]["UnitID"].ToString();

                dgvInventory.CurrentRow.Cells["txtDescription"].Value = DT.Rows[0]["ProductDescription"].ToString();
                dgvInventory.CurrentRow.Cells["txtUnit"].Value = DT.Rows[0]["UnitCode"].ToString();
                dgvInventory.CurrentRow.Cells["txtBatch"].Value = DT.Rows[0]["BatchNumber"].ToString();
                // A product without a batch gets the NOBATCH marker in place of an empty batch
                // cell.
                if (dgvInventory.CurrentRow.Cells["txtBatch"].Value == null || dgvInventory.CurrentRow.Cells["txtBatch"].Value == "")
                    dgvInventory.CurrentRow.Cells["txtBatch"].Value = "NOBATCH";
                if (qty > 0) 
                {
                    dgvInventory.CurrentRow.Cells["txtQty"].Value = qty.ToString();
                }
                // The product row's cost is set first and kept unless the dated rate below
                // replaces it.
                dgvInventory.CurrentRow.Cells["txtCost"].Value = ZenbeVia.General.Round(Convert.ToDouble(DT.Rows[0]["CostPrice"].ToString()), 4).ToString();
                if (chkDate.Checked)
                {
                    try
                    {
                        DataSet ds = new DataSet();

                        // The stored procedure is given product, transaction date, branch and
                        // warehouse. Any error is swallowed, so a failed rate lookup leaves the
                        // product row's cost in place.
                        ds = ZenbeVia.DB.ExecuteQuery_SP("SP_GetProductRateForGivenDate", new object[,] { { "ProductId", Convert.ToInt64(DT.Rows[0]["ProductId"].ToString()) }, { "Date", dtpTransDate.Value }, { "BranchID", ZenbeVia.General.BRANCHID }, { "warehouseID", Convert.ToInt32(cbWareHouse.SelectedValue) } });
                        
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            dgvInventory.CurrentRow.Cells["txtCost"].Value = ZenbeVia.General.Round( Convert.ToDouble(ds.Tables[0].Rows[0]["Cost"].ToString()), 4).ToString();

                        }

                    }
                    catch (Exception)
                    {
                    }
                }
                // The balance column shows the warehouse stock for the product id just written to
                // the row.
                dgvInventory.CurrentRow.Cells["txtBalQty"].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["txtProductId"].Value.ToString(), cbWareHouse.SelectedValue.ToString());

                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                // The cursor moves to the next visible column after the auto barcode column. When
                // there is none (-1), it moves to the first writable column of the next row.
                int i = dgvInventory.GetNextVisibleColumn("txtDescription", dgvInventory.Columns["txtAutoBarcode"].Index);
                if (i != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[i, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                // Filling a row makes saving possible, but only for users with the add right on
                // this form.
                if (ZenbeVia.UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;

                dgvInventory.ShowAutoSummary = OldAuotSummaryState;
            }
        }

        /// <summary>
        /// Returns true only when an earlier row holds the same auto barcode and the user answers
        /// Yes. It then hides the txtData editor and moves to that row's quantity cell. Answering
        /// No, finding no match, or any exception gives false, so the caller adds the item again.
        /// The unitiD argument is not read.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool pValidationStatus = false;
            try
            {

                // The scan runs from the top and ends at the first free row or on reaching the
                // current row, whichever comes first.
                for (int i = 0; i < (dgvInventory.FirstFreeRow) && i != dgvInventory.CurrentRow.Index; i++)
                {

                    if (dgvInventory.Rows[i].Cells["txtAutoBarcode"].Value.ToString() == AutoBarcode)
                    {
                        if (ZenbeVia.General.ShowMessageBox("Product Already added in Row [" + (i + 1) + "] Do you want to add Duplicate", "Duplicate Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            pValidationStatus = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            DataGridViewCell cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["txtQty"].Index];
                            dgvInventory.CurrentCell = cell;
                            dgvInventory_CellEnter(null, new DataGridViewCellEventArgs(dgvInventory.Columns["txtQty"].Index, i));
                        }
                        // Only the first matching row is offered; the loop ends whatever the
                        // answer.
                        break;
                    }

                }
            }
            catch (Exception e)
            { }
            return pValidationStatus;
        }

        #endregion

        #region [Events - Sales Grid]


        /// <summary>
        /// For editable key columns, the txtData box is laid over the cell, filled with its value
        /// and focused, so typing goes into the box and not the grid. Any other column hides the
        /// box and gives focus back to the grid. The product batches panel is always hidden first.
        /// CheckDuplicateItem calls this directly with a null sender.
        /// </summary>
        private void dgvInventory_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatches.Visible = false;
            string ColName = dgvInventory.Columns[e.ColumnIndex].Name;
            switch (ColName)
            {
                case "txtCode":
                case "txtbarcode":
                case "txtUnit":
                case "txtQty":
                case "txtBatch":
                case "txtAutoBarcode":
                    DataGridViewCell oCurCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The cell rectangle is relative to the grid, so the grid's own position is
                    // added to place the box on the form.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // The minimum size uses the cut-over rectangle, while width and height use the
                    // full cell rectangle, each one pixel smaller than the cell.
                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    if (oCurCell.Value != null)
                    {
                        txtData.Text = oCurCell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }

                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                default:
                    txtData.Visible = false;
                    dgvInventory.Focus();
                    break;
            }
        }

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks come with a column index of -1 and are ignored.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "txtDel")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Removes the row and appends one blank row, so the grid keeps the same row count.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                // Renumbering starts at the removed position and stops at the first row with an
                // empty code. If row index 2 is deleted, the row that moves up is labelled "3".
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["txtCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    else
                    {
                        dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    }
                }
                // The cursor moves to the first writable column of whichever row now sits at the
                // deleted position.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // Auto summary is turned on just long enough to recalculate totals, then turned
                // off again. Any error in the delete is swallowed.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            { }
        }
        #endregion


    }
}
