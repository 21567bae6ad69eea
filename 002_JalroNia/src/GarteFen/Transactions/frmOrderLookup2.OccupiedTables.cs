/*
 * Builds the order-lookup grid of touch buttons from two queries: occupied tables for the
 * transaction date, and orders not yet invoiced. Each load queries InventoryTransactionMaster,
 * narrows the rows in dtTables with DataView row filters, clears pnlTables and adds one button per
 * remaining row, six to a row, sized from btnTable1. Clicking a button goes to btnTable1_Click or
 * btnTableForSettle_Click. These record btnSelected and the last token and location, then load
 * order details by token, by order number or by table seat. Seat buttons A to H show the occupied
 * seats of the chosen table, and the up and down buttons scroll the list by moving pnlTables.Top.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Web.Script.Serialization;
using System.Windows;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    public partial class frmOrderLookup2 : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Disables all eight seat buttons and restores their default colours. FillOccupiedSeats
        /// and both click handlers call it first, so seats lit for an earlier table never carry
        /// over to the next one.
        /// </summary>
        private void ResetSeats()
        {
            btnSeatH.Enabled = btnSeatG.Enabled = btnSeatF.Enabled = btnSeatE.Enabled = btnSeatD.Enabled = btnSeatC.Enabled = btnSeatB.Enabled = btnSeatA.Enabled = false;
            btnSeatH.BackColor = btnSeatG.BackColor = btnSeatF.BackColor = btnSeatE.BackColor = btnSeatD.BackColor = btnSeatC.BackColor = btnSeatB.BackColor = btnSeatA.BackColor = System.Drawing.SystemColors.Control;
            btnSeatH.ForeColor = btnSeatG.ForeColor = btnSeatF.ForeColor = btnSeatE.ForeColor = btnSeatD.ForeColor = btnSeatC.ForeColor = btnSeatB.ForeColor = btnSeatA.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Lights and enables the button for each occupied seat whose Seat value is "1" to "8" and
        /// appends its letter A to H. Letters come in row order, so rows "1" and "3" return "AC".
        /// Other values are skipped, and an empty string comes back when no row matches.
        /// btnTable1_Click uses a one-letter result to pick the seat itself.
        /// </summary>
        private string FillOccupiedSeats(int TableID)
        {
            DataSet ds = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster newInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            ds = newInvTransMaster.SelectOccupiedSeats(TableID);
            // The reset runs after the query and before the loop, so only seats in this result end
            // up enabled.
            ResetSeats();
            string sts = "";
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    switch (ds.Tables[0].Rows[i]["Seat"].ToString())
                    {
                        case "1":
                            btnSeatA.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                            btnSeatA.BackColor = System.Drawing.Color.FromArgb(190, 30, 33);
                            btnSeatA.Enabled = true;
                            sts += "A";
                            break;
                        case "2":
                            btnSeatB.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                            btnSeatB.BackColor = System.Drawing.Color.FromArgb(190, 30, 33);
                            btnSeatB.Enabled = true;
                            sts += "B";
                            break;
                        case "3":
                            btnSeatC.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                            btnSeatC.BackColor = System.Drawing.Color.FromArgb(190, 30, 33);
                            btnSeatC.Enabled = true;
                            sts += "C";
                            break;
                        case "4":
                            btnSeatD.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                            btnSeatD.BackColor = System.Drawing.Color.FromArgb(190, 30, 33);
                            btnSeatD.Enabled = true;
                            sts += "D";
                            break;
                        case "5":
                            btnSeatE.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                            btnSeatE.BackColor = System.Drawing.Color.FromArgb(190, 30, 33);
                            btnSeatE.Enabled = true;
                            sts += "E";
                            break;
                        case "6":
                            btnSeatF.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                            btnSeatF.BackColor = System.Drawing.Color.FromArgb(190, 30, 33);
                            btnSeatF.Enabled = true;
                            sts += "F";
                            break;
                        case "7":
                            btnSeatG.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                            btnSeatG.BackColor = System.Drawing.Color.FromArgb(190, 30, 33);
                            btnSeatG.Enabled = true;
                            sts += "G";
                            break;
                        case "8":
                            btnSeatH.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                            btnSeatH.BackColor = System.Drawing.Color.FromArgb(190, 30, 33);
                            btnSeatH.Enabled = true;
                            sts += "H";
                            break;
                        default:
                            break;
                    }
                }
            }
            return sts;
        }
        /// <summary>
        /// Each non-empty argument narrows the rows left by the step before it: location first,
        /// then table number, then token. An empty string means no filter for that step.
        /// </summary>
        private void LoadOccupaidTables(string Location = "", string TableNo = "", string TokenNumber = "")
        {
            // Cleared on every reload. btnDown_Click is the only shown code that sets it back to
            // true.
            isUpDownCLicked = false;
            
            try
            {
                int spaceWidth = 6;
                int spaceHeight = 6;
                int col = 1;
                int row = 1;
                int panelBottom = 1;
                int x;
                int y;
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster newTransactions = new IxdeNex.Transaction.InventoryTransactionMaster();
                ds = newTransactions.SelectOrderedAndPrintedTables(TransactionDate);
                // dtTables starts as the full result. When the query returns no rows, the loop
                // then runs over that empty table and the panel ends up cleared.
                dtTables = ds.Tables[0];
                // The list is rebuilt from the first row, so the scroll offset goes back to the
                // top.
                pnlTables.Top = 0;
                if (Location != "")
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DataView dv = ds.Tables[0].DefaultView;
                        if (chkShowOnlyCurrentCouterOrder.Checked)
                        {
                            // Single quotes are doubled so a value containing an apostrophe stays
                            // one string literal in the filter. The counter condition is added
                            // only while the checkbox is ticked.
                            dv.RowFilter = "In_Out = '" + Location.Replace("'", "''") + "' and Counter_ID = " + ZenbeVia.General.COUNTERID.ToString();
                        }  
                        else
                        {
                            dv.RowFilter = "In_Out = '" + Location.Replace("'", "''") + "'";
                        }
                        dtTables = dv.ToTable();
                    }
                }
                else
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (chkShowOnlyCurrentCouterOrder.Checked)
                        {
                            DataView dv = ds.Tables[0].DefaultView;
                            dv.RowFilter = "Counter_ID = " + ZenbeVia.General.COUNTERID.ToString();
                            dtTables = dv.ToTable();
                        }
                        else
                        {
                            dtTables= ds.Tables[0];
                        }
                       
                    }
                }
                // Table-number and token filters also clear the item grid and details, so nothing
                // from an earlier selection stays beside the narrowed list.
                if (TableNo != "")
                {
                    DataView dv = new DataView();
                    dv = dtTables.DefaultView;
                    dv.RowFilter = "Table_Number = '" + TableNo.Replace("'", "''") + "'";
                    dtTables = dv.ToTable();
                    dgvItems.ClearGridView();

                    ClearDetails();
                }
                if (TokenNumber != "")
                {
                    DataView dv = new DataView();
                    dv = dtTables.DefaultView;
                    dv.RowFilter = "Token_Number = '" + TokenNumber.Replace("'", "''") + "'";
                    dtTables = dv.ToTable();
                    dgvItems.ClearGridView();
                    ClearDetails();
                }

                // Existing buttons are removed and disposed with their fonts before rebuilding;
                // without this, buttons from the previous load would stay under the new ones.
                frmOrderLookup.ClearTablePanel(pnlTables, btnTable1);
                // Each button gets the template's size, and its position comes from the running
                // col and row counters. Every button is added to the panel before it is placed.
                for (int i = 0; i < Convert.ToInt32(dtTables.Rows.Count); i++)
                {
                    TouchSittingTables newButton = new TouchSittingTables();
                    newButton.Size = btnTable1.Size;
                    newButton.BackColor = System.Drawing.Color.FromArgb(86, 56, 168);//Ordered
                    newButton.BackgroundImageLayout = ImageLayout.Stretch;
                    newButton.FlatStyle = FlatStyle.Flat;
                    newButton.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular,
                        System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    newButton.ForeColor = System.Drawing.Color.White;
                    newButton.Visible = true;
                    pnlTables.Controls.Add(newButton);
                    // Columns 1 to 6 use x = (6 + width) * (col - 1) + 6. With a width of 100,
                    // column 3 gets x = 106 * 2 + 6 = 218.
                    if (col <= 6)
                    {
                        x = (spaceWidth + btnTable1.Width) * (col - 1) + spaceWidth;
                        y = (spaceHeight + btnTable1.Height) * (row - 1) + spaceHeight;

                        newButton.Left = x;
                        newButton.Top = y;
                        col++;
                    }
                    else
                    {
                        // The seventh button in a row goes to column 1 of the next row. col is set
                        // to 2 and not 1 because that slot is already taken, so the next button
                        // lands in column 2.
                        col = 2;
                        row++;
                        x = spaceWidth;
                        y = (spaceHeight + btnTable1.Height) * (row - 1) + spaceHeight;
                        newButton.Left = x;
                        newButton.Top = y;
                    }
                    // Rows with any In_Out value other than these two keep the ordered colour and
                    // get no Click handler.
                    if (dtTables.Rows[i]["In_Out"].ToString() == "DINE OUT")
                    {
                        newButton.BackColor = maroonColor;//Settle
                        newButton.Click += new EventHandler(btnTable1_Click);
                        // Dine-out buttons carry no order number. btnTable1_Click loads them by
                        // token instead when their TableID is 0.
                        newButton.OrderNumber = "";
                        newButton.EatType = dtTables.Rows[i]["In_Out"].ToString();
                        newButton.TokenNumber = dtTables.Rows[i]["Token_Number"].ToString();
                    }
                    else if(dtTables.Rows[i]["In_Out"].ToString()== "DINE IN")
                    {
                        newButton.BackColor = System.Drawing.Color.FromArgb(36, 30, 33);
                        newButton.Click += new EventHandler(btnTable1_Click);
                        newButton.OrderNumber = dtTables.Rows[i]["Bill_Number"].ToString();
                    }
                    newButton.VoucherType = dtTables.Rows[i]["Voucher_Type"].ToString();
                    newButton.WaiterName = dtTables.Rows[i]["Waiter_Name"].ToString();
                    newButton.TableNumber = dtTables.Rows[i]["Table_Number"].ToString();
                    // "SEat" and "IN_OUT" differ in case from the other reads. DataRow lookup by
                    // column name falls back to a case-insensitive match, so they find the same
                    // columns.
                    newButton.Seat = dtTables.Rows[i]["SEat"].ToString();
                    newButton.Text = newButton.TableNumber + " " + newButton.Seat+ Environment.NewLine +newButton.WaiterName;
                    // A null Table_ID makes Convert.ToInt32 throw. The outer catch then ends the
                    // loop, and the buttons added so far stay in the panel.
                    newButton.TableID = Convert.ToInt32(dtTables.Rows[i]["Table_ID"]);
                    newButton.TableLocation = dtTables.Rows[i]["IN_OUT"].ToString();
                    newButton.WaiterID = 0;
                   
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Lists orders not yet invoiced. Filters on location, token, mobile number and party name
        /// each narrow the previous result, and an empty argument skips that filter.
        /// </summary>
        private void LoadNonInvoiceOrders(string Type = "", string TokenNumber = "", string Mobile = "", string PartyName = "")
        {
            isUpDownCLicked = false;
            // btnTable1 is the size template for every button, so its height also sets the row
            // pitch. At 90 the rows are 96 pixels apart, and at 54 they are 60 apart.
            if (Type == "DINE OUT" || Type == "D/O")
            {
                btnTable1.Height = 90;
            }
            else
            {
                btnTable1.Height = 54;
            }
            int spaceWidth = 6;
            int spaceHeight = 6;
            int col = 1;
            int row = 1;
            int panelBottom = 1;
            ClearDetails();
            int x;
            int y;
            DataSet ds = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster newTransactions = new IxdeNex.Transaction.InventoryTransactionMaster();
            // The checkbox is passed to the query, so earlier dates' orders are included or left
            // out on the data side and not by a row filter here.
            ds = newTransactions.LoadNonInvoicedOrders(TransactionDate,chkShowPrevDateOrders.Checked);
            pnlTables.Top = 0;
            if (Type != "")
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;
                    if (chkShowOnlyCurrentCouterOrder.Checked)
                    {
                        dv.RowFilter = "In_Out = '" + Type.Replace("'", "''") + "' and COUNTER_ID = " + ZenbeVia.General.COUNTERID.ToString();
                    }
                    else
                    {
                        dv.RowFilter = "In_Out = '" + Type.Replace("'", "''") + "'";
                    }

                    dtTables = dv.ToTable();
                }
            }
            else
            {
                // This applies the same counter filter as the Type branch, built through the
                // DataView constructor.
                if (ds.Tables[0].Rows.Count > 0)
                    dtTables = chkShowOnlyCurrentCouterOrder.Checked ? new DataView(ds.Tables[0], "COUNTER_ID = " + ZenbeVia.General.COUNTERID, "", DataViewRowState.CurrentRows).ToTable() : ds.Tables[0];
            }
            // When no rows come back, dtTables is set to the empty result. The panel then clears
            // instead of keeping the previous load's rows.
            if (ds.Tables[0].Rows.Count == 0) dtTables = ds.Tables[0];

            // Token, mobile and party filters stack, so a row must equal every value given
            // exactly.
            if (TokenNumber != "")
            {
                DataView dv = new DataView();
                dv = dtTables.DefaultView;
                dv.RowFilter = "Token_Number = '" + TokenNumber.Replace("'", "''") + "'";
                dtTables = dv.ToTable();
            }

            if (Mobile != "")
            {
                DataView dv = new DataView();
                dv = dtTables.DefaultView;
                dv.RowFilter = "Mobile_Number = '" + Mobile.Replace("'", "''") + "'";
                dtTables = dv.ToTable();
            }
                
            if (PartyName != "")
            {
                DataView dv = new DataView();
                dv = dtTables.DefaultView;
                dv.RowFilter = "Party_Name = '" + PartyName.Replace("'", "''") + "'";
                dtTables = dv.ToTable();
            }

            frmOrderLookup.ClearTablePanel(pnlTables, btnTable1);
            for (int i = 0; i < Convert.ToInt32(dtTables.Rows.Count); i++)
            {
                TouchSittingTables newButton = new TouchSittingTables();
                newButton.Size = btnTable1.Size;
                newButton.BackColor = System.Drawing.Color.FromArgb(86, 56, 168);//Ordered
                newButton.BackgroundImageLayout = ImageLayout.Stretch;
                newButton.FlatStyle = FlatStyle.Flat;
                newButton.Font = new System.Drawing.Font("Arial", 8.0F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                newButton.ForeColor = System.Drawing.Color.White;
                newButton.Visible = true;
                pnlTables.Controls.Add(newButton);
                if (col <= 6)
                {
                    x = (spaceWidth + btnTable1.Width) * (col - 1) + spaceWidth;
                    y = (spaceHeight + btnTable1.Height) * (row - 1) + spaceHeight;

                    newButton.Left = x;
                    newButton.Top = y;
                    col++;
                }
                else
                {
                    col = 2;
                    row++;
                    x = spaceWidth;
                    y = (spaceHeight + btnTable1.Height) * (row - 1) + spaceHeight;
                    newButton.Left = x;
                    newButton.Top = y;
                }
                newButton.WaiterName = dtTables.Rows[i]["Waiter_Name"].ToString();
                newButton.GrandTotal = dtTables.Rows[i]["Grand_Total"].ToString();
                // A missing column throws here, and the empty catch leaves the properties as they
                // were. The voucher type then matches nothing below except the non-TSI route.
                try
                {
                    newButton.OrderNumber = dtTables.Rows[i]["Bill_Number"].ToString();
                    newButton.VoucherType = dtTables.Rows[i]["Voucher_Type"].ToString();
                }
                catch { }
                // TSI rows go to the settle handler and every other row goes to btnTable1_Click.
                // The handler stays attached even when the colour is replaced further down.
                if (newButton.VoucherType == "TSI")   //Waiting Bills  only
                {
                    newButton.BackColor = maroonColor;//Settle
                    newButton.Click += new EventHandler(btnTableForSettle_Click);
                }
                else
                {
                    newButton.Click += new EventHandler(btnTable1_Click);
                }
                try
                {
                    newButton.PartyName = dtTables.Rows[i]["Party_Name"].ToString();
                    newButton.Mobile = dtTables.Rows[i]["Mobile_Number"].ToString();
                }
                catch { }
                newButton.TokenNumber = dtTables.Rows[i]["Token_Number"].ToString();
                newButton.TableID = Convert.ToInt32(dtTables.Rows[i]["Table_ID"]);
                newButton.TableLocation = dtTables.Rows[i]["In_Out"].ToString();
                newButton.EatType= dtTables.Rows[i]["In_Out"].ToString();
                newButton.Text = newButton.TokenNumber + System.Environment.NewLine + newButton.PartyName + System.Environment.NewLine + newButton.Mobile;
                // For DINE OUT and DINE IN rows the colour set above is overwritten, so maroon
                // survives only for other locations. DINE IN rows with TSI get their own colour.
                if (newButton.TableLocation=="DINE OUT")
                {
                    // With token 12 and an empty party and mobile, the text reads "D/O 12", two
                    // empty lines, the waiter name and "Amt : " followed by the grand total.
                    newButton.Text = "D/O "+ newButton.Text + System.Environment.NewLine + newButton.WaiterName + System.Environment.NewLine +"Amt : " + newButton.GrandTotal;
                    newButton.BackColor = System.Drawing.Color.FromArgb(20, 33, 61);//Ordered
                }
                else if(newButton.TableLocation == "DINE IN")
                {
                    newButton.Text = "D/I "+newButton.Text + System.Environment.NewLine + newButton.WaiterName + System.Environment.NewLine + "Amt : " + newButton.GrandTotal;
                    if (dtTables.Rows[i]["Voucher_Type"].ToString() == "TSI")
                    {
                        newButton.BackColor = System.Drawing.Color.FromArgb(235, 0, 40);                       
                    }
                    else
                    {
                        newButton.BackColor = System.Drawing.Color.FromArgb(20, 33, 61);
                    }
                }
                newButton.WaiterID = 0;

            }
        }

        private void ResetAllButtons()
        {
            
        }

        private void LoadOrderSummary()
        {
        }

        /// <summary>
        /// Moves the list up by one row pitch, which is the button height plus the six-pixel gap.
        /// It stops once Top reaches -400 button heights, so at height 54 the steps are 60 and the
        /// limit is -21600.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (pnlTables.Top > (-400 * btnTable1.Height))
            {
                pnlTables.Top -= (btnTable1.Height + 6);
            }
            isUpDownCLicked = true;
        }

        /// <summary>
        /// Moves the list back down one pitch while Top is below -20. Starting from 0, steps of one
        /// pitch bring it back to exactly 0. Unlike btnDown_Click, it leaves isUpDownCLicked as it
        /// is.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {           
            if (pnlTables.Top < -20)
            {
                pnlTables.Top += (btnTable1.Height + 6);
                
            }
        }

        /// <summary>
        /// Opens the order behind a table button. Without a table it loads by token or order
        /// number, and with a table it loads by seat.
        /// </summary>
        private void btnTable1_Click(object sender, EventArgs e)
        {
            IsMultiOrderInSelectedTable = false;
            // The previously selected button is set to maroonColor whatever colour it had when
            // built.
            if (btnSelected != null)
                btnSelected.BackColor = maroonColor;

            btnSelected = (TouchSittingTables)sender;
            ResetSeats();

            btnPrintBill.Enabled= true;

            try
            {
                TouchSittingTables openTable = (TouchSittingTables)sender;
                string sts = "";
                LastTokenNumber = LastInOut = "";
                // A TableID of 0 means the button is not tied to a table. The early return also
                // skips the grey highlight at the end, so such buttons are not marked as selected.
                if (openTable.TableID == 0)
                {
                    if(openTable.EatType== "DINE OUT")
                    {
                        btnSelectedTable.Text = openTable.TokenNumber;
                        btnSelectedTable.TableID = openTable.TableID;
                        LoadInvTransMasterByTokenNumber(openTable.TokenNumber, openTable.VoucherType, openTable.EatType);
                        
                    }
                    else
                    {
                        btnSelectedTable.Text = openTable.Text;
                        btnSelectedTable.TableID = openTable.TableID;
                        LoadInvTransMasterByOrderNumber(openTable.OrderNumber, openTable.VoucherType);
                    }
                    return;
                }

                // This lights the occupied seats and returns their letters, for example "AC".
                sts = FillOccupiedSeats(openTable.TableID);
                
                //Single Order
                btnSelectedTable.Text = openTable.Text;
                btnSelectedTable.TableID = openTable.TableID;
                btnSelectedTable.TableNumber = openTable.TableNumber;
                // When exactly one seat is occupied, such as "C", that seat loads directly. With
                // several, the button's own Seat is used if set. Otherwise details are cleared and
                // the lit seat buttons stay enabled for a choice.
                if (sts.Length == 1)
                {
                    LoadTableSeatOrderDetails(openTable.TableNumber, sts, btnSelected.VoucherType);
                }
                else if (openTable.Seat != "")
                    LoadTableSeatOrderDetails(openTable.TableNumber, openTable.Seat, btnSelected.VoucherType);
                else
                {
                 
                        ClearDetails();
                }

            }
            catch (Exception ex)
            {
            }

            // This runs after any caught exception as well, as long as btnSelected was set from
            // the sender.
            btnSelected.BackColor = System.Drawing.Color.Gray;
        }

        /// <summary>
        /// Opens a waiting bill for settlement by its order number. It is always loaded as voucher
        /// type TSI and is never tied to a table.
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
                // In printing-only mode, a click on any token other than PrintingToken is ignored.
                // btnSelected, LastInOut and LastTokenNumber have already been updated by then.
                if (ForPrintingOnly)
                {
                    if (PrintingToken != LastTokenNumber)
                        return;
                }
                
                // The selected-table display is cleared because a settle order is loaded without a
                // table.
                btnSelectedTable.TableID = 0;
                btnSelectedTable.TableNumber = "";
                btnSelectedTable.Text = "";
                TSIBillNumber = ((TouchSittingTables)sender).OrderNumber;
                LoadInvTransMasterByOrderNumber(TSIBillNumber, "TSI");

                // The bill number is reassigned from the sender after the load, so it holds the
                // clicked order whatever the load did in between. IsTSIClicked is set only once
                // the load returns without throwing.
                TSIBillNumber = ((TouchSittingTables)sender).OrderNumber;
                IsTSIClicked = true;
            }
            catch (Exception ex)
            {
            }
        }
    }
}
