/*
 * Fills the current row of the inventory grid from the code typed or scanned into it, trying a
 * chain of lookups that widen step by step. It loads the sellable products for the row's price
 * category and warehouse into a DataView, tries a first filter and then several fallback filters
 * on that same view, and only then runs a barcode-unit query. Depending on the outcome it opens
 * the product search popup, passes several matches to the batch grid, or copies a single match
 * into the row and then adjusts price, unit, quantity and focus. Settings flags and form check
 * boxes decide which branches run, and many of them end the method early with return.
 */
using System;
using System.Data;

namespace JalroNia.Inventory.Transactions
{
    partial class frmStaffFood
    {
        /// <summary>
        /// Turns the current row's entered code into one product and writes that product's details
        /// into the row. With UseProductCode false, the first filter matches a number parsed from a
        /// cell; with true, it matches the cell text and may open the search popup early. Every
        /// path reads dgvInventory.CurrentRow, so a current row must exist before the call.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // Rate stays 0 unless the barcode-unit lookup or the unit-details lookup sets it. A
            // positive Rate later multiplies values taken from the matched row.
            double Rate = 0;
            DataView DT = new DataView();
            double MRP = 0;
            string ItemCode = dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -28267634)].FormattedValue.ToString();
            string PriceCategory = "";
            // The price category comes from one cell of the row. If that cell's formatted text is
            // empty, the next line takes it from a second cell instead.
            PriceCategory = dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360309607)].FormattedValue.ToString();
            if (PriceCategory == "")
                PriceCategory = dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756193332)].FormattedValue.ToString();
            // Warehouse defaults to 1. The setting below replaces it with the warehouse combo's
            // value, and with multi-warehouse billing a positive number stored in a cell's Tag
            // overrides both. Convert.ToInt64 throws if the combined text is not a whole number.
            long Warehouse = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                Warehouse = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -28252596) + cbWarehouse.SelectedValue?.ToString());
            if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
            {
                // The Tag is read with ?., so a missing Tag adds nothing to the fixed text before
                // conversion. Only a result above zero replaces Warehouse.
                if (Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7631210) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262693859)].Tag?.ToString()) > 0)
                {
                    Warehouse = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1926228848) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199378649)].Tag?.ToString());
                }
            }
            // One query fetches the candidate products for this price category, warehouse and
            // voucher type. All later filters run on this DataView over the same loaded table, so
            // no further product query runs until the barcode-unit step.
            DT = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102972779)].FormattedValue.ToString(), PriceCategory, Warehouse, VOUCHERTYPE, false).DefaultView;
            // The grid's auto summary is switched off while cells are written and is put back near
            // the end of the single-match branch. The early returns leave it as set here.
            bool TmpShowSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            if (!UseProductCode)
            {
                // The filter value is the cell's Value passed through Val and printed back as a
                // number, so no quote escaping is needed on this path.
                DT.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279646167) + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514154644)].Value.ToString()).ToString();
            }
            else
            {
                // Here the raw cell text is concatenated into the filter between two fixed pieces.
                // Quotes in the text are doubled so they stay literal inside the filter.
                DT.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39409747) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192540971)].Value.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1741083);
            }
            // ToTable copies only the rows that pass the current filter, so Dt.Rows.Count is the
            // number of matches for that attempt.
            DataTable Dt = DT.ToTable();
            if (UseProductCode)
            {
                // In product-code mode, an empty result opens the search popup at once, but only
                // when the popup setting is on and txtData holds non-blank text. Otherwise the
                // fallback filters below still run.
                if (Dt.Rows.Count == 0)
                {

                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418719215));
                        return;
                    }

                }
                else
                {
                    // Even with matches, the popup is opened instead of using them when popup
                    // search and multi-warehouse billing are both on and the last popup search
                    // left the warehouse ID at 0.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262704353));
                        return;
                    }
                }
            }
            // IsDisplayFilteredData is set only when the first fallback filter finds rows. Later
            // it keeps the unit-details block from running for such a match.
            bool IsDisplayFilteredData = false;
            if (Dt.Rows.Count == 0)
            {
                // Each fallback replaces RowFilter on the same view, so it filters the whole
                // loaded table again rather than the previous attempt's empty result. Quotes in
                // the cell text are doubled as before; for example, 12'A becomes 12''A.
                DT.RowFilter = "";
                DT.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371865625) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7617704)].Value.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397518924);
                Dt = DT.ToTable();
                if (Dt.Rows.Count > 0)
                    IsDisplayFilteredData = true;
            }
            // The remaining fallbacks run in a fixed order, and each is tried only while nothing
            // has matched yet. The first filter that yields rows therefore decides the result.
            if (Dt.Rows.Count == 0)
            {
                DT.RowFilter = "";
                DT.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956506096) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393860274)].Value.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347636711);
                Dt = DT.ToTable();
            }
            if (Dt.Rows.Count == 0)
            {
                DT.RowFilter = "";
                DT.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393859090) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -952635218)].Value.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421769966);
                Dt = DT.ToTable();
            }
            if (Dt.Rows.Count == 0)
            {
                DT.RowFilter = "";
                DT.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417524126) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202615971)].Value.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735494918);
                Dt = DT.ToTable();
            }
            // BarCodeFound marks a match that came from the barcode-unit query. It later enables
            // one override and blocks the unit-details block.
            bool BarCodeFound = false;
            if (Dt.Rows.Count == 0)
            {
                // The barcode-unit query runs only when every filter found nothing, using the cell
                // text and the warehouse combo's value. Its result replaces Dt entirely, so the
                // columns read below then come from this query.
                Dt = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342562056)].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (Dt.Rows.Count == 1)
                {
                    // Exactly one barcode-unit row sets Rate from one of its columns. For example,
                    // Rate 12 later turns a value of 5 into 60.
                    Rate = ZenbeVia.General.Val(Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418759949)].ToString());
                    BarCodeFound = true;
                }
                else if (Dt.Rows.Count > 1)
                {
                    // Several barcode-unit rows end the method without filling the row and without
                    // restoring the auto summary.
                    return;
                }
            }
            if (Dt.Rows.Count == 0)
            {
                // If there is still no match after all sources, the same popup check as in
                // product-code mode runs, now in either mode.
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956450008));
                    return;
                }
            }
            if (Dt.Rows.Count > 1)
            {
                // For several matches, only the first row's ID and a label are passed on; the
                // label joins two of that row's columns with a fixed separator. Nothing is written
                // into the current row on this path.
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10476053)].ToString()), Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558585368)].ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616011216) + Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424181391)].ToString());
            }
            else if (Dt.Rows.Count == 1)
            {
                // With the duplication message on and auto-increment off, CheckDuplicateItem
                // receives two values of the match. When it returns true, the method stops before
                // any cell is written.
                if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked)
                    if (CheckDuplicateItem(Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609416391)].ToString(), Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(604916215 - 1413454190 ^ -808523395)].ToString()))
                        return;
                // From here the single match is copied column by column into the current row, each
                // value turned into text with ToString.
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783102970)].Value = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514732514)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000768854)].Value = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814709869)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118411711)].Value = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838223249)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254819618)].Value = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878347418)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120430318)].Value = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987566744)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761144252)].Value = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1754259)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747245887)].Value = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708473032)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116747385)].Value = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 663755673)].ToString();
                // This cell gets a fixed Tag text rather than a value from the match.
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918552324)].Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279629269);
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-96740235 + 902581806 ^ 805860345)].Value = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166734548)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670876616)].Value = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917007744)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130088382)].Value = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580726877)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800411733)].Value = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031560751)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1326206921 + -619857602 ^ 706393429)].Value = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(350793345 - -527576921 ^ 878188172)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350106394)].Value = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600581206)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911784749)].Value = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87596555)].ToString();
                // This value is parsed with Val and written back as text in the application's
                // numeric format, so the cell holds formatted text rather than a number.
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421768226)].Value = ZenbeVia.General.Val(Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708473070)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761156040)].Value = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8569133)].ToString();
                // With the default-quantity setting on, a fixed value is written only when the
                // cell's formatted text is empty, so a quantity already typed is kept.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424188777)].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2073105008 + -520479411 ^ 1552629023)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1360328099) ^ -1360329669);
                    }
                }
                if (MRP > 0)
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146175510)].Value = MRP.ToString();
                // The stock query runs only when its column is visible, using the row's item cell
                // and the warehouse combo's value.
                if (dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393851132)].Visible)
                {
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517002980)].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111528676)].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                }
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747247285)].Value = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949549548)].ToString();
                // Unlike most cells here, this one receives a double from Val rather than text.
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949548768)].Value = ZenbeVia.General.Val(Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249694074)].ToString());
                // A positive Rate at this point can only come from the barcode-unit query, and it
                // scales both values; with Rate 12 and a value of 5, the cell gets 60.
                if (Rate > 0)
                {
                    double temp = ZenbeVia.General.Val(Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249707528)].ToString());
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103048225)].Value = temp * Rate;
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22171155)].Value = ZenbeVia.General.Val(Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193987163)].ToString()) * Rate;
                }
                else
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366582331)].Value = ZenbeVia.General.Val(Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1926210664)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                // For a barcode-unit match whose value in this column is above zero, that value
                // overwrites the cell in the numeric format.
                if (BarCodeFound && ZenbeVia.General.Val(Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514153080)].ToString()) > 0)
                {
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558258258)].Value = ZenbeVia.General.Val(Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840734754)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                // Unit details are loaded only when all of these hold: the match did not come from
                // the first fallback or the barcode query, one of its columns parses to a positive
                // integer, and two other columns hold different text. Convert.ToInt32 throws if
                // that column is not whole-number text.
                if (Convert.ToInt32(Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689020804)].ToString()) > 0 && !BarCodeFound && !IsDisplayFilteredData && Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808523395)].ToString() != Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120431326)].ToString())
                {
                    DataSet ds = new DataSet();
                    ds = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99922987)].ToString(), Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43755319)].ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769245465)].Value = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378689711)].ToString();
                        Rate = Convert.ToDouble(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421767454)].ToString());
                    }
                    // A positive value in the unit details is used directly. Otherwise, when Rate
                    // is above zero, the match's value is multiplied by Rate; for example, 2.5 × 6
                    // gives 15.
                    if (ds.Tables[0].Rows.Count > 0 && Convert.ToDouble(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87744735)]) > 0)
                    {
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949544772)].Value = Convert.ToDouble(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048403146)]).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else
                    {
                        if (Rate > 0)
                            dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87724647)].Value = (ZenbeVia.General.Val(Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706368287)].ToString()) * Rate).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91428064)].Value = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63618410)].ToString();
                    // The same Rate also scales two more values from the match.
                    if (Rate > 0)
                    {
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(513238856 + -1274386562 ^ -761155668)].Value = ZenbeVia.General.Val(Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(912116824 + 961402393 ^ 1873527579)].ToString()) * Rate;
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249708436)].Value = ZenbeVia.General.Val(Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031563119)].ToString()) * Rate;
                    }
                }
                // This cell is reset to 0 for every single match before price-category pricing is
                // applied.
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650517795)].Value = 0;
                double SalesPR = 0;
                // The price-category price is looked up from two row cells and the category combo.
                // Convert.ToInt32 of a null SelectedValue gives 0.
                SalesPR = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563144963)].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278891642)].Value));
                // Zero means no price for this category, and the values already copied stay.
                // Otherwise both price and discount are replaced.
                if (SalesPR != 0)
                {
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833089015)].Value = SalesPR;
                    double SalesDi = 0;
                    SalesDi = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747226729)].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397540660)].Value));
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350156780)].Value = SalesDi;
                }
                bool IsConCustLastRate = false;
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609999810)].Value = dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048391282)].Value;
                double Taxable = 0;
                // With the customer-last-rate setting on, the party's last sales rate is looked up
                // only when the selected party is neither a cash-in-hand nor a bank ledger.
                if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
                {
                    if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) && !new CydaVo.Masters.AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        double Tmp = 0;
                        Tmp = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116747401)].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479033246)].Value.ToString());
                        // A last rate above zero goes into one of two cells, chosen by whether a
                        // given column is visible. IsConCustLastRate records that it was applied.
                        if (ZenbeVia.General.Val(Tmp) > 0)
                        {
                            if (dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878546900)].Visible)
                            {
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378494785)].Value = Tmp;
                            }
                            else
                            {
                                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987587324)].Value = Tmp;
                            }
                            dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735492742)].Value = ZenbeVia.General.Round(Tmp * (1 + (Taxable / 100)));
                            IsConCustLastRate = true;
                        }
                    }
                }
                double Tot = 0;
                if (Taxable > 0 && !chkShowRateBeforeTax.Checked)
                {
                    double temp = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800432153)].Value.ToString()) * (1 + (Taxable / 100));
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586042197)].Value = ZenbeVia.General.GetFormattedValue(temp);
                }
                else if (Taxable > 0 && chkShowRateBeforeTax.Checked && IsConCustLastRate)
                {
                    double temp = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421782802)].Value.ToString()) * (1 + (Taxable / 100));
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910408407)].Value = ZenbeVia.General.GetFormattedValue(temp);
                }
                if (Taxable > 0 && chkShowRateBeforeTax.Checked && !IsConCustLastRate)
                {
                    Tot = Convert.ToDouble(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191601330) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949540160)].Value.ToString()) / (1 + (Taxable / 100));
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348837210)].Value = ZenbeVia.General.GetFormattedValue(Tot);
                }
                // The row header shows the 1-based row number; row index 4 shows 5.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                // Without the quantity-after-barcode option, focus jumps to the first writable
                // column of the next row. With the option on, the merging and focus rules below
                // apply instead.
                if (!chkQtyAfterBarcode.Checked)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                else
                {
                    long FreeRow = 0;
                    // Only rows before FirstFreeRow are searched for an earlier line of the same
                    // item.
                    FreeRow = dgvInventory.FirstFreeRow;
                    if (chkAutoIncrement.Checked)
                    {

                        // BatchCode and SearchCode come from the match. An earlier row whose cell
                        // equals SearchCode is treated as the same item.
                        string BatchCode = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805849665)].ToString();
                        string SearchCode = Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880550254)].ToString();
                        int i = 0;
                        while (i < FreeRow)
                        {
                            // The current row is skipped so that the newly filled row never
                            // matches itself.
                            if (i == dgvInventory.CurrentRow.Index)
                            {
                            }
                            else
                            {
                                // Every branch taken on a match returns, so only the first earlier
                                // row with the same SearchCode is acted on.
                                if (dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63617294)].FormattedValue.ToString() == SearchCode)
                                {
                                    // A match without a batch just raises the earlier row's count
                                    // by one and drops the new row.
                                    if (BatchCode == "")
                                    {
                                        // The scanned row's index is kept because the current cell
                                        // moves to the earlier row for CalculateRowAmount. The
                                        // scanned row is then cleared and selected again.
                                        int temprow = dgvInventory.CurrentRow.Index;
                                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120450250)].Value = (Convert.ToDouble(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659052837) + dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22167003)].Value?.ToString()) + 1).ToString();
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                        CalculateRowAmount();
                                        dgvInventory.ClearRow(temprow);
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, temprow];
                                        txtData.Text = "";
                                        return;
                                    }
                                    else if (Array.IndexOf(dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833117629)].FormattedValue.ToString().Split(new[] { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442815742) }, StringSplitOptions.None), BatchCode) == -1)
                                    {
                                        // The earlier row's cell holds batch codes joined by a
                                        // fixed separator. A new batch raises the count and is
                                        // appended, so a cell holding A and B, with BatchCode C,
                                        // ends up holding A, B and C.
                                        int temprow = dgvInventory.CurrentRow.Index;
                                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22167003)].Value = (Convert.ToDouble(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242319789) + dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279627367)].Value?.ToString()) + 1).ToString();
                                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279648383)].Value = dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118391721)].Value?.ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442815742) + BatchCode;
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                        CalculateRowAmount();
                                        dgvInventory.ClearRow(temprow);
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, temprow];
                                        return;
                                    }
                                    else
                                    {
                                        // A batch already listed on the earlier row is refused. A
                                        // message names that row 1-based (index 2 shows 3), the
                                        // scanned row is cleared and txtData is emptied.
                                        ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563602739) + (i + 1).ToString(), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                                        dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                        txtData.Text = "";
                                        return;
                                    }
                                }

                            }
                            i = i + 1;
                        }

                    }
                    if (chkShowProductInfoPopus.Checked)
                    {
                        // When its check box is on, the product info popup is refreshed from one
                        // column of the match.
                        RefreshProductInfo(Dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609430315)].ToString());
                    }
                    // Focus moves to the next visible column after a given column on the same row.
                    // When GetNextVisibleColumn returns -1, focus goes instead to the first
                    // writable column of the first free row.
                    int x = dgvInventory.GetNextVisibleColumn(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191604184), dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580731893)].Index);
                    if (x != -1)
                    {
                        dgvInventory.CurrentCell = dgvInventory[x, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow]; ;
                    }
                }
                // Save is enabled by the add right, but the inventory-entry setting checked next
                // can turn Save, Edit and Delete off afterwards, so that setting takes precedence.
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    this.btnEdit.Enabled = false;
                    this.btnDelete.Enabled = false;
                }
                // The summary is restored only when the single-match branch reaches its end; the
                // returns above skip this.
                dgvInventory.ShowAutoSummary = TmpShowSummary;

            }
            else
            {
                if (Dt.Rows.Count > 1)
                {
                    return;
                }
                else
                {
                    if (Dt.Rows.Count == 0)
                    {

                        // Reaching here means no source matched and no popup took over. Two cells
                        // are blanked, and focus stays on this row in a column chosen by
                        // UseProductCode.
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805859953)].Value = "";
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116766415)].Value = "";
                        if (!UseProductCode)
                        {
                            dgvInventory.CurrentCell = dgvInventory[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79754905), dgvInventory.CurrentCell.RowIndex];

                        }
                        else
                        {

                            dgvInventory.CurrentCell = dgvInventory[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116766425), dgvInventory.CurrentCell.RowIndex];
                        }
                    }
                }
            }
        }
    }
}
