/*
 * Fills the current row of the inventory grid with product details found from a code typed or
 * scanned into that row, and places a text-box editor over certain grid cells when they are
 * entered. LoadProductDetailsByAutoBarcode narrows a product list for the selected from and to
 * godowns with a series of row filters, each tried only after the one before matched nothing. It
 * then falls back to a unit-barcode query and a multi-barcode query, and finally to a popup
 * search. The first matching row is copied into the grid's current row, after an optional
 * duplicate check by CheckDuplicateItem, which can move the cursor back to an earlier row. Both
 * methods share dgvInventory.CurrentRow, the txtData overlay and the two godown combo boxes.
 * dgvInventory_CellEnter is called both as a grid event and directly by the duplicate check.
 */
using IxdeNex.Masters;
using ZenbeVia;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmsSalesToDamage : ZenbeVia.Windows.Forms.Form
    {
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false, string AddQty = "0")
        {
            // This empty view is always replaced by one of the two fetches below before it is
            // read.
            System.Data.DataView dvProducts = new DataView();
            string strUnit = "";
            // The unit comes from one cell of the row. If that cell's formatted text is empty, a
            // second cell is used instead.
            strUnit = dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987572938)].FormattedValue.ToString();
            if (strUnit == "")
                strUnit = dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514732054)].FormattedValue.ToString();
            if (UseProductCode)
            {
                dvProducts = new IxdeNex.Masters.Products().GetProductsForStockTransferByCode("", strUnit, cbFromGoDown.SelectedValue.ToString(), cbToGoDown.SelectedValue.ToString()).DefaultView;
            }
            else
            {
                dvProducts = new IxdeNex.Masters.Products().GetProductsForStockTransferByCode(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418758949)].FormattedValue.ToString(), strUnit, cbFromGoDown.SelectedValue.ToString(), cbToGoDown.SelectedValue.ToString()).DefaultView;
            }
            bool blnAutoSts = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            if (!UseProductCode)
            {
                // The cell text goes through Val, so the filter compares against a number and
                // needs no quote escaping.
                dvProducts.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650492103) + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561653284)].Value.ToString());
            }
            else
            {
                // Single quotes are doubled as DataView filter syntax requires, so a value such as
                // O'Neil becomes O''Neil and stays inside the string literal instead of ending it
                // early.
                dvProducts.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166734978) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120432304)].Value.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(513238856 + -1274386562 ^ -761165364);
            }
            // ToTable copies the rows the filter currently lets through. Every later row count
            // refers to dt, not to the view.
            System.Data.DataTable dt = dvProducts.ToTable();
            // When the text search finds nothing, the popup setting is on and txtData holds
            // non-blank text, the search is handed to the popup window and this method ends.
            if (UseProductCode && dt.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                    if (txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166676394));
                        return;
                    };
                
            }
            // A null cell is replaced with an empty string because the fallback filters below call
            // Value.ToString() on the same cell, which would throw on null.
            if (dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116766425)].Value == null)
            {
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514154644)].Value = "";
            }
            // The next three fallbacks follow one pattern. Each runs only while dt is still empty,
            // clears the view's filter, applies a different quoted filter built from the same
            // cell, and copies the result into dt again.
            if (dt.Rows.Count == 0)
            {
                // The filter is cleared first so that the new expression applies to the full
                // fetched list rather than to a leftover state.
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130102152) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689021920)].Value.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10457011);
                dt = dvProducts.ToTable();
            }
            // This second fallback runs only if the first fallback also returned no rows.
            if (dt.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58386644) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199380241)].Value.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111517548);
                dt = dvProducts.ToTable();
            }

            // This third fallback is reached only when every earlier filter on the fetched list
            // matched nothing.
            if (dt.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911669383) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350048172)].Value.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79733585);
                dt = dvProducts.ToTable();
            }

            // This is the last filter on the fetched list. After it, lookups go to separate
            // queries instead of filtering the list further.
            if (dt.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202615013) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242302063)].Value.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -952635530);
                dt = dvProducts.ToTable();
            }

            // These two values record a match found through a unit barcode. dblConVal is the
            // conversion value later used to scale prices, and blnUNIT changes which cells are
            // filled below.
            double dblConVal = 0;
            bool blnUNIT = false;
            // This first query fallback asks for units by barcode in the from-godown, but only
            // when the source cell has text.
            if (dt.Rows.Count == 0 && dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672078488)].FormattedValue.ToString() != "")//Get Master barcode
            {
                dt = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397522836)].FormattedValue.ToString(), cbFromGoDown.SelectedValue.ToString());

                // Only an unambiguous single match is used. It supplies the conversion value and
                // sets the unit flag.
                if (dt.Rows.Count == 1)
                {
                    dblConVal = ZenbeVia.General.Val(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479020310)].ToString());
                    blnUNIT = true;
                }
                else if (dt.Rows.Count > 1)
                {
                    // More than one unit matches the barcode, so no row is chosen and the grid row
                    // is left as it was.
                    return;
                }
            }
            // This multi-barcode query runs only if the unit-barcode query returned nothing or was
            // skipped. Its one-row and many-row cases behave the same as the query above.
            if (dt.Rows.Count == 0 && dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8583401)].FormattedValue.ToString() != "")//Get Master barcode
            {
                dt = new IxdeNex.Masters.Products().GetProductsUnitsByMultiBarcode(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580717029)].FormattedValue.ToString(), cbFromGoDown.SelectedValue.ToString());

                if (dt.Rows.Count == 1)
                {
                    dblConVal = ZenbeVia.General.Val(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561462415)].ToString());
                    blnUNIT = true;
                }
                else if (dt.Rows.Count > 1)
                {
                    return;
                }
            }


            // Nothing has matched by any route, so the popup search is offered when it is enabled
            // and txtData has text. Otherwise the method skips the fill block and reaches the
            // final summary line.
            if (dt.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                    if (txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308458839));
                        return;
                    }
            }
            // Only the first row of dt is used from here on, even when several rows matched.
            if (!(dt.Rows.Count < 1))
            {
                // The duplicate check runs only when the checkbox is ticked. A true result means
                // the user chose to go to the existing row, so this row is not filled.
                if (chkDuplicationMessage.Checked)
                    if (CheckDuplicateItem(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213138844)].ToString(), dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118397671)].ToString()))
                        return;


                // The row header shows a 1-based number; for example, the row at index 4 is
                // labelled "5".
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342562066)].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869277198)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808541621)].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120439088)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213153400)].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954575043)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 243112485)].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1615993548)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366582863)].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576492468)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814700285)].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031563053)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840755302)].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10457421)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708515144)].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510414406)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558602188)].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802302490)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617347889)].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360309445)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 100055603)].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -585918789)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558591952)].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510458672)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918548764)].Value = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366561839)].ToString();

                //Auto DefaultQty
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    // A default quantity is written only into an empty cell, so a quantity the
                    // user already typed is kept.
                    if (dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342581112)].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400804231)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910395963);
                    }
                }
                // A caller-supplied AddQty overrides both the existing quantity and the default
                // just set.
                if (AddQty != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747228667))
                {
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99922955)].Value = AddQty;
                }

                // These numeric values are parsed with Val and then formatted with a format string
                // before being stored, so the cells hold formatted text.
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558272176)].Value = ZenbeVia.General.Val(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479019086)].ToString()).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031547169));
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031562809)].Value = ZenbeVia.General.Val(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360310203)].ToString()).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510454218));
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052161457)].Value = ZenbeVia.General.Val(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 663754851)].ToString()).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116748775));
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262695231)].Value = ZenbeVia.General.Val(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397522568)].ToString()).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580732635));
                // These two values are copied only for matches that did not come through a unit
                // barcode.
                if (!blnUNIT)
                {
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91958456)].Value = ZenbeVia.General.Val(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91958338)].ToString()).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360323151));
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1419907186)].Value = ZenbeVia.General.Val(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1610527054)].ToString()).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586048051));

                }
                unchecked
                {
                    // Stock is looked up for the from-godown using a cell that was filled above,
                    // so this step must come after the copy.
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(604916215 - 1413454190 ^ -809067623)].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1102995385) ^ -1102990651)].Value.ToString(), cbFromGoDown.SelectedValue.ToString());
                }
                // This does the same stock lookup for the to-godown, using the same product cell.
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 287279312)].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383553612)].Value.ToString(), cbToGoDown.SelectedValue.ToString());


                // A unit-barcode match scales the base prices by the conversion value. For
                // example, a value of 12.5 with a conversion value of 6 stores 75.
                if (dblConVal > 0)
                {
                    double dblTotalForMRP = ZenbeVia.General.Val(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672078824)].ToString());
                    // The chained assignment writes the same product into two cells.
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561641698)].Value = dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580731329)].Value = dblTotalForMRP * dblConVal;
                    double dblTotalForCP = ZenbeVia.General.Val(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576510766)].ToString());
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99941981)].Value = dblTotalForCP * dblConVal;
                }
                else
                {
                    // Without a conversion value, the values are copied unscaled. Only the second
                    // one is formatted with the general numeric format.
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558571464)].Value = ZenbeVia.General.Val(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345562284)].ToString());
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1054290633)].Value = ZenbeVia.General.Val(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949563822)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                }

                // For unit matches, a positive value in this column overrides another cell. A
                // value of zero or less leaves that cell as already set.
                if (blnUNIT && ZenbeVia.General.Val(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558626224)].ToString()) > 0)
                {
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048405616)].Value = ZenbeVia.General.Val(dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838219019)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                // The cursor moves to the next visible column after a fixed column.
                // GetNextVisibleColumn returns -1 when no such column exists.
                int intIndex = dgvInventory.GetNextVisibleColumn(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371894591), dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625172480)].Index);
                if (intIndex != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[intIndex, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    // With no later column, the cursor wraps to the first writable column of the
                    // next row.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                // Saving is enabled only for users who have the add right for this form's code.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                dgvInventory.ShowAutoSummary = blnAutoSts;

            }
            // This line runs on every path that reaches the end of the method, including when
            // nothing was found, so the summary ends up shown.
            dgvInventory.ShowAutoSummary = true;
        }


        /// <summary>
        /// Method to check duplicate product when adding product to the grid
        /// </summary>
        /// <param name="AutoBarcode">AutoBarcode</param>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            // The flag stays false unless the user answers Yes for a matching earlier row.
            bool blnDoDouble = false;
            try
            {
                // The scan covers rows from the top and stops at the first free row or at the
                // current row, whichever comes first.
                for (int i = 0; i < dgvInventory.FirstFreeRow && i != dgvInventory.CurrentRow.Index; i++)
                {
                    // Rows are compared by one cell's text only. A null value in that cell throws,
                    // and the catch below ends the scan.
                    if (dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735501534)].Value.ToString() == AutoBarcode)
                    {
                        // The message includes the 1-based number of the matching row. For
                        // example, a match at i = 2 shows 3.
                        if (ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016578015) + (i + 1).ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670889132), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254831328), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // After a Yes, the overlay editor is cleared and hidden before the
                            // cursor moves to the earlier row.
                            blnDoDouble = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            
                            // The target cell is found by column name rather than by a fixed
                            // index, so the column order in the grid can change.
                            DataGridViewCell dcWork = dgvInventory.Rows[i].Cells[dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780848709)].Index];
                            dgvInventory.CurrentCell = dcWork;
                            // The cell-enter handler is called directly, because it is not certain
                            // that setting CurrentCell from code raises the event here. It
                            // positions the overlay on the existing row; the handler never reads
                            // sender, so null is accepted.
                            dgvInventory_CellEnter(null, new DataGridViewCellEventArgs(dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710749325)].Index, i));
                        }
                        // Only the first matching row is considered, whatever the user answered.
                        break;
                    }
                }
            }
            catch (Exception) { }
            // If an exception was swallowed, the method returns whatever value the flag had at
            // that moment.
            return blnDoDouble;

        }
        /// <summary>
        /// On entering one of four named columns, txtData is laid over the cell as an editor.
        /// Entering any other column hides it and gives focus back to the grid.
        /// </summary>
        private void dgvInventory_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The batches panel is hidden on every cell entry, whichever column is entered.
            pnlProductBatches.Visible = false;

            if (dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(183129106 - 1692083001 ^ -1508939747) ||
                dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22181803) ||
                dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-96740235 + 902581806 ^ 805844993) ||
                dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393874082))
            {

                DataGridViewCell dc;
                dc = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // The cell rectangle is relative to the grid, so the grid's own Left and Top are
                // added to place the box in the form's coordinates.
                txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                // The minimum size uses the clipped visible rectangle, while width and height use
                // the full cell rectangle. Each is reduced by one pixel so the box fits inside the
                // cell's grid lines.
                txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtData.Visible = true;

                // A null cell value shows as empty text instead of throwing on ToString.
                if (dc.Value != null)
                {
                    txtData.Text = dc.Value.ToString();
                }
                else
                {
                    txtData.Text = "";
                }

                // BringToFront keeps the box drawn above the grid, which otherwise would cover it.
                txtData.BringToFront();

                // Selecting all of the text means typing replaces the old value instead of
                // appending to it.
                txtData.SelectAll();
                txtData.Focus();

            }
            else
            {
                // When the overlay is hidden, focus returns to the grid so keyboard navigation
                // continues there.
                txtData.Visible = false;
                dgvInventory.Focus();
            }
        }
    }
}
