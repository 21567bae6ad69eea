/*
 * Handles the touch sales form's user events. A cell click in a split, merge or pending-order
 * table grid stores that table's ID and fills the seat combo boxes from SelectSeatsForSplitMerge.
 * The "next" buttons then cycle those combos. In the item grid, a TouchTextBox is laid over the
 * MRP or Qty cell and each edit recomputes that row's Amount and the totals. Pending-order items
 * are loaded by table and seat or by token, and both loaders replace dtMasterIDsToInactive. The
 * rest toggle descriptions, recalculate amounts and swap button hover images.
 */
using System;
using ZenbeVia;
using System.Data;
using IxdeNex.Transaction;
using TouchTextBox = ZenbeVia.Windows.Forms.TouchTextBox;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {


        /// <summary>
        /// Control references read and written by the handlers below; each must be assigned before
        /// its handler runs, or the member access throws NullReferenceException.
        /// </summary>
        ZenbeVia.Windows.Forms.Button btnClose;
        ZenbeVia.Windows.Forms.Button btnCancel;
        ZenbeVia.Windows.Forms.Button btnPrint;
        ZenbeVia.Windows.Forms.Button btnDelete;
        ZenbeVia.Windows.Forms.Button btnEdit;
        ZenbeVia.Windows.Forms.Button btnSave;
        ZenbeVia.Windows.Forms.CheckBox chkBillNumber;
        TouchTextBox txtBillNum;
        TouchTextBox txtGridItemData;
        ZenbeVia.Windows.Forms.DataGridView dgvItems;
        ZenbeVia.Windows.Forms.Button btnAddLess;
        ZenbeVia.Windows.Forms.Panel pnlDescriptionGrid;
        ZenbeVia.Windows.Forms.DataGridView dgvDescription;
        ZenbeVia.Windows.Forms.Panel pnlPendingOrder;
        ZenbeVia.Windows.Forms.ComboBox cbPendingOrdrTableSeats;
        ZenbeVia.Windows.Forms.DataGridView dgvPendingOrderItems;
        System.Windows.Forms.DataGridViewTextBoxColumn TokenNumber;
        ZenbeVia.Windows.Forms.DataGridView dgvPendingOrderTables;
        ZenbeVia.Windows.Forms.ComboBox cbMSeatsFrom1;
        ZenbeVia.Windows.Forms.ComboBox cbMSeatsFrom2;
        ZenbeVia.Windows.Forms.DataGridView dgvTablesToMerge;
        ZenbeVia.Windows.Forms.ComboBox cbSplitingSeatTo;
        ZenbeVia.Windows.Forms.ComboBox cbSplitingSeatFrom;
        ZenbeVia.Windows.Forms.DataGridView dgvItemToSplit;
        ZenbeVia.Windows.Forms.DataGridView dgvSplitingTables;
        System.Windows.Forms.DataGridViewTextBoxColumn Tables;


        /// <summary>
        /// Flips the "chk" box of the grid's current row on any cell click, so the toggle follows
        /// CurrentRow rather than e.RowIndex.
        /// </summary>
        private void dgvDescription_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {          
            System.Windows.Forms.DataGridViewCheckBoxCell chkCell = new System.Windows.Forms.DataGridViewCheckBoxCell();           
            chkCell = (System.Windows.Forms.DataGridViewCheckBoxCell)dgvDescription.CurrentRow.Cells["chk"];
           
            // A never-set cell counts as unchecked, so the first click on it sets true.
            if (chkCell.Value == null)
                chkCell.Value = false;

            // A bool value's ToString gives "True" or "False"; any other value matches neither
            // case and is left as it is.
            string _val = chkCell.Value.ToString();
            switch (_val)
            {
                case "True":
                    chkCell.Value = false;
                    break;

                case "False":
                    chkCell.Value = true;
                    break;
            }
        }

        private void btnTokenNumber_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Joins the Name text of every checked description row, each followed by "\n". With
        /// "Spicy" and "No onion" checked the result is "Spicy\nNo onion\n", and with none checked
        /// it is "". Convert.ToBoolean turns a null cell into false, so untouched rows count as
        /// unchecked.
        /// </summary>
        private void btnSelectDescription_Click(object sender, EventArgs e)
        {
            string _description = "";
            for (int i = 0; i < dgvDescription.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvDescription.Rows[i].Cells["chk"].Value))
                {
                    _description = _description + dgvDescription.Rows[i].Cells["Name"].FormattedValue.ToString() + "\n";
                }
            }

            // activeItemGridRow must already hold the item row that opened this panel; the joined
            // text overwrites that row's Desc cell, even when it is empty.
            dgvItems.Rows[activeItemGridRow].Cells["Desc"].Value = _description;
            pnlDescriptionGrid.Visible = false;
        }

        private void dgvDescription_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
         
        }

        private void btnLoadOrderByTableNo_Click(object sender, EventArgs e)
        {
           
        }

        private void btnKeyBoard_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Selecting a table to split clears both seat combos and the item grid, then adds 15 blank
        /// item rows. It stores the table's ID and number. The "from" list gets that table's seats
        /// from SelectSeatsForSplitMerge, and the "to" list gets the remaining SEATS entries.
        /// </summary>
        private void dgvSplitingTables_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                cbSplitingSeatFrom.Items.Clear();
                cbSplitingSeatTo.Items.Clear();
                dgvItemToSplit.Rows.Clear();
                dgvItemToSplit.Rows.Add(15);
                // A null TableID cell throws here, after the clears above, so the combos stay
                // empty and the catch ends the handler.
                SplitingTableID = Convert.ToInt32(dgvSplitingTables.CurrentRow.Cells["TableID"].Value.ToString());
                SplitingTableNumber = dgvSplitingTables.CurrentRow.Cells["TableNumber"].Value.ToString();

                InventoryTransactionMaster master = new InventoryTransactionMaster();
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = master.SelectSeatsForSplitMerge(SplitingTableID);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    cbSplitingSeatFrom.Items.Add(ds.Tables[0].Rows[i]["Seat"].ToString());
                }

                // Contains uses Equals, so a SEATS entry is left out only when it equals one of
                // the seat strings added above. With seats "A" and "B" taken and SEATS holding A
                // to D, the "to" list becomes C and D.
                for (int i = 0; i < SEATS.Length; i++)
                {
                    if (!cbSplitingSeatFrom.Items.Contains(SEATS[i]))
                    {
                        cbSplitingSeatTo.Items.Add(SEATS[i]);
                    }
                }

                // Setting SelectedIndex to 0 throws ArgumentOutOfRangeException when a list is
                // empty, for example when every seat is taken, and the catch then skips the
                // remaining line.
                cbSplitingSeatFrom.SelectedIndex = 0;
                cbSplitingSeatTo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Both merge combos get the same seat list for the clicked table. They are cleared before
        /// the try, so they stay empty when the lookup fails.
        /// </summary>
        private void dgvTablesToMerge_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            cbMSeatsFrom1.Items.Clear();
            cbMSeatsFrom2.Items.Clear();
            try
            {
                MergeTableID = Convert.ToInt32(dgvTablesToMerge.CurrentRow.Cells["MMTableID"].Value.ToString());

                InventoryTransactionMaster master = new InventoryTransactionMaster();
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = master.SelectSeatsForSplitMerge(MergeTableID);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    cbMSeatsFrom1.Items.Add(ds.Tables[0].Rows[i]["Seat"].ToString());
                    cbMSeatsFrom2.Items.Add(ds.Tables[0].Rows[i]["Seat"].ToString());
                }
                cbMSeatsFrom1.SelectedIndex = 0;
                cbMSeatsFrom2.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
            }
        }

        private void btnSetTableAndSeat_Click_1(object sender, EventArgs e)
        {
          
        }

        private void btnSittingTable_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Prints the voucher whose master ID is currently held in InvTransMasterID.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintVoucher(InvTransMasterID);
        }

        /// <summary>
        /// Each keystroke in the cash box recomputes the balance.
        /// </summary>
        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            calculateBalanceAmt();
        }

        /// <summary>
        /// Both the additional-amount box and the bill discount box run the same recalculation.
        /// </summary>
        private void txtAdAmt1TbBill_TextChanged(object sender, EventArgs e)
        {
            calculateAdditionalAmt();
        }

        private void txtBillDisc_TextChanged(object sender, EventArgs e)
        {
            calculateAdditionalAmt();
        }

        /// <summary>
        /// The bill number box accepts input only while the checkbox is checked.
        /// </summary>
        private void chkBillNumber_CheckedChanged(object sender, EventArgs e)
        {
            txtBillNum.Enabled = chkBillNumber.Checked;
        }

        /// <summary>
        /// Entering an MRP or Qty cell lays the shared TouchTextBox over that cell, and entering
        /// any other column hides it.
        /// </summary>
        private void dgvItems_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            switch (dgvItems.Columns[e.ColumnIndex].Name)
            {
                case "MRP":
                case "Qty":
                    {
                        var _with1 = dgvItems.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // GetCellDisplayRectangle is relative to the grid, so adding the grid's
                        // Left and Top gives coordinates in the grid's parent. A cell at (120,44)
                        // in a grid at (10,200) puts the box at (130,244).
                        txtGridItemData.Left = dgvItems.Left + dgvItems.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtGridItemData.Top = dgvItems.Top + dgvItems.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        // MinimumSize uses the visible, clipped part of the cell, while Width and
                        // Height use the full cell. The minus 1 keeps an 80x22 cell's box at
                        // 79x21, inside the grid lines.
                        txtGridItemData.MinimumSize = new System.Drawing.Size(dgvItems.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvItems.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtGridItemData.Width = dgvItems.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtGridItemData.Height = dgvItems.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtGridItemData.Visible = true;

                        // Setting Text here raises txtGridItemData_TextChanged, which writes the
                        // same value back and recomputes the row. A null cell becomes "".
                        if (_with1.Value != null)
                        {
                            txtGridItemData.Text = _with1.Value.ToString();
                        }
                        else
                        {
                            txtGridItemData.Text = "";
                        }

                        // The box is brought in front of the grid and its text selected, so the
                        // first keystroke replaces the old value.
                        txtGridItemData.BringToFront();
                        txtGridItemData.SelectAll();
                        txtGridItemData.Focus();

                        break;
                    }


                // Other columns hide the overlay and return focus to the grid.
                default:
                    {
                        txtGridItemData.Visible = false;
                        dgvItems.Focus();
                        break;
                    }
            }
        }

        /// <summary>
        /// The text goes into the grid's current cell, which stays the MRP or Qty cell that opened
        /// the overlay. Amount is then rebuilt as Qty times MRP. A failed TryParse leaves 0, so an
        /// empty or non-numeric entry makes Amount "0", while Qty "2" and MRP "12.5" give "25".
        /// </summary>
        private void txtGridItemData_TextChanged(object sender, EventArgs e)
        {
            dgvItems.CurrentCell.Value = txtGridItemData.Text;
            double _qty, _mrp;
            double.TryParse(dgvItems.CurrentRow.Cells["Qty"].Value?.ToString(), out _qty);
            double.TryParse(dgvItems.CurrentRow.Cells["MRP"].Value?.ToString(), out _mrp);
            dgvItems.CurrentRow.Cells["Amount"].Value = (_qty * _mrp).ToString();
            // Grid totals are refreshed before calculate runs.
            dgvItems.CalculateAutoSummary();
            calculate();
        }

        private void btnSplitClose_Click(object sender, EventArgs e)
        {
            frmSplit.Close();
        }

        private void btnMergeClose_Click(object sender, EventArgs e)
        {
            frmMerge.Close();
        }

        /// <summary>
        /// isTableLoaded is reset before the table form closes.
        /// </summary>
        private void btnfrmTableClose_Click(object sender, EventArgs e)
        {
            isTableLoaded = false;
            frmTable.Close();
        }

        /// <summary>
        /// Only the save button also switches to flat style on hover; all six buttons share the
        /// same two hover and normal images.
        /// </summary>
        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSave.BackgroundImage = JalroNia.Properties.Resources.btnsavehvr;
        }

        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            btnSave.BackgroundImage = JalroNia.Properties.Resources.btnsave;
        }

        private void btnEdit_MouseEnter(object sender, EventArgs e)
        {
            btnEdit.BackgroundImage = JalroNia.Properties.Resources.btnsavehvr;
        }

        private void btnEdit_MouseLeave(object sender, EventArgs e)
        {
            btnEdit.BackgroundImage = JalroNia.Properties.Resources.btnsave;
        }

        private void btnDelete_MouseEnter(object sender, EventArgs e)
        {
            btnDelete.BackgroundImage = JalroNia.Properties.Resources.btnsavehvr;
        }

        private void btnDelete_MouseLeave(object sender, EventArgs e)
        {
            btnDelete.BackgroundImage = JalroNia.Properties.Resources.btnsave;
        }

        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            btnPrint.BackgroundImage = JalroNia.Properties.Resources.btnsavehvr;
        }

        private void btnPrint_MouseLeave(object sender, EventArgs e)
        {
            btnPrint.BackgroundImage = JalroNia.Properties.Resources.btnsave;
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            btnCancel.BackgroundImage = JalroNia.Properties.Resources.btnsavehvr;
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            btnCancel.BackgroundImage = JalroNia.Properties.Resources.btnsave;
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            btnClose.BackgroundImage = JalroNia.Properties.Resources.btnsavehvr;
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            btnClose.BackgroundImage = JalroNia.Properties.Resources.btnsave;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Switches the label between its two values; any text other than "A -" becomes "A -".
        /// </summary>
        private void btnAddLess_Click(object sender, EventArgs e)
        {
            if (btnAddLess.Text == "A -")
                btnAddLess.Text = "L +";
            else
                btnAddLess.Text = "A -";
        }

        /// <summary>
        /// Steps to the next "from" seat and wraps from the last to index 0. With a single seat the
        /// index does not change and no SelectedIndexChanged fires, so the explicit reload keeps
        /// the item grid refreshed. With an empty list the index -1 equals Count-1, and setting 0
        /// throws.
        /// </summary>
        private void btnNextFromSeat_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbSplitingSeatFrom.SelectedIndex != (cbSplitingSeatFrom.Items.Count - 1))
                {
                    cbSplitingSeatFrom.SelectedIndex = cbSplitingSeatFrom.SelectedIndex + 1;
                }
                else
                {
                    cbSplitingSeatFrom.SelectedIndex = 0;
                }
                btnShowItemToSplit_Click(null, null);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same wrap-around for the "to" seat, without reloading items.
        /// </summary>
        private void btnNextToSeat_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbSplitingSeatTo.SelectedIndex != (cbSplitingSeatTo.Items.Count - 1))
                    cbSplitingSeatTo.SelectedIndex = cbSplitingSeatTo.SelectedIndex + 1;
                else
                    cbSplitingSeatTo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same wrap-around for the first merge seat combo.
        /// </summary>
        private void btnNextMergeSeat1_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbMSeatsFrom1.SelectedIndex != (cbMSeatsFrom1.Items.Count - 1))
                    cbMSeatsFrom1.SelectedIndex = cbMSeatsFrom1.SelectedIndex + 1;
                else
                    cbMSeatsFrom1.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same wrap-around for the second merge seat combo.
        /// </summary>
        private void btnNextMergeSeat2_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbMSeatsFrom2.SelectedIndex != (cbMSeatsFrom2.Items.Count - 1))
                    cbMSeatsFrom2.SelectedIndex = cbMSeatsFrom2.SelectedIndex + 1;
                else
                     cbMSeatsFrom2.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reloads the items to split whenever the "from" seat changes, including the change made
        /// by setting SelectedIndex when the table is selected, if this handler is subscribed.
        /// </summary>
        private void cbSplitingSeatFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                btnShowItemToSplit_Click(null, null);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Both pending-order grids are reloaded on every click, before visibility is toggled.
        /// ShowDialog blocks until the pending-order form closes, with the panel placed at its
        /// top-left.
        /// </summary>
        private void btnPendingOrder_Click(object sender, EventArgs e)
        {
            try
            {
                LoadPendingOrderTablesToGrid();
                LoadPendingOrderTokensToGrid();

                if (frmPendingOrder.Visible)
                {
                    frmPendingOrder.Hide();
                }
                else
                {
                    pnlPendingOrder.Location = new System.Drawing.Point(0, 0);
                    frmPendingOrder.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }
        
       

        private void btnPendingOrdClose_Click(object sender, EventArgs e)
        {
            frmPendingOrder.Close();
        }

        /// <summary>
        /// Stores the pending table's ID and number, fills its seat combo from the same seat query
        /// used for split and merge, and selects the first seat. An empty result makes that
        /// selection throw.
        /// </summary>
        private void dgvPendingOrderTables_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                cbPendingOrdrTableSeats.Items.Clear();
                pendingOrderTableID = Convert.ToInt32(dgvPendingOrderTables.CurrentRow.Cells["PendingOrderTableID"].Value.ToString());
                pendingOrderTableNumber = dgvPendingOrderTables.CurrentRow.Cells["PendingOrderTableNo"].Value.ToString();

                InventoryTransactionMaster master = new InventoryTransactionMaster();
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = master.SelectSeatsForSplitMerge(pendingOrderTableID);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    cbPendingOrdrTableSeats.Items.Add(ds.Tables[0].Rows[i]["Seat"].ToString());
                }
                cbPendingOrdrTableSeats.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Clears the pending-item grid and runs two stored procedures with the same parameters:
        /// branch, table ID, seat text and empty dates. The master result goes into
        /// dtMasterIDsToInactive, and each detail row becomes one grid row.
        /// </summary>
        private void LoadPendingOrderItemsByTableAndSeat()
        {
            try
            {
                GridContentClear(ref dgvPendingOrderItems);
                System.Data.DataSet ds = new System.Data.DataSet();
                System.Data.DataSet dsMaster = new System.Data.DataSet();
                object[,] objSearch= { {"BranchID" ,ZenbeVia.General.BRANCHID },
                                    { "TableID",pendingOrderTableID },
                                    { "Seat",cbPendingOrdrTableSeats .Text},
                                    {"FromDate",""},
                                    {"ToDate",""} };

                dsMaster = DB.ExecuteQuery_SP("Load_InventoryTransactionMasterByTable", objSearch);
                ds = DB.ExecuteQuery_SP("Load_InventoryTransactionDetailsByTable", objSearch);
                // The master table is replaced even when no detail rows come back.
                dtMasterIDsToInactive = dsMaster.Tables[0];

                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Each detail row goes into the row reported by FirstFreeRow, numbered
                        // from 1, so free row 0 shows "1". No rows are added here.
                        int _gridRowNum = dgvPendingOrderItems.FirstFreeRow;
                        dgvPendingOrderItems.Rows[_gridRowNum].Cells["pSlNo"].Value = (_gridRowNum + 1).ToString();
                        dgvPendingOrderItems.Rows[_gridRowNum].Cells["pBarCode"].Value = ds.Tables[0].Rows[i]["BarCode"].ToString();
                        dgvPendingOrderItems.Rows[_gridRowNum].Cells["pName"].Value = ds.Tables[0].Rows[i]["ItemName"].ToString();
                        dgvPendingOrderItems.Rows[_gridRowNum].Cells["pToken"].Value = ds.Tables[0].Rows[i]["TokenNumber"].ToString();
                        dgvPendingOrderItems.Rows[_gridRowNum].Cells["pItemID"].Value = ds.Tables[0].Rows[i]["ItemID"].ToString();
                        dgvPendingOrderItems.Rows[_gridRowNum].Cells["pQty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                        dgvPendingOrderItems.Rows[_gridRowNum].Cells["pMRP"].Value = ds.Tables[0].Rows[i]["MRP"].ToString();
                        dgvPendingOrderItems.Rows[_gridRowNum].Cells["pBatch"].Value = ds.Tables[0].Rows[i]["BatchNo"].ToString();
                        dgvPendingOrderItems.Rows[_gridRowNum].Cells["pDesc"].Value = ds.Tables[0].Rows[i]["Description"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
            }        
        }

        /// <summary>
        /// Same fill as the table-and-seat loader, but keyed by token. It looks up voucher type
        /// "OP" with an empty prefix and the form's FORMTYPE, and loads the master before the
        /// details.
        /// </summary>
        private void LoadPendingOrderItemsByTokenNumber()
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet dsMaster = new DataSet();
                GridContentClear(ref dgvPendingOrderItems);

                InventoryTransactionMaster master = new InventoryTransactionMaster();
                master.TokenNumber = pendingOrderToken.ToString();
                master.VoucherPrefix = "";
                master.VoucherType = "OP";
                master.VoucherForm = FORMTYPE;

                dsMaster = master.LoadInvTransactionMasterByTokenNumber();
                // dtMasterIDsToInactive is replaced with this token's master rows before the
                // details are read.
                dtMasterIDsToInactive = dsMaster.Tables[0];

                ds = master.LoadInvTransactionDetailsByTokenNumber();
               
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Rows are placed and numbered exactly as in the table-and-seat loader.
                        int _gridRowNum = dgvPendingOrderItems.FirstFreeRow;
                        dgvPendingOrderItems.Rows[_gridRowNum].Cells["pSlNo"].Value = (_gridRowNum + 1).ToString();
                        dgvPendingOrderItems.Rows[_gridRowNum].Cells["pBarCode"].Value = ds.Tables[0].Rows[i]["BarCode"].ToString();
                        dgvPendingOrderItems.Rows[_gridRowNum].Cells["pName"].Value = ds.Tables[0].Rows[i]["ItemName"].ToString();
                        dgvPendingOrderItems.Rows[_gridRowNum].Cells["pToken"].Value = ds.Tables[0].Rows[i]["TokenNumber"].ToString();
                        dgvPendingOrderItems.Rows[_gridRowNum].Cells["pItemID"].Value = ds.Tables[0].Rows[i]["ItemID"].ToString();
                        dgvPendingOrderItems.Rows[_gridRowNum].Cells["pQty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                        dgvPendingOrderItems.Rows[_gridRowNum].Cells["pMRP"].Value = ds.Tables[0].Rows[i]["MRP"].ToString();
                        dgvPendingOrderItems.Rows[_gridRowNum].Cells["pBatch"].Value = ds.Tables[0].Rows[i]["BatchNo"].ToString();
                        dgvPendingOrderItems.Rows[_gridRowNum].Cells["pDesc"].Value = ds.Tables[0].Rows[i]["Description"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
