/*
 * Fills the current row of the inventory grid with product data and supports that row entry with
 * lookups. The main loader starts with the row's own cells, queries products for the selected
 * warehouse and narrows the result through a chain of row filters, with a unit-barcode query as
 * the last resort. It then does one of three things: hands several matches to a multi-product
 * grid, copies a single match into the row's cells, or clears the row and returns focus for
 * retyping. The duplicate check scans the rows above the current one and can move focus to an
 * earlier match. The two supplier helpers query by the party selected in cbParty and return an
 * empty string when the query fails.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNoteGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// The filters are tried in a fixed order, and each later filter runs only when the one
        /// before it left zero rows, so the first filter with any match wins. UseProductCode
        /// changes only the first filter and which column takes focus when nothing matches.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode44(bool UseProductCode = false)
        {
            DataView dv = new DataView();

            string sAutoBarcode = "";

            // The formatted text of cell 1 is the lookup key, and the text of cell 5 is used when
            // cell 1 is blank.
            sAutoBarcode = dgvInventory.CurrentRow.Cells[1].FormattedValue.ToString();

            if (sAutoBarcode == "")
                sAutoBarcode = dgvInventory.CurrentRow.Cells[5].FormattedValue.ToString();

            dv = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsByCode(dgvInventory.CurrentRow.Cells[13].FormattedValue.ToString(), sAutoBarcode, cbWarehouse.SelectedValue.ToString()).DefaultView;

            // The summary row is switched off while cells are written, and the saved flag is put
            // back at the end of the single-match branch.
            bool bShowAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            // In the default mode the filter compares against the numeric value of cell 6 as
            // parsed by General.Val, and in product-code mode a bracketed filter is built from the
            // text of cell 15.
            if (!UseProductCode)
                dv.RowFilter = ZenbeVia.General.GetString(5) + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[6].Value.ToString()).ToString();
            else
                dv.RowFilter = "[" + dgvInventory.CurrentRow.Cells[15].FormattedValue.ToString() + ZenbeVia.General.GetString(1);

            // ToTable copies the rows that pass the filter, so Rows.Count below reflects the
            // active filter.
            DataTable dt = dv.ToTable();

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                // The fallbacks use cells 14, 16, 17 and 7 in that order, and all of them filter
                // the same queried result.
                dv.RowFilter = ZenbeVia.General.GetString(7) + dgvInventory.CurrentRow.Cells[14].Value.ToString() + ZenbeVia.General.GetString(4);
                dt = dv.ToTable();
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = ZenbeVia.General.GetString(0) + dgvInventory.CurrentRow.Cells[16].Value.ToString() + ZenbeVia.General.GetString(3);
                dt = dv.ToTable();
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "[" + dgvInventory.CurrentRow.Cells[17].Value.ToString() + ZenbeVia.General.GetString(2);
                dt = dv.ToTable();
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "[" + dgvInventory.CurrentRow.Cells[7].Value.ToString() + ZenbeVia.General.GetString(6);
                dt = dv.ToTable();
            }

            // This stays 0 unless the unit lookup below finds exactly one row or the unit-detail
            // branch sets it, and a nonzero value later scales cell 10.
            double dBarcodeQty = 0;

            if (dt.Rows.Count == 0) { 
                 // The unit query is keyed by the text of cell 11 and the warehouse. With one row,
                 // its column 8 becomes the barcode quantity, for example "12" gives 12. With
                 // several rows, the method returns and the grid row is left as it was.
                 dt = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[11].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());

                if (dt.Rows.Count == 1)
                {
                    dBarcodeQty = ZenbeVia.General.Val(dt.Rows[0][8].ToString());
                }
                else if (dt.Rows.Count > 1) {
                    return;
                }
            }

            if (dt.Rows.Count > 1)
            {
                // For several matches the grid row is not filled here. The first match's column 0,
                // parsed as Int64, and a caption joining its columns 2 and 1 are passed on.
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0][0].ToString()), dt.Rows[0][2].ToString() + ZenbeVia.General.GetString(8) + dt.Rows[0][1].ToString());
            }
            else if (dt.Rows.Count == 1)
            {
                // Cells are copied from fixed result columns. Some cells are written more than
                // once, and the last write stands: cell 1 ends with column 7, cell 4 with column
                // 10 and cell 9 with column 24.
                dgvInventory.CurrentRow.Cells[13].Value = dt.Rows[0][2].ToString();
                dgvInventory.CurrentRow.Cells[14].Value = dt.Rows[0][8].ToString();
                dgvInventory.CurrentRow.Cells[16].Value = dt.Rows[0][1].ToString();
                dgvInventory.CurrentRow.Cells[2].Value = dt.Rows[0][1].ToString();
                dgvInventory.CurrentRow.Cells[4].Value = dt.Rows[0][8].ToString();
                dgvInventory.CurrentRow.Cells[5].Value = dt.Rows[0][4].ToString();
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                    dgvInventory.CurrentRow.Cells[0].Value = 1;
                dgvInventory.CurrentRow.Cells[17].Value = dt.Rows[0][13].ToString();
                dgvInventory.CurrentRow.Cells[12].Value = dt.Rows[0][12].ToString();
                dgvInventory.CurrentRow.Cells[9].Value = dt.Rows[0][10].ToString();
                dgvInventory.CurrentRow.Cells[10].Value = dt.Rows[0][11].ToString();
                dgvInventory.CurrentRow.Cells[15].Value = dt.Rows[0][16].ToString();
                dgvInventory.CurrentRow.Cells[13].Value = dt.Rows[0][2].ToString();
                dgvInventory.CurrentRow.Cells[1].Value = dt.Rows[0][2].ToString();
                dgvInventory.CurrentRow.Cells[18].Value = dt.Rows[0][19].ToString();
                dgvInventory.CurrentRow.Cells[19].Value = "0";
                dgvInventory.CurrentRow.Cells[24].Value = Convert.ToDouble(dt.Rows[0][14].ToString()).ToString(ZenbeVia.General.GetString(9));
                dgvInventory.CurrentRow.Cells[25].Value = Convert.ToDouble(dt.Rows[0][15].ToString()).ToString(ZenbeVia.General.GetString(9));
                dgvInventory.CurrentRow.Cells[20].Value = dt.Rows[0][21].ToString();
                dgvInventory.CurrentRow.Cells[26].Value = dt.Rows[0][18].ToString();
                dgvInventory.CurrentRow.Cells[28].Value = dt.Rows[0][20].ToString();
                dgvInventory.CurrentRow.Cells[29].Value = dt.Rows[0][27].ToString();
                // Stock text is fetched only while column 21 is shown, using the key just written
                // to cell 2 and the warehouse.
                if (dgvInventory.Columns[21].Visible)
                    dgvInventory.CurrentRow.Cells[8].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[2].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                // Unit details are loaded only when column 22 is above 0 and column 3 differs from
                // column 23. A detail row then replaces cell 12 and any barcode quantity found
                // earlier, while cell 22 is set either way.
                if (Convert.ToInt32(dt.Rows[0][22].ToString()) > 0 && dt.Rows[0][3].ToString() != dt.Rows[0][23].ToString())
                {
                    DataSet dsTemp = new DataSet();
                    dsTemp = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(dt.Rows[0][2].ToString(), dt.Rows[0][16].ToString());
                    if (dsTemp.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells[12].Value = dsTemp.Tables[0].Rows[0][13].ToString();
                        dBarcodeQty = Convert.ToDouble(dsTemp.Tables[0].Rows[0][17].ToString());
                    }
                    dgvInventory.CurrentRow.Cells[22].Value = dt.Rows[0][17].ToString();
                }

                // With a quantity of 6 and column 11 holding 3, cell 10 becomes 18. Without a
                // quantity, cell 6 takes column 40 instead.
                if (dBarcodeQty > 0)
                {
                    double dQTY = ZenbeVia.General.Val(dt.Rows[0][11].ToString());
                    dgvInventory.CurrentRow.Cells[10].Value = dQTY * dBarcodeQty;
                }
                else
                    dgvInventory.CurrentRow.Cells[6].Value = ZenbeVia.General.Val(dt.Rows[0][40].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                double dRate = 0;

                // Cells 18 and 12 and the price category must convert to integers, or Convert
                // throws. A returned rate of 0 keeps the column 8 value already in cell 14.
                dRate = new IxdeNex.Masters.Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[18].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[12].Value));

                if (dRate != 0)
                {
                    dgvInventory.CurrentRow.Cells[14].Value = dRate;
                }

                dgvInventory.CurrentRow.Cells[9].Value = ZenbeVia.General.Val(dt.Rows[0][24].ToString()).ToString(ZenbeVia.General.GetString(9));
                dgvInventory.CurrentRow.Cells[3].Value = ZenbeVia.General.Val(dt.Rows[0][7].ToString()).ToString(ZenbeVia.General.GetString(9));
                dgvInventory.CurrentRow.Cells[23].Value = dt.Rows[0][26].ToString();
                dgvInventory.CurrentRow.Cells[1].Value = dt.Rows[0][7].ToString();
                dgvInventory.CurrentRow.Cells[4].Value = dt.Rows[0][10].ToString();

                // A "Y" in column 16, 30 or 23, compared after trimming and upper-casing, replaces
                // cell 13 with fixed text.
                if (dt.Rows[0][16].ToString().ToUpper().Trim() == "Y" || dt.Rows[0][30].ToString().ToUpper().Trim() == "Y" || dt.Rows[0][23].ToString().ToUpper().Trim() == "Y")
                    dgvInventory.CurrentRow.Cells[13].Value = ZenbeVia.General.GetString(13);

                // The header shows the one-based row number, so index 4 shows "5".
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                // Focus moves to the next visible column after column 27. When none is found (-1),
                // it goes to the first writable column of the first free row.
                int columnIndex = dgvInventory.GetNextVisibleColumn(ZenbeVia.General.GetString(14), dgvInventory.Columns[27].Index);
                if (columnIndex != -1)
                    dgvInventory.CurrentCell = dgvInventory[columnIndex, dgvInventory.CurrentCell.RowIndex];
                else
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];

                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;

                // This runs after the add-right check, so with the setting off the buttons end up
                // disabled whatever the user's rights.
                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = bShowAutoSummary;
            }
            else
            {
                if (dt.Rows.Count > 1)
                {
                    return;
                }
                else if (dt.Rows.Count == 0)
                {
                    // When nothing matched, cells 12 and 15 are cleared and focus returns to the
                    // entry column for the chosen mode.
                    dgvInventory.CurrentRow.Cells[12].Value = "";
                    dgvInventory.CurrentRow.Cells[15].Value = "";
                    if (!UseProductCode)
                        dgvInventory.CurrentCell = dgvInventory["Column13", dgvInventory.CurrentCell.RowIndex];
                    else
                        dgvInventory.CurrentCell = dgvInventory["ColumnCProduct", dgvInventory.CurrentCell.RowIndex];
                }
            }
        }

        /// <summary>
        /// Only rows above the current one are checked, because the loop stops at FirstFreeRow or
        /// at the current row. The scan ends at the first row whose cell 4 equals AutoBarcode,
        /// whichever answer is given. Yes returns true, while No, no match or any exception returns
        /// false.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool bResponse = false;


            long i = 0;

            i = dgvInventory.FirstFreeRow;

            try
            {
                for (int j = 0; j < i; j++)
                {
                    if (j == dgvInventory.CurrentRow.Index)
                        break;

                    if (dgvInventory.Rows[j].Cells[4].Value.ToString() == AutoBarcode)
                    {
                        // The prompt shows the matching row one-based, so j = 2 appears as row 3.
                        if (ZenbeVia.General.ShowMessageBox(ZenbeVia.General.GetString(10) + (j + 1).ToString() + ZenbeVia.General.GetString(11), ZenbeVia.General.GetString(12), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            bResponse = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            DataGridViewCell dgrvCell = dgvInventory.Rows[j].Cells[dgvInventory.Columns[1].Index];
                            dgvInventory.CurrentCell = dgrvCell;
                            // The cell-enter handler is called directly with a null sender, so its
                            // logic runs for column 0 of the matched row.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns[0].Index, j));
                        }
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }

            return bResponse;
        }

        /// <summary>
        /// The lookup uses the given code and the selected party and returns column 0 of the first
        /// row. An empty string comes back when the query throws or yields no row, because the
        /// index error is caught.
        /// </summary>
        private string GetAutobarcodeUsingSupplierProductCode(string SupplierProductCode)
        {
            DataSet Ds = new DataSet();
            string sAutoBarcode = "";
            try
            {
                Ds = new IxdeNex.Masters.Products().SelectSupplierProductAutobarcodeUsingCode(SupplierProductCode, cbParty.SelectedValue.ToString());
                sAutoBarcode = Ds.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception)
            {
            }
            return sAutoBarcode;
        }

        /// <summary>
        /// This is the same lookup keyed by product batch ID, with the same empty-string result on
        /// failure.
        /// </summary>
        private string GetSupplierCodeUsingProductBatchID(string __ProductBatchID)
        {
            DataSet Ds = new DataSet();
            string sAutoBarcode = "";
            try
            {
                Ds = new IxdeNex.Masters.Products().SelectSupplierProductCodeUsingProductBatchID(__ProductBatchID, cbParty.SelectedValue.ToString());
                sAutoBarcode = Ds.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception)
            {
            }
            return sAutoBarcode;
        }
    }
}
