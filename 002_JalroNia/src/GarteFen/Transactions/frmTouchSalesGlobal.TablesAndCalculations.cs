/*
 * Drives the table-and-billing part of the touch sales form. GenerateTables lays table buttons out
 * in rows inside pnlTables and marks a table occupied when the table list from LoadTablesToMerge
 * holds its ID. The merge, split and pending-order grids are filled from that same list. Clicking
 * a table first resets the eight seat buttons and then colours the seats that are taken, and it
 * can close frmTable. Keypad handlers edit whichever box General.ActiveTouchTextBox points to. The
 * calculate methods rebuild the grand total and balance from the dgvItems NetTotal summary, and
 * two public helpers sum or scan tax percentages over the filled grid rows.
 */
#region NameSpaces

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;


using ZenbeVia;
using IxdeNex;

using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;


using DevExpress.XtraPrinting;
using IxdeNex.Transaction;
using System.Media;
using System.Net.Http;
using Newtonsoft.Json.Linq;

#endregion

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds pnlTables from scratch with one TouchSittingTables button per table row. Each
        /// button starts as vacant, and it gets the occupied image when its table ID appears in the
        /// list from LoadTablesToMerge.
        /// </summary>
        private void GenerateTables(DataTable dt)
        {
            // The table list is fetched here for the selected price category, and it replaces
            // whatever table the caller passed in.
            dt = GetTableListDetails(Convert.ToInt32(cbPriceCategory.SelectedValue));
            DataSet dsTables = new DataSet();
            InventoryTransactionMaster tableDetails = new InventoryTransactionMaster();
            // This result serves only as an occupancy lookup: its PK_BS_Vouchers_BT_VoucherNumber
            // column is compared against each table's PK_BS_TableID below.
            dsTables = tableDetails.LoadTablesToMerge();

            // Each button takes a fixed 6-pixel gap plus its own size, so the horizontal and
            // vertical steps are button width + 6 and button height + 6.
            int padingPixceltoSittingTableBtn = 6;
            int padingPixcelPlusSittingButtonWidth = padingPixceltoSittingTableBtn + btnSittingTable.Width;
            int padingPixcelPlusSittingButtonHeight = padingPixceltoSittingTableBtn + btnSittingTable.Height;

            // Both counters are 1-based. countColumns is the slot the next button will fill in the
            // current row.
            int countColumns = 1;
            int countRows = 1;

            //Used to clear tables panel to create new tables;
            pnlTables.Controls.Clear();

            for (int i = 0; i < Convert.ToInt32(dt.Rows.Count); i++)
            {
                TouchSittingTables button = new TouchSittingTables();
                button.TextAlign = ContentAlignment.BottomCenter;
                button.FlatStyle = FlatStyle.Flat;
                button.FlatAppearance.BorderSize = 0;

                button.ForeColor = System.Drawing.Color.White;

                button.Image = JalroNia.Properties.Resources.tableVacant;
                button.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // Every occupancy row is checked against the current table, with no early exit.
                // Any match is enough to switch the image.
                if (dsTables.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < dsTables.Tables[0].Rows.Count; j++)
                    {

                        if (dsTables.Tables[0].Rows[j]["PK_BS_Vouchers_BT_VoucherNumber"].ToString() == dt.Rows[i]["PK_BS_TableID"].ToString())
                        {
                            button.Image = JalroNia.Properties.Resources.tableoccupied;
                        }
                    }
                }

                button.Size = btnSittingTable.Size;
                button.Visible = true;

                pnlTables.Controls.Add(button);
                // Each button shares one click handler, which reads the table back from the
                // button's Value.
                button.Click += new EventHandler(SittingTable_Click);
                #region Button / Table Properties

                // Worked layout with a 100-pixel button in a 400-pixel panel gives a step of 106.
                // Column 1 passes (106 < 388) and sits at left 6, then column 2 (212) at 112 and
                // column 3 (318) at 218. Column 4 (424) fails, so that button wraps to left 6 on
                // the next row. countColumns then becomes 2 because the wrapped button already
                // holds column 1.
                int left;
                int top;

                // This code sets buttons on rows and columns
                if ((padingPixcelPlusSittingButtonWidth * countColumns) < pnlTables.Width - 12)
                {
                    //This part sets location of every multiple  button after previous one.
                    left = (padingPixcelPlusSittingButtonWidth * (countColumns - 1)) + padingPixceltoSittingTableBtn;
                    top = (padingPixcelPlusSittingButtonHeight * (countRows - 1)) + padingPixceltoSittingTableBtn;

                    button.Left = left;
                    button.Top = top;
                    countColumns += 1;
                }
                else
                {
                    countColumns = 2; // for every new row columns set to 2 NOT 1.
                    countRows += 1;

                    left = padingPixceltoSittingTableBtn;
                    top = (padingPixcelPlusSittingButtonHeight * (countRows - 1)) + padingPixceltoSittingTableBtn;

                    button.Left = left;
                    button.Top = top;
                }
                #endregion
                // Lines the vacant and occupied legend buttons up with the auto-seat checkbox. It
                // sits inside the loop, so it runs only when at least one table exists.
                btnVacant.Top = btnOccupaid.Top = chkAutoSeatSelect.Top;
                button.Text = dt.Rows[i]["TableName"].ToString();
                // The Value carries the table ID that SittingTable_Click later passes to
                // FillOccupiedSeats and stores in txtTableNoTbBill.ControlValue.
                button.Value = Convert.ToInt64(dt.Rows[i]["PK_BS_TableID"]);
            }
        }


        /// <summary>
        /// Binds the LoadTablesToMerge list to the split grid. When that list is empty, DataSource
        /// is left as it was, so the grid keeps whatever it showed before.
        /// </summary>
        private void LoadTablesToGridForSplit()
        {
            DataSet dsTables = new DataSet();
            InventoryTransactionMaster tableDetails = new InventoryTransactionMaster();
            dsTables = tableDetails.LoadTablesToMerge();

            if (dsTables.Tables[0].Rows.Count > 0)
                dgvSplitingTables.DataSource = dsTables.Tables[0];

        }

        /// <summary>
        /// Same list and same empty-list rule as the split grid, bound here to the merge grid.
        /// </summary>
        private void LoadTablesToGridForMerge()
        {
            DataSet dsTables = new DataSet();
            InventoryTransactionMaster tableDetails = new InventoryTransactionMaster();
            dsTables = tableDetails.LoadTablesToMerge();

            if (dsTables.Tables[0].Rows.Count > 0)
                dgvTablesToMerge.DataSource = dsTables.Tables[0];

        }

        /// <summary>
        /// Fills the pending-order tables grid from the same LoadTablesToMerge list. It is left
        /// untouched when no rows come back.
        /// </summary>
        private void LoadPendingOrderTablesToGrid()
        {
            DataSet dsTables = new DataSet();
            InventoryTransactionMaster tableDetails = new InventoryTransactionMaster();
            dsTables = tableDetails.LoadTablesToMerge();

            if (dsTables.Tables[0].Rows.Count > 0)
                dgvPendingOrderTables.DataSource = dsTables.Tables[0];

        }

        /// <summary>
        /// Fills the pending-order tokens grid from the same LoadTablesToMerge list, with the same
        /// empty-list behaviour.
        /// </summary>
        private void LoadPendingOrderTokensToGrid()
        {
            DataSet dsTables = new DataSet();
            InventoryTransactionMaster tableDetails = new InventoryTransactionMaster();
            dsTables = tableDetails.LoadTablesToMerge();

            if (dsTables.Tables[0].Rows.Count > 0)
                dgvPendingOrderTokens.DataSource = dsTables.Tables[0];

        }

        private void LoadTablesToSplit()
        {
            DataSet dsTables = new DataSet();
            InventoryTransactionMaster tableDetails = new InventoryTransactionMaster();
            dsTables = tableDetails.LoadTablesToMerge();

            for (int i = 0; i < Convert.ToInt32(dsTables.Tables[0].Rows.Count); i++)
            {
                TouchTablesToSplit button = new TouchTablesToSplit();

                button.FlatStyle = FlatStyle.System;
                button.Visible = true;

                // Each split button routes to SplitingTables_Click, which reads the button's Value
                // as the table ID.
                button.Click += new EventHandler(SplitingTables_Click);

                button.Text = dsTables.Tables[0].Rows[i]["TableName"].ToString();
                button.Value = Convert.ToInt64(dsTables.Tables[0].Rows[i]["PK_BS_TableID"]);
            }
        }


        /// <summary>
        /// Records the chosen table in MergeTableID and lists its seats in both merge combos so
        /// either combo can pick a seat from that table.
        /// </summary>
        private void MergeTables_Click(object sender, EventArgs e)
        {
            TouchTablesToMerge button = (TouchTablesToMerge)sender;
            cbMSeatsFrom1.Items.Clear();
            cbMSeatsFrom2.Items.Clear();
            try
            {
                MergeTableID = Convert.ToInt32(button.Value);

                InventoryTransactionMaster tableDetails = new InventoryTransactionMaster();
                DataSet dsGetSeats = new DataSet();

                dsGetSeats = tableDetails.SelectSeatsForSplitMerge(Convert.ToInt32(button.Value));

                for (int i = 0; i < dsGetSeats.Tables[0].Rows.Count; i++)
                {
                    cbMSeatsFrom1.Items.Add(dsGetSeats.Tables[0].Rows[i]["FK_BS_SeatNo"].ToString());
                    cbMSeatsFrom2.Items.Add(dsGetSeats.Tables[0].Rows[i]["FK_BS_SeatNo"].ToString());


                }
                // When the table has no seats, setting index 0 on an empty combo throws. The empty
                // catch swallows it, which leaves both combos cleared and MergeTableID already
                // set.
                cbMSeatsFrom1.SelectedIndex = 0;
                cbMSeatsFrom2.SelectedIndex = 0;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Records SplitingTableID and lists the clicked table's seats in cbSplitingSeatFrom.
        /// </summary>
        private void SplitingTables_Click(object sender, EventArgs e)
        {
            TouchTablesToSplit button = (TouchTablesToSplit)sender;
            cbSplitingSeatFrom.Items.Clear();
            try
            {
                SplitingTableID = Convert.ToInt32(button.Value);

                InventoryTransactionMaster tableDetails = new InventoryTransactionMaster();
                DataSet dsGetSeats = new DataSet();

                dsGetSeats = tableDetails.SelectSeatsForSplitMerge(Convert.ToInt32(button.Value));

                for (int i = 0; i < dsGetSeats.Tables[0].Rows.Count; i++)
                {
                    cbSplitingSeatFrom.Items.Add(dsGetSeats.Tables[0].Rows[i]["FK_BS_SeatNo"].ToString());


                }
                // Throws on an empty seat list, and the catch below ignores that. The combo then
                // stays cleared while SplitingTableID is still updated.
                cbSplitingSeatFrom.SelectedIndex = 0;

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shows the clicked table on the bill and paints its occupied seats. It closes frmTable
        /// once both a table and a seat have been chosen, or straight away when auto seat select is
        /// ticked.
        /// </summary>
        private void SittingTable_Click(object sender, EventArgs e)
        {

            try
            {
                btnSittingTable.ForeColor = Color.FromArgb(255, 255, 255);
                RefreshTable();
                // Seats must be reset before FillOccupiedSeats runs. Otherwise seats taken at a
                // previously clicked table would stay in the occupied colour.
                RefreshSeats();

                TouchSittingTables button = (TouchSittingTables)sender;

                txtTableNoTbBill.Text = "";
                txtTableNoTbBill.ControlValue = "";

                txtTableNoTbBill.Text = button.Text;

                // The token number is copied from txtTokenNostoSet each time a table is picked.
                txtTokenNo.Text = txtTokenNostoSet.Text;
                txtTableNoTbBill.ControlValue = button.Value.ToString();
                FillOccupiedSeats(Convert.ToInt32(button.Value.ToString()));
                IsTableSelected = true;
                // IsSeatSelected is set elsewhere. When it is still false and auto select is off,
                // the table picker stays open until a seat is chosen.
                if ((IsTableSelected && IsSeatSelected) || chkAutoSeatSelect.Checked)
                {
                    frmTable.Close();
                    // Clearing all three flags means the next opening of the picker starts with
                    // nothing selected.
                    IsTableSelected = false;
                    IsSeatSelected = false;
                    isTableLoaded = false;
                    lblSelectedSeat.Text = "";
                    // An empty seat box is filled with "N/A" so that closing without a seat still
                    // leaves a value on the bill.
                    if (txtSeatNo.Text == "")
                        txtSeatNo.Text = "N/A";
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// For each seat row returned for the table, this finds the matching letter among SEATS[0]
        /// to SEATS[7] and gives that button the occupied colours. Seat values other than A to H
        /// change nothing.
        /// </summary>
        private void FillOccupiedSeats(int TableID)
        {
            DataSet dsOccupiedSeats = new DataSet();
            InventoryTransactionMaster tableDetails = new InventoryTransactionMaster();
            dsOccupiedSeats = tableDetails.SelectOccupiedSeats(TableID);

            if (dsOccupiedSeats.Tables[0].Rows.Count > 0)
            {
                for (int j = 0; j < dsOccupiedSeats.Tables[0].Rows.Count; j++)
                {

                    // The loop indexes SEATS from 0 to 7, so SEATS must hold at least eight
                    // entries. Exceptions here are not caught in this method and reach the
                    // caller's catch.
                    for (int i = 0; i < 8; i++)
                    {

                        if (dsOccupiedSeats.Tables[0].Rows[j]["FK_BS_SeatNo"].ToString() == SEATS[i].ToString())
                        {

                            switch (SEATS[i].ToString())
                            {
                                case "A":
                                    {

                                        btnSeatA.ForeColor = Color.FromArgb(255, 255, 255);
                                        btnSeatA.BackColor = Color.FromArgb(190, 30, 33);
                                        break;
                                    }
                                case "B":
                                    {

                                        btnSeatB.ForeColor = Color.FromArgb(255, 255, 255);
                                        btnSeatB.BackColor = Color.FromArgb(190, 30, 33);
                                        break;
                                    }
                                case "C":
                                    {

                                        btnSeatC.ForeColor = Color.FromArgb(255, 255, 255);
                                        btnSeatC.BackColor = Color.FromArgb(190, 30, 33);
                                        break;
                                    }
                                case "D":
                                    {
                                        btnSeatD.ForeColor = Color.FromArgb(255, 255, 255);
                                        btnSeatD.BackColor = Color.FromArgb(190, 30, 33);
                                        break;
                                    }
                                case "E":
                                    {

                                        btnSeatE.ForeColor = Color.FromArgb(255, 255, 255);
                                        btnSeatE.BackColor = Color.FromArgb(190, 30, 33);
                                        break;
                                    }
                                case "F":
                                    {

                                        btnSeatF.ForeColor = Color.FromArgb(255, 255, 255);
                                        btnSeatF.BackColor = Color.FromArgb(190, 30, 33);
                                        break;
                                    }
                                case "G":
                                    {

                                        btnSeatG.ForeColor = Color.FromArgb(255, 255, 255);
                                        btnSeatG.BackColor = Color.FromArgb(190, 30, 33);
                                        break;
                                    }
                                case "H":
                                    {

                                        btnSeatH.ForeColor = Color.FromArgb(255, 255, 255);
                                        btnSeatH.BackColor = Color.FromArgb(190, 30, 33);
                                        break;
                                    }


                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Puts all eight seat buttons back to white text on the default background, undoing any
        /// occupied colouring from FillOccupiedSeats.
        /// </summary>
        private void RefreshSeats()
        {
            btnSeatA.ForeColor = btnSeatB.ForeColor = btnSeatC.ForeColor = btnSeatD.ForeColor = btnSeatE.ForeColor = btnSeatF.ForeColor = btnSeatG.ForeColor = btnSeatH.ForeColor = Color.FromArgb(255, 255, 255);
            btnSeatA.BackColor = btnSeatB.BackColor = btnSeatC.BackColor = btnSeatD.BackColor = btnSeatE.BackColor = btnSeatF.BackColor = btnSeatG.BackColor = btnSeatH.BackColor = Color.FromArgb(255, 68, 1);
        }
        private void RefreshTable()
        {
        }

        /// <summary>
        /// Copies the clicked button's Value into the form caption. A sender that is not a
        /// TouchButton throws on the cast, and the catch ignores it.
        /// </summary>
        private void ButtonItems_Click(object sender, EventArgs e)
        {
            try
            {

                TouchButton button = (TouchButton)sender;
                this.Text = button.Value.ToString();

            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// The key comes from the sender's Text, so one handler can serve any keypad button. A "."
        /// is appended only when the active box has no point yet, which keeps entries such as
        /// "12.5" to a single decimal point.
        /// </summary>
        private void btnNum1TbBill_Click(object sender, EventArgs e)
        {
            string strkey = "";
            strkey = ((ZenbeVia.Windows.Forms.Button)sender).Text;
            if (strkey == ".")
            {
                if (General.ActiveTouchTextBox.Text.IndexOf(".") < 0)
                {
                    General.ActiveTouchTextBox.Text = General.ActiveTouchTextBox.Text + strkey;
                }
            }
            else
            {
                General.ActiveTouchTextBox.Text = General.ActiveTouchTextBox.Text + strkey;
            }
        }

        private void btnNumDeleteTbBill_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Drops the last character of the active touch box. An empty box is left as it is.
        /// </summary>
        private void btnBackSpaceTbBill_Click(object sender, System.EventArgs e)
        {
            if (General.ActiveTouchTextBox.Text.Length > 0)
                General.ActiveTouchTextBox.Text = General.ActiveTouchTextBox.Text.Substring(0, General.ActiveTouchTextBox.Text.Length - 1);
        }

        private void btnEnterTbBill_Click(object sender, EventArgs e)
        {
            try
            {
                // A null code becomes an empty string before the product lookup. The two zero
                // arguments are passed as doubles to AddUpdateGrid.
                DataTable dt = GetProductDetails(txtCodeTbBill.Text ?? "");
                // An empty quantity box counts as 1; a typed value is used as it is. An entry that
                // is not a whole number, or that overflows Int32, throws, and the catch below drops
                // it silently.
                AddUpdateGrid(dt, Convert.ToInt32(txtQtyTbBill.Text == "" ? "1" : txtQtyTbBill.Text), false,
                    Convert.ToDouble(0.00), Convert.ToDouble(0.00));
                // Clearing both boxes and refocusing the code box prepares the form for the next
                // item.
                txtCodeTbBill.Text = "";
                txtQtyTbBill.Text = "";
                txtCodeTbBill.Focus();
            }
            catch (Exception)
            {

            }

        }

        private void tctQtyTbBill_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void btnAllGroupsTbBill_Click(object sender, EventArgs e)
        {
            LoadProductGroups();
        }

        /// <summary>
        /// The toggle follows the box's current ReadOnly state, not the checkbox's Checked value,
        /// so each change flips the bill number between locked and editable.
        /// </summary>
        private void chkManualTbBill_CheckedChanged(object sender, EventArgs e)
        {
            if (txtBillNum.ReadOnly)
            {
                txtBillNum.ReadOnly = false;
                txtBillNum.Select();

            }
            else
                txtBillNum.ReadOnly = true;
        }
        /// <summary>
        /// The grand total is the NetTotal summary alone here, with no bill discount or extra
        /// charge. The balance is the grand total less cash and card, for example 230 - 200 - 50 =
        /// -20.
        /// </summary>
        private void calculate()
        {
            try
            {
                // Prefixing "0" lets an empty value parse as zero, so "" becomes 0 and "12.5"
                // becomes "012.5", which is 12.5. Text that starts with a minus sign no longer
                // parses and throws, and the catch then leaves both boxes unchanged.
                txtGrandtotal.Text = (Convert.ToDouble("0" + dgvItems.GetSummaryValue("NetTotal"))).ToString(General.GetNumericFormat());

                txtAmtBalanceTbBill.Text = ((Convert.ToDouble("0" + txtGrandtotal.Text) - Convert.ToDouble("0" + txtCashRcvd.Text)) -
                    Convert.ToDouble("0" + txtCardAmt.Text)).ToString(General.GetNumericFormat());
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Recomputes only the balance from the grand total already on screen. That total is parsed
        /// without the "0" prefix, so an empty grand total throws and the balance is left as it
        /// was.
        /// </summary>
        private void calculateBalanceAmt()
        {
            try
            {
                txtAmtBalanceTbBill.Text = ((Convert.ToDouble(txtGrandtotal.Text) - Convert.ToDouble("0" + txtCashRcvd.Text)) -
                    Convert.ToDouble("0" + txtCardAmt.Text)).ToString(General.GetNumericFormat());
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Grand total = net total minus bill discount. For example, 250 - 20 = 230. The balance
        /// here subtracts both the cash and the card amount.
        /// </summary>
        private void calculateBillDisc()
        {
            // There is no try/catch in this method, so text that cannot be parsed in the discount,
            // cash or card boxes raises an exception to the caller.
            txtGrandtotal.Text = ((Convert.ToDouble("0" + dgvItems.GetSummaryValue("NetTotal")) - Convert.ToDouble("0" + txtBillDisc.Text))).ToString(General.GetNumericFormat());
            txtAmtBalanceTbBill.Text = (Convert.ToDouble(txtGrandtotal.Text) - Convert.ToDouble("0" + txtCashRcvd.Text) - Convert.ToDouble("0" + txtCardAmt.Text)).ToString(General.GetNumericFormat());
        }
        /// <summary>
        /// Grand total = net total plus extra charge. For example, 250 + 15 = 265. Any bill
        /// discount already entered is also taken off the grand total here.
        /// </summary>
        private void calculateAdditionalAmt()
        {
            txtGrandtotal.Text = (Convert.ToDouble("0" + dgvItems.GetSummaryValue("NetTotal")) - Convert.ToDouble("0" + txtBillDisc.Text) + Convert.ToDouble("0" + txtAdAmt1TbBill.Text)).ToString(General.GetNumericFormat());
            txtAmtBalanceTbBill.Text = (Convert.ToDouble(txtGrandtotal.Text) - Convert.ToDouble("0" + txtCashRcvd.Text) - Convert.ToDouble("0" + txtCardAmt.Text)).ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// Adds up NetTotal for rows 0 to FirstFreeRow - 1 whose TaxPercentage equals the argument.
        /// For rows (5, 100), (12, 50) and (5, 30), asking for 5 gives 130. Decimal comparison
        /// counts 5 and 5.00 as equal, and an empty cell counts as 0.
        /// </summary>
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            decimal totalTaxable = new decimal(0);
            try
            {

                for (int i = 0; i < dgvItems.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal("0" + dgvItems.Rows[i].Cells["TaxPercentage"].Value?.ToString()) == taxPercentage)
                    {
                        totalTaxable += Convert.ToDecimal("0" + dgvItems.Rows[i].Cells["NetTotal"].Value?.ToString());
                    }
                }
            }
            catch (Exception)
            {
            }
            // An exception in the loop ends it early, and the sum up to that row is returned.
            return totalTaxable;
        }

        /// <summary>
        /// Returns the highest TaxPercentage among rows 0 to FirstFreeRow - 1, starting from 0.
        /// Rows of 5, 12 and 5 give 12, while an empty list or a failure on the first row gives 0.
        /// </summary>
        public decimal GetMaxTaxPercInItemList()
        {
            decimal taxPerc = new decimal(0);
            try
            {
                for (int i = 0; i < dgvItems.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal("0" + dgvItems.Rows[i].Cells["TaxPercentage"].Value?.ToString()) > taxPerc)
                    {
                        taxPerc = Convert.ToDecimal("0" + dgvItems.Rows[i].Cells["TaxPercentage"].Value?.ToString());
                    }
                }
            }
            catch (Exception)
            {
            }
            return taxPerc;
        }


    }
}
