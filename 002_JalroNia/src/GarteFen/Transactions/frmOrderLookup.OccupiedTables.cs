/*
 * Builds the order-lookup form's grid of order tiles and handles taps on them. LoadOccupaidTables
 * and LoadNonInvoiceOrders each fetch one day's rows for TransactionDate and narrow them with
 * DataView row filters into the shared dtTables field. They then empty pnlTables through
 * ClearTablePanel and lay out one TouchSittingTables button per row, six to a grid row. Each
 * tile's Click goes to btnTable1_Click or btnTableForSettle_Click, which store the chosen tile in
 * btnSelected and btnSelectedTable and load its order. For a real table, FillOccupiedSeats first
 * marks the seats that hold orders. btnUp and btnDown scroll the tiles by moving the panel's Top.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Transaction;
using IxdeNex;

namespace GarteFen.Transactions
{
    public partial class frmOrderLookup : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The body is empty, so a call has no effect.
        /// </summary>
        private void ResetAllButtons()
        {
 

        }


        /// <summary>
        /// The body is empty, so a call has no effect.
        /// </summary>
        private void LoadOrderSummary()
        {
       
        }

        /// <summary>
        /// Marks the seat buttons of one table that hold orders and returns their letters, in row
        /// order. btnTable1_Click uses the length of the result to decide whether a single seat's
        /// order can be opened directly.
        /// </summary>
        string FillOccupiedSeats(int TableID)
        {
            DataSet dsSeat = new DataSet();
            InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();
            dsSeat = InvTransMaster.SelectOccupiedSeats(TableID);
            // ResetSeats runs before any seat is marked, so only the letters returned for this
            // table are coloured by the loop below.
            ResetSeats();
            string str = "";
            if (dsSeat.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsSeat.Tables[0].Rows.Count; i++)
                {

                    // The "seat" value must equal one of the single upper-case letters A to H. Any
                    // other value matches no case and is skipped. Each match turns that button
                    // white on red, enables it and appends its letter. Rows A and C give "AC". A
                    // letter that appears in two rows is appended twice, giving "AA".
                    switch (dsSeat.Tables[0].Rows[i]["seat"].ToString())
                    {
                        case "A":
                            btnSeatA.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                            btnSeatA.BackColor = System.Drawing.Color.FromArgb(190, 30, 33);
                            btnSeatA.Enabled = true;
                            str += "A";
                            break;

                        case "B":
                            btnSeatB.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                            btnSeatB.BackColor = System.Drawing.Color.FromArgb(190, 30, 33);
                            btnSeatB.Enabled = true;
                            str = str + "B";
                            break;

                        case "C":
                            btnSeatC.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                            btnSeatC.BackColor = System.Drawing.Color.FromArgb(190, 30, 33);
                            btnSeatC.Enabled = true;
                            str = str + "C";
                            break;

                        case "D":
                            btnSeatD.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                            btnSeatD.BackColor = System.Drawing.Color.FromArgb(190, 30, 33);
                            btnSeatD.Enabled = true;
                            str = str + "D";
                            break;

                        case "E":
                            btnSeatE.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                            btnSeatE.BackColor = System.Drawing.Color.FromArgb(190, 30, 33);
                            btnSeatE.Enabled = true;
                            str = str + "E";
                            break;

                        case "F":
                            btnSeatF.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                            btnSeatF.BackColor = System.Drawing.Color.FromArgb(190, 30, 33);
                            btnSeatF.Enabled = true;
                            str = str + "F";
                            break;

                        case "G":
                            btnSeatG.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                            btnSeatG.BackColor = System.Drawing.Color.FromArgb(190, 30, 33);
                            btnSeatG.Enabled = true;
                            str = str + "G";
                            break;

                        case "H":
                            btnSeatH.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                            btnSeatH.BackColor = System.Drawing.Color.FromArgb(190, 30, 33);
                            btnSeatH.Enabled = true;
                            str = str + "H";
                            break;
                    }
                }
            }
            // Returns "" when the table has no occupied seat rows.
            return str;
        }
        private void btnDown_Click(object sender, EventArgs e)
        {
  
            // The guard is checked before the step, so the final step may pass the bound. With a
            // tile height of 80, each press lifts the panel 86 px while Top is above -32000.
            if (pnlTables.Top > -400 * btnTable1.Height)
            {
                pnlTables.Top -= btnTable1.Height + 6;
            }
            // Set even when the panel did not move. Both loaders set it back to false.
            isUpDownCLicked = true;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {

            // Moves the panel back down by the same step while Top is below -20. From Top = -86,
            // one press with 80 px tiles gives 0.
            if (pnlTables.Top < -20)
            {
                pnlTables.Top += btnTable1.Height + 6;
            }
        }

        private static string EscapeRowFilterValue(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted RowFilter literal: O'Neil
            // becomes 'O''Neil'. Null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Empties a table panel and disposes its old tiles and their fonts, all but the template
        /// tile. The panels of frmOrderLookup2 and frmOrderLookupGlobal are built the same way and
        /// are emptied here too.
        /// </summary>
        internal static void ClearTablePanel(Control pnlTables, Control btnTable1)
        {
            // The children are copied to an array first, because Clear empties the collection that
            // the loop then disposes from.
            Control[] oldControls = pnlTables.Controls.Cast<Control>().ToArray();
            pnlTables.Controls.Clear();
            foreach (Control ctl in oldControls)
            {
                // Clear has already taken the template tile out of the panel, but it is not
                // disposed. Its Size, Width and Height still feed the layout of new tiles.
                if (ctl == btnTable1) continue;
                // The font is read before Dispose. The default font and the panel's own font are
                // shared, so they are left alone. Each tile built in this file gets its own new
                // Font, which is disposed here.
                Font fnt = ctl.Font;
                ctl.Dispose();
                if (!ReferenceEquals(fnt, Control.DefaultFont) && !ReferenceEquals(fnt, pnlTables.Font))
                    fnt.Dispose();
            }
        }

        /// <summary>
        /// Rebuilds pnlTables with one tile per ordered or printed table. The tiles can be narrowed
        /// by location, by the current counter, by table number or by token number. Any exception
        /// stops the build and is swallowed, leaving the tiles added so far.
        /// </summary>
        private void LoadOccupaidTables(string Location = "", string TableNo = "", string TokenNumber = "")
        {
            isUpDownCLicked = false;
            try
            {
                int HorizontalSpace = 6, VerticalSpace = 6;

                //Adjust button in line with more and more space between them
                //First column: x = hspace, second column: x = (hspace + button.Width)*1 + hspace
                //Third column: x = (hspace + button.Width)*2 + hspace
                //Nth column: x = (hspace + button.Width)*(N-1) + hspace

                int sn = 1;
                // Column and row are 1-based positions of the next tile in the grid.
                int columnPosition = 1;
                int rowPosition = 1;
                int x, y;
                DataSet dsTables = new DataSet();
                InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();
                dsTables = InvTransMaster.SelectOrderedAndPrintedTables(TransactionDate);
                // dtTables starts as the unfiltered table. It stays that way when no filter below
                // applies or when the fetch returns no rows.
                dtTables = dsTables.Tables[0];

                pnlTables.Top = 0;
                if (Location != "")
                {
                    if (dsTables.Tables[0].Rows.Count > 0)
                    {
                        DataView dv = dsTables.Tables[0].DefaultView;
                        // The location is escaped as a string literal. COUNTERID is inserted as a
                        // bare number.
                        if(chkShowOnlyCurrentCouterOrder.Checked)
                            dv.RowFilter = "location = '" + EscapeRowFilterValue(Location) + "' and  counterid = " + ZenbeVia.General.COUNTERID;
                        else
                            dv.RowFilter = "location = '" + EscapeRowFilterValue(Location) + "'";
                        // ToTable copies the filtered rows into a new table, so the later filters
                        // work on that copy. The RowFilter itself stays set on the source table's
                        // DefaultView.
                        dtTables = dv.ToTable();
                    }
                }
                else
                {
                    if (dsTables.Tables[0].Rows.Count > 0)
                    {
                        if (chkShowOnlyCurrentCouterOrder.Checked)
                        {
                            DataView dv = dsTables.Tables[0].DefaultView;
                            dv.RowFilter = "counterid = " + ZenbeVia.General.COUNTERID;
                            dtTables = dv.ToTable();
                        }
                        else
                        {
                            dtTables = dsTables.Tables[0];
                        }
                    }
                }

                if (TableNo != "")
                {
                    DataView dv = new DataView();
                    dv = dtTables.DefaultView;
                    // TableNo is compared as a number without quotes. Rows with TableID 0 pass
                    // whatever their number, so tableless orders stay listed.
                    dv.RowFilter = "tableNumber = " + TableNo + " or TableID=0";
                    dtTables = dv.ToTable();
                    dgvItems.ClearGridView();
                    ClearDetails();
                }

                if (TokenNumber != "")
                {
                    DataView dv = new DataView();
                    dv = dtTables.DefaultView;
                    // This is the reverse of the table filter. Rows with a real table always pass,
                    // and only tableless rows must match the token. Token 12 keeps every table row
                    // plus the tableless row with token 12.
                    dv.RowFilter = "TokenNumber = " + TokenNumber + " or TableID<>0";
                    dtTables = dv.ToTable();
                    dgvItems.ClearGridView();
                    ClearDetails();
                }

                // Clearing the panel removes the old buttons and disposes them with their fonts.
                ClearTablePanel(pnlTables, btnTable1);

                for (int i = 0; i < Convert.ToInt32(dtTables.Rows.Count); i++)
                {
                    TouchSittingTables btn = new TouchSittingTables();
                    btn.Size = btnTable1.Size;
                    btn.BackColor = System.Drawing.Color.FromArgb(86, 56, 168);
                    btn.BackgroundImageLayout = ImageLayout.Stretch;
                    btn.FlatStyle = FlatStyle.Flat;
                    // Each tile gets its own Font instance, which ClearTablePanel disposes on the
                    // next rebuild.
                    btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    btn.ForeColor = System.Drawing.Color.White;
                    btn.Visible = true;
                    pnlTables.Controls.Add(btn);

                    // Columns 1 to 6 are placed in turn. With 100 px tiles, column 3 gets x =
                    // (6+100)*2+6 = 218. When the counter reaches 7, the seventh tile drops to the
                    // next row at x = 6 and the counter becomes 2, so each grid row holds six
                    // tiles.
                    if (columnPosition < 7)
                    {
                        x = (HorizontalSpace + btnTable1.Width) * (columnPosition - 1) + HorizontalSpace;
                        y = (VerticalSpace + btnTable1.Height) * (rowPosition - 1) + VerticalSpace;
                        btn.Left = x;
                        btn.Top = y;
                        columnPosition += 1;
                    }
                    else
                    {
                        columnPosition = 2;
                        rowPosition += 1;
                        x = HorizontalSpace;
                        y = (VerticalSpace + btnTable1.Height) * (rowPosition - 1) + VerticalSpace;
                        btn.Left = x;
                        btn.Top = y;
                    }

                    // EH and HD rows get their own colour; buttons for any other EatType stay
                    // purple. Every button opens its order when clicked.
                    if (dtTables.Rows[i]["EatType"].ToString() == "EH")
                    {
                        btn.BackColor = System.Drawing.Color.FromArgb(190, 30, 33);
                        btn.Click += new System.EventHandler(this.btnTable1_Click);
                        btn.OrderNumber = dtTables.Rows[i]["VoucherNumber"].ToString();
                    }
                    else if (dtTables.Rows[i]["EatType"].ToString() == "HD")
                    {
                        btn.BackColor = System.Drawing.Color.FromArgb(36, 30, 33);
                        btn.Click += new System.EventHandler(this.btnTable1_Click);
                        btn.OrderNumber = dtTables.Rows[i]["VoucherNumber"].ToString();
                    }
                    else
                    {
                        btn.Click += new System.EventHandler(this.btnTable1_Click);
                        btn.OrderNumber = dtTables.Rows[i]["VoucherNumber"].ToString();
                    }
                    // The DataRow indexer throws when a column is missing. The catch then leaves
                    // PartyName and Mobile at the tile's defaults.
                    try
                    {
                        btn.PartyName = dtTables.Rows[i]["partyName"].ToString();
                        btn.Mobile = dtTables.Rows[i]["Mobile"].ToString();
                    }
                    catch (Exception)
                    {


                    }
                    btn.VoucherType = dtTables.Rows[i]["vouchertype"].ToString();
                    btn.WaiterName = dtTables.Rows[i]["WaiterName"].ToString();
                    btn.TableNumber = dtTables.Rows[i]["TableNumber"].ToString();
                    btn.Seat = dtTables.Rows[i]["seat"].ToString();
                    // Mobile is reset to empty after being read, so the mobile line in the
                    // LANRELIO1_NEW label below is always blank.
                    btn.Mobile = "";
                    // The default label is the table number over the waiter name.
                    btn.Text = btn.TableNumber + Environment.NewLine + btn.WaiterName;

                    if (ZenbeVia.General.DBID_VALUE == "LANRELIO1_NEW")
                    {
                        btn.Text = btn.TableNumber + Environment.NewLine + btn.Mobile + Environment.NewLine + btn.PartyName + Environment.NewLine + btn.WaiterName;
                    }
                    // Convert.ToInt32 throws on a DBNull TableID. The outer catch then ends the
                    // whole build.
                    btn.TableID = Convert.ToInt32(dtTables.Rows[i]["TableID"]);
                    btn.TableLocation = dtTables.Rows[i]["Location"].ToString();
                    btn.WaiterID = 0;

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Selects a tile and loads its order. Tableless tiles load by token or by order number.
        /// Table tiles first mark their occupied seats.
        /// </summary>
        private void btnTable1_Click(object sender, EventArgs e)
        {
            // Selection state is reset and the print button enabled before the loads below, which
            // can throw.
            IsMultiOrderInSelectedTable = false;
            btnSelected = ((TouchSittingTables)sender);
            ResetSeats();
            btnPrintBill.Enabled = true;
            try
            {
                TouchSittingTables btnTable = (TouchSittingTables)sender;
                String Seat = "";
                LastTokenNumber = LastInOut = "";
                // TableID 0 marks an order without a table, so the seat logic is skipped.
                if (btnTable.TableID == 0)
                {
                    // EatType is compared with the DineIn enum's integer value written as text.
                    // Dine-in orders load by token number; all others load by order number.
                    if (btnTable.EatType == ((int)ZenbeVia.Entities.EatingType.DineIn).ToString())
                    {
                        btnSelectedTable.Text = btnTable.TokenNumber;
                        btnSelectedTable.TableID = btnTable.TableID;
                        LoadInvTransMasterByTokenNumber(btnTable.TokenNumber, btnTable.VoucherType, btnTable.EatType);
                    }
                    else
                    {
                        btnSelectedTable.Text = btnTable.Text;
                        btnSelectedTable.TableID = btnTable.TableID;
                        LoadInvTransMasterByOrderNumber(btnTable.OrderNumber, btnTable.VoucherType);

                    }
                    return;
                }
                Seat = FillOccupiedSeats(btnTable.TableID);
                btnSelectedTable.Text = btnTable.Text;
                btnSelectedTable.TableID = btnTable.TableID;
                btnSelectedTable.TableNumber = btnTable.TableNumber;

                // Exactly one occupied seat opens that seat's order with the tile's VoucherType.
                // Zero seats, or several such as "AC", clear the details instead.
                if (Seat.Length == 1)
                    LoadTableSeatOrderDetails(btnTable.TableNumber, Seat, btnSelected.VoucherType);
                else
                    ClearDetails();


            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Handles invoice tiles from LoadNonInvoiceOrders. It loads the order by order number as a
        /// sales order and clears the table selection.
        /// </summary>
        private void btnTableForSettle_Click(object sender, EventArgs e)
        {
            ResetSeats();
            IsMultiOrderInSelectedTable = false;
            InvTransMasterID = 0;
            try
            {
                btnSelected = ((TouchSittingTables)sender);
                // The tile's EatType and TokenNumber are kept in LastInOut and LastTokenNumber for
                // later use by the form.
                LastInOut = ((TouchSittingTables)sender).EatType;
                LastTokenNumber = ((TouchSittingTables)sender).TokenNumber;
                // In printing-only mode, any tile whose token differs from PrintingToken is
                // ignored. btnSelected and the Last fields have already been updated by then.
                if(ForPrintingOnly)
                    if(PrintingToken != LastTokenNumber)
                        return;
                btnSelectedTable.TableID = 0;
                btnSelectedTable.TableNumber = "";
                btnSelectedTable.Text = "";
                TSIBillNumber = ((TouchSittingTables)sender).OrderNumber;
                LoadInvTransMasterByOrderNumber(TSIBillNumber, ((int)ZenbeVia.Entities.VoucherTypes.SalesOrder).ToString());
                // Assigned again after the load, so TSIBillNumber holds the tile's order number
                // afterwards whatever the load did.
                TSIBillNumber = ((TouchSittingTables)sender).OrderNumber;


                // Set only when the load finished without throwing.
                IsTSIClicked = true;
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Passes straight through to the table-and-seat loader. VoucherType defaults to "SO" when
        /// omitted.
        /// </summary>
        private void LoadTableSeatOrderDetails(string TableNumber, string SeatNumber, string VoucherType = "SO")
        {

            LoadInvTransMasterByTableNumberAndSeatNumber(TableNumber, SeatNumber, VoucherType);
        }

        /// <summary>
        /// Rebuilds pnlTables from the day's non-invoiced orders, narrowed by eat type, counter,
        /// token, mobile or party name. This method has no catch of its own, so errors reach the
        /// caller.
        /// </summary>
        private void LoadNonInvoiceOrders(string Type = "", string TokenNumber = "", string Mobile = "", string PartyName = "")
        {
            isUpDownCLicked = false;
            int HorizontalSpace = 6, VerticalSpace = 6;

            //Adjust button in line with more and more space between them
            //First column: x = hspace, second column: x = (hspace + button.Width)*1 + hspace
            //Third column: x = (hspace + button.Width)*2 + hspace
            //Nth column: x = (hspace + button.Width)*(N-1) + hspace

            int sn = 1;
            int columnPosition = 1;
            int rowPosition = 1;

            // The details panel is cleared up front, unlike LoadOccupaidTables, which clears it
            // only when a table or token filter is given.
            ClearDetails();

            int x, y;
            DataSet dsTables = new DataSet();
            InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();
            dsTables = InvTransMaster.LoadNonInvoicedOrders(TransactionDate, false);
            pnlTables.Top = 0;
            if (Type != "")
            {
                if (dsTables.Tables[0].Rows.Count > 0)
                {
                    DataView dv = dsTables.Tables[0].DefaultView;
                    if (chkShowOnlyCurrentCouterOrder.Checked)
                        dv.RowFilter = "eattype = '" + Type + "' and counterid="+ ZenbeVia.General.COUNTERID;
                    else
                        dv.RowFilter = "eattype = '" + Type + "'";
                    dtTables = dv.ToTable();
                }
            }
            else
            {
                // With the counter box checked, a separate DataView filters by counter. Otherwise
                // the fetched table is used as it is.
                if (dsTables.Tables[0].Rows.Count > 0)
                    dtTables = chkShowOnlyCurrentCouterOrder.Checked ? new DataView(dsTables.Tables[0], "counterid = " + ZenbeVia.General.COUNTERID, "", DataViewRowState.CurrentRows).ToTable() : dsTables.Tables[0];
            }
            // An empty fetch still sets dtTables to that empty table, so no tiles from an earlier
            // load are rebuilt.
            if (dsTables.Tables[0].Rows.Count == 0)
                dtTables = dsTables.Tables[0];
            if (TokenNumber != "")
            {
                DataView dv = new DataView();
                dv = dtTables.DefaultView;
                // Rows that already have a VoucherNumber always pass. Only rows with an empty
                // VoucherNumber must match the token.
                dv.RowFilter = "TokenNumber = " + TokenNumber + " or VoucherNumber <>''";
                dtTables = dv.ToTable();
            }
            if (Mobile != "")
            {
                DataView dv = new DataView();
                dv = dtTables.DefaultView;
                // Mobile and party name are exact, escaped string matches applied one after the
                // other, so both must hold when both are given.
                dv.RowFilter = "Mobile = '" + EscapeRowFilterValue(Mobile) + "'";
                dtTables = dv.ToTable();
            }
            if (PartyName != "")
            {
                DataView dv = new DataView();
                dv = dtTables.DefaultView;
                dv.RowFilter = "PartyName = '" + EscapeRowFilterValue(PartyName) + "'";
                dtTables = dv.ToTable();
            }
            ClearTablePanel(pnlTables, btnTable1);

            for (int i = 0; i < Convert.ToInt32(dtTables.Rows.Count); i++)
            {
                TouchSittingTables btn = new TouchSittingTables();
                btn.Size = btnTable1.Size;
                btn.BackColor = Color.FromArgb(86, 56, 168);
                btn.BackgroundImageLayout = ImageLayout.Stretch;
                btn.FlatStyle = FlatStyle.Flat;
                btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                btn.ForeColor = System.Drawing.Color.White;
                btn.Visible = true;
                pnlTables.Controls.Add(btn);

                // Same six-column layout as LoadOccupaidTables, with a smaller 8-point font.
                if (columnPosition < 7)
                {
                    x = (HorizontalSpace + btnTable1.Width) * (columnPosition - 1) + HorizontalSpace;
                    y = (VerticalSpace + btnTable1.Height) * (rowPosition - 1) + VerticalSpace;
                    btn.Left = x;
                    btn.Top = y;
                    columnPosition += 1;
                }
                else
                {
                    columnPosition = 2;
                    rowPosition += 1;
                    x = HorizontalSpace;
                    y = (VerticalSpace + btnTable1.Height) * (rowPosition - 1) + VerticalSpace;
                    btn.Left = x;
                    btn.Top = y;
                }
                btn.WaiterName = dtTables.Rows[i]["WaiterName"].ToString();
                try
                {
                    btn.OrderNumber = dtTables.Rows[i]["VoucherNumber"].ToString();
                    btn.VoucherType = dtTables.Rows[i]["vouchertype"].ToString();
                }
                catch (Exception)
                {


                }
                // A tile whose VoucherType is the Invoice enum's integer as text is drawn dark and
                // opens through the settle handler. Every other tile opens through
                // btnTable1_Click.
                if (btn.VoucherType == ((int)ZenbeVia.Entities.VoucherTypes.Invoice).ToString())
                {
                    btn.BackColor = System.Drawing.Color.FromArgb(36, 30, 33);

                    btn.Click += new System.EventHandler(this.btnTableForSettle_Click);
                }
                else
                {
                    btn.Click += new System.EventHandler(this.btnTable1_Click);
                }
                try
                {
                    btn.PartyName = dtTables.Rows[i]["partyName"].ToString();
                    btn.Mobile = dtTables.Rows[i]["Mobile"].ToString();
                }
                catch (Exception)
                {


                }
                btn.TokenNumber = dtTables.Rows[i]["TokenNumber"].ToString();
                // The second assignment replaces this one, so the label ends up as token, party
                // name and mobile on three lines.
                btn.Text = btn.TokenNumber + " " + btn.WaiterName + " " + btn.PartyName + Environment.NewLine + btn.Mobile;
                btn.Text = btn.TokenNumber + Environment.NewLine + btn.PartyName + Environment.NewLine + btn.Mobile;
                btn.TableID = Convert.ToInt32(dtTables.Rows[i]["TableID"]);
                btn.TableLocation = dtTables.Rows[i]["Location"].ToString();
                // EatType is stored for btnTable1_Click and btnTableForSettle_Click, which read it
                // back.
                btn.EatType = dtTables.Rows[i]["EatType"].ToString();

                // Tiles from location "QROS" get a "Q " prefix. Tiles from "ZOMOT" get "Z " and a
                // colour chosen by EatType.
                if(btn.TableLocation == "QROS")
                {
                    btn.Text =  "Q " + btn.Text;
                }
                else if(btn.TableLocation == "ZOMOT")
                {
                    btn.Text = "Z " + btn.Text;
                    // EatType is compared with the text of ResultCodes.Open's hash code. A match
                    // gives red, and anything else gives dark blue.
                    if (dtTables.Rows[i]["EatType"].ToString() == ZenbeVia.Entities.ResultCodes.Open.GetHashCode().ToString())
                    {
                        btn.BackColor = Color.FromArgb(235, 0, 40);
                    }
                    else
                    {

                        btn.BackColor = Color.FromArgb(20, 33, 61);
                    }
                }


                btn.WaiterID = 0;
                
            }
        }

    }
}
