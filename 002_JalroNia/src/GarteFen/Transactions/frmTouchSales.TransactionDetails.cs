/*
 * Reloads an open sale into the touch-sales form. A sale can be found by table and seat, by token
 * number and eat type, or by the current InvTransMasterID.
 * LoadInvTransMasterByTableNumberAndSeatNumber clears the form and queries the master record. It
 * copies the first row's header fields into the controls, then hands off to
 * loadInvTransactionDetailsByTableNumberAndSeatNumber to fill the item grid. The two detail
 * loaders shown each write dgvItems row by row from the first table of a DataSet, then recompute
 * the grid summary and CalculateTotal. The table/seat and token loaders also store a returned
 * table in dtMasterIDsToInactive for use elsewhere. EnableControls and DisableControls switch the
 * grid, the panels and the eat-type buttons together.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using CydaVo;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using Microsoft.CSharp.RuntimeBinder;
using GarteFen.Report;
using System.Data.OleDb;


namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when a master row is found and TableNumber is not empty. When
        /// TableNumber is empty, the header controls are still filled from the row, but no items
        /// are loaded and the result is false.
        /// </summary>
        private bool LoadInvTransMasterByTableNumberAndSeatNumber(string TableNumber, string SeatNumber)
        {
            // The form, the grid and InvTransMasterID are reset first, so a lookup that finds
            // nothing or throws leaves an empty sale rather than the previous one's data.
            ClearControls(false, true);
            GridContentClear(ref dgvItems);
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            // The master object carries table, seat, voucher prefix, voucher type, form type and
            // software date as the inputs for LoadInvTransactionMasterByTableAndSeat.
            InventoryTransactionMaster objItemMAster = new InventoryTransactionMaster();
            objItemMAster.TableNumber = TableNumber;
            objItemMAster.SeatNumber = SeatNumber;
            objItemMAster.VoucherPrefix = VOUCHERPREFIX;

            objItemMAster.VoucherType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111515094);
            objItemMAster.VoucherForm = FORMTYPE;
            objItemMAster.TransactionDate = ZenbeVia.General.SoftwareDate;
            // A user action built from the form type and the table number is recorded before the
            // lookup runs, whether or not a sale is found.
            ZenbeVia.General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(170055332 - -1946696551 ^ 2116698873) + FORMTYPE
                                                   + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2073105008 + -520479411 ^ 1552620601) + TableNumber, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-563389756 + -172089044 ^ -735447314), FORMTYPE, "");
            ds = objItemMAster.LoadInvTransactionMasterByTableAndSeat();
            // The whole first result table is kept in dtMasterIDsToInactive, even when it has no
            // rows.
            dtMasterIDsToInactive = ds.Tables[0];
            try
            {
                // Only the first returned row supplies the header values; any further rows are
                // used only through dtMasterIDsToInactive.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    cbwaiter.SelectedValue = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397501036)].ToString();
                    cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278860618)].ToString();
                    cbParty.SelectedValue = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048407506)].ToString();
                    // The date column is converted from its string form; a value that won't parse
                    // throws into the catch, which returns false with the earlier controls already
                    // set.
                    dtpDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780854571)].ToString());
                    txtNameTbBill.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911655963)].ToString();
                    txtMobileNo.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279593711)].ToString();
                    // txtTableNoTbBill receives its ControlValue here and its Text from a
                    // different column below; both assignments are needed.
                    txtTableNoTbBill.ControlValue = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(350793345 - -527576921 ^ 878430550)].ToString();
                    cbEatType.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1016583541 ^ -1016517603)].ToString();
                    txtTableNoTbBill.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576553826)].ToString();
                    txtTokenNo.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193179539)].ToString();
                    txtSeatNo.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800438575)].ToString();
                    // Amount columns go through General.Val, so they become numbers before being
                    // shown in the numeric format from GetNumericFormat.
                    txtCashRcvd.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2073105008 + -520479411 ^ 1552654723)]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtBillDisc.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271900461)]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtAdAmt1TbBill.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99900545)]).ToString(ZenbeVia.General.GetNumericFormat());

                    // The tax value uses a fixed format string rather than GetNumericFormat, so
                    // its decimal places can differ from the other totals.
                    txtTaxValue.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22181671)]).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308440683));
                    txtGrossTotal.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1672068166 ^ -1672081368)]).ToString(ZenbeVia.General.GetNumericFormat());
                    if (TableNumber != "")
                    {
                        // Items are loaded for the same table and seat, with 0 as the third
                        // argument.
                        loadInvTransactionDetailsByTableNumberAndSeatNumber(TableNumber, SeatNumber, 0);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {

                // Any exception is reported the same way as "no sale found": the method returns
                // false.
                return false;
            }
        }
        /// <summary>
        /// Turns on the item grid, the three panels and all four eat-type buttons. On a KOT
        /// printing PC it then turns OUT and Delivery back off, leaving only IN and Parcel usable
        /// there.
        /// </summary>
        private void EnableControls()
        {
            dgvItems.Enabled = true;
           
            pnlTotal.Enabled = true;
            pnlGroup.Enabled = true;
            pnlItem.Enabled = true;
            TouchButton obj = btnEatTypeDelivery;
            TouchButton obj2 = btnEatTypeIN;
            bool enabled;
            // The chained assignment sets Parcel, then the local, then OUT to true; the same local
            // is then copied to IN and Delivery.
            btnEatTypeOUT.Enabled = (enabled = btnEatTypeParcel.Enabled = true);
            obj2.Enabled = (enabled);
            obj.Enabled = (enabled);
            // Because this check runs after every button was enabled, the KOT restriction always
            // overrides the general enable.
            if (IsKOTPrintingPC)
            {
                TouchButton obj3 = btnEatTypeDelivery;
                btnEatTypeOUT.Enabled = (enabled = false);
                obj3.Enabled = (enabled);
            }
        }

        /// <summary>
        /// Mirrors EnableControls by disabling the same grid, panels and four eat-type buttons,
        /// with no KOT-specific case.
        /// </summary>
        private void DisableControls()
        {
            dgvItems.Enabled = false;
            
            pnlTotal.Enabled = false;
            pnlGroup.Enabled = false;
            pnlItem.Enabled = false;
            TouchButton obj = btnEatTypeDelivery;
            TouchButton obj2 = btnEatTypeIN;
            bool enabled;
            btnEatTypeOUT.Enabled = (enabled = btnEatTypeParcel.Enabled = false);
            obj2.Enabled = (enabled);
            obj.Enabled = (enabled);
        }
        /// <summary>
        /// Fills dgvItems from the details of the sale in InvTransMasterID, so that field must be
        /// set before calling. Rows are written at indexes 0 to n-1 of the grid, which assumes the
        /// grid starts empty, as it is after GridContentClear.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string strNumberFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster objItemMAster = new InventoryTransactionMaster();
                objItemMAster.InvTransactionMasterID = InvTransMasterID;
                ds = objItemMAster.LoadInvTransactionDetailsInvTransactionMasterID();
                // With no detail rows the grid, its summary and the totals are left untouched.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Auto summary is switched off while the cells are written and recalculated
                    // once after the loop.
                    dgvItems.ShowAutoSummary = false;
                    // All needed rows are added in one call, and the loop then fills them by
                    // index. For example, 3 detail rows add 3 grid rows, and i runs 0 to 2, giving
                    // serial numbers "1", "2" and "3".
                    dgvItems.Rows.Add(ds.Tables[0].Rows.Count);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393855486)].Value = (i + 1).ToString();
                        // This cell joins two result columns with a fixed separator string between
                        // them.
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1016583541 ^ -1016518579)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(190872784 - 234649681 ^ -43762885)].ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1906668682 + -561083772 ^ 1345572932) + ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756193538)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1993958352 - 1906237759 ^ 87745135)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58381408)].ToString().Trim();
                        // Two trimmed columns are stacked in one cell with a line break between
                        // them, so the cell shows two lines.
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-455190427 - 377902438 ^ -833003143)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-27657778 + -558395309 ^ -586028321)].ToString().Trim() + Environment.NewLine + ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(513238856 + -1274386562 ^ -761138814)].ToString().Trim();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91358336)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 243114573)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(912116824 + 961402393 ^ 1873522931)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383553612)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1347619565 ^ 1347680375)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22207971)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103048827)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600358132)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031563243)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-199366083 ^ -199380197)].ToString();
                        // This cell is filled only when the compared column equals a fixed value;
                        // otherwise it keeps whatever the new grid row holds by default.
                        if (ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1667425760 ^ 1667415238)].ToString() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000768136))
                        {
                            dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625242108)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880508600)].ToString();
                        }
                        // The quantity-like value is parsed as a double and rounded to 4 places
                        // through General.Round before being stored as text.
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -516978910)].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880548014)].ToString()), 4).ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558570820)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261697410)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659091527)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58369112)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058063307)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(604916215 - 1413454190 ^ -808574721)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659035145)].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79719347)].ToString()));
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366652473)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708520208)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708473206)].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689036132)].ToString()));
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103031605)].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031581289)].ToString()));
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116236148)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254829670)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -516948192)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126419120)].ToString();
                    }
                    // The summary is turned back on and recalculated before CalculateTotal, so
                    // both run only once after all rows are in place.
                    dgvItems.ShowAutoSummary = true;
                    dgvItems.CalculateAutoSummary();
                    CalculateTotal();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills dgvItems with the items found for a token number and eat type, passing an empty
        /// string as the third lookup argument. The grid should be empty beforehand, because rows
        /// are written from index 0.
        /// </summary>
        private void loadInvTransactionDetailsByTOkenAndInout(string TokenNumber,string EatType)
        {
            string strNumberFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster objItemMAster = new InventoryTransactionMaster();
                ds = objItemMAster.LoadInvTransactionDetailsByTokenNumberAndEatType(TokenNumber, EatType, "");
                // Here dtMasterIDsToInactive comes from the second result table, while the item
                // rows come from the first. This differs from the table/seat loader, which takes
                // the first table.
                dtMasterIDsToInactive = ds.Tables[1];
                // When no item rows come back, the grid and totals are left as they were, but
                // dtMasterIDsToInactive has still been replaced.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvItems.ShowAutoSummary = false;
                    dgvItems.Rows.Add(ds.Tables[0].Rows.Count);
                    // The same one-shot row add and index-based fill is used as in
                    // loadInvTransactionDetails, with serial numbers starting at 1.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421771386)].Value = (i + 1).ToString();
                        // The first text cell joins two columns with a separator, and the next
                        // cells copy trimmed values.
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-199366083 ^ -199431941)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1054299513)].ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956486538) + ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(912116824 + 961402393 ^ 1873542033)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1993958352 - 1906237759 ^ 87745135)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-232493870 - 168314871 ^ -400800731)].ToString().Trim();
                        // Two trimmed columns are placed on separate lines of one cell using
                        // Environment.NewLine.
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120364526)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -516950658)].ToString().Trim() + Environment.NewLine + ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987581770)].ToString().Trim();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-96740235 + 902581806 ^ 805906545)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1993958352 - 1906237759 ^ 87745067)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783120832)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79754969)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489825658)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1609426823 ^ -1609372957)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510454922)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918552330)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-27657778 + -558395309 ^ -586034425)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854647999)].ToString();
                        // The same conditional fill applies: the cell is set only when the
                        // compared column matches a fixed value.
                        if (ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869277198)].ToString() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(604916215 - 1413454190 ^ -808540775))
                        {
                            dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130013714)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393835254)].ToString();
                        }
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058074595)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348853552)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692067742)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516524136)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000745958)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63631658)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191607084)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802415930)].ToString();
                        // Amount cells are parsed as double and formatted; a value that fails to
                        // parse ends the fill through the empty catch.
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39410527)].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650480701)].ToString()));
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397471158)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1667425760 ^ 1667397080)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387290046)].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769226907)].ToString()));
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421765638)].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397508582)].ToString()));
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617337853)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1054284715)].ToString();
                        dgvItems.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192529231)].Value = ds.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1014409550 + 671832952 ^ -342566774)].ToString();
                    }
                    // As in loadInvTransactionDetails, the summary is recalculated once and then
                    // CalculateTotal runs after the last row is written.
                    dgvItems.ShowAutoSummary = true;
                    dgvItems.CalculateAutoSummary();
                    CalculateTotal();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
