/*
 * Loads saved sales transactions into the touch-sales form and handles several of its key, button
 * and grid events. A master lookup by table and seat fills the header controls from the first
 * matching row. One of three detail loaders then writes the lines into dgvItems from row index 0,
 * so each expects the grid to have been cleared first, and each ends by refreshing the grid
 * summary and calling calculate(). Grid column names, detail field names and stored-procedure
 * names come from ResolveString, and results are kept in form fields such as
 * dtMasterIDsToInactive, dtMargeTableMasterIDs, SeatNo and activeItemGridRow.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json.Linq;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web.Script.Serialization;
using System.Windows.Forms;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Passes the integer key to lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo and returns
        /// its string. Every caller here passes a constant integer expression built with XOR,
        /// shifts or unchecked arithmetic, so the same expression always yields the same key.
        /// </summary>
        private static string ResolveString(int key)
        {
            return lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(key);
        }
        /// <summary>
        /// Fills the header controls from the first master row saved for TableNumber and
        /// SeatNumber, then loads that table's lines into dgvItems. Returns true only when a master
        /// row exists and TableNumber is not empty. It returns false when no row is found, when
        /// TableNumber is "" (the header fields are still filled in that case), or when any
        /// exception is thrown.
        /// </summary>
        bool LoadInvTransMasterByTableNumberAndSeatNumber(string TableNumber, string SeatNumber)
        {
            // The controls and the item grid are cleared first because the detail loader writes
            // rows from index 0 and does not clear the grid itself.
            ClearControls(false);
            GridContentClear(ref dgvItems);
            // InvTransMasterID is not set again from the loaded row, so it stays 0 after this
            // method. The lines are fetched by table and seat, not by master ID.
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            InventoryTransactionMaster objInvTransmaster = new InventoryTransactionMaster();
            objInvTransmaster.TableNumber = TableNumber;
            objInvTransmaster.SeatNumber = SeatNumber;
            objInvTransmaster.VoucherPrefix = "";
            // The voucher prefix is empty and the voucher form is FORMTYPE. The voucher type comes
            // from ResolveString.
            objInvTransmaster.VoucherType = ResolveString(-1000773528 ^ -1000790564);
            objInvTransmaster.VoucherForm = FORMTYPE;
            // The user action is logged before the query runs, so it is recorded even when nothing
            // is found.
            General.SaveUserActions("Load transation by table number:" + FORMTYPE + ": Table:" + TableNumber, 
                ResolveString(-1954570351 ^ -1954606449), FORMTYPE, "");
            ds = objInvTransmaster.LoadInvTransactionMasterByTableAndSeat();
            // The whole first result table is kept in dtMasterIDsToInactive for use by other code,
            // including when it has no rows.
            dtMasterIDsToInactive = ds.Tables[0];
            try
            {
                if (ds.Tables.Count > 0)
                    
                    
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Only row 0 is read, even when several master rows match the table and
                        // seat.
                        cbwaiter.SelectedValue = ds.Tables[0].Rows[0]["WaiterID"].ToString();
                        cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                        cbParty.SelectedValue = ds.Tables[0].Rows[0]["LedgerID"].ToString();
                        // VoucherDate is passed through ToString and parsed back. A value that
                        // does not parse throws, and the catch then returns false with the
                        // controls above already set.
                        dtpDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["VoucherDate"].ToString());
                        txtPlaceTbBill.Text = ds.Tables[0].Rows[0]["PlaceTable"].ToString();
                        txtMobileNo.Text = ds.Tables[0].Rows[0]["CustomerMobileNo"].ToString();
                        txtTableNoTbBill.ControlValue = ds.Tables[0].Rows[0]["TableNumber"].ToString();
                        txtTableNoTbBill.Text = ds.Tables[0].Rows[0]["TableNumber"].ToString();
                        txtTokenNo.Text = ds.Tables[0].Rows[0]["TokenNumber"].ToString();
                        txtSeatNo.Text = ds.Tables[0].Rows[0]["Seat"].ToString();
                        // Amounts are read with General.Val and formatted with the app's numeric
                        // format, so each of the three boxes shows the same number of decimals.
                        txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0]["CashReceived"]).ToString(General.GetNumericFormat());
                        txtBillDisc.Text = General.Val(ds.Tables[0].Rows[0]["DiscountAmt"]).ToString(General.GetNumericFormat());
                        txtAdAmt1TbBill.Text = General.Val(ds.Tables[0].Rows[0]["AddLess"]).ToString(General.GetNumericFormat());
                        if (TableNumber != "")
                        {
                            // The lines are loaded by table and seat, not by InvTransMasterID,
                            // which is 0 at this point.
                            loadInvTransactionDetailsByTableNumberAndSeatNumber(TableNumber, SeatNumber);
                            return true;
                        }
                    }
                return false;
            }
            catch (Exception ex)
            {
                // Any failure is reported to the caller only as false. No error is shown to the
                // user.
                return false;

            }
        }
        /// <summary>
        /// Turns the item grid and the totals panel on together. DisableControls turns them off, so
        /// the two always share one state.
        /// </summary>
        private void EnableControls()
        {
            dgvItems.Enabled = true;
            pnlTotal.Enabled = true;
        }
        private void DisableControls()
        {
            dgvItems.Enabled = false;
            pnlTotal.Enabled = false;
        }
        /// <summary>
        /// Loads the lines of the master whose ID is in InvTransMasterID into dgvItems, starting at
        /// row 0. Call GridContentClear first: if the grid already holds rows, Rows.Add appends new
        /// blank rows while the loop overwrites rows 0 to n-1. Any exception stops loading, and the
        /// rows written so far stay in the grid.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string NumFormat = General.GetNumericFormat();
            try
            {
                DataSet dsInvDetails = new DataSet();
                InventoryTransactionMaster objInventoryTransactionMaster = new InventoryTransactionMaster();
                objInventoryTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                dsInvDetails = objInventoryTransactionMaster.LoadInvTransactionDetailsInvTransactionMasterID();
                // The auto summary is turned off while rows are filled and turned back on
                // afterwards, so CalculateAutoSummary runs once over the complete set of rows.
                dgvItems.ShowAutoSummary = false;
                // Adds one blank row for each detail record before the loop fills them by index.
                // With 0 records, no rows are added and only the summary and calculate() run.
                dgvItems.Rows.Add(dsInvDetails.Tables[0].Rows.Count);
                for (int i = 0; i < dsInvDetails.Tables[0].Rows.Count; i++)
                {
                    // The serial number is the 1-based position, so record 0 shows "1". The next
                    // nine cells copy detail fields as strings.
                    dgvItems.Rows[i].Cells[ResolveString(-514144322 ^ -514160096)].Value = (i + 1).ToString();
                    dgvItems.Rows[i].Cells[ResolveString(-192522735 ^ -192457513)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(1880535598 ^ 1880526186)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(1031552717 ^ 1031617567)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(-30113691 << 2 ^ -120430290)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(-397537090 ^ -397540804)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(2037100583 ^ 726059880 ^ 1378707917)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(~1949540789 ^ -1949545242)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(418748919 ^ 418745179)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(-367282090 ^ -882059229 ^ 561461587)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(~910394460 ^ -910417275)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(-1242345974 << 3 ^ -1348836622)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(262680825 ^ 262692985)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(1279623877 ^ 1279627447)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(unchecked(1766477426 - -238587437) ^ 2005061357)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(1880535598 ^ 1880493660)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(1600361560 ^ 1600357550)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(366508486 ^ 927279345 ^ 580716245)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(unchecked(190872784 - 234649681) ^ -43742313)].ToString();
                }
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                // calculate() runs after the summary, once every line is in place.
                calculate();

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same fill as loadInvTransactionDetails, but the lines are selected by TokenNumber
        /// through LoadInvTransactionDetailsByTokenNumber. It has the same rule about clearing the
        /// grid first and the same silent stop on an exception.
        /// </summary>
        private void loadInvTransactionDetailsByTokenNumber(string TokenNumber)
        {
            string NumFormat = General.GetNumericFormat();
            try
            {
                DataSet dsInvDetails = new DataSet();
                InventoryTransactionMaster objInventoryTransactionMaster = new InventoryTransactionMaster();
                objInventoryTransactionMaster.TokenNumber = TokenNumber;
                dsInvDetails = objInventoryTransactionMaster.LoadInvTransactionDetailsByTokenNumber();
                dgvItems.ShowAutoSummary = false;
                dgvItems.Rows.Add(dsInvDetails.Tables[0].Rows.Count);
                for (int i = 0; i < dsInvDetails.Tables[0].Rows.Count; i++)
                {
                    dgvItems.Rows[i].Cells[ResolveString(-397537090 ^ -397517536)].Value = (i + 1).ToString();
                    dgvItems.Rows[i].Cells[ResolveString(unchecked(2052627076 + 1401580388) ^ -840825042)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(-191598498 ^ -191607014)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(unchecked(736677858 + 1999655556) ^ -1558699852)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(-(1609997132) ^ -1610021874)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(unchecked(1766477426 - -238587437) ^ 2005061149)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(unchecked(1951249684 - -1740156704) ^ -603556170)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(unchecked(736677858 + 1999655556) ^ -1558630198)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(-755190306 ^ -2003241532 ^ 1516524214)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(1561635062 ^ 1561653712)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(~1949540789 ^ -1949563028)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(unchecked(2052627076 + 1401580388) ^ -840755382)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(-1242324669 ^ -1242304061)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(659049525 ^ 659054151)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(-358080708 ^ -358085298)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(1600361560 ^ 1600333866)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(-1193181301 ^ -1193185411)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(308414799 ^ 308436653)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(unchecked(2052627076 + 1401580388) ^ -840723124)].ToString();
                }
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                calculate();

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same fill, with lines selected by TableNumber and SeatNumber.
        /// LoadInvTransMasterByTableNumberAndSeatNumber calls it after clearing dgvItems, which the
        /// index-based writes below require.
        /// </summary>
        private void loadInvTransactionDetailsByTableNumberAndSeatNumber(string TableNumber, string SeatNumber)
        {
            string NumFormat = General.GetNumericFormat();
            try
            {
                DataSet dsInvDetails = new DataSet();
                InventoryTransactionMaster objInventoryTransactionMaster = new InventoryTransactionMaster();
                objInventoryTransactionMaster.TableNumber = TableNumber;
                objInventoryTransactionMaster.SeatNumber = SeatNumber;
                dsInvDetails = objInventoryTransactionMaster.LoadInvTransactionDetailsByTableAndSeat();
                dgvItems.ShowAutoSummary = false;
                dgvItems.Rows.Add(dsInvDetails.Tables[0].Rows.Count);
                for (int i = 0; i < dsInvDetails.Tables[0].Rows.Count; i++)
                {
                    dgvItems.Rows[i].Cells[ResolveString(122046380 >> 4 ^ 7612900)].Value = (i + 1).ToString();
                    dgvItems.Rows[i].Cells[ResolveString(unchecked(493489197 - 1843547559) ^ -1350124480)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(202634353 ^ 202623797)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(-271879303 ^ -271945301)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(-1954570351 ^ -1954545877)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(unchecked(-(-1667425760)) ^ 1667430242)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(~910394460 ^ -910399199)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(unchecked(358047161 - -1257956819) ^ 1616007456)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(-1514709704 ^ -1514713196)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(unchecked(350793345 - -527576921) ^ 878347516)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(-1242324669 ^ -1242302363)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(unchecked(1326206921 + -619857602) ^ 706354085)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(-30113691 << 2 ^ -120434412)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(-1426562324 << 4 ^ -1350157134)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(unchecked(350793345 - -527576921) ^ 878366632)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(-261701108 ^ -261718402)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(-192522735 ^ -192526617)].ToString();
                    dgvItems.Rows[i].Cells[ResolveString(1096465002 ^ -278913827 ^ -1371868843)].Value = dsInvDetails.Tables[0].Rows[i][ResolveString(unchecked(-232493870 - 168314871) ^ -400771969)].ToString();
                }
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                calculate();

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Steps through bill numbers with the arrow keys and loads the bill for VOUCHERTYPE. Down
        /// and Up change txtBillNum before loading, so the box shows the new number even when the
        /// load fails and the exception is ignored. Return reloads the current number, and an
        /// exception there is not caught.
        /// </summary>
        private void txtBillNum_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down only acts above 1, so the number never goes below 1. For example, "3"
                    // becomes "2", while "1" or non-numeric text is left unchanged.
                    if (General.Val(txtBillNum.Text) > 1)
                    {
                        txtBillNum.Text = (General.Val(txtBillNum.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster(VOUCHERTYPE, txtBillNum.Text);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    break;
                case Keys.Up:
                    // Up has no upper limit. "7" becomes "8" whether or not that bill exists.
                    txtBillNum.Text = (General.Val(txtBillNum.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster(VOUCHERTYPE, txtBillNum.Text);
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case Keys.Return:
                    LoadInvTransMaster(VOUCHERTYPE, txtBillNum.Text);
                    break;
            }
        }
        /// <summary>
        /// Switches the form into edit mode and unlocks the item grid and totals panel.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // isEdit is set before the rights check, so edit mode is on even when Save stays
            // disabled.
            isEdit = true;
            EnableControls();
            // Save is enabled only for users with edit rights on FormCode. Print, Edit and Delete
            // are disabled either way, so a user without that right is left with no save action
            // until the form is reset.
            if (UserRights.HasEditRight(FormCode))
                btnSave.Enabled = true;
            btnPrint.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
        }
        /// <summary>
        /// Routes grid clicks by column name. One column name is excluded from updating
        /// activeItemGridRow, two columns trigger a recalculation, and one column deletes the
        /// clicked row.
        /// </summary>
        private void dgvItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0)
                return;
            // For every column except this one, the current row index is remembered in
            // activeItemGridRow.
            if (dgvItems.Columns[e.ColumnIndex].Name != ResolveString(-521263519 << 4 ^ 249695142))
            {
                activeItemGridRow = dgvItems.CurrentRow.Index;
            }
            // Clicking either of these two columns recalculates the totals straight away.
            if (dgvItems.Columns[e.ColumnIndex].Name == ResolveString(854637977 ^ 854634299))
            {
                calculate();
            }
            if (dgvItems.Columns[e.ColumnIndex].Name == ResolveString(262680825 ^ 262704267))
            {
                calculate();
            }
            // A negative ColumnIndex (a header click) is also checked at the start of this
            // handler, before any lookup indexes Columns with e.ColumnIndex.
            if (e.ColumnIndex > -1)
            {
                if (dgvItems.Columns[e.ColumnIndex].Name == ResolveString(-126446096 ^ -126420922))
                {
                    // Deletes the row at e.RowIndex, which is the clicked row and not
                    // activeItemGridRow.
                    DeleteRow(e.RowIndex);
                }
            }

        }
        /// <summary>
        /// Removes the row and then adds a blank row, so the grid keeps the same number of rows. It
        /// renumbers the serial cells from the removed position until it reaches the first row
        /// whose checked cell has empty formatted text. For example, deleting index 1 from five
        /// filled rows moves the rows at indexes 2 to 4 up to indexes 1 to 3, numbered "2", "3" and
        /// "4". Any exception is ignored and leaves the grid as it was at that point.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvItems.Rows.RemoveAt(Row);
                dgvItems.Rows.Add(1);
                // The loop stops at the first empty row, so the blank rows below the data are
                // never numbered.
                for (int i = Row; i < dgvItems.Rows.Count; i++)
                {
                    if (dgvItems.Rows[i].Cells[ResolveString(-261701108 ^ -261635894)].FormattedValue.ToString() == "")
                        break;
                    dgvItems.Rows[i].Cells[ResolveString(unchecked(1951249684 - -1740156704) ^ -603575894)].Value = (i + 1).ToString();
                }
                // Focus returns to the first writable column of the row that now sits at the
                // deleted position.
                dgvItems.CurrentCell = dgvItems[dgvItems.FirstVisibleWritableColumnIndex, Row];
                // The summary is recalculated with ShowAutoSummary switched on for the moment and
                // then switched off again.
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                dgvItems.ShowAutoSummary = false;
            }
            catch (Exception)
            {

            }
        }
        private void btnSeat_Click(object sender, EventArgs e)
        {
            // The sender must be a ZenbeVia button. Its text becomes the seat number.
            ZenbeVia.Windows.Forms.Button btn = (ZenbeVia.Windows.Forms.Button)sender;
            SeatNo = btn.Text;
            IsSeatSelected = true;
            txtSeatNo.Text = SeatNo;
            lblSelectedSeat.Text = SeatNo;
            // The token number is taken from txtTokenNostoSet whenever a seat is picked.
            txtTokenNo.Text = txtTokenNostoSet.Text;
            // IsSeatSelected was just set to true, so this branch depends only on IsTableSelected.
            // Once both a table and a seat are chosen, the flags and the label are reset and the
            // table window is closed.
            if (IsSeatSelected == true && IsTableSelected == true)
            {
                IsTableSelected = false;
                IsSeatSelected = false;
                isTableLoaded = false;
                lblSelectedSeat.Text = "";
                frmTable.Close();
            }
        }
        /// <summary>
        /// Lists the items on the splitting table and seat in dgvItemToSplit. Two stored procedures
        /// run with the same parameters. The first one's table is saved to dtMargeTableMasterIDs,
        /// and the second one's rows fill the grid. Any exception is ignored.
        /// </summary>
        private void btnShowItemToSplit_Click(object sender, EventArgs e)
        {
            try
            {
                GridContentClear(ref dgvItemToSplit);
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                // These are name/value pairs: branch ID, SplitingTableID, the seat text from
                // cbSplitingSeatFrom, and two empty values.
                object[,] parameter =
                        {

                    {ResolveString(854637977 ^ 854635387), General.BRANCHID },
                    {ResolveString(1433399309 ^ -1008411330 ^ -1769323527), SplitingTableID },
                    {ResolveString(2108609659 >> 1 ^ 1054213347), cbSplitingSeatFrom.Text },
                    {ResolveString(-1000773528 ^ -1000864112), "" },
                    {ResolveString(~783117117 ^ -783025200), "" },

                };
                ds1 = DB.ExecuteQuery_SP(ResolveString(1484560439 ^ 856860539 ^ 1802457184), parameter);
                ds = DB.ExecuteQuery_SP(ResolveString(1018043853 >> 4 ^ 63671986), parameter);
                // The first result is stored even when the second query returns no rows.
                dtMargeTableMasterIDs = ds1.Tables[0];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Each record goes into the next free row, so the serial number is that
                        // row's index plus 1. The grid was cleared above, so numbering starts at
                        // "1".
                        int ind = dgvItemToSplit.FirstFreeRow;
                        dgvItemToSplit.Rows[ind].Cells[ResolveString(unchecked(-1792884296 + -1810018764) ^ 692158092)].Value = (ind + 1).ToString();
                        dgvItemToSplit.Rows[ind].Cells[ResolveString(-1426562324 << 4 ^ -1350088888)].Value = ds.Tables[0].Rows[i][ResolveString(-755190306 ^ -2003241532 ^ 1516535646)].ToString();
                        dgvItemToSplit.Rows[ind].Cells[ResolveString(659049525 ^ 659105457)].Value = ds.Tables[0].Rows[i][ResolveString(1561635062 ^ 1561655414)].ToString();
                        dgvItemToSplit.Rows[ind].Cells[ResolveString(854637977 ^ 854710025)].Value = ds.Tables[0].Rows[i][ResolveString(659049525 ^ 659053763)].ToString();
                        dgvItemToSplit.Rows[ind].Cells[ResolveString(-397537090 ^ -397450796)].Value = ds.Tables[0].Rows[i][ResolveString(unchecked(-(-1667425760)) ^ 1667396932)].ToString();
                        dgvItemToSplit.Rows[ind].Cells[ResolveString(2039350254 >> 5 ^ 63773429)].Value = ds.Tables[0].Rows[i][ResolveString(unchecked(733999192 + 1746245247) ^ -1814719323)].ToString();
                        dgvItemToSplit.Rows[ind].Cells[ResolveString(383550158 ^ 383641706)].Value = ds.Tables[0].Rows[i][ResolveString(1433399309 ^ -1008411330 ^ -1769259087)].ToString();
                        dgvItemToSplit.Rows[ind].Cells[ResolveString(122046380 >> 4 ^ 7671478)].Value = ds.Tables[0].Rows[i][ResolveString(~558567217 ^ -558570910)].ToString();
                        dgvItemToSplit.Rows[ind].Cells[ResolveString(-31178817 ^ -1937841127 ^ 1918609956)].Value = ds.Tables[0].Rows[i][ResolveString(unchecked(-1844429539 + -1283821419) ^ 1166784830)].ToString();

                    }
                }


            }
            catch (Exception)
            {
            }

        }

        private void btnLoadOrder_Click(object sender, EventArgs e)
        {
        }

        private void btnAllProductTbBill_Click_2(object sender, EventArgs e)
        {
            // The product list is loaded before the products.
            LoadProductList();
            LoadProducts();
        }
        /// <summary>
        /// Shows the descriptions for a product group in a panel that opens and closes in turn.
        /// </summary>
        private void LoadGroupDescription(int selectedProductGroupID)
        {
            DataTable dtbl = new DataTable();
            dtbl = GetProductDescByGroupID(selectedProductGroupID);
            // The grid is bound only when rows come back. An empty result leaves the previous
            // DataSource in place.
            if (dtbl.Rows.Count > 0)
                dgvDescription.DataSource = dtbl;
            // Each call flips the panel's visibility, so a second click hides it again.
            // BringToFront keeps it above the other controls.
            pnlDescriptionGrid.Visible = !pnlDescriptionGrid.Visible;
            pnlDescriptionGrid.BringToFront();
        }

        private void btnDescription_Click(object sender, EventArgs e)
        {
            // Uses the group ID already stored in selectedProductGroupID.
            LoadGroupDescription(selectedProductGroupID);
        }
    }

}
