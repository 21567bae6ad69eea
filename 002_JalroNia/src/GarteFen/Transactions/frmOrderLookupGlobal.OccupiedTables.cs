/*
 * Builds a scrollable grid of touch tiles for the day's occupied tables or non-invoiced orders and
 * routes a tile click to the matching order loader. Each loader fetches rows for TransactionDate
 * through InventoryTransactionMaster, narrows them with DataView row filters into the shared
 * dtTables, clears the panel and adds one TouchSittingTables tile per remaining row, six to a row.
 * A click stores the tile in btnSelected, fills btnSelectedTable, and loads details by token
 * number, order number, or table and seat, which FillOccupiedSeats works out from the seat
 * buttons. The up and down buttons scroll the panel by moving pnlTables.Top one tile row at a
 * time.
 */
using System;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using System.Data;
using Newtonsoft.Json;
using IxdeNex;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Linq;
using System.Drawing;

namespace GarteFen.Transactions
{
    public partial class frmOrderLookupGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Doubles every single quote so the value stays inside the quoted literal of a RowFilter
        /// expression, for example it's becomes it''s; null becomes an empty string, so the filter
        /// compares against '' instead of failing.
        /// </summary>
        private static string EscapeRowFilterValue(string Value)
        {
            return Value == null ? "" : Value.Replace("'", "''");
        }

