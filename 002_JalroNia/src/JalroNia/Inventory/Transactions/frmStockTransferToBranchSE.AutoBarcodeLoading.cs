/*
 * Fills the current row of the inventory grid from a product lookup keyed on what was typed or
 * scanned into that row. The method fetches one candidate table from the Products master, then
 * narrows it with a chain of DataView row filters; each filter runs only while every earlier one
 * has matched nothing, and a unit-barcode lookup is the last fallback. The number of rows left
 * decides the outcome. Several rows open the batch grid, and none may open the search popup.
 * Exactly one is copied into the row's cells, after which prices and stock are set and the cursor
 * moves on, or, with auto increment on, an existing row with the same value is bumped instead. The
 * grid's auto summary stays off for the whole run and is restored in a finally block, whichever
 * return is taken.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranchSE : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// UseProductCode changes three things: the first argument of the product query, whether
        /// the first filter compares a number or a quoted string, and whether an empty first result
        /// may jump straight to the search popup. The method reads and writes
        /// dgvInventory.CurrentRow throughout, so a current row must exist when it is called.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // Both branches below replace this view, so this instance only gives the variable a
            // starting value.
            DataView dataView = new DataView();
            string text = "";
            // The search text is the formatted value of one cell, and if that is empty, of a
            // second cell of the same row; it becomes the second argument of the product query.
            text = dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58387558)].FormattedValue.ToString();
            if (text == "")
            {
                text = dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116229688)].FormattedValue.ToString();
            }
            // Without warehouse maintenance the query always uses warehouse 1. Otherwise the id is
            // a looked-up prefix joined to the combo's selected value, and Convert.ToInt64 throws
            // FormatException if that joined text is not a whole number.
            long wareHouseId = 1L;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                wareHouseId = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761144362) + cbWarehouse.SelectedValue?.ToString());
            }
            if (UseProductCode)
            {
                // In product-code mode the first query argument is an empty string, so the lookup
                // relies on the search text alone.
                dataView = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode("", text, wareHouseId, VOUCHERTYPE, false).DefaultView;
            }
            else
            {
                // In the other mode the first argument is the formatted value of a further cell of
                // the current row.
                dataView = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808523685)].FormattedValue.ToString(), text, wareHouseId, VOUCHERTYPE, false).DefaultView;
            }
            // The grid's summary setting is saved and switched off while cells are written. It is
            // put back whenever the method leaves, by any path.
            bool showAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            // The try spans every early return below, so the finally restores the summary setting
            // on each of them.
            try
            {
            if (!UseProductCode)
            {
                // Val turns the cell's Value into a double before it is concatenated, so the
                // filter receives a numeric literal. Calling ToString on the cell's Value throws
                // if that Value is null.
                dataView.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130102214) + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558276726)].Value.ToString()).ToString();
            }
            else
            {
                // Doubling single quotes keeps the cell text a single string literal in RowFilter
                // expression syntax; for example 5'6 becomes 5''6. The same escaping is used by
                // every string filter below.
                dataView.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800413663) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(-1667425760) ^ 1667415332)].Value.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43760779);
            }
            // ToTable copies the rows that pass the filter into a new DataTable. Every later count
            // reads this copy, which only changes when ToTable is called again.
            DataTable dataTable = dataView.ToTable();
            if (UseProductCode)
            {
                // In product-code mode, an empty first result goes to the popup and stops here
                // only when popup search is enabled and txtData holds non-blank text. Otherwise
                // the fallback filters below still get their turn.
                if (dataTable.Rows.Count == 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031570133));
                        return;
                    }
                }
                else if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                {
                    // Even with a match, multi-warehouse billing with no warehouse yet picked in
                    // the popup (id 0) sends the user through the popup, and the row is left
                    // unfilled.
                    ShowProductSearchPopupWindow(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87703177));
                    return;
                }
            }
            // Each fallback below runs only while the snapshot is still empty, so the first filter
            // that yields rows decides the match and all later filters are skipped. This filter
            // reads the cell's FormattedValue, while the ones after it read Value.
            if (dataTable.Rows.Count == 0)
            {
                dataView.RowFilter = "";
                dataView.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342562438) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278906586)].FormattedValue.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1016583541) ^ -1016566399);
                dataTable = dataView.ToTable();
            }
            // flag is set when a match comes from the next two filters or from the first column
            // comparison after the last filter. When it is set, the one-row branch copies two
            // extra fields and takes the multiplier num from the match.
            bool flag = false;
            if (dataTable.Rows.Count == 0)
            {
                dataView.RowFilter = "";
                dataView.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783102028) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911669093)].Value.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869269538);
                dataTable = dataView.ToTable();
                if (dataTable.Rows.Count > 0)
                {
                    flag = true;
                }
            }
            // This filter also sets flag on a match, so a match from either of the two filters
            // leads to the same extra cell writes.
            if (dataTable.Rows.Count == 0)
            {
                dataView.RowFilter = "";
                dataView.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517436478) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191616884)].Value.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166731960);
                dataTable = dataView.ToTable();
                if (dataTable.Rows.Count > 0)
                {
                    flag = true;
                }
            }
            // flag2 works like flag for the next two filters and the second column comparison, and
            // it drives a different set of extra cells. The last filter can set both flags at
            // once.
            bool flag2 = false;
            if (dataTable.Rows.Count == 0)
            {
                dataView.RowFilter = "";
                dataView.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586034731) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348851582)].Value.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031567815);
                dataTable = dataView.ToTable();
                if (dataTable.Rows.Count > 0)
                {
                    flag2 = true;
                }
            }
            if (dataTable.Rows.Count == 0)
            {
                dataView.RowFilter = "";
                dataView.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350049066) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59805914)].Value.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580720189);
                dataTable = dataView.ToTable();
                if (dataTable.Rows.Count > 0)
                {
                    flag2 = true;
                }
            }
            // A match from this filter, or from either of the next two, sets neither flag, so only
            // the common fields are copied.
            if (dataTable.Rows.Count == 0)
            {
                dataView.RowFilter = "";
                dataView.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 663756319) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(-1347619565) ^ 1347637823)].Value.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007476053);
                dataTable = dataView.ToTable();
            }
            if (dataTable.Rows.Count == 0)
            {
                dataView.RowFilter = "";
                dataView.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800414843) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052160877)].Value.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659032895);
                dataTable = dataView.ToTable();
            }
            if (dataTable.Rows.Count == 0)
            {
                dataView.RowFilter = "";
                dataView.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689021954) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39410609)].Value.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258856152);
                dataTable = dataView.ToTable();
            }
            if (dataTable.Rows.Count == 0)
            {
                dataView.RowFilter = "";
                dataView.RowFilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769246297) + dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8583401)].Value.ToString().Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418766589);
                dataTable = dataView.ToTable();
                // For a single match from the last filter, two pairs of fields are compared as
                // integers. An equal first pair sets flag, and an equal second pair sets flag2.
                // Convert.ToInt32 throws if any of these fields is not integer text.
                if (dataTable.Rows.Count == 1)
                {
                    if (Convert.ToInt32(dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420453570)].ToString()) == Convert.ToInt32(dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508938737)].ToString()))
                    {
                        flag = true;
                    }
                    if (Convert.ToInt32(dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561462467)].ToString()) == Convert.ToInt32(dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166733658)].ToString()))
                    {
                        flag2 = true;
                    }
                }
            }
            // num multiplies one row cell near the end of the one-row branch. It stays 0, which
            // skips that step, unless the unit-barcode lookup or a flagged match supplies a value.
            double num = 0.0;
            bool flag3 = false;
            if (dataTable.Rows.Count == 0)
            {
                // The last fallback queries units by barcode with the formatted cell text and the
                // selected warehouse. One row supplies num from its own field and is then handled
                // as a normal single match. More than one row returns and leaves the grid row as
                // it is.
                dataTable = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508939765)].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dataTable.Rows.Count == 1)
                {
                    num = ZenbeVia.General.Val(dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603572018)].ToString());
                    flag3 = true;
                }
                else if (dataTable.Rows.Count > 1)
                {
                    return;
                }
            }
            // More than one match opens the batch grid. It receives the id from the first row and
            // a caption made of two of that row's fields joined by a looked-up separator.
            if (dataTable.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769259105)].ToString()), dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350141978)].ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616011216) + dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99916269)].ToString());
            }
            else if (dataTable.Rows.Count == 0)
            {
                // With no match at all, the popup opens only when popup search is on and txtData
                // is not blank; otherwise the row is left untouched.
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308458839));
                }
            }
            else if (dataTable.Rows.Count == 1)
            {
                // The duplicate check runs only when the duplication message is on and auto
                // increment is off. A duplicate stops the load before any cell is written.
                if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked && CheckDuplicateItem(dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242302461)].ToString(), dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358070584)].ToString()))
                {
                    return;
                }
                // The common fields of the single match are copied one by one into the row's cells
                // as strings.
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580717043)].Value = dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120432462)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118411729)].Value = dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99916269)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87724093)].Value = dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350157204)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917007600)].Value = dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844500128)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000768790)].Value = dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000768790)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116766687)].Value = dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43754081)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417507196)].Value = dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1926211468)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 663755575)].Value = dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350142042)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802397384)].Value = dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894265998)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747245599)].Value = dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130101968)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747245869)].Value = dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366568203)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348857682)].Value = dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761155632)].ToString();
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814698387)].Value = dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710720205)].ToString();
                // Matches flagged by flag fill two more cells, take the multiplier from the match,
                // and store a Val-converted figure in one more cell.
                if (flag)
                {
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987573210)].Value = dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489796198)].ToString();
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894285150)].Value = dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510471920)].ToString();
                    num = Convert.ToDouble(ZenbeVia.General.Val(dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800412027)].ToString()));
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308419001)].Value = ZenbeVia.General.Val(dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747245897)].ToString());
                }
                // flag2 does the same with a second set of fields. If both flags are set, the num
                // from this block replaces the one from the block above.
                if (flag2)
                {
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706367699)].Value = dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514717978)].ToString();
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878366632)].Value = dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007470263)].ToString();
                    num = Convert.ToDouble(ZenbeVia.General.Val(dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130088252)].ToString()));
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510454480)].Value = ZenbeVia.General.Val(dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058055395)].ToString());
                }
                // The default quantity is written only when the checked cell is still blank, so a
                // value the user already entered is kept.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty && dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417507244)].FormattedValue.ToString() == "")
                {
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552629023)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576491344);
                }
                // Both stock lookups sit in a try with an empty catch. Any failure, such as a null
                // branch selection, leaves the stock cells as they were, and the rest of the row
                // still loads.
                try
                {
                    if (dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1688939344)].Visible)
                    {
                        // The first lookup uses the branch chosen in cbBranch. The second, below,
                        // uses the global BRANCHID, so the row shows stock at both branches.
                        string branchProductStock = new IxdeNex.Masters.Products().GetBranchProductStock(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689003934)].Value.ToString(), dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625172416)].Value.ToString(), cbBranch.SelectedValue.ToString());
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271815397)].Value = branchProductStock;
                        string branchProductStock2 = new IxdeNex.Masters.Products().GetBranchProductStock(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39391695)].Value.ToString(), dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954575085)].Value.ToString(), ZenbeVia.General.BRANCHID.ToString());
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63831900)].Value = branchProductStock2;
                    }
                }
                catch (Exception)
                {
                }
                // Val followed by the application's numeric format makes these two cells display
                // numbers consistently even when the source field is blank or text.
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706353649)].Value = ZenbeVia.General.Val(dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854647867)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99941543)].Value = ZenbeVia.General.Val(dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126431234)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                // When IS_APP_GLOBAL is set, seven cells are zeroed. Which seven depends on
                // whether VOUCHERTYPE equals one looked-up value.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    if (VOUCHERTYPE != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800407459))
                    {
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603584664)].Value = 0;
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479044424)].Value = 0;
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193972629)].Value = 0;
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514708068)].Value = 0;
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(952653700) ^ -952720230)].Value = 0;
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400811421)].Value = 0;
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8560375)].Value = 0;
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838218849)].Value = 0;
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421776192)].Value = 0;
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345569194)].Value = 0;
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(-1667425760) ^ 1667423044)].Value = 0;
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802449834)].Value = 0;
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880525974)].Value = 0;
                        dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191607150)].Value = 0;
                    }
                }
                // This cell is zeroed on every single-row load, whatever the settings.
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350074256)].Value = 0;
                // The override applies only when its checkbox is on and the source field is
                // positive, so a zero or blank field keeps the value copied earlier.
                if (chkBTOUsingMSP.Checked && ZenbeVia.General.Val(dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058053163)].ToString()) > 0.0)
                {
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393874582)].Value = ZenbeVia.General.Val(dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747248001)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                // The same guard protects this second override, which rewrites a cell that the
                // flag2 block may already have filled.
                if (chkUserSalesPriceForTransfer.Checked && ZenbeVia.General.Val(dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22181217)].ToString()) > 0.0)
                {
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878365996)].Value = ZenbeVia.General.Val(dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552643493)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                // num3 is read back from the cell after all the writes above. For example, a cell
                // value of 12.5 with num 6 stores 75.
                if (num > 0.0)
                {
                    double num3 = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262676495)].Value);
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603556670)].Value = num3 * num;
                }
                // The price for the chosen price category replaces the cell only when it is
                // non-zero; a zero result counts as no category price and keeps the current value.
                double productPriceCategorySalesPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22167035)].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580731717)].Value));
                if (productPriceCategorySalesPrice != 0.0)
                {
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880531672)].Value = productPriceCategorySalesPrice;
                }
                // The row header shows the 1-based position, so the row at index 4 displays 5.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                // Only rows before FirstFreeRow are scanned for an existing entry with the same
                // value.
                long firstFreeRow = 0L;
                firstFreeRow = dgvInventory.FirstFreeRow;
                // With auto increment on, the scan skips the current row. An earlier row holding
                // the same value as text3 absorbs this scan instead of the current row keeping it.
                if (chkAutoIncrement.Checked)
                {
                    string text2 = dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348857678)].ToString();
                    string text3 = dataTable.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625186942)].ToString();
                    int num4 = 0;
                    while (num4 < firstFreeRow)
                    {
                        if (num4 == dgvInventory.CurrentRow.Index)
                        {
                            num4++;
                            continue;
                        }
                        if (dgvInventory.Rows[num4].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000787782)].FormattedValue.ToString() == text3)
                        {
                            // With no text2, the existing row's quantity rises by one (3 becomes
                            // 4). The current index is saved first because moving the cursor
                            // changes CurrentRow. The amount is recalculated with the cursor on
                            // the matched row, the scanned row is cleared, and the cursor returns
                            // to it for the next entry.
                            if (text2 == "")
                            {
                                int index = dgvInventory.CurrentRow.Index;
                                dgvInventory.Rows[num4].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894285198)].Value = (Convert.ToDouble(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8566059) + dgvInventory.Rows[num4].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747226697)].Value?.ToString()) + 1.0).ToString();
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, num4];
                                CalculateRowAmount(-1);
                                dgvInventory.ClearRow(index);
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, index];
                                txtData.Text = "";
                                return;
                            }
                            // With text2, the existing row's separator-split list is searched. If
                            // text2 is not in it, the quantity rises by one and text2 is appended
                            // after a separator, so a two-entry list becomes three and a quantity
                            // of 2 becomes 3.
                            if (Array.IndexOf(dgvInventory.Rows[num4].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1926209222)].FormattedValue.ToString().Split(new string[] { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670897690) }, StringSplitOptions.None), text2) == -1)
                            {
                                int index2 = dgvInventory.CurrentRow.Index;
                                dgvInventory.Rows[num4].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561639508)].Value = (Convert.ToDouble(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59825432) + dgvInventory.Rows[num4].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563144995)].Value?.ToString()) + 1.0).ToString();
                                dgvInventory.Rows[num4].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262688835)].Value = dgvInventory.Rows[num4].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854646051)].Value?.ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670897690) + text2;
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, num4];
                                CalculateRowAmount(-1);
                                dgvInventory.ClearRow(index2);
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, index2];
                                return;
                            }
                            // If text2 is already in that list, a message shows the 1-based number
                            // of the existing row. The scanned row is then cleared and the input
                            // box emptied.
                            ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417704892) + (num4 + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                            txtData.Text = "";
                            return;
                        }
                        num4++;
                    }
                }
                // After a normal load the cursor moves to the next visible column after a fixed
                // column. When none exists, it goes to the first writable column of the following
                // row.
                int nextVisibleColumn = dgvInventory.GetNextVisibleColumn(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1609997132) ^ -1610002750), dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761144316)].Index);
                if (nextVisibleColumn != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[nextVisibleColumn, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                // Save is enabled for users with add rights, and the voucher-type check below runs
                // second, so it can disable Save even for them.
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                {
                    btnSave.Enabled = true;
                }
                if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489798674))
                {
                    btnSave.Enabled = false;
                }
                // The summary is restored here on the success path, and the finally block sets the
                // same saved value again.
                dgvInventory.ShowAutoSummary = showAutoSummary;
            }
            else
            {
                // In this branch, more than one row leaves the grid row unchanged.
                if (dataTable.Rows.Count > 1)
                {
                    return;
                }
                if (dataTable.Rows.Count == 0)
                {
                    // With no rows, two cells are blanked and the cursor moves to one of two
                    // columns chosen by UseProductCode, so the user can retype the entry.
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918534516)].Value = "";
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910417049)].Value = "";
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1102995385) ^ -1102990715), dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780863541), dgvInventory.CurrentCell.RowIndex];
                    }
                }
            }
            }
            finally
            {
                // The finally block puts back the summary setting saved before the try, covering
                // every return and any exception thrown inside it.
                dgvInventory.ShowAutoSummary = showAutoSummary;
            }
        }
    }
}
