/*
 * Fills and edits the inventory grid of the purchase-order transit form, and moves between
 * vouchers by number. Two loaders fetch a data set for the form's InvTransMasterID, add one grid
 * row per data row, copy columns into cells, and then recompute the grid summary and
 * CalculateTotal. The grid keys insert, delete or open the serial form. Voucher-number keys and
 * the up/down button load another voucher and its status. Edit-box changes trigger row-amount or
 * total recalculation. The loaders, the delete and the voucher navigation all read the shared
 * InvTransMasterID and the dgvInventory grid.
 */
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using ZenleTo;
    using CydaVo.Masters;
    using CydaVo.Transactions;
    using ValraTo.Masters;
    using IxdeNex.Masters;
    using IxdeNex.Transaction;
    using ZenbeVia;
    using ZenbeVia.Windows.Forms;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the saved detail lines of the current voucher into dgvInventory, one grid row per
        /// data row, and fills the employee cells for each row from a separate employee lookup. The
        /// strDrCr argument is not read here. An exception outside the per-row employee block stops
        /// the load part-way: rows filled so far stay in the grid and ShowAutoSummary stays false.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string numericFormat = General.GetNumericFormat();
            try
            {
                DataSet dsTransaction = new DataSet();
                ValraTo.Masters.Employees employees = new ValraTo.Masters.Employees();
                // The master object is keyed only by InvTransMasterID, so that field must already
                // hold the voucher being shown.
                IxdeNex.Transaction.InventoryTransactionMaster master = new IxdeNex.Transaction.InventoryTransactionMaster
                {
                    InvTransactionMasterID = InvTransMasterID
                };
                dsTransaction = master.LoadInvTransactionDetailsInvTransactionMasterID();
                // The summary is switched off while cells are written and rebuilt once at the end,
                // after the loop.
                this.dgvInventory.ShowAutoSummary = false;
                // Adds all rows in one call, then fills them by index from 0. This assumes the
                // grid has no data rows beforehand. Otherwise, with 2 existing rows and 3 loaded,
                // rows 0 to 2 would be overwritten and the new rows 3 and 4 left blank.
                this.dgvInventory.Rows.Add(dsTransaction.Tables[0].Rows.Count);
                for (int i = 0; i < dsTransaction.Tables[0].Rows.Count; i++)
                {
                    // Row headers show a 1-based line number, so data row 0 is labelled "1".
                    this.dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    // Each of the following lines copies one column of data row i into a named
                    // grid cell as text via ToString(). A DBNull value therefore becomes an empty
                    // string, not null.
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844500260)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508939265)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424188745)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371884491)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1926211246)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87743441)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350157310)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102995709)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91427842)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586049395)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007454461)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692084588)].ToString();
                    // This value goes into the cell's Tag rather than its Value, so it travels
                    // with the row without being displayed in that cell.
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59824810)].Tag = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000785688)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814700271)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261710902)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048379502)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878371632)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672110324)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63520106)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756193590)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63711743)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58369748)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371884347)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213152814)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345581048)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242302081)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706952338)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202630309)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917021730)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625173618)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048424088)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102995791)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956455160)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783102820)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510421616)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625180844)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840731522)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424170347)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048400932)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242325047)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756211864)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956500090)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878361952)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383688276)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609562909)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63711317)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378689797)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7632018)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489800516)].ToString();
                    // These three cells get fixed values on every row, not values from the data
                    // set.
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616040792)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708486456);
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808574851)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510451254);
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514151928)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603574226);
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670866962)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59900766)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873485329)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10450137)].ToString();
                    DataSet dsEmployee = new DataSet();
                    // The employee ID is a fixed string prefix joined to the row's column text,
                    // then parsed as Int64. This parse sits outside the inner try, so text that
                    // does not parse throws to the outer handler and ends the whole load at this
                    // row.
                    employees.EmployeeID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561640422) + dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650477247)].ToString());
                    try
                    {
                        // If no employee row comes back, Rows[0] throws and the inner catch takes
                        // it. That row's employee cells and the Tag below stay unset, and the loop
                        // goes on with the next row.
                        dsEmployee = employees.LoadEmployeeById();
                        this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278906628)].Value = dsEmployee.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371916491)].ToString();
                        this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894259848)].Value = dsEmployee.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780853205)].ToString();
                        // This Tag comes from the transaction row, not the employee data. Because
                        // it sits inside the inner try, it is only set when the employee lookup
                        // succeeded.
                        this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769251685)].Tag = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242353623)].ToString();
                    }
                    catch (Exception)
                    {
                    }
                }
                // Summary is re-enabled and computed over the complete rows; CalculateTotal then
                // runs on the filled grid.
                this.dgvInventory.ShowAutoSummary = true;
                this.dgvInventory.CalculateAutoSummary();
                this.CalculateTotal();
                if (dsTransaction.Tables[0].Rows.Count > 0)
                {
                }
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Fills dgvInventory with the products of the current voucher that the pending-transit
        /// query returns. It uses the same row-by-row copy as loadInvTransactionDetails but a
        /// different column mapping and no employee lookup. As there, strDrCr is unused, and any
        /// exception ends the load with ShowAutoSummary still false.
        /// </summary>
        private void loadPendingGoodsDeliveryProducts(string strDrCr = "")
        {
            string numericFormat = General.GetNumericFormat();
            try
            {
                DataSet dsTransaction = new DataSet();
                ValraTo.Masters.Employees employees = new ValraTo.Masters.Employees();
                IxdeNex.Transaction.InventoryTransactionMaster master = new IxdeNex.Transaction.InventoryTransactionMaster
                {
                    InvTransactionMasterID = InvTransMasterID
                };
                // InvTransMasterID is set on the object and also passed as the argument; both
                // carry the same value.
                dsTransaction = master.LoadPendingTransitPurchaseOrderProducts(InvTransMasterID);
                this.dgvInventory.ShowAutoSummary = false;
                // Same precondition as the detail loader: rows are filled from index 0, so the
                // grid must start with no data rows.
                this.dgvInventory.Rows.Add(dsTransaction.Tables[0].Rows.Count);
                for (int i = 0; i < dsTransaction.Tables[0].Rows.Count; i++)
                {
                    this.dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1615993672)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670876518)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227174566)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418745205)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199380241)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058055169)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869291498)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63626904)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704 ^ -603556200))].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1609997132) ^ -1609992680)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 916989568)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371884523)].ToString();
                    // Stored in Tag, not shown as the cell's text.
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706354085)].Tag = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600358138)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659035635)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552643707)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708473084)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39410307)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421783446)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016579847)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421782802)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383554104)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -952635328)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510419406)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58362456)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43740089)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-6258476 + 1426700704 ^ 1420452394)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1609997132) ^ -1609960222)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689021816)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199380361)].ToString();
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802383268)].Value = dsTransaction.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869324688)].ToString();
                    // Three cells get fixed values on each row, independent of the query result.
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833056213)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670895700);
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120417952)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747226363);
                    this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563123767)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130099406);
                }
                // Summary and totals are recomputed once, after every row is filled.
                this.dgvInventory.ShowAutoSummary = true;
                this.dgvInventory.CalculateAutoSummary();
                this.CalculateTotal();
                if (dsTransaction.Tables[0].Rows.Count > 0)
                {
                }
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Deletes the voucher identified by InvTransMasterID. It returns Delete()'s result, and
        /// false if Delete throws, so the caller sees no exception.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster master = new IxdeNex.Transaction.InventoryTransactionMaster
                {
                    InvTransactionMasterID = InvTransMasterID
                };
                // The outcome is passed through unchanged: true only when Delete reports success.
                if (master.Delete())
                {
                    return true;
                }
                return false;
            }
            catch (Exception exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Grid shortcuts. KeyCode ignores modifier keys, so Shift+A or Ctrl+A also insert a row
        /// and Ctrl+D also asks to delete. CurrentCell must not be null when any of these keys
        /// arrive, as each branch reads it.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return opens the serial form only when the current cell's column has the matching
            // name. Return in any other column matches neither A nor D and does nothing here.
            if ((e.KeyCode == Keys.Return) && (this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8527131)))
            {
                this.ShowProductSerialForm();
            }
            else if (e.KeyCode == Keys.A)
            {
                // Inserts one blank row at the current index, pushing the current row down. With
                // the cursor on row 2, the new row becomes row 2 and the old one row 3.
                this.dgvInventory.Rows.Insert(this.dgvInventory.CurrentCell.RowIndex, 1);
            }
            else if (e.KeyCode == Keys.D)
            {
                // The row is removed only after the user answers Yes; any other answer leaves the
                // grid as it was.
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    this.DeleteRow(this.dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        /// <summary>
        /// Reloads the active parties into dsPartyMaster first, then refreshes the party combo's
        /// ledgers and the other combos.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.dsPartyMaster = new Parties().LoadActiveParties();
            this.cbParty.refreshAccountLedgers();
            this.RefreshCombo();
        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtLedgerCode_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void txtLedgerCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// After a cell is validated below the first free row, focus is moved back to the same
        /// column in FirstFreeRow. For example, with FirstFreeRow 3, leaving a cell on row 5 jumps
        /// to column e.ColumnIndex of row 3. Rows at or above FirstFreeRow are left alone.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > this.dgvInventory.FirstFreeRow)
            {
                this.dgvInventory.CurrentCell = this.dgvInventory[e.ColumnIndex, this.dgvInventory.FirstFreeRow];
            }
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void txtAmount_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Walks the voucher number with the arrow keys and reloads the voucher. After each number
        /// change the master is reloaded, and then GetInvoiceStatus reads the status of that
        /// voucher.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down only decrements while the value is above 1, so the number never drops
                    // below 1: "2" becomes "1" and "1" stays "1". The text is rewritten from a
                    // double, so "2.5" becomes "1.5".
                    if (General.Val(this.txtVrNumber.Text) > 1.0)
                    {
                        this.txtVrNumber.Text = (General.Val(this.txtVrNumber.Text) - 1.0).ToString();
                        try
                        {
                            this.LoadInvTransMaster(false, true, 0L, false);
                            this.GetInvoiceStatus();
                        }
                        catch (Exception exception)
                        {
                        }
                    }
                    break;

                // Return reloads the number already typed. Unlike the Up and Down cases it has no
                // try block, so a failed load throws to the caller.
                case Keys.Return:
                    this.LoadInvTransMaster(false, true, 0L, false);
                    this.GetInvoiceStatus();
                    break;

                // Up has no upper limit: "7" becomes "8" whether or not voucher 8 exists. What
                // happens then depends on LoadInvTransMaster.
                case Keys.Up:
                    this.txtVrNumber.Text = (General.Val(this.txtVrNumber.Text) + 1.0).ToString();
                    try
                    {
                        this.LoadInvTransMaster(false, true, 0L, false);
                        this.GetInvoiceStatus();
                    }
                    catch (Exception exception2)
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// The up button sends a synthetic Up key to txtVrNumber_KeyUp, so button and keyboard
        /// share one navigation path.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                this.txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(Keys.Up));
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// The down button sends a synthetic Down key and reuses the same lower bound of 1.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                this.txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(Keys.Down));
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Quantity, unit price, discount and VAT changes each recalculate the row amount on every
        /// text change, including each keystroke.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            this.CalculateRowAmount();
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            this.CalculateRowAmount();
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            this.CalculateRowAmount();
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            this.CalculateRowAmount();
        }

        /// <summary>
        /// Initialize runs before logging, so the logged voucher reference is the prefix and number
        /// text as they stand after initialization, joined with no separator.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            this.Initialize();
            General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616207440), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -262022086), this.VOUCHERTYPE, this.txtVrPrefix.Text + this.txtVrNumber.Text);
            // When the inventory batch criterion differs from the fixed value, in-search is
            // unchecked. When it matches, chkInSearch keeps whatever state it already had.
            if (Settings.InventorySettings.BatchCriteria != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514087754))
            {
                this.chkInSearch.Checked = false;
            }
        }

        /// <summary>
        /// Changing the bill discount recomputes the whole total, not a single row.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            this.CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reacts to a double-click on any cell without checking e, so a header double-click, with
        /// RowIndex -1, also calls ProductBatchDetailsToGrid.
        /// </summary>
        private void dgvProductBatches_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            this.ProductBatchDetailsToGrid();
        }
    }
}