        /// <summary>
        /// Highlights the seat buttons of the given table that have an order and returns them as a
        /// code string. Seats A to H map to 1 to 8 and each occupied seat adds ",n,", so seats A
        /// and C give ",1,,3," and one seat B gives ",2,". No rows returns "", and TABLENO values
        /// outside A to H are skipped.
        /// </summary>
        private string FillOccupiedSeats(int TableID)
        {
            DataSet dsTransaction = new DataSet();
            InventoryTransactionMaster objInventoryTransactionMaster = new InventoryTransactionMaster();
            dsTransaction = objInventoryTransactionMaster.SelectOccupiedSeats(TableID);
            // All seats go back to their default look first, so highlights from a previously
            // clicked table do not carry over.
            ResetSeats();

            string SeatsArray = "";
            if (dsTransaction.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsTransaction.Tables[0].Rows.Count; i++)
                {
                    switch (dsTransaction.Tables[0].Rows[i]["TABLENO"].ToString())
                    {
                        case "A":
                            btnSeatA.ForeColor = Color.FromArgb(255, 255, 255);
                            btnSeatA.BackColor = Color.FromArgb(190, 30, 33);
                            btnSeatA.Enabled = true;
                            SeatsArray = SeatsArray + ",1,";
                            break;
                        case "B":
                            btnSeatB.ForeColor = Color.FromArgb(255, 255, 255);
                            btnSeatB.BackColor = Color.FromArgb(190, 30, 33);
                            btnSeatB.Enabled = true;
                            SeatsArray = SeatsArray + ",2,";
                            break;
                        case "C":
                            btnSeatC.ForeColor = Color.FromArgb(255, 255, 255);
                            btnSeatC.BackColor = Color.FromArgb(190, 30, 33);
                            btnSeatC.Enabled = true;
                            SeatsArray = SeatsArray + ",3,";
                            break;
                        case "D":
                            btnSeatD.ForeColor = Color.FromArgb(255, 255, 255);
                            btnSeatD.BackColor = Color.FromArgb(190, 30, 33);
                            btnSeatD.Enabled = true;
                            SeatsArray = SeatsArray + ",4,";
                            break;
                        case "E":
                            btnSeatE.ForeColor = Color.FromArgb(255, 255, 255);
                            btnSeatE.BackColor = Color.FromArgb(190, 30, 33);
                            btnSeatE.Enabled = true;
                            SeatsArray = SeatsArray + ",5,";
                            break;
                        case "F":
                            btnSeatF.ForeColor = Color.FromArgb(255, 255, 255);
                            btnSeatF.BackColor = Color.FromArgb(190, 30, 33);
                            btnSeatF.Enabled = true;
                            SeatsArray = SeatsArray + ",6,";
                            break;
                        case "G":
                            btnSeatG.ForeColor = Color.FromArgb(255, 255, 255);
                            btnSeatG.BackColor = Color.FromArgb(190, 30, 33);
                            btnSeatG.Enabled = true;
                            SeatsArray = SeatsArray + ",7,";
                            break;
                        case "H":
                            btnSeatH.ForeColor = Color.FromArgb(255, 255, 255);
                            btnSeatH.BackColor = Color.FromArgb(190, 30, 33);
                            btnSeatH.Enabled = true;
                            SeatsArray = SeatsArray + ",8,";
                            break;
                    }
                }
            }
            return SeatsArray;
        }

        /// <summary>
        /// Rebuilds the tile panel from the day's ordered and printed tables. The filters are
        /// applied one after another, each on the result of the previous one, so Location, TableNo
        /// and TokenNumber combine as an AND; an empty argument skips its filter.
        /// </summary>
        private void LoadOccupaidTables(string Location = "", string TableNo = "", string TokenNumber = "")
        {
            // Marks that the panel was rebuilt rather than scrolled; btnDown_Click sets this back
            // to true.
            isUpDownCLicked = false;

            try
            {
                int TopHeight = 6;
                int LeftLength = 6;
                int ctr = 1;
                int lineCtr = 1;
                int TableNum = 1;
                int Left, Top;

                DataSet dsTransaction = new DataSet();
                InventoryTransactionMaster objInventoryTransactionMaster = new InventoryTransactionMaster();
                dsTransaction = objInventoryTransactionMaster.SelectOrderedAndPrintedTables(TransactionDate);
                // dtTables starts as the unfiltered result, so it stays that way when the query
                // returns no rows and the location filter below is skipped.
                dtTables = dsTransaction.Tables[0];

                // The new tiles start at the top, so any earlier scroll position is dropped.
                pnlTables.Top = 0;

                if (Location != "")
                {
                    if (dsTransaction.Tables[0].Rows.Count > 0)
                    {
                        DataView view = dsTransaction.Tables[0].DefaultView;

                        if (chkShowOnlyCurrentCouterOrder.Checked == true)
                        {
                            // The counter id is written in unquoted, so ARV_COUNTER is compared as
                            // a number, while the location goes in as an escaped string literal.
                            view.RowFilter = "TABLELOCATION" + " = '" + EscapeRowFilterValue(Location) + "'" + " AND ARV_COUNTER " + " = " + ZenbeVia.General.COUNTERID.ToString();

                        }
                        else
                        {
                            view.RowFilter = "TABLELOCATION" + " = '" + EscapeRowFilterValue(Location) + "'";

                        }

                        // ToTable copies only the rows the filter lets through, so later filters
                        // and the tile loop work on this narrowed table.
                        dtTables = view.ToTable();
                    }
                }
                else
                {
                    if (dsTransaction.Tables[0].Rows.Count > 0)
                    {
                        if (chkShowOnlyCurrentCouterOrder.Checked == true)
                        {
                            DataView view = dsTransaction.Tables[0].DefaultView;

                            view.RowFilter = "ARV_COUNTER " + " = " + ZenbeVia.General.COUNTERID.ToString();

                            dtTables = view.ToTable();
                        }
                        else
                            dtTables = dsTransaction.Tables[0];
                    }
                }



                if (TableNo != "")
                {
                    DataView view = new DataView();
                    view = dtTables.DefaultView;
                    // Searching by table number also empties the item grid and detail fields, so
                    // details from a tile that is no longer shown are not left on screen.
                    view.RowFilter = "TABLENO" + "='" + EscapeRowFilterValue(TableNo) + "'";
                    dtTables = view.ToTable();

                    dgvItems.ClearGridView();
                    ClearDetails();
                }

                if (TokenNumber != "")
                {
                    DataView view = new DataView();
                    view = dtTables.DefaultView;
                    view.RowFilter = "TOKENNUMBER" + "='" + EscapeRowFilterValue(TokenNumber) + "'";
                    dtTables = view.ToTable();

                    dgvItems.ClearGridView();
                    ClearDetails();
                }




                // Old tiles are removed and disposed with their fonts before new ones are added;
                // otherwise both sets would overlap in the panel.
                frmOrderLookup.ClearTablePanel(pnlTables, btnTable1);

                // Tiles are laid out six per row. With ctr at 1 to 6 the tile goes in column ctr-1
                // of the current row; the seventh tile takes the else branch, starts a new row at
                // the left edge and sets ctr to 2 so the eighth tile lands in column 1. With a 100
                // by 80 template tile, tile 6 sits at Left 536, Top 6 and tile 7 at Left 6, Top
                // 92.
                for (Int32 i = 0; i < Convert.ToInt32(dtTables.Rows.Count); i++)
                {
                    TouchSittingTables btnSel = new TouchSittingTables();
                    btnSel.Size = this.btnTable1.Size;

                    btnSel.BackColor = Color.FromArgb(86, 56, 168);

                    btnSel.BackgroundImageLayout = ImageLayout.Stretch;
                    btnSel.FlatStyle = FlatStyle.Flat;
                    btnSel.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    btnSel.ForeColor = Color.White;
                    btnSel.Visible = true;
                    pnlTables.Controls.Add(btnSel);

                    if (ctr <= 6)
                    {
                        Left = ((LeftLength + btnTable1.Width) * (ctr - 1)) + LeftLength;
                        Top = ((TopHeight + btnTable1.Height) * (lineCtr - 1)) + TopHeight;
                        btnSel.Left = Left;
                        btnSel.Top = Top;
                        ctr = ctr + 1;
                    }
                    else
                    {
                        ctr = 2;
                        lineCtr = lineCtr + 1;
                        Left = LeftLength;
                        Top = ((TopHeight + btnTable1.Height) * (lineCtr - 1)) + TopHeight;
                        btnSel.Left = Left;
                        btnSel.Top = Top;
                    }

                    // Two table numbers get their own back colours; every tile, whatever its
                    // colour, opens through btnTable1_Click with the row's order number.
                    if (dtTables.Rows[i]["TABLENO"].ToString() == "B-07")
                    {
                        btnSel.BackColor = Color.FromArgb(190, 30, 33);
                        btnSel.Click += btnTable1_Click;
                        btnSel.OrderNumber = dtTables.Rows[i]["ORDERNUMBER"].ToString();
                    }
                    else if (dtTables.Rows[i]["TABLENO"].ToString() == "D-12")
                    {
                        btnSel.BackColor = Color.FromArgb(36, 30, 33);
                        btnSel.Click += btnTable1_Click;
                        btnSel.OrderNumber = dtTables.Rows[i]["ORDERNUMBER"].ToString();
                    }
                    else
                    {
                        btnSel.Click += btnTable1_Click;
                        btnSel.OrderNumber = dtTables.Rows[i]["ORDERNUMBER"].ToString();
                    }

                    // Party name and mobile are read inside their own try, so a row without these
                    // columns still gets a tile.
                    try
                    {
                        btnSel.PartyName = dtTables.Rows[i]["PARTYNAME"].ToString();
                        btnSel.Mobile = dtTables.Rows[i]["MOBILE"].ToString();
                    }
                    catch (Exception)
                    {
                    }

                    btnSel.VoucherType = dtTables.Rows[i]["VOUCHERTYPE"].ToString();

                    btnSel.WaiterName = dtTables.Rows[i]["WAITER"].ToString();
                    btnSel.TableNumber = dtTables.Rows[i]["TABLENO"].ToString();
                    btnSel.Seat = dtTables.Rows[i]["SEAT"].ToString();
                    btnSel.Mobile = "";
                    btnSel.Text = btnSel.TableNumber + Environment.NewLine + btnSel.WaiterName;

                    // For one particular database id the tile shows four lines (table, mobile,
                    // party, waiter) instead of table and waiter.
                    if (ZenbeVia.General.DBID_VALUE == "E001")
                    {
                        btnSel.Text = btnSel.TableNumber + Environment.NewLine + btnSel.Mobile + Environment.NewLine + btnSel.PartyName + Environment.NewLine + btnSel.WaiterName;
                    }

                    // A TABLEID that cannot be converted throws here; the outer catch then ends
                    // the loop, and the rows after it get no tile.
                    btnSel.TableID = Convert.ToInt32(dtTables.Rows[i]["TABLEID"]);
                    btnSel.TableLocation = dtTables.Rows[i]["TABLELOCATION"].ToString();
                    btnSel.WaiterID = 0;

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the tile panel from the day's orders that have no invoice yet. Type filters on
        /// EAT_TYPE, and TokenNumber, Mobile and PartyName then narrow the result in that order;
        /// unlike LoadOccupaidTables there is no outer try, so an error here reaches the caller.
        /// </summary>
        private void LoadNonInvoiceOrders(string Type = "", string TokenNumber = "", string Mobile = "", string PartyName = "")
        {
            isUpDownCLicked = false;
            int TopHeight = 6;
            int LeftLength = 6;
            int ctr = 1;
            int lineCtr = 1;
            int TableNum = 1;
            int Left, Top;

            // Details are cleared on every reload, not only when a search value is given.
            ClearDetails();
            DataSet dsTransaction = new DataSet();
            InventoryTransactionMaster objInventoryTransactionMaster = new InventoryTransactionMaster();
            dsTransaction = objInventoryTransactionMaster.LoadNonInvoicedOrders(TransactionDate, false);

            pnlTables.Top = 0;
            // With no type every non-invoiced order is listed, narrowed to this counter when the
            // counter checkbox is ticked.
            if (Type != "")
            {
                if (dsTransaction.Tables[0].Rows.Count > 0)
                {
                    DataView view = dsTransaction.Tables[0].DefaultView;
                    if (chkShowOnlyCurrentCouterOrder.Checked == true)
                    {
                        view.RowFilter = "EAT_TYPE" + " = '" + EscapeRowFilterValue(Type) + "'" + " AND ARV_COUNTER " + " = " + ZenbeVia.General.COUNTERID.ToString(); ;

                    }
                    else
                    {
                        view.RowFilter = "EAT_TYPE" + " = '" + EscapeRowFilterValue(Type) + "'";

                    }


                    dtTables = view.ToTable();
                }
            }
            else
            {
                // The DataView constructor with a filter and CurrentRows gives the same result as
                // setting RowFilter on the default view, narrowing to this counter's orders.
                if (dsTransaction.Tables[0].Rows.Count > 0)
                    dtTables = chkShowOnlyCurrentCouterOrder.Checked ? new DataView(dsTransaction.Tables[0], "ARV_COUNTER = " + ZenbeVia.General.COUNTERID, "", DataViewRowState.CurrentRows).ToTable() : dsTransaction.Tables[0];
            }

            // With no rows none of the filters above set dtTables, so it is pointed at the empty
            // result here; otherwise tiles from the previous load would be rebuilt.
            if (dsTransaction.Tables[0].Rows.Count == 0)
                dtTables = dsTransaction.Tables[0];



            if (TokenNumber != "")
            {
                DataView view = new DataView();
                view = dtTables.DefaultView;
                view.RowFilter = "TOKENNUMBER" + "='" + EscapeRowFilterValue(TokenNumber) + "'";
                dtTables = view.ToTable();
            }

            if (Mobile != "")
            {
                DataView view = new DataView();
                view = dtTables.DefaultView;
                view.RowFilter = "MOBILE" + "='" + EscapeRowFilterValue(Mobile) + "'";
                dtTables = view.ToTable();
            }

            if (PartyName != "")
            {
                DataView view = new DataView();
                view = dtTables.DefaultView;
                // Party name is matched as a substring with LIKE '%...%', while token number and
                // mobile must match exactly.
                view.RowFilter = "PARTYNAME" + " LIKE '%" + EscapeRowFilterValue(PartyName) + "%'";
                dtTables = view.ToTable();
            }

            frmOrderLookup.ClearTablePanel(pnlTables, btnTable1);

            for (Int32 i = 0; i < Convert.ToInt32(dtTables.Rows.Count); i++)
            {
                TouchSittingTables btnSel = new TouchSittingTables();
                btnSel.Size = this.btnTable1.Size;

                btnSel.BackColor = Color.FromArgb(86, 56, 168);

                btnSel.BackgroundImageLayout = ImageLayout.Stretch;
                btnSel.FlatStyle = FlatStyle.Flat;
                btnSel.Font = new Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                btnSel.ForeColor = Color.White;
                btnSel.Visible = true;
                pnlTables.Controls.Add(btnSel);

                // Same six-per-row layout as in LoadOccupaidTables.
                if (ctr <= 6)
                {
                    Left = ((LeftLength + btnTable1.Width) * (ctr - 1)) + LeftLength;
                    Top = ((TopHeight + btnTable1.Height) * (lineCtr - 1)) + TopHeight;
                    btnSel.Left = Left;
                    btnSel.Top = Top;
                    ctr = ctr + 1;
                }
                else
                {
                    ctr = 2;
                    lineCtr = lineCtr + 1;
                    Left = LeftLength;
                    Top = ((TopHeight + btnTable1.Height) * (lineCtr - 1)) + TopHeight;
                    btnSel.Left = Left;
                    btnSel.Top = Top;
                }

                btnSel.WaiterName = dtTables.Rows[i]["WAITER"].ToString();
                try
                {
                    btnSel.OrderNumber = dtTables.Rows[i]["ORDERNUMBER"].ToString();
                    btnSel.VoucherType = dtTables.Rows[i]["VOUCHERTYPE"].ToString();
                }
                catch (Exception)
                {
                }
                // Tiles of voucher type SO are dark and open through btnTableForSettle_Click,
                // which loads by order number; all others open through btnTable1_Click.
                if (btnSel.VoucherType == "SO")
                {
                    btnSel.BackColor = Color.FromArgb(36, 30, 33);
                    btnSel.Click += btnTableForSettle_Click;
                }
                else
                {
                    btnSel.Click += btnTable1_Click;
                }
                try
                {
                    btnSel.PartyName = dtTables.Rows[i]["PARTYNAME"].ToString();
                    btnSel.Mobile = dtTables.Rows[i]["MOBILE"].ToString();
                }
                catch (Exception)
                {
                }

                btnSel.TokenNumber = dtTables.Rows[i]["TOKENNUMBER"].ToString();

                btnSel.Text = btnSel.TokenNumber + Environment.NewLine + btnSel.WaiterName + Environment.NewLine + btnSel.PartyName + Environment.NewLine + btnSel.Mobile;

                // This second assignment replaces the one above, so the tile shows token, party
                // name and mobile.
                btnSel.Text = btnSel.TokenNumber + Environment.NewLine + btnSel.PartyName + Environment.NewLine + btnSel.Mobile;

                btnSel.TableID = Convert.ToInt32(dtTables.Rows[i]["TABLEID"]);
                btnSel.TableLocation = dtTables.Rows[i]["TABLELOCATION"].ToString();
                btnSel.EatType = dtTables.Rows[i]["EAT_TYPE"].ToString();
                // Parcel and delivery orders get a label line in front of the tile text. Delivery
                // tiles are also coloured by IS_PRINTED: the value N gives the red shade and any
                // other value the dark blue.
                if (btnSel.TableLocation == "Parcel")
                    btnSel.Text = "PARCEL" + Environment.NewLine + btnSel.Text;

                if (btnSel.TableLocation == "Delivery")
                {
                    btnSel.Text = "ÈDELIVERY" + Environment.NewLine + btnSel.Text;
                    if (dtTables.Rows[i]["IS_PRINTED"].ToString() == "N")
                    {

                        btnSel.BackColor = Color.FromArgb(235, 0, 40);
                    }
                    else
                    {
                        btnSel.BackColor = Color.FromArgb(20, 33, 61);
                    }
                }

                btnSel.WaiterID = 0;
            }
        }

        private void ResetAllButtons()
        {


        }

        private void LoadOrderSummary()
        {

        }



        /// <summary>
        /// Scrolls down one tile row by moving the panel up by the tile height plus the 6-pixel
        /// gap, until Top reaches 400 tile heights above zero. The flag records that the current
        /// view was scrolled.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (pnlTables.Top > -400 * btnTable1.Height)
            {
                pnlTables.Top = pnlTables.Top - (btnTable1.Height + 6);

            }
            isUpDownCLicked = true;
        }

        /// <summary>
        /// Scrolls back up one row at a time. The test against -20 stops it at the top: with
        /// 80-pixel tiles, Top goes from -86 back to 0, and at 0 it does not move.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (pnlTables.Top < -20)
            {
                pnlTables.Top = pnlTables.Top + (btnTable1.Height + 6);
            }
        }

        /// <summary>
        /// Loads the clicked tile into the detail area. Tiles without a table (TableID 0) are
        /// loaded by token number for delivery or by order number otherwise, and return before the
        /// seat logic. Tiles with a table go through FillOccupiedSeats.
        /// </summary>
        private void btnTable1_Click(object sender, EventArgs e)
        {
            IsMultiOrderInSelectedTable = false;
            btnSelected = (TouchSittingTables)sender;
            ResetSeats();
            btnPrintBill.Enabled = true;
            try
            {
                TouchSittingTables a = (TouchSittingTables)sender;
                string SeatsArray = "";
                // The settle context from btnTableForSettle_Click is cleared, so this click is not
                // taken as a settle selection.
                LastTokenNumber = LastInOut = "";
                if (a.TableID == 0)
                {
                    if (a.EatType == "Delivery")
                    {
                        btnSelectedTable.Text = a.TokenNumber;
                        btnSelectedTable.TableID = a.TableID;
                        LoadInvTransMasterByTokenNumber(a.TokenNumber, a.VoucherType, a.EatType);
                    }
                    else
                    {
                        btnSelectedTable.Text = a.Text;
                        btnSelectedTable.TableID = a.TableID;
                        LoadInvTransMasterByOrderNumber(a.OrderNumber, a.VoucherType);
                    }
                    return;
                }


                SeatsArray = FillOccupiedSeats(a.TableID);

                btnSelectedTable.Text = a.Text;
                btnSelectedTable.TableID = a.TableID;
                btnSelectedTable.TableNumber = a.TableNumber;

                // A single occupied seat (",1,") loads its orders here; otherwise the details are
                // cleared and the user picks a seat.
                if (SeatsArray.Length == 3)
                {
                    // Trim(',') turns the single-seat code ",2," into the seat number "2" for the
                    // seat lookup.
                    LoadTableSeatOrderDetails(a.TableNumber, SeatsArray.Trim(','), btnSelected.VoucherType);
                }
                else
                {
                    ClearDetails();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Opens an SO order tile for settling. It records the tile's eat type and token in
        /// LastInOut and LastTokenNumber, clears the selected-table fields and loads the order by
        /// its number as an SO voucher.
        /// </summary>
        private void btnTableForSettle_Click(object sender, EventArgs e)
        {
            ResetSeats();
            IsMultiOrderInSelectedTable = false;
            InvTransMasterID = 0;
            try
            {
                btnSelected = (TouchSittingTables)sender;
                LastInOut = ((TouchSittingTables)sender).EatType;
                LastTokenNumber = ((TouchSittingTables)sender).TokenNumber;
                // In printing-only mode, tiles whose token differs from PrintingToken are ignored
                // after btnSelected and the last token are recorded, but before any details are
                // loaded.
                if (ForPrintingOnly)
                {
                    if (PrintingToken != LastTokenNumber)
                        return;
                }
                btnSelectedTable.TableID = 0;
                btnSelectedTable.TableNumber = "";
                btnSelectedTable.Text = "";

                TSIBillNumber = ((TouchSittingTables)sender).OrderNumber;

                LoadInvTransMasterByOrderNumber(TSIBillNumber, "SO");
                // TSIBillNumber is set again after the load, so it holds this tile's order number
                // once the load returns.
                TSIBillNumber = ((TouchSittingTables)sender).OrderNumber;

                // Set only when the load returned without an exception; on an exception the catch
                // skips it.
                IsTSIClicked = true;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Passes the table number, the seat number taken from the seat code, and the voucher type
        /// straight to the table-and-seat loader; the voucher type is SO when not given.
        /// </summary>
        private void LoadTableSeatOrderDetails(string TableNumber, string SeatNumber, string VoucherType = "SO")
        {
            LoadInvTransMasterByTableNumberAndSeatNumber(TableNumber, SeatNumber, VoucherType);
        }


    }

}
