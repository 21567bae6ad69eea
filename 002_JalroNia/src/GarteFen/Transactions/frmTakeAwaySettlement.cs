/*
 * Turns take-away orders into posted sales invoices, one bill at a time, and lets the user assign
 * orders to a delivery man and print them. LoadTakeAwaySalesDetails fills the left grid from the
 * first table of SelectTakeAwayOrderList and the right grid from the second, filtered by the
 * employee chosen in cbDeliveryMan. Settling walks the ticked rows of the right grid: Validate
 * checks the counter shift once, ValidateTrans checks each order, and SettleBill runs Save, which
 * opens a transaction, flags the order, copies its header and lines into a new invoice and posts
 * an accounting voucher. The per-bill fields are filled by SaveInvTranMaster and read by the
 * accounting steps, so that order of calls must hold.
 */
using JalroNia.Accounts.Transactions;
using System;
using System.Data;
using System.Drawing;
using ZenbeVia;
using System.Windows.Forms;
using ZenleTo;
using IxdeNex.Transaction;
using System.Threading;

namespace GarteFen.Transactions
{
    public partial class frmTakeAwaySettlement : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set by LoadMe to the caller's text boxes just before the dialog opens.
        /// </summary>
        private ZenbeVia.Windows.Forms.TouchTextBox txtOrderNo;
        private ZenbeVia.Windows.Forms.TouchTextBox txtRemarks;
        /// <summary>
        /// Read by Validate together with AllowSalesCounter. It starts true and is replaced at Load
        /// by the first line of EnableCounterShift.res when that file can be read.
        /// </summary>
        private bool blnEnableCouterShift = true;
        /// <summary>
        /// Per-bill state. SaveInvTranMaster copies the order's totals, party ledger and name into
        /// these fields, and SaveAccMaster and the detail savers read them back. ResetValues clears
        /// all but CASH_OR_CARD before each bill, and SaveInvTranMaster assigns CASH_OR_CARD along
        /// with the others.
        /// </summary>
        private double GRANDTOTAL = 0;
        private double TAXVALUE = 0;
        private long LEDGERID = 0;
        private string PARTYNAME = "";
        private string CASH_OR_CARD = "";
        /// <summary>
        /// ResetValues sets this to the software date, and SaveInvTranMaster then sets it to the
        /// order's own transaction date. The voucher header and the bank date of its entries use
        /// it.
        /// </summary>
        private DateTime TRANSACTIONDATE;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select1;
        private ZenbeVia.Windows.Forms.Button btnApply;
        private ZenbeVia.Windows.Forms.Button btnPrintBill;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.Button btnSettleSelectedBills;
        private ZenbeVia.Windows.Forms.CheckBox chkSelectAll;
        private ZenbeVia.Windows.Forms.CheckBox chkNonAssignedSelectAll;
        private ZenbeVia.Windows.Forms.LinkLabel lnkSelectedTotal;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSettledBills;

