/*
 * Loads stored order lines into the touch-sales item grid. Orders can be found by token number, by
 * table and seat for the current software date, or by voucher number typed in or stepped with the
 * arrow keys; a seat's lines can also be loaded into the splitting grid. Loaded rows are copied
 * cell by cell from a DataSet into dgvItems, after which the grid summary is recalculated and
 * CalculateTotal runs. Clicking an item row copies it into the entry boxes and records
 * activeItemGridRow, which the description picker later uses to append checked descriptions to
 * that row. After loads, edits and row clicks, button states are set from the user's add or edit
 * rights for VOUCHERTYPE.
 */
#region Using Directives
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using IxdeNex.Transaction;
using ZenbeVia;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
#endregion

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Order Entry
        /// <summary>
        /// Appends as many grid rows as the first result table holds, then writes into rows 0 to
        /// count-1, so the data goes to the top of the grid rather than after any rows already
        /// present.
        /// </summary>
        void loadInvTransactionDetailsByTokenNumber(string TokenNumber)
        {
            string miscellaneousQtyformat = General.GetNumericFormat();
            try
            {
                DataSet dsOrder = new DataSet();
                InventoryTransactionMaster objDetails = new InventoryTransactionMaster();
                objDetails.TokenNumber = TokenNumber;
                dsOrder = objDetails.LoadInvTransactionDetailsByTokenNumber();
                // The summary row is switched off while cells are written and switched back on
                // afterwards. The explicit recalculation that follows makes the totals cover every
                // loaded row.
                dgvItems.ShowAutoSummary = false;
                this.dgvItems.Rows.Add(dsOrder.Tables[0].Rows.Count);
                for (int i = 0; i < dsOrder.Tables[0].Rows.Count; i++)
                {
                    // The serial is the 1-based position, so grid row 0 shows "1".
                    this.dgvItems.Rows[i].Cells["_ListSerial"].Value = (i + 1).ToString();
                    this.dgvItems.Rows[i].Cells["_itemCode"].Value = dsOrder.Tables[0].Rows[i]["_itemCode"].ToString();
                    this.dgvItems.Rows[i].Cells["_batch"].Value = dsOrder.Tables[0].Rows[i]["_batch"].ToString();
                    this.dgvItems.Rows[i].Cells["_itemDescription"].Value = dsOrder.Tables[0].Rows[i]["_itemDescription"].ToString();
                    this.dgvItems.Rows[i].Cells["_unitFactor"].Value = dsOrder.Tables[0].Rows[i]["_unitFactor"].ToString();
                    this.dgvItems.Rows[i].Cells["_UOM"].Value = dsOrder.Tables[0].Rows[i]["_UOM"].ToString();
                    this.dgvItems.Rows[i].Cells["_miscellaneous"].Value = dsOrder.Tables[0].Rows[i]["_miscellaneous"].ToString();
                    this.dgvItems.Rows[i].Cells["_miscellaneousQty"].Value = dsOrder.Tables[0].Rows[i]["_miscellaneousQty"].ToString();
                    this.dgvItems.Rows[i].Cells["_miscellaneousRate"].Value = dsOrder.Tables[0].Rows[i]["_miscellaneousRate"].ToString();
                    // Only the quantity is parsed and reformatted; the other columns are copied as
                    // raw strings. An empty or non-numeric quantity throws here, and the catch
                    // below ends the load, keeping the rows already written.
                    this.dgvItems.Rows[i].Cells["_qty"].Value = General.GetFormattedValue(Convert.ToDouble(dsOrder.Tables[0].Rows[i]["_qty"].ToString()));
                }
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                // Totals are recomputed only after the whole grid is filled and summarised.
                CalculateTotal();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Fills the grid starting at StartRow, so an order can be placed after rows already on
        /// screen. Only lines dated on the software date are returned. For example, with StartRow 3
        /// and two result rows, grid rows 3 and 4 take result rows 0 and 1 and show serials "4" and
        /// "5".
        /// </summary>
        void loadInvTransactionDetailsByTableNumberAndSeatNumber(string TableNumber, string SeatNumber, int StartRow = 0)
        {
            string miscellaneousQtyformat = General.GetNumericFormat();
            try
            {
                DataSet dsOrder = new DataSet();
                InventoryTransactionMaster objDetails = new InventoryTransactionMaster();
                objDetails.TableNumber = TableNumber;
                objDetails.SeatNumber = SeatNumber;
                objDetails.TransactionDate = General.SoftwareDate.Date;
                dsOrder = objDetails.LoadInvTransactionDetailsByTableAndSeat();
                dgvItems.ShowAutoSummary = false;
                // The appended rows must make indexes StartRow through StartRow + count - 1 exist
                // in the grid; the loop below writes exactly that range.
                this.dgvItems.Rows.Add(dsOrder.Tables[0].Rows.Count);
                int i = 0;
                i = StartRow;
                for (; i < StartRow + dsOrder.Tables[0].Rows.Count; i++)
                {
                    this.dgvItems.Rows[i].Cells["_ListSerial"].Value = (i + 1).ToString();
                    // Subtracting StartRow maps each grid index back to a 0-based result row.
                    this.dgvItems.Rows[i].Cells["_itemCode"].Value = dsOrder.Tables[0].Rows[(i - StartRow)]["_itemCode"].ToString();
                    this.dgvItems.Rows[i].Cells["_batch"].Value = dsOrder.Tables[0].Rows[(i - StartRow)]["_batch"].ToString();
                    this.dgvItems.Rows[i].Cells["_itemDescription"].Value = dsOrder.Tables[0].Rows[(i - StartRow)]["_itemDescription"].ToString();
                    this.dgvItems.Rows[i].Cells["_unitFactor"].Value = dsOrder.Tables[0].Rows[(i - StartRow)]["_unitFactor"].ToString();
                    this.dgvItems.Rows[i].Cells["_UOM"].Value = dsOrder.Tables[0].Rows[(i - StartRow)]["_UOM"].ToString();
                    // The miscellaneous flag is copied only when it is "1"; otherwise the cell
                    // keeps whatever it already held, which is empty for a freshly added row.
                    if (dsOrder.Tables[0].Rows[(i - StartRow)]["_miscellaneous"].ToString() == "1")
                    {
                        this.dgvItems.Rows[i].Cells["_miscellaneous"].Value = dsOrder.Tables[0].Rows[(i - StartRow)]["_miscellaneous"].ToString();
                    }
                    this.dgvItems.Rows[i].Cells["_miscellaneousQty"].Value = dsOrder.Tables[0].Rows[(i - StartRow)]["_miscellaneousQty"].ToString();
                    this.dgvItems.Rows[i].Cells["_miscellaneousRate"].Value = dsOrder.Tables[0].Rows[(i - StartRow)]["_miscellaneousRate"].ToString();



                    this.dgvItems.Rows[i].Cells["_itemWiseDiscount"].Value = dsOrder.Tables[0].Rows[(i - StartRow)]["_itemWiseDiscount"].ToString();


                    this.dgvItems.Rows[i].Cells["_miscellaneousLedgerRow"].Value = dsOrder.Tables[0].Rows[(i - StartRow)]["_miscellaneousLedgerRow"].ToString();
                    this.dgvItems.Rows[i].Cells["_qty"].Value = dsOrder.Tables[0].Rows[(i - StartRow)]["_qty"].ToString();
                    this.dgvItems.Rows[i].Cells["_unitRate"].Value = dsOrder.Tables[0].Rows[(i - StartRow)]["_unitRate"].ToString();


                    this.dgvItems.Rows[i].Cells["_rate"].Value = dsOrder.Tables[0].Rows[(i - StartRow)]["_rate"].ToString();
                    this.dgvItems.Rows[i].Cells["_amount"].Value = dsOrder.Tables[0].Rows[(i - StartRow)]["_amount"].ToString();
                }
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                CalculateTotal();
                // When at least one line was loaded, edit, print and delete are turned off, and
                // save is turned back on only for users with add rights.
                if (dsOrder.Tables[0].Rows.Count > 0)
                {
                    btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = btnSave.Enabled = false;
                    if (UserRights.HasAddRight(VOUCHERTYPE)) btnSave.Enabled = true;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Down steps to the previous bill number (never below 1) and Up steps to the next, each
        /// loading that voucher. Return loads whatever number is typed, outside any try block. For
        /// example, with "5" shown and 7 as the last voucher, Down shows "4" and enables Up; Up
        /// from "7" shows "8", which is past the last voucher, so Up is disabled.
        /// </summary>
        private void txtBillNum_KeyUp(object sender, KeyEventArgs e)
        {
            int lastVoucherNumber = 0;
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // The text is decremented only when it is above 1, so Down at bill 1 does
                    // nothing.
                    if (General.Val(txtBillNum.Text) > 1)
                    {
                        txtBillNum.Text = (General.Val(txtBillNum.Text) - 1).ToString();
                        lastVoucherNumber = LastVoucherNumber();
                        if (Convert.ToInt32(txtBillNum.Text.ToString()) <= lastVoucherNumber)
                        {
                            btnUp.Enabled = true;
                        }
                        if (Convert.ToInt32(txtBillNum.Text.ToString()) <= 1)
                        {
                            btnDown.Enabled = false;
                        }
                        try
                        {
                            LoadInvTransMaster(VOUCHERTYPE, txtBillNum.Text, 0);
                        }
                        catch (Exception) { }
                    }
                    break;
                case Keys.Up:
                    txtBillNum.Text = (General.Val(txtBillNum.Text) + 1).ToString();
                    lastVoucherNumber = LastVoucherNumber();
                    if (Convert.ToInt32(txtBillNum.Text.ToString()) > 1)
                    {
                        btnDown.Enabled = true;
                    }
                    if (Convert.ToInt32(txtBillNum.Text.ToString()) > lastVoucherNumber)
                    {
                        btnUp.Enabled = false;
                    }
                    try
                    {
                        LoadInvTransMaster(VOUCHERTYPE, txtBillNum.Text, 0);
                    }
                    catch (Exception) { }
                    break;
                case Keys.Return:
                    LoadInvTransMaster(VOUCHERTYPE, txtBillNum.Text, 0);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// voucherNumber starts at 1, so 1 is returned if the call leaves it unchanged. The long is
        /// converted through its string form to int, which throws OverflowException for values
        /// above int.MaxValue.
        /// </summary>
        private int LastVoucherNumber()
        {
            string voucherNumberWithPrefix = "";
            long voucherNumber = 1;
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, VOUCHERPREFIX, false, ref voucherNumberWithPrefix, ref voucherNumber);
            return (Convert.ToInt32(voucherNumber.ToString()));
        }

        /// <summary>
        /// Invoice vouchers stop here with a message. Otherwise the form enters edit mode, save is
        /// enabled only with edit rights, and print, delete and edit are locked until the edit
        /// ends.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (IsInvoiceVoucher)
            {
                General.ShowMessageBox("Edit is not allowed from Order Module, Please use Invoice.", "");
                return;
            }
            isEdit = true;
            EnableControls();
            if (UserRights.HasEditRight(VOUCHERTYPE)) btnSave.Enabled = true;
            btnPrint.Enabled= btnDelete.Enabled = btnEdit.Enabled = false;
        }
        /// <summary>
        /// Clicking any column except the description copies that row's code, quantity and
        /// description into the entry boxes and records its index in activeItemGridRow, which
        /// btnSelectDescription_Click later writes to.
        /// </summary>
        private void dgvItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0)
                return;
            if (dgvItems.Columns[e.ColumnIndex].Name != "_description")
            {
                txtCodeTbBill.Text = dgvItems.CurrentRow.Cells["_itemCode"].FormattedValue.ToString();
                txtQtyTbBill.Text = Convert.ToString(dgvItems.CurrentRow.Cells["_qty"].Value);
                txtDescription.Text = dgvItems.CurrentRow.Cells["_itemDescription"].FormattedValue.ToString();
                activeItemGridRow = dgvItems.CurrentRow.Index;
            }
            // Changing a discount percentage or amount cell recomputes the totals straight away.
            if (dgvItems.Columns[e.ColumnIndex].Name == "_itemDiscPer")
            {
                CalculateTotal();
            }
            if (dgvItems.Columns[e.ColumnIndex].Name == "_itemDiscount")
            {
                CalculateTotal();
            }
            // ColumnIndex is -1 for row-header clicks; the start of this handler already returns
            // for them, before any lookup indexes Columns.
            if (e.ColumnIndex > -1)
            {
                if (dgvItems.Columns[e.ColumnIndex].Name == "_delete")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }
        /// <summary>
        /// Deletion is refused while the payment panel is open. A blank row is appended after the
        /// removal so the grid keeps the same row count. Serials are then renumbered from the
        /// deleted index up to the first row with an empty item code. For example, with rows 0 to 4
        /// filled and row 2 deleted, the former rows 3 and 4 move to indexes 2 and 3 and get
        /// serials "3" and "4"; the loop stops at index 4, which is now blank.
        /// </summary>
        private void DeleteRow(int Row)
        {
            if (pnlPayment.Visible== true) return;
            pnlQty.Visible = false;
            try
            {
                dgvItems.Rows.RemoveAt(Row);
                dgvItems.Rows.Add(1);
                for (int i = Row; i < dgvItems.Rows.Count; i++)
                {
                    if (dgvItems.Rows[i].Cells["_itemCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    this.dgvItems.Rows[i].Cells["_ListSerial"].Value = (i + 1).ToString();
                }
                // The cursor stays at the same index, which now holds the row that followed.
                // Because of the appended blank row, that index exists even when the last row was
                // deleted.
                dgvItems.CurrentCell = dgvItems[dgvItems.FirstVisibleWritableColumnIndex, Row];
                dgvItems.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception) { }
        }
        #endregion

        /// <summary>
        /// The seat number is taken from the clicked button's caption, and the token number is
        /// copied from txtTokenNostoSet.
        /// </summary>
        private void btnSeat_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            SeatNo = btn.Text;
            IsSeatSelected = true;
            txtSeatNo.Text = SeatNo;
            lblSelectedSeat.Text = SeatNo;
            txtTokenNo.Text = txtTokenNostoSet.Text;
            // IsSeatSelected was just set, so this branch depends only on IsTableSelected. When a
            // table is already chosen, both selections and the table-loaded flag are reset and the
            // table form is closed.
            if (IsSeatSelected && IsTableSelected)
            {
                IsTableSelected = false;
                IsSeatSelected = false;
                isTableLoaded = false;
                lblSelectedSeat.Text = "";
                frmTable.Close();

            }
            RefreshSeats();
        }

        #region Spliting Table Items
        /// <summary>
        /// The same parameter set (branch, splitting table, source seat, empty voucher type and
        /// prefix) is sent to two stored procedures. One returns the order master IDs kept in
        /// dtMargeTableMasterIDs; the other returns the lines shown in the split grid, which is
        /// cleared first.
        /// </summary>
        private void btnShowItemToSplit_Click(object sender, EventArgs e)
        {
            try
            {
                GridContentClear(ref dgvItemToSplit);
                DataSet dsData = new DataSet();
                DataSet dsdtMargeTableMasterIDs = new DataSet();
                object[,] objParam ={
                            {"@_branchID",General.BRANCHID },
                            {"@_tableID",SplitingTableID },
                            {"@_seatNo",cbSplitingSeatFrom.Text},
                            {"@_voucherType",""},
                            {"@_voucherPrefix",""}
                        };
                dsdtMargeTableMasterIDs = DB.ExecuteQuery_SP("INV_GetOrderTableMasterIDBYSeatNumber", objParam);
                dsData = DB.ExecuteQuery_SP("INV_GetInvTransactionDetailsBySeatNumber", objParam);
                dtMargeTableMasterIDs = dsdtMargeTableMasterIDs.Tables[0];
                if (dsData.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsData.Tables[0].Rows.Count; i++)
                    {
                        // Each line goes into the grid's first free row, and its serial is that
                        // row's 1-based index.
                        int index = dgvItemToSplit.FirstFreeRow;
                        dgvItemToSplit.Rows[index].Cells["_ListSerial"].Value = (index + 1).ToString();
                        dgvItemToSplit.Rows[index].Cells["_itemCode"].Value = dsData.Tables[0].Rows[i]["_itemCode"].ToString();
                        dgvItemToSplit.Rows[index].Cells["_itemDescription"].Value = dsData.Tables[0].Rows[i]["_itemDescription"].ToString();
                        dgvItemToSplit.Rows[index].Cells["_unitFactor"].Value = dsData.Tables[0].Rows[i]["_unitFactor"].ToString();
                        dgvItemToSplit.Rows[index].Cells["_miscellaneous"].Value = dsData.Tables[0].Rows[i]["_miscellaneous"].ToString();
                        dgvItemToSplit.Rows[index].Cells["_miscellaneousQty"].Value = dsData.Tables[0].Rows[i]["_miscellaneousQty"].ToString();
                        dgvItemToSplit.Rows[index].Cells["_miscellaneousRate"].Value = dsData.Tables[0].Rows[i]["_miscellaneousRate"].ToString();
                        dgvItemToSplit.Rows[index].Cells["_miscellaneousLedgerRow"].Value = dsData.Tables[0].Rows[i]["_miscellaneousLedgerRow"].ToString();
                        dgvItemToSplit.Rows[index].Cells["_qty"].Value = dsData.Tables[0].Rows[i]["_qty"].ToString();
                    }
                }
            }
            catch (Exception) { }
        }
        #endregion
        #region Load Order No

        /// <summary>
        /// Loads order voucher "OT" by number only when the box holds a positive value. The typed
        /// number is written back after the load, and the date is reset to the software date.
        /// </summary>
        private void btnLoadOrder_Click(object sender, EventArgs e)
        {
            if (General.Val(txtOrderNo.Text) > 0)
            {
                try
                {
                    string orderNoHoldValue = txtOrderNo.Text;
                    LoadInvTransMaster("OT", txtOrderNo.Text, 0);
                    txtOrderNo.Text = orderNoHoldValue;
                    dtpDate.Value = General.SoftwareDate;
                    if (UserRights.HasAddRight(VOUCHERTYPE)) btnSave.Enabled = true;
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Setting the group ID to 0 before reloading removes the group filter, so the full product
        /// list is loaded.
        /// </summary>
        private void btnAllProductTbBill_Click_2(object sender, EventArgs e)
        {
            LastSelectedGroupID = 0;
            LoadProductList();
            LoadProducts();
        }

        #endregion

        #region Description

        /// <summary>
        /// The same DataTable is bound to both description grids, so they show the same rows, and
        /// the first grid is scrolled back to the top.
        /// </summary>
        void LoadGroupDescription(int selectedProductGroupID)
        {
            DataTable DtTable = new DataTable();
            DtTable = GetProductDescByGroupID(selectedProductGroupID);
            try
            {
                dgvDescription.DataSource = DtTable;
                dgvDescription2.DataSource = DtTable;
                dgvDescription.FirstDisplayedScrollingRowIndex = 0;
            }
            catch (Exception) { };
        }
        #endregion

        private void btnDescription_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A click on any cell toggles the check box of the current row. A null value counts as
        /// unchecked, so the first click sets it to true.
        /// </summary>
        private void dgvDescription_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewCheckBoxCell chkCell = new DataGridViewCheckBoxCell();
                chkCell = (DataGridViewCheckBoxCell)this.dgvDescription.CurrentRow.Cells["colChk"];
                if (chkCell.Value == null) chkCell.Value = false;
                switch (chkCell.Value.ToString())
                {
                    case "False":
                        chkCell.Value = true;
                        break;
                    case "True":
                        chkCell.Value = false;
                        break;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Loads the "OT" order for a positive token number; save is then enabled only for users
        /// with add rights.
        /// </summary>
        private void btnTokenNumber_Click(object sender, EventArgs e)
        {
            if (General.Val(txtTokenNo.Text) > 0)
            {
                try
                {
                    LoadInvTransMasterByTokenNumber("OT", txtTokenNo.Text);
                    if (UserRights.HasAddRight(VOUCHERTYPE)) btnSave.Enabled = true;
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Appends each checked description, followed by a comma, to the existing description of
        /// the row recorded in activeItemGridRow. For example, "Spicy," with "No onion" checked
        /// becomes "Spicy,No onion,". The description list is then reloaded, every check is cleared
        /// and the quantity panel is hidden.
        /// </summary>
        private void btnSelectDescription_Click(object sender, EventArgs e)
        {
            try
            {
                string descText = dgvItems.Rows[activeItemGridRow].Cells["_description"].FormattedValue.ToString();
                for (int i = 0; i < dgvDescription.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvDescription.Rows[i].Cells["colChk"].Value) == true)
                    {
                        descText = descText + dgvDescription.Rows[i].Cells["colDescription"].FormattedValue.ToString() + ",";
                    }
                }
                dgvItems.Rows[activeItemGridRow].Cells["_description"].Value = descText;
                AddNewDescriptionsToGrid();
                LoadGroupDescription(selectedProductGroupID);
                for (int i = 0; i < dgvDescription.Rows.Count; i++)
                {
                    dgvDescription.Rows[i].Cells["colChk"].Value = false;
                }
                pnlQty.Visible = false;
            }
            catch (Exception) { }
        }
        private void dgvDescription_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Loading needs both a table number and a seat number; if either box is empty, nothing
        /// happens.
        /// </summary>
        private void btnLoadOrderByTableNo_Click(object sender, EventArgs e)
        {
            if (txtTableNoTbBill.Text != "")
            {
                try
                {
                    if (txtTableNoTbBill.Text != "" && txtSeatNo.Text !="") LoadInvTransMasterByTableNumberAndSeatNumber(txtTableNoTbBill.Text, txtSeatNo.Text);
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// The keyboard panel is moved to the top-left corner and shown only when it is not already
        /// visible.
        /// </summary>
        private void btnKeyBoard_Click(object sender, EventArgs e)
        {
            try
            {
                if (frmKeyBoard.Visible == true)
                {
                }
                else
                {
                    pnlKeyboard.Location = new System.Drawing.Point(0, 0);
                    frmKeyBoard.Show();
                }
            }
            catch (Exception) { }
        }
    }
}
