/*
 * Fills rows of the stock-transfer grid dgvInventory as products are entered. A floating text box,
 * txtData, is laid over the PRODUCT, BARCODE, AUTOBARCODE and QUANTITY cells, and text typed there
 * is copied back into the grid. Typing a product name lists matches in dgvProduct, and pressing
 * Enter there loads that product's batches into dgvProductBatches. LoadProductDetailsByAutoBarcode
 * looks up a typed code among the products for the two selected godowns, trying several columns in
 * turn, then fills the row, including stock figures for both godowns. Quantity edits recompute the
 * row amount and the grid totals, and ShowAutoSummary is switched on only while summaries are
 * recalculated.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;



using DevExpress.XtraReports.UI;

using System.Web;
using Newtonsoft.Json;
using System.Net.Http;
using TaxProEInvoice.API;
using ZenbeVia;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace JalroNia.Inventory.Transactions

{
    using General = ZenbeVia.General;
    public partial class frmTempStockTransfer : ZenbeVia.Windows.Forms.Form
    {

        #region Autobarcode
        /// <summary>
        /// Looks up the code in the current row and copies the first matching product into that
        /// row. With UseProductCode the BARCODE cell is matched against PRODUCTCODE; otherwise the
        /// AUTOBARCODE cell is matched numerically. Later attempts match the AUTOBARCODE text
        /// against BARCODE, PRODUCTCODE and Product, and the last one queries units by barcode. The
        /// row is left untouched when nothing matches, when the units query returns several
        /// products, or when the user cancels a duplicate.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView DV = new DataView();
            string tBarcode = "";
            // Prefers the BARCODE cell and falls back to the AUTOBARCODE cell text when BARCODE is
            // empty.
            tBarcode = dgvInventory.CurrentRow.Cells[FormConstants.BARCODE].FormattedValue.ToString();
            if (tBarcode == "")
                tBarcode = dgvInventory.CurrentRow.Cells[FormConstants.AUTOBARCODE].FormattedValue.ToString();
            // The query takes the AUTOBARCODE text, the chosen barcode and both godown selections,
            // and the RowFilter steps below narrow its result. Both combo boxes need a selected
            // value, or ToString on SelectedValue fails.
            DV = new IxdeNex.Masters.Products().GetProductsForStockTransferByCode(dgvInventory.CurrentRow.Cells[FormConstants.AUTOBARCODE].FormattedValue.ToString(), tBarcode,
                cbFromGoDown.SelectedValue.ToString(),
                cbToGoDown.SelectedValue.ToString()).DefaultView;
            // The user's auto-summary setting is saved and switched off while cells are written,
            // then restored at the end of a successful fill.
            bool tAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            // General.Val makes the AUTOBARCODE filter an unquoted numeric comparison. The
            // product-code branch quotes the text and doubles single quotes, so O'Neil becomes
            // 'O''Neil' and the filter expression stays valid.
            if (UseProductCode == false)
                DV.RowFilter = FormConstants.AUTOBARCODE + " = " + General.Val(dgvInventory.CurrentRow.Cells[FormConstants.AUTOBARCODE].Value.ToString()).ToString();
            else
                DV.RowFilter = FormConstants.PRODUCTCODE + " = '" + dgvInventory.CurrentRow.Cells[FormConstants.BARCODE].Value.ToString().Replace("'", "''") + "'";
            // ToTable copies only the rows that pass the current filter, so Rows.Count tells
            // whether this attempt matched.
            DataTable tDT = DV.ToTable();
            if (tDT.Rows.Count == 0)
            {
                DV.RowFilter = "";
                // Treats the AUTOBARCODE text as a literal barcode string, quoted the same way as
                // above.
                DV.RowFilter = "BARCODE" + " = '" + dgvInventory.CurrentRow.Cells[FormConstants.AUTOBARCODE].Value.ToString().Replace("'", "''") + "'";
                tDT = DV.ToTable();
            }

            if (tDT.Rows.Count == 0)
            {
                DV.RowFilter = "";
                DV.RowFilter = "BARCODE" + " = '" + dgvInventory.CurrentRow.Cells[FormConstants.AUTOBARCODE].Value.ToString().Replace("'", "''") + "'";
                tDT = DV.ToTable();
            }

            if (tDT.Rows.Count == 0)
            {
                DV.RowFilter = "";
                // Next, the same text is tried as a product code.
                DV.RowFilter = "PRODUCTCODE" + " = '" + dgvInventory.CurrentRow.Cells[FormConstants.AUTOBARCODE].Value.ToString().Replace("'", "''") + "'";
                tDT = DV.ToTable();
            }

            if (tDT.Rows.Count == 0)
            {
                DV.RowFilter = "";
                // Next, the same text is tried as an exact product name.
                DV.RowFilter = "Product" + " = '" + dgvInventory.CurrentRow.Cells[FormConstants.AUTOBARCODE].Value.ToString().Replace("'", "''") + "'";
                tDT = DV.ToTable();
            }
            // Set only when the units-by-barcode lookup returns exactly one row.
            double tBarcodeUnits = 0;
            if (tDT.Rows.Count == 0)
            {
                // Last resort, searched in the source godown only. One row is used as the match,
                // several rows end the method here, and zero rows fall through to the check below.
                tDT = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(
                 dgvInventory.CurrentRow.Cells[FormConstants.AUTOBARCODE].FormattedValue.ToString(),
                 cbFromGoDown.SelectedValue.ToString());
                if (tDT.Rows.Count == 1)
                    tBarcodeUnits = General.Val(tDT.Rows[0]["UNITS"].ToString());
                else if (tDT.Rows.Count > 1)     //We have more than one product with this barcode.
                {
                    return;
                }
            }
            if (tDT.Rows.Count < 1) return;
            // When duplicate checking is on and the user chooses to cancel, CheckDuplicateItem has
            // already cleared this row and moved focus, so nothing more is filled.
            if (chkDuplicationMessage.Checked)
                if (CheckDuplicateItem(tDT.Rows[0]["AUTOBARCODE"].ToString(), tDT.Rows[0]["UNITID"].ToString()))
                    return;
            dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
            // Every value comes from the first matching row, even when the filter kept several.
            dgvInventory.CurrentRow.Cells[FormConstants.BARCODE].Value = tDT.Rows[0]["BARCODE"].ToString();
            dgvInventory.CurrentRow.Cells[FormConstants.PRODUCT].Value = tDT.Rows[0]["PRODUCTNAME"].ToString();
            dgvInventory.CurrentRow.Cells[FormConstants.PRODUCTCODE].Value = tDT.Rows[0]["PRODUCTCODE"].ToString();
            dgvInventory.CurrentRow.Cells[FormConstants.AUTOBARCODE].Value = tDT.Rows[0]["AUTOBARCODE"].ToString();
            dgvInventory.CurrentRow.Cells[FormConstants.PRODUCTID].Value = tDT.Rows[0]["PRODUCTID"].ToString();
            dgvInventory.CurrentRow.Cells[FormConstants.UNIT].Value = tDT.Rows[0]["UNIT"].ToString();
            dgvInventory.CurrentRow.Cells[FormConstants.UNITID].Value = tDT.Rows[0]["UNITID"].ToString();
            dgvInventory.CurrentRow.Cells[FormConstants.BATCHNO].Value = tDT.Rows[0]["BATCHNO"].ToString();
            dgvInventory.CurrentRow.Cells[FormConstants.EXPIRYDATE].Value = tDT.Rows[0]["EXPIRYDATE"].ToString();
            dgvInventory.CurrentRow.Cells[FormConstants.MANUFACTUREDATE].Value = tDT.Rows[0]["MANUFACTUREDATE"].ToString();
            dgvInventory.CurrentRow.Cells[FormConstants.HSNCODE].Value = tDT.Rows[0]["HSNCODE"].ToString();
            // The default quantity of 1 is written only when the setting is on and the cell is
            // empty, so a quantity already typed is kept.
            if (ZenbeVia.Settings.InventorySettings.SetDefaultQty == true)
                if (dgvInventory.CurrentRow.Cells[FormConstants.QUANTITY].FormattedValue.ToString() == "")
                    dgvInventory.CurrentRow.Cells[FormConstants.QUANTITY].Value = "1";
            // Rates pass through General.Val and are stored as text with two decimals, for example
            // 12.5 becomes "12.50".
            dgvInventory.CurrentRow.Cells[FormConstants.RATE].Value = General.Val(tDT.Rows[0]["SALESRATE"].ToString()).ToString("0.00");
            dgvInventory.CurrentRow.Cells[FormConstants.EXPIREDRATE].Value = General.Val(tDT.Rows[0]["EXPIREDSALESRATE"].ToString()).ToString("0.00");
            dgvInventory.CurrentRow.Cells[FormConstants.PRODUCTWISERATE1].Value = General.Val(tDT.Rows[0]["PRODUCTRATE"].ToString()).ToString("0.00");
            dgvInventory.CurrentRow.Cells[FormConstants.PRODUCTWISERATE2].Value = General.Val(tDT.Rows[0]["PRODUCTRATE2"].ToString()).ToString("0.00");
            dgvInventory.CurrentRow.Cells[FormConstants.MRP].Value = General.Val(tDT.Rows[0]["PRODUCTRATE3"].ToString()).ToString("0.00");
            dgvInventory.CurrentRow.Cells[FormConstants.BARCODERATE2].Value = General.Val(tDT.Rows[0]["SALERATE2"].ToString()).ToString("0.00");
            //Stock Summary
            dgvInventory.CurrentRow.Cells[FormConstants.DAMAGEDSTOCK].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails
                    (dgvInventory.CurrentRow.Cells[FormConstants.PRODUCTID].Value.ToString(), cbFromGoDown.SelectedValue.ToString());

            // DAMAGEDSTOCK above receives the stock in the source godown, and TOSTOCK here
            // receives the stock in the destination godown, both looked up by the PRODUCTID just
            // written.
            dgvInventory.CurrentRow.Cells[FormConstants.TOSTOCK].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails
                    (dgvInventory.CurrentRow.Cells[FormConstants.PRODUCTID].Value.ToString(), cbToGoDown.SelectedValue.ToString());
            dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
            // Moves the cursor to the next visible column after PRODUCT. If none is found (-1), it
            // moves to the first writable column of the next row. Setting CurrentCell raises
            // CellEnter, which moves txtData to the new cell.
            int j = dgvInventory.GetNextVisibleColumn(FormConstants.QUANTITY, dgvInventory.Columns[FormConstants.PRODUCT].Index);
            if (j != -1)
            {
                dgvInventory.CurrentCell = dgvInventory[j, dgvInventory.CurrentCell.RowIndex];
            }
            else
            {
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
            }

            // Save is enabled only for users who have the add right on this form.
            if (UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;
            dgvInventory.ShowAutoSummary = tAutoSummary;
        }
        /// <summary>
        /// Scans the rows above the current row for the same AUTOBARCODE value. It returns true
        /// only when the user answers Yes; the current row is then cleared and the cursor moves to
        /// the quantity cell of the earlier row. Any exception is swallowed, and the status reached
        /// so far is returned.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool tStatus = false;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    // Only rows above the current one are compared, so a row is never reported as
                    // a duplicate of itself.
                    if (i == dgvInventory.CurrentRow.Index)
                        break;
                    if (dgvInventory.Rows[i].Cells[FormConstants.AUTOBARCODE].Value.ToString() == AutoBarcode)
                    {

                        // The scan stops at the first match (break below), whether the answer is
                        // Yes or No.
                        if (General.ShowMessageBox("Item duplicating to Row No: " + (i + 1).ToString() + "\n\n Do you want to cancel this item?", "Item Duplication", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            tStatus = true;
                            // txtData is emptied and hidden before the row is wiped.
                            txtData.Text = "";
                            txtData.Visible = false;
                            DataGridViewCell tCell;
                            try
                            {
                                for (int j = 0; j < dgvInventory.ColumnCount; j++)
                                {
                                    // Each cell is blanked in turn. An exception stops the loop
                                    // silently, leaving any later cells unchanged.
                                    dgvInventory.CurrentRow.Cells[j].Value = "";
                                }
                            }
                            catch (Exception)
                            {
                            }

                            tCell = dgvInventory.Rows[i].Cells[dgvInventory.Columns[FormConstants.QUANTITY].Index];
                            dgvInventory.CurrentCell = tCell;
                            // CellEnter is called directly with a null sender so that txtData is
                            // placed over the earlier row's quantity cell.
                            dgvInventory_CellEnter(null, new DataGridViewCellEventArgs(dgvInventory.Columns[FormConstants.QUANTITY].Index, i));

                        }
                        break;
                    }

                }
            }
            catch (Exception)
            {
            }
            return tStatus;
        }
        #endregion
        #region dgvInventory

        /// <summary>
        /// Always hides the batch panel first. For the four editable columns it overlays txtData on
        /// the cell and focuses it; any other column hides txtData and returns focus to the grid.
        /// </summary>
        private void dgvInventory_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatches.Visible = false;

            string colName = dgvInventory.Columns[e.ColumnIndex].Name;
            DataGridViewCell tCell;
            switch (colName)
            {
                case FormConstants.PRODUCT:
                case FormConstants.BARCODE:
                case FormConstants.AUTOBARCODE:
                case FormConstants.QUANTITY:
                    tCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The cell rectangle is relative to the grid, so the grid's Left and Top are
                    // added to place txtData in the grid's parent.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top +
                        dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // MinimumSize uses the visible part of the cell (cutOverflow true), while
                    // Width and Height use the full cell (false). Both are one pixel smaller than
                    // the cell.
                    txtData.MinimumSize = new System.Drawing.Size(
                        dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                        dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);

                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    if (tCell.Value != null)
                    {
                        txtData.Text = tCell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    txtData.BringToFront();
                    // Selecting all the text means the first key typed replaces the existing
                    // value.
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                default:
                    txtData.Visible = false;
                    dgvInventory.Focus();
                    break;
            }
        }

        /// <summary>
        /// A ColumnIndex of -1 is the row header, which is ignored. The DELETE column removes the
        /// row and the PRODUCT column opens the product serial form.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == FormConstants.DELETE)
                {
                    DeleteRow(e.RowIndex);

                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == FormConstants.PRODUCT)
                {
                    ShowProductSerialForm();
                }
            }
        }

        /// <summary>
        /// Removes the row and appends one blank row, so the row count stays the same. Header
        /// numbers are then rewritten from the deleted position down to the first row with an empty
        /// PRODUCT. For example, deleting the third of five filled rows renumbers the old rows 4
        /// and 5 as 3 and 4. Exceptions are swallowed.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells[FormConstants.PRODUCT].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The summary is switched on only long enough to recalculate the totals, then
                // switched off again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies typed text into the current cell. In the PRODUCT column, non-blank text runs a
        /// product search and shows the results under the cell; in the QUANTITY column, the row
        /// amount is recalculated.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            string colName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            switch (colName)
            {
                case FormConstants.PRODUCT:
                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        /* PRODUCT SEARCH (BEGIN) */
                        string tSearchString = "";
                        // With chkInSearch ticked and more than two characters typed, "%" is put
                        // in front of the text, so "abc" is sent as "%abc" while "ab" is sent
                        // unchanged.
                        if (chkInSearch.Checked == true && txtData.Text.Length > 2)
                        {
                            tSearchString = "%" + txtData.Text;
                        }
                        else
                        {
                            tSearchString = txtData.Text;
                        }
                        DataTable tDT = new DataTable();

                        tDT = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactions(tSearchString, false);

                        // ToTable(true, ...) keeps only distinct combinations of code, name and
                        // barcode, so a product with several batches appears once for each
                        // combination.
                        dgvProduct.DataSource = tDT.DefaultView.ToTable(true, "PRODUCTCODE", "PRODUCTNAME", "BARCODE");
                        /* PRODUCT SEARCH (END) */

                        pnlProductBatches.Top = dgvInventory.Top +
                                dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        // Places the panel just below the cell. Top is offset by the grid's Top,
                        // while Left uses the cell rectangle alone.
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        // Name takes 60% and barcode 20% of the list width. Product code is hidden
                        // but kept, because dgvProduct_KeyDown reads it.
                        dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns["BARCODE"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);

                        dgvProduct.Columns["ProductCode"].Visible = false;
                    }
                    break;
                case FormConstants.QUANTITY:
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;
            }
        }

        /// <summary>
        /// Sets the amount to quantity × rate, for example 3 × 12.50 = 37.50, and writes it to
        /// TEMPPRICE, AMOUNT and NETAMOUNT. It then refreshes the grid summary and calls
        /// CalculateTotal. A row with no product is skipped, and exceptions are swallowed.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                if (dgvInventory.CurrentRow.Cells[FormConstants.PRODUCT].Value == null ||
                                         dgvInventory.CurrentRow.Cells[FormConstants.PRODUCT].Value == "")
                    return;

                // General.Val turns the formatted text into numbers, so the values read here match
                // what the user sees in the cells.
                double tQty = General.Val(dgvInventory.CurrentRow.Cells[FormConstants.QUANTITY].FormattedValue.ToString());
                double tRate = General.Val(dgvInventory.CurrentRow.Cells[FormConstants.RATE].FormattedValue.ToString());
                double tAmount = tQty * tRate;
                double tTotalCost = tAmount;
                double tNetAmt = tAmount;
  
                dgvInventory.CurrentRow.Cells[FormConstants.TEMPPRICE].Value = tTotalCost.ToString("0.00");
                dgvInventory.CurrentRow.Cells[FormConstants.AMOUNT].Value = tAmount.ToString("0.00");

                dgvInventory.CurrentRow.Cells[FormConstants.NETAMOUNT].Value = tNetAmt.ToString("0.00");
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                CalculateTotal();
            }
            catch (Exception)
            {
            }
        }

        #endregion
        #region dgvProduct

        /// <summary>
        /// Enter picks the highlighted product: its hidden PRODUCTCODE is read as a long and its
        /// name is put into txtData, which raises txtData_TextChanged. If batches load, the batch
        /// grid replaces the product list and takes focus; otherwise the product list stays on
        /// screen.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long tProductCode = 0;
                    // Convert.ToInt64 throws when the cell holds text that is not a whole number.
                    tProductCode = Convert.ToInt64(dgvProduct.CurrentRow.Cells["PRODUCTCODE"].Value);
                    txtData.Text = dgvProduct.CurrentRow.Cells["PRODUCTNAME"].Value.ToString();
                    bool BatchesLoaded = LoadProductBatchGrid(tProductCode);
                    // The switch to the batch grid needs both a successful load and at least one
                    // batch row.
                    if (BatchesLoaded && dgvProductBatches.Rows.Count > 0)
                    {
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
        }
        #endregion
        #region dgvProductBatches

        /// <summary>
        /// Enter in the batch grid hands the highlighted batch to ProductBatchDetailsToGrid.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
        }
        #endregion
    }
}