        /// <summary>
        /// The employee list is filled before the first grid load because the assigned-grid filter
        /// is built from cbDeliveryMan.SelectedValue. The load runs a second time after the
        /// required-column index and the GrandTotal summary column have been set, so the grids are
        /// bound again with those in place.
        /// </summary>
        public frmTakeAwaySettlement() 
        {
            InitializeComponent();
            cbDeliveryMan.RefreshEmployees();
            LoadTakeAwaySalesDetails();
            dgvAssigned.RequiredColumnIndex = 1;
            dgvNonAssigned.RequiredColumnIndex = 1;
            dgvNonAssigned.AddSummaryColumns("GrandTotal");
            dgvAssigned.AddSummaryColumns("GrandTotal");
            LoadTakeAwaySalesDetails();
        }
        private void LoadTakeAwaySalesDetails()
        {
            try
            {
                // The code reads two tables from this result. Table 0 is bound to the left grid
                // unchanged. Table 1 carries a DeliveryManID column and is filtered for the right
                // grid.
                DataSet DSTakeAway = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster ITM = new InventoryTransactionMaster();
            
                DSTakeAway = ITM.SelectTakeAwayOrderList();
        
                dgvNonAssigned.DataSource = DSTakeAway.Tables[0];
                // Column settings can only be applied after DataSource is set, because the columns
                // come from the bound table.
                dgvNonAssigned.Columns["invtransactionmasterid"].Visible = false;
                dgvNonAssigned.Columns["VoucherNumber"].Width = 70;
                dgvNonAssigned.Columns["BillDiscount"].Width = 50;
                dgvNonAssigned.Columns["PartyName"].Width = 150;
                dgvNonAssigned.Columns["GrandTotal"].Width = 70;
                dgvNonAssigned.Columns["GrandTotal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvNonAssigned.LoadGridViewDesignSettings();
                DataView dvAssigned = new DataView();
                dvAssigned = DSTakeAway.Tables[1].DefaultView;
                // With settled bills shown, the filter matches only the selected employee. With
                // SelectedValue 7 it reads "deliverymanid =  7".
                if (chkShowSettledBills.Checked)
                {
                    dvAssigned.RowFilter = "deliverymanid =  " + cbDeliveryMan.SelectedValue;
                }
                else
                {
                    // With settled bills hidden and SelectedValue 7, the filter reads
                    // "deliverymanid <> 0 and deliverymanid =  7". When nothing is selected, the
                    // expression ends after "=". DataView rejects that, and the catch ends the
                    // refresh before the right grid is rebound.
                    dvAssigned.RowFilter = "deliverymanid <> 0 and deliverymanid =  " + cbDeliveryMan.SelectedValue;
                }
                // ToTable copies the filtered rows into a new table, so the grid is bound to a
                // snapshot. Rebinding recreates the rows, which drops any ticks in the unbound
                // Select1 column. That is why the selected total is cleared at the end of the
                // load.
                dgvAssigned.DataSource = dvAssigned.ToTable();
                dgvAssigned.Columns["invtransactionmasterid"].Visible = false;
                dgvAssigned.Columns["DeliveryManID"].Visible = false;
                dgvAssigned.Columns["VoucherNumber"].Width = 70;
                dgvAssigned.Columns["BillDiscount"].Width = 50;
                dgvAssigned.Columns["PartyName"].Width = 150;
                dgvAssigned.Columns["GrandTotal"].Width = 70;
                dgvAssigned.Columns["GrandTotal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvNonAssigned.ShowAutoSummary = true;
                dgvAssigned.ShowAutoSummary = true;
                // Summaries are recalculated after both grids are rebound so they reflect the new
                // rows.
                dgvNonAssigned.CalculateAutoSummary();
                dgvAssigned.CalculateAutoSummary();
                dgvAssigned.LoadGridViewDesignSettings();
                // Each call replaces the grid's default cell font with a bold copy of the current
                // family and size.
                dgvAssigned.DefaultCellStyle.Font = new Font(dgvAssigned.DefaultCellStyle.Font.FontFamily, dgvAssigned.DefaultCellStyle.Font.Size, FontStyle.Bold);
                dgvNonAssigned.DefaultCellStyle.Font = new Font(dgvNonAssigned.DefaultCellStyle.Font.FontFamily, dgvNonAssigned.DefaultCellStyle.Font.Size, FontStyle.Bold);
                // The text is cleared because no rows are ticked after a rebind. The settle prompt
                // then shows an empty amount until the total is shown again.
                lnkSelectedTotal.Text = "";
            }
            catch (Exception)
            {
            }
        }
        private void dgvNonAssigned_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void dgvAssigned_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }
        /// <summary>
        /// Assigns every ticked order in the left grid to the selected delivery man.
        /// </summary>
        private void btnSetAssigned_Click(object sender, EventArgs e)
        {
            // SelectedIndex below 0 means no employee is chosen, so no order is updated.
            if (cbDeliveryMan.SelectedIndex < 0) 
            {
                ZenbeVia.General.ShowMessageBox("Please select Delivery Man to proceed !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                long InvTransMasterID = 0;
                int DeliveryMANID = 0;

                // Each ticked row is updated in its own try block. A row that fails is skipped,
                // and the loop goes on with the rest.
                for (int i = 0; i <= dgvNonAssigned.Rows.Count - 1; i++)
                {
                    if (Convert.ToBoolean(dgvNonAssigned.Rows[i].Cells["Select"].Value))
                    {
                        try
                        {
                            InvTransMasterID = Convert.ToInt64(dgvNonAssigned.Rows[i].Cells["invtransactionmasterid"].Value);
                            DeliveryMANID = Convert.ToInt32(cbDeliveryMan.SelectedValue);
                            IxdeNex.Transaction.InventoryTransactionMaster ItmDeliveryMan = new InventoryTransactionMaster();
                            ItmDeliveryMan.UpdateDeliveryManofOrder(InvTransMasterID, DeliveryMANID);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                // One reload after all updates moves the newly assigned orders into the right grid
                // and clears the ticks.
                LoadTakeAwaySalesDetails();
            }
        }
        /// <summary>
        /// Unassigns every ticked order in the right grid by writing delivery man 0 to it.
        /// </summary>
        private void btnResetAssigned_Click(object sender, EventArgs e)
        {
            long InvTransMasterID = 0;
            int DeliveryMANID = 0;
            for (int i = 0; i <= dgvAssigned.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(dgvAssigned.Rows[i].Cells["Select1"].Value))
                {
                    try
                    {
                        InvTransMasterID = Convert.ToInt64(dgvAssigned.Rows[i].Cells["invtransactionmasterid"].Value);
                        // Orders set to 0 no longer match a filter on the selected employee, so
                        // the reload removes them from the right grid.
                        DeliveryMANID = 0;
                        IxdeNex.Transaction.InventoryTransactionMaster ItmDeliveryMan = new InventoryTransactionMaster();
                        ItmDeliveryMan.UpdateDeliveryManofOrder(InvTransMasterID, DeliveryMANID);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            LoadTakeAwaySalesDetails();
        }
        /// <summary>
        /// Keeps references to the caller's order-number and remarks boxes, then shows this form
        /// modally. The call returns only when the form closes.
        /// </summary>
        public void LoadMe(ref ZenbeVia.Windows.Forms.TouchTextBox txtOrd, ref ZenbeVia.Windows.Forms.TouchTextBox txtRem)
        {
            txtOrderNo = txtOrd;
            txtRemarks = txtRem;
            ShowDialog();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Creates a PrintTrans for each ticked row of the right grid. Each one gets the row's
        /// voucher type and master ID, today's date from the machine clock as a short date string,
        /// and the preview checkbox state.
        /// </summary>
        private void btnPrintBill_Click(object sender, EventArgs e)
        {
            string strVType = "";
            long parsedInvTransMasterID = 0;
            for (int i = 0; i <= dgvAssigned.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(dgvAssigned.Rows[i].Cells["Select1"].Value))
                {
                    strVType = dgvAssigned.Rows[i].Cells["VoucherType"].Value.ToString();
                    parsedInvTransMasterID = Convert.ToInt64(dgvAssigned.Rows[i].Cells["invtransactionmasterid"].Value.ToString());
                    new PrintTrans(parsedInvTransMasterID, strVType, "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked);
                }
            }
        }

        /// <summary>
        /// Changing the employee rebuilds the right-grid filter through a full reload, which also
        /// clears all ticks.
        /// </summary>
        private void cbDeliveryMan_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTakeAwaySalesDetails();
            
        }

        /// <summary>
        /// Returns false only when the active-or-invoiced count for the order is 0. Any other
        /// count, including a negative one, lets the bill go ahead.
        /// </summary>
        private bool ValidateTrans(long InvTransMasterID)
        {
            bool Val = true;
            int Count = new InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(InvTransMasterID);
            if (Count == 0)
            {
                return false;
            }
            return Val;
        }
        /// <summary>
        /// Checks the counter shift before any bill is settled. The check runs only when sales
        /// counters are allowed and the file flag has not switched it off. Inside this class, the
        /// name resolves to this method rather than the inherited ContainerControl.Validate.
        /// </summary>
        private bool Validate() 
        {
            if (Settings.AccountsSettings.AllowSalesCounter && blnEnableCouterShift)
            {
                // A shift ID of 0 means no shift is open. The shift dialog is shown and settling
                // stops.
                if (General.COUNTERSHIFTID == 0)
                {
                    General.ShowMessageBox("Please Open a Counter Shift to proceed !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    JalroNia.General.frmCounterShift o = new JalroNia.General.frmCounterShift();
                    o.ShowDialog();
                    return false;
                }
                else
                {
                    // Name and value pairs for the stored procedure: row n holds the parameter
                    // name in column 0 and its value in column 1.
                    object[,] Param =  new object[3,2];
                    Param[0, 0] = "@BranchID";
                    Param[0, 1] = General.BRANCHID;
                    Param[1, 0] = "@CounterID";
                    Param[1, 1] = General.COUNTERID;
                    Param[2, 0] = "@CounterShiftID";
                    Param[2, 1] = General.COUNTERSHIFTID;
                    DataSet DS = new DataSet();
                    DS = DB.ExecuteQuery_SP("S_GetCounterShiftLoginStatus", Param);
                    // Only the first row is read. It supplies the shift's opening time and,
                    // further down, the user who opened it.
                    DateTime CounterShiftOpendate = Convert.ToDateTime(DS.Tables[0].Rows[0]["openingdate"].ToString());
                    DateTime CounterShiftOpendatefrom = CounterShiftOpendate.Date;
                    // The window runs from midnight of the opening day to 29 hours later. For a
                    // shift opened at 21:00, the working date passes from 21:00 that day until
                    // 05:00 the next morning.
                    DateTime CounterShiftOpendateTo = CounterShiftOpendatefrom.AddHours(29);
                    // A working date on the opening day always passes. A later working date passes
                    // only when it falls inside the 29-hour window.
                    if (CounterShiftOpendate.Date == General.SoftwareDate.Date || ((CounterShiftOpendate <= General.SoftwareDate) && (General.SoftwareDate <= CounterShiftOpendateTo)))
                    {
                        // Admin and super-admin users may settle on a shift opened by someone
                        // else. Every other user must be the shift's owner.
                        if (General.USERTYPECODE != "ADMIN" && General.USERTYPECODE != "SUPERADMIN")
                        {
                            if (!(General.USERID == Convert.ToInt64(DS.Tables[0].Rows[0]["userid"].ToString())))
                            {
                                General.ShowMessageBox("Current Counter Shift is open by another user. Please Close it !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                JalroNia.General.frmCounterShift o = new JalroNia.General.frmCounterShift();
                                o.ShowDialog();
                                return false;
                            }
                        }
                    }
                    else
                    {
                        General.ShowMessageBox("Current Working Date is not matching with Counter Shift Active date!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        JalroNia.General.frmCounterShift o = new JalroNia.General.frmCounterShift();
                        o.ShowDialog();
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Settles every ticked order in the right grid after a single confirmation. Any exception
        /// that escapes the loop is caught here, and no message is shown for it.
        /// </summary>
        private void btnSettleSelectedBills_Click(object sender, EventArgs e)
        {
            try
            {
                string strVType = "";
                long parsedInvTransMasterID = 0;
                long masterid = 0;
                string Msg = "";
                if (General.ShowMessageBox("Do you want to Settle " + lnkSelectedTotal.Text, "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    // The counter-shift check runs once for the whole batch, after the user
                    // confirms and before any bill is touched.
                    if (!Validate())
                        return;
                    for (int i = 0; i <= dgvAssigned.Rows.Count - 1; i++)
                    {
                        // The formatted value of an untouched checkbox cell is False, so rows
                        // never clicked are skipped.
                        if (Convert.ToBoolean(this.dgvAssigned.Rows[i].Cells["Select1"].FormattedValue.ToString()))
                        {
                            strVType = dgvAssigned.Rows[i].Cells["VoucherType"].Value.ToString();
                            parsedInvTransMasterID = Convert.ToInt64(dgvAssigned.Rows[i].Cells["invtransactionmasterid"].Value.ToString());
                            // The first order that is no longer open stops the loop and reloads
                            // the grids. Bills settled earlier in the loop stay settled, because
                            // each one was committed on its own.
                            if (!ValidateTrans(parsedInvTransMasterID))
                            {
                                General.ShowMessageBox("Row Number" + (i + 1).ToString() + " : Order Already Settled by some other user/system  !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                LoadTakeAwaySalesDetails();
                                return;
                            }
                            // A result of 0 or less means the bill was rolled back. Its row number
                            // is collected, and the loop moves on to the next row.
                            masterid = SettleBill(strVType, parsedInvTransMasterID);
                            // The pause adds up over the batch: ten ticked bills add about two
                            // seconds.
                            Thread.Sleep(200);
                            if (!(masterid > 0))
                            {
                                Msg = Msg + "Row :" + (i + 1).ToString() + Environment.NewLine;
                            }
                        }
                    }
                    // An empty message means every ticked bill returned a positive ID. Only this
                    // path reloads the grids.
                    if (Msg == "")
                    {

                        General.ShowMessageBox(" Settled Successfully!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        LoadTakeAwaySalesDetails();
                    }
                    else
                    {
                        // Each failed row appears on its own line, for example "Row :3". The grids
                        // are not reloaded on this path, so the ticks stay as they were.
                        General.ShowMessageBox("Errors On each row :" + Environment.NewLine  + Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
               
            }
            catch (Exception)
            {
            }
          
        }
        /// <summary>
        /// Clears the per-bill fields before a bill is saved, so an early failure cannot post the
        /// previous bill's totals.
        /// </summary>
        private void ResetValues()
        {
            GRANDTOTAL = 0;
            TAXVALUE = 0;
            LEDGERID = 0;
            PARTYNAME = "";
            TRANSACTIONDATE = General.SoftwareDate.Date;
        }


        /// <summary>
        /// Owns the transaction that Save opens: commits only when Save returns a positive invoice
        /// ID, otherwise rolls back. If an exception escapes Save, the transaction is rolled back
        /// here and the caller sees 0.
        /// </summary>
        private long SettleBill(string Vtype, long TSIInvtransactionMasterID)
        {
            // Stays 0 when Save throws, so the catch below rolls back. A result of -1 from Save
            // takes the else branch and rolls back as well.
            long MasterID = 0;
            try
            {
                ResetValues();
                MasterID = Save(Vtype, TSIInvtransactionMasterID);
                if (MasterID > 0)
                {
                    ZenbeVia.DB.CommitTrans();
                    // The user action is logged only after the commit and names the new invoice
                    // ID, not the order's ID.
                    General.SaveUserActions("Settle Bill with ID# " + MasterID.ToString(), General.UserAction.Add, "", "");
                }
                else { ZenbeVia.DB.RollbackTrans(); }
            }
            catch (Exception)
            {
                if (!(MasterID > 0))
                    ZenbeVia.DB.RollbackTrans();
            }
            return MasterID;
        }
        /// <summary>
        /// Returns the new invoice's master ID, or -1 when any step fails. It never ends the
        /// transaction it opens; every return, and any exception from the detail step, leaves that
        /// to SettleBill.
        /// </summary>
        private long Save(string Vtype, long TSIInvtransactionMasterID)
        {
            long is_TSI_Updated_InInvoiced = 0;
            long  MasterID = -1;
            bool blnIsInsert = false;
            // The transaction starts before the order is flagged, so a commit or rollback in
            // SettleBill covers the flag and every row saved after it.
            ZenbeVia.DB.BeginTrans();

            try
            {
                //mark TSI Kot invoiced as true;
                blnIsInsert = new InventoryTransactionMaster().UpdateKOTInvoiced(TSIInvtransactionMasterID, 1);
            }
            catch (Exception)
            {
                return MasterID;
            }
            // If the order cannot be flagged, no invoice rows are written and -1 is returned.
            if (!blnIsInsert)
                return MasterID;
            // Despite its name, this variable holds the ID of the new invoice header, or 0 on
            // failure. The call also fills the per-bill fields that SaveAccounts needs, so it must
            // come first.
            is_TSI_Updated_InInvoiced = SaveInvTranMaster(Vtype, TSIInvtransactionMasterID);
            
            if (is_TSI_Updated_InInvoiced > 0)
            {
                // The detail rows are attached to the new header. The accounting voucher is posted
                // only when every line saved.
                if (SaveInvTransDetails(is_TSI_Updated_InInvoiced, TSIInvtransactionMasterID) > 0)
                {
                    if(SaveAccounts(is_TSI_Updated_InInvoiced))
                    {
                        MasterID = is_TSI_Updated_InInvoiced;
                    }
                }
            }
            return MasterID;
        }
        /// <summary>
        /// Builds a new invoice header from the order's master row and saves it. The ID from
        /// SaveMaster is returned, or 0 on any exception, including an empty or malformed column
        /// value.
        /// </summary>
        private long SaveInvTranMaster(string Vtype, long TSIInvtransactionMasterID)
        {

            long ReplyID = 0;
            IxdeNex.Transaction.InventoryTransactionMaster ITM = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                // Only row 0 of table 0 is read. Every order field below comes from it.
                DataSet DSTSI = ITM.LoadInvTransactionMasterByMasterID(TSIInvtransactionMasterID);

                // The master ID is set to 0 before SaveMaster, whose return value is then used as
                // the new invoice's ID.
                ITM.InvTransactionMasterID = 0;
                ITM.TableID=Convert.ToInt32(DSTSI.Tables[0].Rows[0]["tableid"].ToString());
                ITM.SeatNumber=DSTSI.Tables[0].Rows[0]["seatnumber"].ToString();
                ITM.IsInvoiced=true;
                ITM.InOut=DSTSI.Tables[0].Rows[0]["inout"].ToString();
                ITM.TokenNumber=DSTSI.Tables[0].Rows[0]["tokennumber"].ToString();
                ITM.TransactionDate=Convert.ToDateTime(DSTSI.Tables[0].Rows[0]["transactiondate"].ToString());
                ITM.ActiveStatus=true;
                ITM.Address1=DSTSI.Tables[0].Rows[0]["address1"].ToString();
                ITM.Address2=DSTSI.Tables[0].Rows[0]["address2"].ToString();
                ITM.Address3=DSTSI.Tables[0].Rows[0]["address3"].ToString();
                ITM.Address4=DSTSI.Tables[0].Rows[0]["address4"].ToString();
                ITM.AdjustmentAmount=0;
                ITM.AdjustMentType="";
                ITM.Amount=0;
                ITM.BillDiscount = Convert.ToDouble(DSTSI.Tables[0].Rows[0]["billdiscount"].ToString());
                ITM.CashReceived=Convert.ToDouble(DSTSI.Tables[0].Rows[0]["cashreceived"].ToString());
                ITM.CashReturned = 0;
                ITM.PriceCategoryID=1;
                ITM.PartyName=DSTSI.Tables[0].Rows[0]["partyname"].ToString();
                // Prefixing an empty string leaves an empty value empty, so a blank ID column
                // throws and the method returns 0.
                ITM.EmployeeID = Convert.ToInt64("" + DSTSI.Tables[0].Rows[0]["employeeid"].ToString());
                ITM.DeliveryManID = Convert.ToInt64("" + DSTSI.Tables[0].Rows[0]["deliverymanid"].ToString());
                ITM.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                ITM.LedgerID = Convert.ToInt64("" + DSTSI.Tables[0].Rows[0]["ledgerid"].ToString());
                ITM.ReferalAgentID = 0;
                // The remark joins the order's voucher prefix and number, with a space between
                // them, after "TSI Invoiced >".
                ITM.Remarks = "TSI Invoiced >" + DSTSI.Tables[0].Rows[0]["voucherprefix"].ToString() + " " + DSTSI.Tables[0].Rows[0]["vouchernumber"].ToString();
                ITM.RoundAmount = Convert.ToDouble(0);
                ITM.SalesManID = ITM.EmployeeID;
                ITM.EmployeeIncentive = 0;
                ITM.FromWarehouseID = 0;
                // The dispatch, order, quotation, purchase, delivery and due dates all take the
                // software date. Only TransactionDate keeps the order's own date.
                ITM.DespatchDate = General.SoftwareDate.Date;
                ITM.DespatchDocumentNumber = "";
                ITM.DriverID = Convert.ToInt64("0");
                ITM.OrderNumber = 0;
                ITM.OrderDate = General.SoftwareDate.Date;
                ITM.QuotationNumber = Convert.ToInt64("0");
                ITM.QuotationDate = General.SoftwareDate.Date;
                ITM.PurchaseInvoiceNumber = "";
                ITM.PurchaseInvoiceDate = General.SoftwareDate.Date;
                ITM.DeliveryNoteNumber = "";
                ITM.DeliveryDate = General.SoftwareDate.Date;
                ITM.GatePassNo = "";
                ITM.DueDays = General.Val(0);
                ITM.DueDate = General.SoftwareDate.Date;
                ITM.VehicelID = Convert.ToInt64("0");
                ITM.SalesManIncentive = General.Val(0);
                ITM.VoucherNumber = "";
                ITM.VoucherPrefix = "";
                // The voucher form depends on whether taxes are maintained, while the voucher type
                // below is always INVOICE.
                if (Settings.MainSettings.MaintainTaxes)
                {
                    ITM.VoucherForm = Values.VoucherType.TAX_INVOICE;
                }
                else
                {
                    ITM.VoucherForm = "";
                }
 
                ITM.VoucherType = Values.VoucherType.INVOICE;
                ITM.SRAmount = General.Val(0);
                // Prefixing "0" makes an empty column parse as 0, and "125.50" becomes "0125.50",
                // which is 125.5. The gross total is set equal to the grand total.
                ITM.TotalGross = Convert.ToDouble("0" + DSTSI.Tables[0].Rows[0]["grandtotal"].ToString());
                ITM.TotalDiscount = 0;
                ITM.VatAmount = Convert.ToDouble("0" + DSTSI.Tables[0].Rows[0]["taxamount"].ToString());
                ITM.GrandTotal = Convert.ToDouble("0" + DSTSI.Tables[0].Rows[0]["grandtotal"].ToString());
                ITM.IsLocked = false;
                ITM.PrivilageCardId = 0;
                ITM.PrivilageAddAMount = General.Val("0");
                ITM.PrivilageRedeem = General.Val("0");
                ITM.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                ITM.SalesManIncentive = 0;
                ITM.CashAmt = ITM.GrandTotal;
                ITM.BankAmt = 0;
                // The payment method is read from Address2. For a card order with a grand total of
                // 500, BankAmt becomes 500 and CashAmt 0; any other value keeps it all as cash.
                if (ITM.Address2 == Values.CashOrRCard.CARD)
                {
                    ITM.BankAmt = ITM.GrandTotal;
                    ITM.CashAmt = 0;
                }
                // The guest count is parsed as a double and then truncated, so "3.0" becomes 3 and
                // a blank value becomes 0.
                ITM.NoofGuest =Convert.ToInt32(Convert.ToDouble("0" + DSTSI.Tables[0].Rows[0]["noofguest"].ToString()));
                // These fields must be set before the save because SaveAccounts reads them after
                // this method returns.
                GRANDTOTAL = ITM.GrandTotal;
                TAXVALUE = ITM.VatAmount;
                LEDGERID = ITM.LedgerID;
                PARTYNAME = ITM.PartyName;
                CASH_OR_CARD = ITM.Address2;
                TRANSACTIONDATE = ITM.TransactionDate;
                ReplyID = ITM.SaveMaster();
            }
            catch (Exception)
            {
                ReplyID = 0;
            }
            return ReplyID;
        }
        /// <summary>
        /// Copies every line of the order into the new invoice, reusing one details object and
        /// overwriting its fields for each row. A row that fails to save returns 0 at once;
        /// otherwise the result is the last row's save. An order with no lines returns 0, so Save treats the bill as failed.
        /// </summary>
        private long SaveInvTransDetails(long MasterID, long TSIMasterID)
        {
            long ReplyID = 0;
            IxdeNex.Transaction.InventoryTransactionMaster ITM = new IxdeNex.Transaction.InventoryTransactionMaster();
            // The order's lines are read by the order's master ID. Each row is written against the
            // new invoice ID.
            DataSet DSTSI = ITM.LoadInvTransactionDetailsInvTransactionMasterID(TSIMasterID);
            IxdeNex.Transaction.InventoryTransactionsDetails ITD = new IxdeNex.Transaction.InventoryTransactionsDetails();
            // The master ID and voucher type are set once, outside the loop. Every per-row field
            // is set again inside it.
            ITD.InvTransactionMasterID=MasterID;
            ITD.VoucherType=Values.VoucherType.INVOICE;
            for (int i = 0; i < DSTSI.Tables[0].Rows.Count; i++)
            {
                ITD.ProductDescription=DSTSI.Tables[0].Rows[i]["productname"].ToString();
                // No conversion in this loop is guarded. An exception leaves through Save to
                // SettleBill's catch, which rolls the bill back.
                ITD.ProductBatchID=Convert.ToInt64(DSTSI.Tables[0].Rows[i]["productbatchid"].ToString());
                ITD.ProductID=Convert.ToInt64(DSTSI.Tables[0].Rows[i]["productid"].ToString());
                ITD.Quantity=Convert.ToDouble(DSTSI.Tables[0].Rows[i]["quantity"].ToString());
                ITD.UnitPrice=Convert.ToDouble(DSTSI.Tables[0].Rows[i]["rate"].ToString());
                ITD.RateWithTax=Convert.ToDouble(DSTSI.Tables[0].Rows[i]["ratewithtax"].ToString());
                ITD.DiscountPer1 = 0;
                ITD.DiscountAmt1 = 0;
                ITD.UnitID=Convert.ToInt32(DSTSI.Tables[0].Rows[i]["unitid"].ToString());
                ITD.VatPercentage=Convert.ToDouble(DSTSI.Tables[0].Rows[i]["taxpercentage"].ToString());
                ITD.CSTPerc=0;
                ITD.CSTAmt=0;
                ITD.TotalVatAmount=Convert.ToDouble(DSTSI.Tables[0].Rows[i]["taxamount"].ToString());
                ITD.GrossValue=Convert.ToDouble(DSTSI.Tables[0].Rows[i]["grossvalue"].ToString());
                // NetValue and NetAmount both take the row's nettotal column.
                ITD.NetValue=Convert.ToDouble(DSTSI.Tables[0].Rows[i]["nettotal"].ToString());
                ITD.NetAmount=Convert.ToDouble(DSTSI.Tables[0].Rows[i]["nettotal"].ToString());
                ITD.InvStatus="";
                ITD.WareHouseID=1;
                ITD.ModelNo=DSTSI.Tables[0].Rows[i]["modelnumber"].ToString();
                ReplyID = ITD.SaveDetails();
                if (ReplyID <= 0)
                    return 0;
            }
            return ReplyID;
        }
        /// <summary>
        /// Posts the voucher header and then its entries. It reports true only when both return
        /// positive IDs, and turns any exception into false.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long MasterID = SaveAccMaster(InvTransMasterID);
                if (MasterID > 0)
                {
                    if (SaveAccDetails(MasterID) > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Creates the settlement voucher header linked to the new invoice and returns its saved
        /// ID, or 0 on any exception.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long ReplyID = 0;
            CydaVo.Transactions.AccTransactionMaster ATM = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                ATM.AccTransactionMasterID = 0;
                ATM.InvTransactionID = InvTransMasterID;
                // The bank, bounce, due and reference dates use the machine clock. The transaction
                // date comes from the order.
                ATM.BankDate = System.DateTime.Today.Date;
                ATM.CheckBouncedDate = System.DateTime.Today.Date;
                ATM.CommonNarration = "";
                ATM.CostCentreID = 0;
                ATM.CreditNoteTransID = 0;
                ATM.CurrencyID = 1;
                ATM.CurrencyRate = 1;
                ATM.DebitNoteTransID = 0;
                ATM.DepartmentID = 1;
                ATM.DueDate = System.DateTime.Today.Date;
                ATM.EmpIncentive = 0;
                // The employee is the one currently selected in the combo, not the delivery man
                // stored on the order.
                ATM.EmployeeID = Convert.ToInt32(cbDeliveryMan.SelectedValue);
                ATM.FormType = "";
                ATM.isEdit = false;
                ATM.IsPosted = true;
                ATM.OnlineTrans = "";
                ATM.Particulars = PARTYNAME==null ? "" : PARTYNAME;
                ATM.ReferenceDate = System.DateTime.Today.Date;
                ATM.ReferenceNumber = "";
                ATM.Remarks = "";
                ATM.DrCr = Values.DrOrCr.DR;
                // The voucher is a debit for the bill's grand total, with no credit or discount.
                ATM.TotalDebit = GRANDTOTAL;
                ATM.TotalCredit = 0;
                ATM.TotDiscount = 0;
                ATM.TransactionDate = TRANSACTIONDATE;
                ATM.VoucherNumber = 0;
                ATM.VoucherPrefix = "";
                ATM.VoucherType = Values.VoucherType.SALES_BILL_SETTLEMENT;
                // VoucherType was set to SALES_BILL_SETTLEMENT on the line above, so only the tax
                // setting decides the form type.
                if ((ATM.VoucherType == Values.VoucherType.SALES_BILL_SETTLEMENT) && (ZenbeVia.Settings.MainSettings.MaintainTaxes))
                {
                    ATM.FormType = Values.VoucherType.TAX_INVOICE;
                }
                else
                {
                    ATM.FormType = "";
                }
                // Each voucher gets a fresh GUID.
                ATM.UUID = System.Guid.NewGuid().ToString();
                ReplyID = ATM.Save();
            }
            catch (Exception)
            {
                ReplyID = 0;
            }
            return ReplyID;
        }
        /// <summary>
        /// Posts the detail entries for one voucher, in this order: the party or card debit, then a
        /// cash receipt when the party ledger is not a cash-in-hand ledger, then tax when there is
        /// any. All entries share one details object, so a field that a later step does not set
        /// keeps the earlier step's value. A failed party or tax entry forces a 0 return; otherwise the
        /// result is that of the last entry saved.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long ReplyID = 0;
            CydaVo.Transactions.AccTransactionDetails ATD = new CydaVo.Transactions.AccTransactionDetails();
            ATD.AccTransactionMasterID = MasterID;
            ATD.AdjAmount = 0;
            ATD.BankDate = TRANSACTIONDATE;
            ATD.CheckBouncedDate = Convert.ToDateTime(System.DateTime.Today.Date);
            ATD.CheckStatus = Values.CheckStatus.CHEQUE_CLEARED;
            ATD.ChequeNumber = "";
            ATD.CurrencyID = 1;
            ATD.Discount = 0;
            ATD.ExchangeRate = 1;
            ATD.Incentives = 0;
            ATD.isDisplay = true;
            // No later step changes isDr, so every entry of the voucher is saved as a debit.
            ATD.isDr = true;
            ATD.Narration = PARTYNAME == null ? "" : PARTYNAME;
            ATD.ProjectSiteID = 0;
            // The party entry must save first. A result of 0 or less stops the voucher before any
            // cash or tax entry.
            ReplyID = SavePartyAccountDetails(ref ATD);
            if (ReplyID <= 0)
                return 0;
            // For a cash bill of 1,000 with tax of 50 and a party ledger that is not cash-in-hand,
            // three entries are saved: party ledger 1,000, cash ledger 1,000 against the party
            // ledger, and sales ledger 50 against the tax account. The cash entry's result is not
            // checked here; it becomes the return value only when there is no tax.
            if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(LEDGERID))
                ReplyID = SaveCashRcvdDetails(ref ATD);
            // The tax entry is skipped when the tax is 0 or negative.
            if (TAXVALUE > 0)
            {
                ReplyID = SaveTaxAccountDetails(ref ATD);
                if (ReplyID == 0) 
                    return 0;
            }
            return ReplyID;
        }
        /// <summary>
        /// Writes the tax entry against the default sales ledger, with the sales tax account as the
        /// related and particulars ledger. The narration is cleared, so it does not carry the party
        /// name.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ReplyID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "";
            TD.Amount = TAXVALUE;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ReplyID = TD.Save();
            return ReplyID;
        }
        /// <summary>
        /// Writes the grand-total entry to the party's ledger, with the default sales account as
        /// the related and particulars ledger.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ReplyID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = LEDGERID;
            // For card bills, the party ledger is replaced by the default credit card account when
            // one is set, otherwise by the default bank account.
            if (CASH_OR_CARD == Values.CashOrRCard.CARD)
            {
                if (Settings.AccountsSettings.DefaultCreditCardAccID > 0)
                    TD.LedgerID = Settings.AccountsSettings.DefaultCreditCardAccID;
                else
                    TD.LedgerID = Settings.AccountsSettings.DefaultBankAccID;
            }
            TD.Amount = GRANDTOTAL;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ReplyID = TD.Save();
            return ReplyID;
        }
        /// <summary>
        /// Writes the grand total to a cash ledger, with the party ledger as the related and
        /// particulars ledger. The narration is still the party name set by SaveAccDetails.
        /// </summary>
        private long SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ReplyID = 0;
            TD.LedgerID = Convert.ToInt64(Settings.AccountsSettings.DefaultCashLedgerID);
            // The counter's own cash ledger is used only when it is set and sales counters are
            // allowed. Otherwise the default cash ledger is used.
            if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
            {
                TD.LedgerID = Convert.ToInt64(General.COUNTERWISECASHLEDGERID);
            }
            TD.RelatedLedgerID = LEDGERID;
            TD.Amount = GRANDTOTAL;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ReplyID = TD.Save();
            return ReplyID;
        }
        /// <summary>
        /// Ticks or unticks every row of the right grid to match the checkbox, then refreshes the
        /// total.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i <= dgvAssigned.Rows.Count - 1; i++)
            {
                dgvAssigned.Rows[i].Cells["Select1"].Value = chkSelectAll.Checked;
            }
            ShowSelectedTotal();
        }

        /// <summary>
        /// Sums GrandTotal over the ticked rows. Ticked rows of 1,000 and 234.5 give "Total
        /// 1,234.50"; the separators follow the current culture. With nothing ticked, it shows
        /// "Total 0.00".
        /// </summary>
        private void ShowSelectedTotal()
        {
            double Total = 0;
            for (int i = 0; i <= dgvAssigned.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(dgvAssigned.Rows[i].Cells["Select1"].Value))
                {
                    // An empty GrandTotal cell makes this conversion throw, and nothing in this
                    // method catches it.
                    Total += Convert.ToDouble(dgvAssigned.Rows[i].Cells["GrandTotal"].Value.ToString());
                    
                }
            }
            lnkSelectedTotal.Text =  "Total " + Total.ToString("#,##0.00");
        }
        /// <summary>
        /// Ticks or unticks every row of the left grid. No total is shown for this grid.
        /// </summary>
        private void chkNonAssignedSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i <= dgvNonAssigned.Rows.Count - 1; i++)
            {
                dgvNonAssigned.Rows[i].Cells["Select"].Value = chkNonAssignedSelectAll.Checked;
            }
        }

        /// <summary>
        /// Clicking the link recalculates the total from the current ticks.
        /// </summary>
        private void lnkSelectedTotal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowSelectedTotal();
        }

        /// <summary>
        /// Switching the filter mode rebuilds the right grid through a full reload.
        /// </summary>
        private void chkShowSettledBills_CheckedChanged(object sender, EventArgs e)
        {
            LoadTakeAwaySalesDetails();
        }

        /// <summary>
        /// A click anywhere in a data row toggles that row's tick and refreshes the total. A header
        /// click has row index -1 and is ignored.
        /// </summary>
        private void dgvAssigned_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // An untouched cell holds null, which converts to false, so the first click ticks the
            // row.
            dgvAssigned.Rows[e.RowIndex].Cells["Select1"].Value = !Convert.ToBoolean(dgvAssigned.Rows[e.RowIndex].Cells["Select1"].Value);
            ShowSelectedTotal();
        }

        /// <summary>
        /// Same toggle as the right grid, but no total is updated.
        /// </summary>
        private void dgvNonAssigned_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            dgvNonAssigned.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvNonAssigned.Rows[e.RowIndex].Cells["Select"].Value);
        }

        /// <summary>
        /// Reads the flag from EnableCounterShift.res in the current working directory. An empty
        /// file makes ReadLine return null, which converts to false and turns the check off. A
        /// missing file or unparsable text leaves the flag at true.
        /// </summary>
        private void EnableCounterShift()
        {
            try
            {
                string Counter = "";
                System.IO.StreamReader objreader = new System.IO.StreamReader("EnableCounterShift.res");
                Counter = objreader.ReadLine();
                objreader.Close();
                blnEnableCouterShift = Convert.ToBoolean(Counter);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The flag is read when the form loads, before any settle click can reach Validate.
        /// </summary>
        private void frmTakeAwaySettlement_Load(object sender, EventArgs e)
        {
            EnableCounterShift();
        }
    }
}
