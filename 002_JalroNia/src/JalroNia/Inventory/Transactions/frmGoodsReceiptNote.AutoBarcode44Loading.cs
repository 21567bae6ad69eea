/*
 * Fills the current line of the goods-receipt grid from a barcode or product code typed into it.
 * The method queries the products that match the typed code, unit and warehouse, then narrows that
 * result with a series of DataView row filters until some filter matches. One match copies the
 * product's fields, prices, tax and conversion data into the row and moves focus on; several
 * matches open a batch picker; no match clears the product cells and sends focus back to the code
 * cell. A duplicate check offers to jump to an earlier row with the same barcode, and two helpers
 * look up supplier codes and auto-barcodes for the party selected in cbParty, returning "" when
 * the lookup fails.
 */
#region USING_DIRECTIVES

using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using ZenleTo;
using IxdeNex;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using System.Linq;
using IxdeNex.Reports;
using System.Data.SqlClient;
using ZenbeVia.Windows.Forms;

#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// UseProductCode picks what the first filter matches on: false uses the barcode cell and
        /// true uses the product code cell. Every read and write goes through
        /// dgvInventory.CurrentRow, so the caller must have the target row current before calling.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode44(bool UseProductCode = false)
        {
            #region LOCAL_VARIABLE_DECLARATIONS
            DataView dvSalesman = new DataView();
            #endregion
            #region FUNCTION_PROCESSING_ZONE
            string UnitsID = "";
            // FormattedValue gives the displayed text of the unit cell, and this text is passed to
            // the product query below.
            UnitsID = dgvInventory.CurrentRow.Cells[UnitID.Index].FormattedValue.ToString();
            if (UnitsID == "")
                UnitsID = dgvInventory.CurrentRow.Cells[UnitID.Index].FormattedValue.ToString();
            // The query is made once, using the product code cell, unit and selected warehouse.
            // All later narrowing sets RowFilter on this table's DefaultView instead of querying
            // again.
            dvSalesman = new Products().
                GetProductsForPurchaseTransactionsByCode
                (
                    dgvInventory.CurrentRow.Cells[PCode.Index].FormattedValue.ToString()
                    , UnitsID, cbWarehouse.SelectedValue.ToString()).DefaultView;
            // The grid's auto summary is switched off while many cells are written in a row, and
            // the saved value is written back in the single-match branch.
            bool display = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            if (!UseProductCode)
            {
                // The barcode path appends the barcode cell after passing it through General.Val
                // and converting the result back to text, so the value goes into the filter as a
                // number and not as a quoted string.
                dvSalesman.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2116533520 ^ 2116549126) +
                    ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[BarCode.Index].Value.ToString()).ToString();
            }
            else
            {
                // Single quotes are doubled because the code sits inside a quoted DataView filter
                // literal, where '' means one quote. For example, O'Neil becomes O''Neil.
                dvSalesman.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(95414978 ^ 95416248) +
                    dgvInventory.CurrentRow.Cells[PCode.Index].FormattedValue.ToString().Replace("'", "''") +
                       lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(453444786)) ^ -453420270);
            }
            // ToTable copies only the rows that pass the current filter, so dt.Rows.Count is the
            // number of matches for this filter.
            DataTable dt = dvSalesman.ToTable();
            // Fallback chain: each following block runs only while nothing has matched. It clears
            // the filter and tries the next expression, built from the product name cell, the HSN
            // cell, and then the product code cell with two different prefix and suffix pairs.
            if (dt.Rows.Count == 0)
            {
                dvSalesman.RowFilter = "";
                dvSalesman.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(553106932 ^ 553097064) +
                    dgvInventory.CurrentRow.Cells[Product.Index].Value.ToString().Replace("'", "''") +
                       lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1165694004 ^ 1165686152);
                dt = dvSalesman.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dvSalesman.RowFilter = "";
                dvSalesman.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(783689783 ^ 783700530) +
                    dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.HSNCode].Value.ToString() +
                       lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(816204894 + -1501020836) ^ -744384890);
                dt = dvSalesman.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dvSalesman.RowFilter = "";
                dvSalesman.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(348227625 ^ 348216661) +
                    dgvInventory.CurrentRow.Cells[PCode.Index].Value.ToString().Replace("'", "''") +
                       lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1248669755)) ^ -1248671867);
                dt = dvSalesman.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dvSalesman.RowFilter = "";
                dvSalesman.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(343485791 ^ 467273695) +
                    dgvInventory.CurrentRow.Cells[PCode.Index].Value.ToString().Replace("'", "''") +
                       lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190473492 + 441519067) ^ 613971156);
                dt = dvSalesman.ToTable();
            }

            // sUnitRatio multiplies the base price further down, and a value of 0 means no ratio
            // applies.
            double sUnitRatio = 0;
            if (dt.Rows.Count == 0)
            {
                // This last resort runs a separate units-for-barcode query. With exactly one row,
                // that row's ratio column is taken as sUnitRatio, and dt now holds this row for
                // the single-match branch.
                dt = new Products().
                    GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[PCode.Index].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dt.Rows.Count == 1)
                    sUnitRatio = ZenbeVia.General.Val(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(215407974 ^ 472494906)].ToString());
                else if (dt.Rows.Count > 1)
                {
                    // Several unit rows end the method here, and the current row keeps what was
                    // typed.
                    return;
                }
            }
            if (dt.Rows.Count > 1)
            {
                // When several products match, the batch picker is opened with the first row's id
                // and with two of its columns joined by a separator as the caption text.
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(897766912)) ^ -897743452)].ToString()),
                    dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1432200721 ^ 1432216071)].ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(596237530 ^ 596229947) +
                    dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(376062988 >> 5 ^ 11751966)].ToString());

            }
            else if (dt.Rows.Count == 1)
            {
                // Exactly one match: the product's identity, unit, tax, discount and cost columns
                // are copied into the current row's cells.
                dgvInventory.CurrentRow.Cells[Product.Index].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(990314106)) ^ -990335198)].ToString();
                dgvInventory.CurrentRow.Cells[BarCode.Index].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(417277997 - 1771771818) ^ -1361285187)].ToString();
                dgvInventory.CurrentRow.Cells[ProductID.Index].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(403165803 + 1585347102) ^ -1201638313)].ToString();
                // The quantity is set to 1 only when the default-quantity inventory setting is on,
                // and otherwise it is left as entered.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                    dgvInventory.CurrentRow.Cells[Qty.Index].Value = 1;
                dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.HSNCode].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(549024964 - 1598000935) ^ -1065635183)].ToString();
                dgvInventory.CurrentRow.Cells[Unit.Index].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2139258196 ^ -2128878111)].ToString(); ;
                dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.Unit_Code].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-305522309 ^ -305519445)].ToString(); ;
                dgvInventory.CurrentRow.Cells[UnitID.Index].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1151233081 << 2 ^ -987356145)].ToString();
                dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.GST_Tax_Category_id].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1088029358)) ^ -1088053992)].ToString();
                dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.discount_category_id].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1035530326 + -1270197389) ^ -234699258)].ToString();
                dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.Weightedaverage].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1071166843 ^ -65346472 ^ -1071095375)].ToString();
                dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.salesmandtsdisableoptions].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1139595257 ^ 240005127 ^ -873938550)].ToString();
                dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.Product_Type_ID].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(279552370 ^ 5813109 ^ -282739387)].ToString();
                dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.PriceCategoryCalculationType].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(889031375 ^ 889045795)].ToString();
                unchecked
                {
                    dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.Unit_ID].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954578873)].ToString();
                }
                unchecked
                {
                    dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.AssociateParentID].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(425261503 ^ -2100684645) ^ -1675470374)].ToString();
                }
                // The commission salesman cell gets a fixed value and not a value from the product
                // row.
                dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.SalesmanIdForCommission].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(172006766 ^ 171921938) ^ 171973859);
                dgvInventory.CurrentRow.Cells[Cost.Index].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-151926788 - 915760934) ^ 928003441)].ToString();
                dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.StockConversionRate].Value = System.Convert.ToDouble(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1168445521 ^ 1168457445)].ToString()).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(231340443 ^ 231344953));
                dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.CostPriceConversionRate].Value = System.Convert.ToDouble(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(622712211 ^ 622615669)].ToString()).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1341605539 ^ -1341612384));
                dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.Conversion_Rate].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(843413586 ^ 843436044)].ToString();
                dgvInventory.CurrentRow.Cells[VatPerc.Index].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1532714873 ^ -821292106 ^ -1604470887)].ToString();
                dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.DiscountCategoryDetails].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1440112395) ^ 1954829138 ^ -1293864187)].ToString();
                dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.tsDisableOptions].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1250911852 ^ 1250889110)].ToString();
                // The warehouse stock query runs only when that grid column is visible, so a
                // hidden column costs no database call.
                if (dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1360328099) ^ -1360298361)].Visible)
                {
                    dgvInventory.CurrentRow.Cells[StockDetails.Index].Value =
                        new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[ProductID.Index].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                }
                double myUnitRatio;
                // When the first column is positive and the two compared columns differ, the unit
                // details are loaded for them. These details can replace the unit code and set
                // sUnitRatio, and the sales stock conversion rate is then copied as well.
                if (Convert.ToInt32(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-305522309 ^ -305506117)].ToString()) > 0 &&
                    dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(106858808 ^ 106843634)].ToString() != dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(949185874 << 1 ^ 797547451)].ToString())
                {
                    DataSet dsMyUnit = new DataSet();
                    dsMyUnit = new UnitofMeasures().LoadUnitDetails(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1451593359 + 306730864) ^ 1752934736)].ToString(), dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(337741605 >> 5 ^ 10553190)].ToString());
                    if (dsMyUnit.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.Unit_Code].Value = dsMyUnit.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(472600849)) ^ -472613773)].ToString();
                        sUnitRatio = Convert.ToDouble(dsMyUnit.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(915601156 << 2 ^ 1693632893)].ToString());
                    }
                    dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.SalesStockConversionRate].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1394193116 ^ 867417592 ^ -1528058123)].ToString();
                }
                // With a ratio, the unit price is the base price times the ratio, left
                // unformatted. For example, a price of 10 with a ratio of 12 gives 120. Without a
                // ratio, the base price is formatted with the app's numeric format.
                if (sUnitRatio > 0)
                {
                    double ss = ZenbeVia.General.Val(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1073128879 ^ -1405775993 ^ -2087628526)].ToString());
                    dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value = (ss * sUnitRatio);
                }
                else dgvInventory.CurrentRow.Cells[UnitPrice.Index].Value =
                       ZenbeVia.General.Val(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(473759561)) ^ -473708569)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                myUnitRatio = 0;
                // The purchase price is looked up for this product, the selected price category
                // and the row's unit. A result of 0 leaves the existing PriceCategoryRate cell
                // unchanged.
                myUnitRatio = new Products().
                    GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[ProductID.Index].Value),
                    Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[UnitID.Index].Value));
                if (myUnitRatio != 0)
                {
                    dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.PriceCategoryRate].Value = myUnitRatio;
                }
                // MRP and inclusive rate are both parsed with General.Val and then formatted with
                // format strings looked up here.
                dgvInventory.CurrentRow.Cells[MRP.Index].Value = ZenbeVia.General.Val(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-986691958 ^ -673573188 ^ 1050472838)].ToString()).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2051984776 ^ 2051981470));
                dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.InclusiveRate].Value = ZenbeVia.General.Val(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(564392997)) ^ -564380130)].ToString()).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(471267808 + -637577230) ^ 763168159));
                dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.tsCessCategory_id].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(385666937 ^ 385666107 ^ 708655044)].ToString();
                dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.tsCESSPercentage].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(101590153 + -1888798634) ^ -1811985401)].ToString();
                dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.tsCESSCategoryDetails].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1757054473 ^ 1757041218 ^ -2038194587)].ToString();
                // If any of the three type columns, uppercased and trimmed, equals its looked-up
                // value, the tsDisableOptions value copied earlier is replaced with a fixed one.
                if (((dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(956521498)) ^ -956483350)].ToString().ToUpper().Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(601425865 ^ 781731388) ^ 933067201)) ||
                            dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1430665135 ^ 1363137852)].ToString().ToUpper().Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1272102133)) ^ -1272050980)) ||
                            dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(340779596 ^ 340835808)].ToString().ToUpper().Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(433882454 << 1 ^ -693119751)))
                {
                    dgvInventory.CurrentRow.Cells[(int)GReceiptNote_Section.tsDisableOptions].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1154391410 ^ -1529169246);
                }
                // The row header shows a 1-based line number, so row index 0 displays "1".
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                // Focus moves to the next visible column after the named one. The result -1 means
                // no such column exists, and then focus goes to the first writable column of the
                // first free row.
                int cuCol = dgvInventory.GetNextVisibleColumn(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1264172173 ^ 1264162613), dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(293097133 ^ 293089951)].Index);
                if (cuCol != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[cuCol, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                }
                // The add-right check comes first and the transaction-entry setting second, so
                // when that setting is off it disables Save even for users who hold the add right.
                if (UserRights.HasAddRight(this.FormCode))
                    btnSave.Enabled = true;
                if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = display;
            }
            else
            {
                if (dt.Rows.Count > 1)
                {
                    return;
                }
                else if (dt.Rows.Count == 0)
                {
                    // No match: the product name and id are blanked, so the row does not keep the
                    // identity of an earlier product.
                    dgvInventory.CurrentRow.Cells[Product.Index].Value = "";
                    dgvInventory.CurrentRow.Cells[ProductID.Index].Value = "";
                    // Focus goes back to whichever cell the lookup was driven from, so the user
                    // can correct the code and try again.
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory[BarCode.Index, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[PCode.Index, dgvInventory.CurrentCell.RowIndex];
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Returns true only when an earlier row has the same barcode and the user answers Yes,
        /// after focus has moved to that row. The loop ends at the first free row or at the current
        /// row, whichever comes first, so only rows above the current one are compared. Any
        /// exception is swallowed, and the flag as set so far is returned.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool isAdded = false;
            #region PROCESSING
            long totrows = 0;
            totrows = dgvInventory.FirstFreeRow;
            try
            {
                for (int i = 0; i < totrows && i != dgvInventory.CurrentRow.Index; i++)
                {
                    if (dgvInventory.Rows[i].Cells[BarCode.Index].Value.ToString() == AutoBarcode)
                    {
                        // The prompt shows the matching row as a 1-based number, so index 2 is
                        // shown as 3.
                        if (ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(526284241 - 2131212202) ^ -1604916907) + (i + 1).ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1355601928 ^ 303644387 ^ -1063348624), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-169598169 ^ -169622347), MessageBoxButtons.YesNo,
                           MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            txtData.Text = "";
                            txtData.Visible = false;
                            isAdded = true;
                            // The focus moves to a named column of the matching row. The
                            // cell-enter handler is then called directly with that column and row
                            // index, so its logic runs for the moved focus.
                            DataGridViewCell cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1724727800 ^ 1724732576) ^ -253464991)].Index]; ;
                            dgvInventory.CurrentCell = cell;
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1177024079 ^ -906828126)].Index, i));
                        }
                        // The scan stops at the first matching barcode whether the answer was Yes
                        // or No.
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
            #endregion
            return isAdded;
        }
        /// <summary>
        /// Resolves a supplier's product code to an auto-barcode for the party selected in cbParty,
        /// reading the first cell of the first table. When the lookup finds no row or fails, the
        /// exception is swallowed and "" is returned.
        /// </summary>
        private string GetAutobarcodeUsingSupplierProductCode(string SupplierProductCode)
        {
            DataSet ds = new DataSet();
            string Autocode = "";
            try
            {
                ds = new Products().SelectSupplierProductAutobarcodeUsingCode(SupplierProductCode, this.cbParty.SelectedValue.ToString());
                Autocode = ds.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception)
            {
            }
            return Autocode;
        }
        /// <summary>
        /// Performs the reverse lookup, from a product batch id to the selected supplier's product
        /// code. Here too, no row or any failure yields "".
        /// </summary>
        private string GetSupplierCodeUsingProductBatchID(string __ProductBatchID)
        {
            DataSet ds = new DataSet();
            string Code = "";
            try
            {
                ds = new Products().SelectSupplierProductCodeUsingProductBatchID(__ProductBatchID, this.cbParty.SelectedValue.ToString());
                Code = ds.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception)
            {
            }
            return Code;
        }


    }
}
