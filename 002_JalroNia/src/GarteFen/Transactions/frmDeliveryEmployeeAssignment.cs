/*
 * Lets a user move delivery orders between an unassigned list and the list of one delivery
 * employee, print their bills, and settle them as sales invoices with matching account entries.
 * LoadDeliverySalesDetails fills both grids from one data set, and assignment, unassignment and
 * filter changes all rebind through it. Settling a ticked SI row runs ValidateTrans and then
 * SettleBill, which opens a database transaction in Save, marks the order, copies its master and
 * lines into a new SI invoice and posts an account voucher, committing only when every step
 * returns a positive id. The per-bill fields GRANDTOTAL, TAXVALUE, LEDGERID, PARTYNAME and
 * TRANSACTIONDATE carry values from the invoice master step to the account steps, so
 * SaveInvTranMaster must run before SaveAccounts for each bill. Two flags, read from text files
 * when the form loads, control the counter-shift check and which employee is credited on the
 * invoice.
 */
using Microsoft.Win32;
using CydaVo.Transactions;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    /// <summary>
    /// Opened modally through LoadMe. The constructor already binds both grids, and Load then reads
    /// the two flag files, so those flags affect settlement but not the first load.
    /// </summary>
    public class frmDeliveryEmployeeAssignment : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.TouchTextBox txtOrderNo;
        private ZenbeVia.Windows.Forms.TouchTextBox txtRemarks;
        /// <summary>
        /// When false, Validate skips every counter-shift check. It starts true in the constructor
        /// and may be replaced from EnableCounterShift.txt when the form loads.
        /// </summary>
        private bool blnEnableCouterShift;
        /// <summary>
        /// When true, SaveInvTranMaster puts the order's delivery man in place of the order taker
        /// as the invoice employee. It starts false and may be replaced from
        /// ReplaceOrderTakenEmpByDeliveryEmp.txt when the form loads.
        /// </summary>
        private bool blnReplaceOrderTakenEmpByDeliveryEmp;

        /// <summary>
        /// Per-bill state shared within one settlement. ResetValues clears these fields,
        /// SaveInvTranMaster fills them from the source order, and the account methods read them,
        /// so they are only meaningful between those calls for the same bill.
        /// </summary>
        double GRANDTOTAL = 0;
        double TAXVALUE = 0;
        Int64 LEDGERID = 0;
        string PARTYNAME = "";
        DateTime TRANSACTIONDATE;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dgvNonAssigned;
        private ZenbeVia.Windows.Forms.DataGridView dgvAssigned;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnResetAssigned;
        private System.Windows.Forms.Button btnSetAssigned;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Its SelectedValue picks which assigned orders are shown. It is also the employee written
        /// by btnSetAssigned, and it becomes the employee on each account master saved during
        /// settlement.
        /// </summary>
        private ZenleTo.EmployeeCombo cbDeliveryMan;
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
        /// Flags get their defaults before InitializeComponent, so they hold when the flag files
        /// are absent. The employee list is refreshed before the first load because the
        /// assigned-grid filter reads the combo's selected value.
        /// </summary>
        public frmDeliveryEmployeeAssignment()
        {
            blnEnableCouterShift = true;
            blnReplaceOrderTakenEmpByDeliveryEmp = false;
            InitializeComponent();

            cbDeliveryMan.RefreshEmployees();
            LoadDeliverySalesDetails();

            dgvAssigned.RequiredColumnIndex = 1;
            dgvNonAssigned.RequiredColumnIndex = 1;

            dgvNonAssigned.AddSummaryColumns("");
            dgvNonAssigned.AddSummaryColumns("");
            dgvNonAssigned.AddSummaryColumns("");

            dgvAssigned.AddSummaryColumns("");
            dgvAssigned.AddSummaryColumns("");
            dgvAssigned.AddSummaryColumns("");
            // Binds again now that the summary columns are registered; the first load ran before
            // they existed.
            LoadDeliverySalesDetails();
        }
        /// <summary>
        /// Rebinds both grids from a single SelectDeliveryOrderList call. Table 0 goes straight to
        /// the unassigned grid, and table 1 is filtered down to the selected delivery man for the
        /// assigned grid. Column names differ between the two tables ("Bill No." and TotalAmount
        /// against "Bill No" and Total), and each named column must exist or the lookup throws. Any
        /// exception ends the method in the empty catch, leaving whatever had been bound up to that
        /// point.
        /// </summary>
        private void LoadDeliverySalesDetails()
        {
            try
            {
                DataSet dsStockIn = new DataSet();
                dsStockIn = new InventoryTransactionMaster().SelectDeliveryOrderList();
                dgvNonAssigned.DataSource = dsStockIn.Tables[0];

                dgvNonAssigned.Columns["InvTransactionMasterID"].Visible = false;
                dgvNonAssigned.Columns["Bill No."].Width = 70;
                dgvNonAssigned.Columns["Select"].Width = 50;
                dgvNonAssigned.Columns["Name"].Width = 150;
                dgvNonAssigned.Columns["TotalAmount"].Width = 70;
                dgvNonAssigned.Columns["TotalAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvNonAssigned.LoadGridViewDesignSettings();

                DataView dvStockIn = new DataView();
                dvStockIn = dsStockIn.Tables[1].DefaultView;

                
                // With settled bills shown, every order of the delivery man appears; otherwise
                // only rows with KOTInvoiced null, 0 or 2 stay. For delivery man 7 the second
                // filter reads "DeliveryManID = 7 and (isnull(KOTInvoiced,0) = 0 or
                // KOTInvoiced=2)", so a bill that Save marks 1 drops out on the next reload.
                if (chkShowSettledBills.Checked)
                {
                    dvStockIn.RowFilter = "DeliveryManID = " + cbDeliveryMan.SelectedValue.ToString();
                }
                else
                {
                    dvStockIn.RowFilter = "DeliveryManID = " + cbDeliveryMan.SelectedValue.ToString() + " and (isnull(KOTInvoiced,0) = 0 or KOTInvoiced=2)";
                }

                // ToTable copies the filtered rows into a new table, so the grid holds a snapshot
                // of the filter as it stood at this moment.
                dgvAssigned.DataSource = dvStockIn.ToTable();

                dgvAssigned.Columns["InvTransactionMasterID"].Visible = false;
                dgvAssigned.Columns["DeliveryManID"].Visible = false;
                dgvAssigned.Columns["Bill No"].Width = 70;
                dgvAssigned.Columns["Select"].Width = 50;
                dgvAssigned.Columns["Name"].Width = 150;
                dgvAssigned.Columns["Total"].Width = 70;
                dgvAssigned.Columns["Total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Summaries are computed only after both sources are bound, so each totals row
                // matches the newly bound rows.
                dgvNonAssigned.ShowAutoSummary = true;
                dgvAssigned.ShowAutoSummary = true;

                dgvNonAssigned.CalculateAutoSummary();
                dgvAssigned.CalculateAutoSummary();

                dgvAssigned.LoadGridViewDesignSettings();

                dgvAssigned.DefaultCellStyle.Font = new Font(dgvAssigned.DefaultCellStyle.Font.FontFamily, dgvAssigned.DefaultCellStyle.Font.Size, FontStyle.Bold);
                dgvNonAssigned.DefaultCellStyle.Font = new Font(dgvNonAssigned.DefaultCellStyle.Font.FontFamily, dgvNonAssigned.DefaultCellStyle.Font.Size, FontStyle.Bold);


                // Rebinding drops all ticks, so the displayed selected total is cleared to match.
                lnkSelectedTotal.Text = "";
            }
            catch (Exception ex)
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
        /// Writes the chosen delivery man onto each ticked unassigned order, one update per row. A
        /// row whose id conversion or update throws is skipped without a message and the loop goes
        /// on; the reload at the end shows which orders moved.
        /// </summary>
        private void btnSetAssigned_Click(object sender, EventArgs e)
        {
            

            // Nothing is updated until an employee has been chosen.
            if (cbDeliveryMan.SelectedIndex < 0)
            {
                General.ShowMessageBox("Select delivery employee first.");
                return;
            }

            Int64 TSIInvTransactionMasterId = 0;
            int EmpId = 0;
            for (int i = 0; i < dgvNonAssigned.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvNonAssigned.Rows[i].Cells["Select"].Value) == true)
                {
                    try
                    {
                        TSIInvTransactionMasterId = Convert.ToInt64(dgvNonAssigned.Rows[i].Cells["InvTransactionMasterID"].Value);
                        EmpId = Convert.ToInt32(cbDeliveryMan.SelectedValue);
                        new InventoryTransactionMaster().UpdateDeliveryManofOrder(TSIInvTransactionMasterId, EmpId);

                    }
                    catch (Exception ex)
                    {
                    }
                }
            }

            LoadDeliverySalesDetails();
        }

        /// <summary>
        /// Writes delivery man 0 on each ticked order in the assigned grid; no employee needs to be
        /// chosen first. Per-row failures are skipped silently, and both grids are reloaded at the
        /// end.
        /// </summary>
        private void btnResetAssigned_Click(object sender, EventArgs e)
        {
            Int64 TSIInvTransactionMasterId = 0;
            int EmpId = 0;

            for (int i = 0; i < dgvAssigned.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvAssigned.Rows[i].Cells["Select"].Value) == true)
                {
                    try
                    {
                        TSIInvTransactionMasterId = Convert.ToInt64(dgvAssigned.Rows[i].Cells["InvTransactionMasterID"].Value);
                        EmpId = 0;
                        new InventoryTransactionMaster().UpdateDeliveryManofOrder(TSIInvTransactionMasterId, EmpId);
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }

            LoadDeliverySalesDetails();
        }
        /// <summary>
        /// Keeps references to the caller's order and remarks boxes, then blocks in ShowDialog
        /// until the form closes. Load and its flag-file reads run inside that call.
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
        /// Prints every ticked row of the assigned grid, creating one PrintTrans per row with that
        /// row's own voucher type, so unlike settlement it is not limited to SI rows. Today's
        /// machine date is passed as a short date string, and the preview box decides between
        /// preview and direct print.
        /// </summary>
        private void btnPrintBill_Click(object sender, EventArgs e)
        {
            string VType = "";
            Int64 InvTransMasterId = 0;

            for (int i = 0; i < dgvAssigned.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvAssigned.Rows[i].Cells["Select"].Value) == true)
                {
                    VType = dgvAssigned.Rows[i].Cells["VType"].Value.ToString();
                    InvTransMasterId = Convert.ToInt64(dgvAssigned.Rows[i].Cells["InvTransactionMasterID"].Value.ToString());
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterId, VType, "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked);
                }
            }
        }
        /// <summary>
        /// Changing the employee re-filters the assigned grid through a full reload.
        /// </summary>
        private void cbDeliveryMan_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDeliverySalesDetails();
        }
        
        /// <summary>
        /// Asks the database for the order's state and treats only 0 as a failure; any other value
        /// passes. The message shown when this returns false says the KOT was cancelled or the bill
        /// was already invoiced.
        /// </summary>
        private bool ValidateTrans(Int64 InvTransMasterID)
        {
            bool Validated = true;
            int Validate =  new InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(InvTransMasterID);
            if (Validate == 0)
            {
                return false;
            }

            return Validated;
        }
        /// <summary>
        /// Checks the counter shift only when sales counters are allowed in settings and
        /// blnEnableCouterShift is true; otherwise it returns true at once. Each failing branch
        /// shows a message, opens frmCounterShift modally and returns false, so settlement stops
        /// before any bill is touched.
        /// </summary>
        private bool Validate()
        {
            if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && blnEnableCouterShift)
            {
                if (General.COUNTERSHIFTID == 0)
                {
                    General.ShowMessageBox("Counter Shift is not Open to do Sales");
                    JalroNia.General.frmCounterShift f = new JalroNia.General.frmCounterShift();
                    f.ShowDialog();
                    return false;
                }
                else
                {
                    // Loads the open shift by branch, counter and shift id. Its first row must
                    // exist, because StartDateTime and UserID are both read from Rows[0].
                    object[,] PMs = {
                           { "@BranchId", General.BRANCHID },
                           { "@CounterId", General.COUNTERID },
                           { "@CounterShiftId", General.COUNTERSHIFTID }
                       };
                    DataSet DS = new DataSet();
                    DS = ZenbeVia.DB.ExecuteQuery_SP("Inv_GetCounterShift", PMs);

                    DateTime CounterShiftStartDate = Convert.ToDateTime(DS.Tables[0].Rows[0]["StartDateTime"].ToString());

                    DateTime CounterShiftStartDate1 = CounterShiftStartDate.Date;
                    // The shift stays usable until 29 hours after midnight of its start day, that
                    // is, until 05:00 the next day. Example: a shift started at 14:00 still passes
                    // with the software time at 03:00 the next day, since start <= software date
                    // <= start midnight + 29 h. At 06:00 that day the check fails and the shift
                    // counts as closed. Any software date on the start day itself also passes.
                    DateTime CounterShiftStartDate2 = CounterShiftStartDate1.AddHours(29);

                    if (CounterShiftStartDate.Date == General.SoftwareDate.Date || ((CounterShiftStartDate <= General.SoftwareDate) && (General.SoftwareDate <= CounterShiftStartDate2)))
                    {
                        // User type codes 01 and 02 skip the owner check; any other user must be
                        // the one recorded on the shift.
                        if (!(General.USERTYPECODE == "01" || General.USERTYPECODE == "02"))
                        {

                            if (General.USERID != Convert.ToInt64(DS.Tables[0].Rows[0]["UserID"].ToString()))
                            {
                                General.ShowMessageBox("Current Counter Shift is Operated by other Users, Log out or Open new shift");
                                JalroNia.General.frmCounterShift f = new JalroNia.General.frmCounterShift();
                                f.ShowDialog();
                                return false;
                            }
                        }
                    }
                    else
                    {
                        General.ShowMessageBox("Counter Shift is already closed for the Software Date");
                        JalroNia.General.frmCounterShift f = new JalroNia.General.frmCounterShift();
                        f.ShowDialog();
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Settles each ticked SI row of the assigned grid as its own committed invoice, after one
        /// confirmation and one counter-shift check. The confirmation text ends with the selected
        /// total from lnkSelectedTotal, which stays empty until a tick or the link sets it. An
        /// exception anywhere ends the method quietly in the outer catch.
        /// </summary>
        private void btnSettleSelectedBills_Click(object sender, EventArgs e)
        {
            try
            {
                string Vtype = "";
                Int64 MasterID = 0;
                Int64 InvID = 0;
                string err = "";

                 if (General.ShowMessageBox("Do you really want to Settle the selected Invoice(s)" + lnkSelectedTotal.Text, "Print",  MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                 {
   
                    // The shift check runs only after the user confirms, and only once for the
                    // whole batch.
                    if (!Validate()) return;
  
                   for (int i = 0; i < dgvAssigned.Rows.Count; i++)
                    {
                        // This reads FormattedValue, while the other handlers read Value. Rows of
                        // any type other than SI are passed over without a message.
                        if (Convert.ToBoolean(dgvAssigned.Rows[i].Cells["Select"].FormattedValue.ToString())
                            && dgvAssigned.Rows[i].Cells["VType"].FormattedValue.ToString() == "SI")
                        {
                            Vtype = dgvAssigned.Rows[i].Cells["VType"].Value.ToString();
                            MasterID = Convert.ToInt64(dgvAssigned.Rows[i].Cells["InvTransactionMasterID"].Value.ToString());

                            // A failed state check stops the whole run. Bills settled earlier in
                            // the loop stay committed, and the message gives the 1-based grid row,
                            // so row index 2 shows as Bill3.
                            if (ValidateTrans(MasterID) == false)
                            {
                                General.ShowMessageBox("Bill" + (i + 1).ToString() + ":-KOT has been cancelled or this bill has been already invoiced. Cant Proceed");
                                LoadDeliverySalesDetails();

                                return;
                            }
                            // Each bill commits or rolls back on its own inside SettleBill, so a
                            // failure here is only recorded and the loop continues.
                            InvID = SettleBill(Vtype, MasterID);

                            System.Threading.Thread.Sleep(200);

                            if (!(InvID > 0))
                            {
                                // Each failure adds an entry such as ",Bill:- 2" plus a newline;
                                // the whole list is shown after the loop.
                                err = err + "," + "Bill:- " + (i + 1) + Environment.NewLine;
                            }
                        }
                    }

              

                    // Only a fully successful run reloads the grids. After a partial failure, the
                    // grid keeps showing the settled rows until the next reload.
                    if (err == "")
                    {
                        General.ShowMessageBox("Selected bills were settled successfully");
                        LoadDeliverySalesDetails();
                    }
                    else
                    {
                        General.ShowMessageBox("There are problem in following bills as listed below, Other bills are settled successfully" + Environment.NewLine + err, "");
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs before each bill so values from the previous bill cannot carry into this one. The
        /// date falls back to the software date.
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
        /// Wraps Save in the transaction that Save opens. A positive id commits the transaction and
        /// logs a user action; anything else rolls it back. If the commit or the logging throws
        /// after a positive id, the catch does not roll back because MasterId is already set.
        /// Returns the new invoice id, or a value of 0 or less on failure.
        /// </summary>
        private Int64 SettleBill(string Vtype, Int64 TSIInvtransactionMasterID)
        {
            Int64 MasterId = 0;
            try
            {
                ResetValues();
                MasterId = Save(Vtype, TSIInvtransactionMasterID);

                if (MasterId > 0)
                {
                    ZenbeVia.DB.CommitTrans();
                    ZenbeVia.General.SaveUserActions("Delivery Counter Transfers from TSI" + MasterId.ToString(), "Sales Printing", "Sales Print happened", "");
                                       
                }
                else
                {
                    ZenbeVia.DB.RollbackTrans();
                }
            }
            catch (Exception ex)
            {
                if (MasterId <= 0)
                    ZenbeVia.DB.RollbackTrans();
            }

            return MasterId;
        }

        /// <summary>
        /// Runs the steps in order: mark the source order, save the invoice master, copy its lines,
        /// then post the accounts. Each step gates the next, and the method returns -1 unless all
        /// of them succeed, in which case it returns the new invoice id.
        /// </summary>
        private Int64 Save(string Vtype, Int64 TSIInvtransactionMasterID)
        {
            Int64 retVal = -1;
            bool flag = false;
            // BeginTrans sits outside the try, so every return below leaves an open transaction
            // that SettleBill must commit or roll back.
            ZenbeVia.DB.BeginTrans("");

            try
            {
                // Marks the source order with KOTInvoiced = 1. The assigned-grid filter hides 1
                // unless settled bills are shown, while 0, null and 2 stay visible. A failed mark
                // fails the settlement.
                flag = new InventoryTransactionMaster().UpdateKOTInvoiced(TSIInvtransactionMasterID, 1);
            }
            catch (Exception ex)
            {
                return retVal;
            }
            if (!flag)
                return retVal;

            Int64 InvMasterId = SaveInvTranMaster(Vtype, TSIInvtransactionMasterID);
            if (InvMasterId > 0)
            {
                if (SaveInvTransDetails(InvMasterId, TSIInvtransactionMasterID) > 0)
                {
                    if (SaveAccounts(InvMasterId))
                    {
                        retVal = InvMasterId;
                    }
                }
            }
          
            return retVal;
        }

        /// <summary>
        /// Builds a new SI master from the source order loaded by its id. InvTransactionMasterID is
        /// set to 0 rather than the source id. Amounts, party, table and address come from the
        /// order, and most reference fields are zeroed or set to the software date. Any exception,
        /// such as a missing row or an unparsable value, returns 0.
        /// </summary>
        private Int64 SaveInvTranMaster(string Vtype, Int64 TSIInvtransactionMasterID)
        {
            Int64 retValue = 0;
            InventoryTransactionMaster TM = new InventoryTransactionMaster();

            try
            {
                DataSet DS = TM.LoadInvTransactionMasterByMasterID(TSIInvtransactionMasterID);

                TM.InvTransactionMasterID = 0;
                TM.TableID = Convert.ToInt32(DS.Tables[0].Rows[0]["TableID"].ToString());
                TM.SeatNumber = DS.Tables[0].Rows[0]["SeatNumber"].ToString();
                TM.IsInvoiced = true;
                TM.InOut = DS.Tables[0].Rows[0]["InOut"].ToString();
                TM.TokenNumber = DS.Tables[0].Rows[0]["TokenNumber"].ToString();
                TM.TransactionDate = Convert.ToDateTime(DS.Tables[0].Rows[0]["TransactionDate"].ToString());
                TM.ActiveStatus = true;
                TM.Address1 = DS.Tables[0].Rows[0]["Address1"].ToString();
                TM.Address2 = DS.Tables[0].Rows[0]["Address2"].ToString();
                TM.Address3 = DS.Tables[0].Rows[0]["Address3"].ToString();
                TM.Address4 = DS.Tables[0].Rows[0]["Address4"].ToString();
                TM.AdjustmentAmount = Convert.ToDouble(DS.Tables[0].Rows[0]["AdjustmentAmount"].ToString());
                TM.AdjustMentType = "";
                TM.Amount = 0;
                TM.BillDiscount = Convert.ToDouble(DS.Tables[0].Rows[0]["BillDiscount"].ToString());
                TM.CashReceived = Convert.ToDouble(DS.Tables[0].Rows[0]["CashReceived"].ToString());
                TM.CashReturned = 0;
                TM.PriceCategoryID = 1;
                TM.PartyName = DS.Tables[0].Rows[0]["PartyName"].ToString();
                // Prefixing "0" lets an empty value parse as 0: "" becomes "0", which gives 0,
                // while "15" becomes "015", which gives 15.
                TM.EmployeeID = Convert.ToInt64("0" + DS.Tables[0].Rows[0]["OrderTakenEmployeeID"].ToString());
                TM.DeliveryManID = Convert.ToInt64("0" + DS.Tables[0].Rows[0]["DeliveryManID"].ToString());
                // The swap happens before SalesManID copies EmployeeID, so both fields follow the
                // delivery man when the flag is on.
                if (blnReplaceOrderTakenEmpByDeliveryEmp)
                    TM.EmployeeID = Convert.ToInt64("0" + DS.Tables[0].Rows[0]["DeliveryManID"].ToString());
                TM.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                TM.LedgerID = Convert.ToInt64("0" + DS.Tables[0].Rows[0]["LedgerID"].ToString());
                TM.ReferalAgentID = 0;
                // Remarks keep the raw ids of both employees, even when EmployeeID was swapped.
                TM.Remarks = "Taken by Emp:" + DS.Tables[0].Rows[0]["OrderTakenEmployeeID"].ToString() + " Alotted to Del Man:" + DS.Tables[0].Rows[0]["DeliveryManID"].ToString();
                TM.RoundAmount = Convert.ToDouble(0);
                TM.SalesManID = TM.EmployeeID;
                TM.EmployeeIncentive = 0;
                TM.FromWarehouseID = 0;
                TM.DespatchDate = General.SoftwareDate.Date;
                TM.DespatchDocumentNumber = "";
                TM.DriverID = Convert.ToInt64("0");
                TM.OrderNumber = 0;
                TM.OrderDate = General.SoftwareDate.Date;
                TM.QuotationNumber = Convert.ToInt64("0");
                TM.QuotationDate = General.SoftwareDate.Date;
                TM.PurchaseInvoiceNumber = "";
                TM.PurchaseInvoiceDate = General.SoftwareDate.Date;
                TM.DeliveryNoteNumber = "";
                TM.DeliveryDate = General.SoftwareDate.Date;
                TM.GatePassNo = "";
                TM.DueDays = General.Val(0);
                TM.DueDate = General.SoftwareDate.Date;
                TM.VehicelID = Convert.ToInt64("0");
                TM.SalesManIncentive = General.Val(0);
                TM.VoucherNumber = "0";
                TM.VoucherPrefix = "";
                if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
                {
                    TM.VoucherForm = "FORM 10E";
                }
                else
                {
                    TM.VoucherForm = "";
                }
                TM.VoucherType = "SI";
                TM.SRAmount = General.Val(0);
                TM.TotalGross = Convert.ToDouble("0" + DS.Tables[0].Rows[0]["TotalGross"].ToString());
                TM.TotalDiscount = 0;
                TM.VatAmount = Convert.ToDouble("0" + DS.Tables[0].Rows[0]["VatAmount"].ToString());
                TM.GrandTotal = Convert.ToDouble("0" + DS.Tables[0].Rows[0]["GrandTotal"].ToString());
                TM.IsLocked = false;
                TM.PrivilageCardId = 0;
                TM.PrivilageAddAMount = General.Val(0);
                TM.PrivilageRedeem = General.Val(0);
                TM.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                TM.SalesManIncentive = 0;
                // The whole grand total is booked as cash, with nothing to bank.
                TM.CashAmt = TM.GrandTotal;
                TM.BankAmt = 0;
                TM.BankAmt = 0;
                TM.NoofGuest = Convert.ToInt32(Convert.ToDouble("0" + DS.Tables[0].Rows[0]["NoOfGuests"].ToString()));
                // These values feed the account posting for the same bill. They are set before
                // SaveMaster runs, so they hold the order's values even if the save then fails.
                GRANDTOTAL = TM.GrandTotal;
                TAXVALUE = TM.VatAmount;
                LEDGERID = TM.LedgerID;
                PARTYNAME = TM.PartyName;
                TRANSACTIONDATE = TM.TransactionDate;
                retValue = TM.SaveMaster();
            }
            catch (Exception ex)
            {
                retValue = 0;
            }
            return retValue;
        }

        /// <summary>
        /// Copies every line of the source order under the new invoice id. One details object is
        /// reused, so each row has to set every field it needs. A row that fails to save returns 0
        /// at once; otherwise the last row's result is returned, and an order with no lines returns
        /// 0, which fails the settlement.
        /// </summary>
        private Int64 SaveInvTransDetails(Int64 MasterID, Int64 TSIMasterID)
        {
            long retValue = 0;
            InventoryTransactionsDetails ID = new InventoryTransactionsDetails();
            DataSet DS = new InventoryTransactionMaster().LoadInvTransactionDetailsInvTransactionMasterID(TSIMasterID);
            ID.InvTransactionMasterID = MasterID;
            ID.VoucherType = "SI";

            for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
            {
                ID.ProductDescription = DS.Tables[0].Rows[i]["ProductDescription"].ToString();
                ID.ProductBatchID = Convert.ToInt64(DS.Tables[0].Rows[i]["ProductBatchID"].ToString());
                ID.ProductID = Convert.ToInt64(DS.Tables[0].Rows[i]["ProductID"].ToString());
                ID.Quantity = Convert.ToDouble(DS.Tables[0].Rows[i]["Quantity"].ToString());
                ID.UnitPrice = Convert.ToDouble(DS.Tables[0].Rows[i]["UnitPrice"].ToString());
                ID.RateWithTax = Convert.ToDouble(DS.Tables[0].Rows[i]["RateWithTax"].ToString());
                ID.DiscountPer1 = 0;
                ID.DiscountAmt1 = 0;
                ID.UnitID = Convert.ToInt32(DS.Tables[0].Rows[i]["UnitID"].ToString());
                ID.VatPercentage = Convert.ToDouble(DS.Tables[0].Rows[i]["VatPercentage"].ToString());
                ID.CSTPerc = 0;
                ID.CSTAmt = 0;
                ID.TotalVatAmount = Convert.ToDouble(DS.Tables[0].Rows[i]["TotalVatAmount"].ToString());
                ID.GrossValue = Convert.ToDouble(DS.Tables[0].Rows[i]["GrossValue"].ToString());
                ID.NetValue = Convert.ToDouble(DS.Tables[0].Rows[i]["NetValue"].ToString());
                ID.NetAmount = Convert.ToDouble(DS.Tables[0].Rows[i]["NetAmount"].ToString());
                ID.InvStatus = "";
                ID.WareHouseID = 1;
                ID.ModelNo = DS.Tables[0].Rows[i]["ModelNo"].ToString();
                retValue = ID.SaveDetails();
                if (retValue <= 0)
                    return 0;
            }
            return retValue;
        }

        ////ACCOUNTS FUNCTIONS
        private bool SaveAccounts(Int64 InvTransMasterID)
        {
            try
            {
                // The voucher master must be saved first, because its id becomes the master id of
                // every detail line. The method returns true only when both steps give a positive
                // result; any exception gives false.
                Int64 retval = SaveAccMaster(InvTransMasterID);
                if (retval > 0)
                {
                    if (SaveAccDetails(retval) > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds one posted SI voucher tied to the invoice id, dated with the order's transaction
        /// date and debiting GRANDTOTAL. The employee is the one currently chosen in the combo, not
        /// the order's delivery man. A new GUID is generated for each voucher, and any exception
        /// returns 0.
        /// </summary>
        private Int64 SaveAccMaster(Int64 InvTransMasterID)
        {
            Int64 retVal = 0;
            AccTransactionMaster AM = new AccTransactionMaster();

            try
            {
                AM.AccTransactionMasterID = 0;
                AM.InvTransactionID = InvTransMasterID;
                AM.BankDate = DateTime.Today.Date;
                AM.CheckBouncedDate = DateTime.Today.Date;
                AM.CommonNarration = "";
                AM.CostCentreID = 0;
                AM.CreditNoteTransID = 0;
                AM.CurrencyID = 1;
                AM.CurrencyRate = 1;
                AM.DebitNoteTransID = 0;
                AM.DepartmentID = 1;
                AM.DueDate = DateTime.Today.Date;
                AM.EmpIncentive = 0;
                AM.EmployeeID = Convert.ToInt32(cbDeliveryMan.SelectedValue);
                AM.FormType = "";
                AM.isEdit = false;
                AM.IsPosted = true;
                AM.OnlineTrans = "";
                AM.Particulars = PARTYNAME == null ? "" : PARTYNAME;
                AM.ReferenceDate = DateTime.Today.Date;
                AM.ReferenceNumber = "";
                AM.Remarks = "";
                AM.DrCr = "Cr";
                AM.TotalDebit = GRANDTOTAL;
                AM.TotalCredit = 0;
                AM.TotDiscount = 0;
                AM.TransactionDate = TRANSACTIONDATE;
                AM.VoucherNumber = 0;
                AM.VoucherPrefix = "";
                AM.VoucherType = "SI";
                // FORM 10E is used only for SI vouchers when taxes are maintained, matching the
                // form set on the invoice master.
                if (AM.VoucherType == "SI" && ZenbeVia.Settings.MainSettings.MaintainTaxes)
                {
                    AM.FormType = "FORM 10E";
                }
                else
                {
                    AM.FormType = "";
                }

                AM.UUID = Guid.NewGuid().ToString();

                retVal = AM.Save();

            }
            catch (Exception ex)
            {
                retVal = 0;
            }
            return retVal;
        }

       
        /// <summary>
        /// Writes up to three lines with the same details object, passed by ref. Settings made for
        /// the party line, such as isDr and dates, carry over to the cash and tax lines. A failed
        /// party line returns 0; otherwise the return value is the id from the last line saved.
        /// </summary>
        private Int64 SaveAccDetails(Int64 MasterID)
        {
            Int64 retVal = 0;
            Int64 retVal2 = 0;
            Int64 retVal1 = 0;
            AccTransactionDetails TD = new AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = TRANSACTIONDATE;
            TD.CheckBouncedDate = Convert.ToDateTime("01/01/1900");
            TD.CheckStatus = "Active";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = (PARTYNAME == null ? "" : PARTYNAME);
            TD.ProjectSiteID = 0;

            retVal1 = SavePartyAccountDetails(ref TD);
            if (retVal1 <= 0)
                return 0;

            // The cash line is skipped when the party ledger is itself a cash-in-hand ledger; for
            // any other party, its result replaces retVal1 without being checked. Example: a grand
            // total of 500 with tax of 50 on a customer ledger gives a party line of 500, a cash
            // line of 500 and a tax line of 50, and the tax line's id is returned.
            if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(LEDGERID))
                retVal1 = SaveCashRcvdDetails(ref TD);

            // No tax line is written when the order has no VAT. A tax line that returns 0 fails
            // the voucher.
            if (TAXVALUE > 0)
            {
                retVal1 = SaveTaxAccountDetails(ref TD);

                if (retVal1 == 0)
                    return 0;
            }

            return retVal1;
        }

        /// <summary>
        /// Posts TAXVALUE against the default sales account with the tax account as the related
        /// ledger, and clears the narration that the party line set.
        /// </summary>
        private Int64 SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            Int64 retval = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "";
            TD.Amount = TAXVALUE;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            retval = TD.Save();
            return retval;
        }

        /// <summary>
        /// First line of the voucher: the full GRANDTOTAL on the party ledger, with the default
        /// sales account as both the related ledger and the particulars ledger.
        /// </summary>
        private Int64 SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            Int64 retval = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = LEDGERID;
            TD.Amount = GRANDTOTAL;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            retval = TD.Save();
            return retval;
        }

        /// <summary>
        /// Posts GRANDTOTAL to a cash ledger: the counter's own cash ledger when one is set and
        /// sales counters are allowed, otherwise the default cash ledger. The party ledger becomes
        /// the related ledger.
        /// </summary>
        private Int64 SaveCashRcvdDetails(ref AccTransactionDetails TD)
        {
            Int64 retval = 0;

            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
            if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                TD.LedgerID = Convert.ToInt64(General.COUNTERWISECASHLEDGERID);
            }

            TD.RelatedLedgerID = LEDGERID;
            TD.Amount = GRANDTOTAL;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            retval = TD.Save();
            return retval;
        }
        /// <summary>
        /// Ticks or clears every assigned row to match the box, then refreshes the total. A later
        /// reload clears the ticks but leaves the box as it was.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvAssigned.Rows.Count; i++)
            {
                dgvAssigned.Rows[i].Cells["Select"].Value = chkSelectAll.Checked;
            }
            ShowSelectedTotal();
        }

        /// <summary>
        /// Adds up the Total column of the ticked SI rows, which are the same rows settlement will
        /// process. Example: ticked SI rows of 120.5 and 80 give " : 200.50"; a ticked non-SI row
        /// adds nothing.
        /// </summary>
        private void ShowSelectedTotal()
        {
            double Total = 0;
            for (int i = 0; i < dgvAssigned.Rows.Count; i++)
            {
                if ((Convert.ToBoolean(dgvAssigned.Rows[i].Cells["Select"].Value) == true) && dgvAssigned.Rows[i].Cells["VType"].FormattedValue.ToString() == "SI")
                {
                    Total = Total + Convert.ToDouble(dgvAssigned.Rows[i].Cells["Total"].Value.ToString());
                }
            }
            lnkSelectedTotal.Text = " : " + Total.ToString("0.00");
        }


        /// <summary>
        /// Same as chkSelectAll, but for the unassigned grid, with no total to refresh.
        /// </summary>
        private void chkNonAssignedSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvNonAssigned.Rows.Count; i++)
            {
                dgvNonAssigned.Rows[i].Cells["Select"].Value = chkNonAssignedSelectAll.Checked;
            }
        }

        private void lnkSelectedTotal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowSelectedTotal();
        }

        /// <summary>
        /// Switches the assigned-grid filter between all orders of the employee and only those not
        /// yet marked invoiced.
        /// </summary>
        private void chkShowSettledBills_CheckedChanged(object sender, EventArgs e)
        {
            LoadDeliverySalesDetails();
        }

        /// <summary>
        /// The grid and its check column are read-only, so a click anywhere in a row flips that
        /// row's tick here instead. Header clicks, which report row -1, are ignored.
        /// </summary>
        private void dgvAssigned_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            dgvAssigned.Rows[e.RowIndex].Cells["Select"].Value = !(Convert.ToBoolean(dgvAssigned.Rows[e.RowIndex].Cells["Select"].Value));
            ShowSelectedTotal();
        }

        /// <summary>
        /// Reads the first line of EnableCounterShift.txt beside the executable and parses it with
        /// Convert.ToBoolean, which accepts True or False in any letter case. A missing file or any
        /// other text throws and is caught, keeping the current value. An empty file gives a null
        /// line, which Convert.ToBoolean turns into false.
        /// </summary>
        private void EnableCounterShift()
        {
            try
            {
                string TextFileLine = "";
                System.IO.StreamReader myFile = new System.IO.StreamReader(Application.StartupPath + "\\EnableCounterShift.txt");
                TextFileLine = myFile.ReadLine();
                myFile.Close();
                blnEnableCouterShift = Convert.ToBoolean(TextFileLine);

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Same pattern as EnableCounterShift, applied to ReplaceOrderTakenEmpByDeliveryEmp.txt. A
        /// missing or unparsable file keeps the false default.
        /// </summary>
        private void ShowReplaceOrderTakenEmpByDeliveryEmp()
        {
            try
            {
                string TextFileLine = "";
                System.IO.StreamReader myFile = new System.IO.StreamReader(Application.StartupPath + "\\ReplaceOrderTakenEmpByDeliveryEmp.txt");
                TextFileLine = myFile.ReadLine();
                myFile.Close();
                blnReplaceOrderTakenEmpByDeliveryEmp = Convert.ToBoolean(TextFileLine);

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Flips the tick of the clicked unassigned row; this grid keeps no running total.
        /// </summary>
        private void dgvNonAssigned_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            dgvNonAssigned.Rows[e.RowIndex].Cells["Select"].Value = !(Convert.ToBoolean(dgvNonAssigned.Rows[e.RowIndex].Cells["Select"].Value));
        }

        /// <summary>
        /// Runs when ShowDialog first shows the form, after the constructor's loads, so both flags
        /// only affect later settlements.
        /// </summary>
        private void frmDeliveryEmployeeAssignment_Load(object sender, EventArgs e)
        {
            EnableCounterShift();
            ShowReplaceOrderTakenEmpByDeliveryEmp();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Both grids and their check columns are read-only, so ticking relies on
        /// the CellClick handlers wired here. The combo is limited to delivery-man employees and
        /// refreshes when it gets focus.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvNonAssigned = new ZenbeVia.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvAssigned = new ZenbeVia.Windows.Forms.DataGridView();
            this.Select1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnResetAssigned = new System.Windows.Forms.Button();
            this.btnSetAssigned = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cbDeliveryMan = new ZenleTo.EmployeeCombo();
            this.btnApply = new ZenbeVia.Windows.Forms.Button();
            this.btnPrintBill = new ZenbeVia.Windows.Forms.Button();
            this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnSettleSelectedBills = new ZenbeVia.Windows.Forms.Button();
            this.chkSelectAll = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkNonAssignedSelectAll = new ZenbeVia.Windows.Forms.CheckBox();
            this.lnkSelectedTotal = new ZenbeVia.Windows.Forms.LinkLabel();
            this.chkShowSettledBills = new ZenbeVia.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonAssigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssigned)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvNonAssigned
            // 
            this.dgvNonAssigned.AllowUserToAddRows = false;
            this.dgvNonAssigned.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.dgvNonAssigned.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNonAssigned.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvNonAssigned.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonAssigned.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select});
            this.dgvNonAssigned.ControlCode = null;
            this.dgvNonAssigned.CustomeErrorText = "";
            this.dgvNonAssigned.FirstVisibleWritableColumnIndex = 0;
            this.dgvNonAssigned.GridViewCode = "";
            this.dgvNonAssigned.LastKey = System.Windows.Forms.Keys.None;
            this.dgvNonAssigned.Location = new System.Drawing.Point(7, 72);
            this.dgvNonAssigned.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvNonAssigned.MoveToNextOnEnterKey = true;
            this.dgvNonAssigned.Name = "dgvNonAssigned";
            this.dgvNonAssigned.ReadOnly = true;
            this.dgvNonAssigned.RequiredColumnIndex = 0;
            this.dgvNonAssigned.RowHeadersVisible = false;
            this.dgvNonAssigned.RowHeadersWidth = 30;
            this.dgvNonAssigned.RowTemplate.Height = 40;
            this.dgvNonAssigned.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvNonAssigned.ShowAutoSummary = true;
            this.dgvNonAssigned.ShowSummaryRow = true;
            this.dgvNonAssigned.Size = new System.Drawing.Size(490, 421);
            this.dgvNonAssigned.TabIndex = 2;
            this.dgvNonAssigned.UserNavigation = false;
            this.dgvNonAssigned.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNonAssigned_CellClick);
            // 
            // Select
            // 
            this.Select.HeaderText = "";
            this.Select.Name = "Select";
            this.Select.ReadOnly = true;
            this.Select.Width = 50;
            // 
            // dgvAssigned
            // 
            this.dgvAssigned.AllowUserToAddRows = false;
            this.dgvAssigned.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.dgvAssigned.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAssigned.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvAssigned.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAssigned.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select1});
            this.dgvAssigned.ControlCode = null;
            this.dgvAssigned.CustomeErrorText = "";
            this.dgvAssigned.FirstVisibleWritableColumnIndex = 0;
            this.dgvAssigned.GridViewCode = "";
            this.dgvAssigned.LastKey = System.Windows.Forms.Keys.None;
            this.dgvAssigned.Location = new System.Drawing.Point(531, 72);
            this.dgvAssigned.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvAssigned.MoveToNextOnEnterKey = true;
            this.dgvAssigned.Name = "dgvAssigned";
            this.dgvAssigned.ReadOnly = true;
            this.dgvAssigned.RequiredColumnIndex = 0;
            this.dgvAssigned.RowHeadersVisible = false;
            this.dgvAssigned.RowHeadersWidth = 30;
            this.dgvAssigned.RowTemplate.Height = 40;
            this.dgvAssigned.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAssigned.ShowAutoSummary = true;
            this.dgvAssigned.ShowSummaryRow = true;
            this.dgvAssigned.Size = new System.Drawing.Size(469, 421);
            this.dgvAssigned.TabIndex = 3;
            this.dgvAssigned.UserNavigation = false;
            this.dgvAssigned.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAssigned_CellClick);
            // 
            // Select1
            // 
            this.Select1.HeaderText = "";
            this.Select1.Name = "Select1";
            this.Select1.ReadOnly = true;
            this.Select1.Width = 50;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(79, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(235, 19);
            this.label1.TabIndex = 4;
            this.label1.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(687, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(198, 19);
            this.label2.TabIndex = 5;
            this.label2.Text = "";
            // 
            // btnResetAssigned
            // 
            this.btnResetAssigned.Location = new System.Drawing.Point(498, 328);
            this.btnResetAssigned.Name = "btnResetAssigned";
            this.btnResetAssigned.Size = new System.Drawing.Size(32, 61);
            this.btnResetAssigned.TabIndex = 6;
            this.btnResetAssigned.Text = "";
            this.btnResetAssigned.UseVisualStyleBackColor = true;
            this.btnResetAssigned.Click += new System.EventHandler(this.btnResetAssigned_Click);
            // 
            // btnSetAssigned
            // 
            this.btnSetAssigned.Location = new System.Drawing.Point(498, 182);
            this.btnSetAssigned.Name = "btnSetAssigned";
            this.btnSetAssigned.Size = new System.Drawing.Size(32, 61);
            this.btnSetAssigned.TabIndex = 7;
            this.btnSetAssigned.Text = "";
            this.btnSetAssigned.UseVisualStyleBackColor = true;
            this.btnSetAssigned.Click += new System.EventHandler(this.btnSetAssigned_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(353, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "";
            // 
            // cbDeliveryMan
            // 
            this.cbDeliveryMan.AllowDrop = true;
            this.cbDeliveryMan.AllowEmptyString = true;
            this.cbDeliveryMan.AllowNonListItem = false;
            this.cbDeliveryMan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDeliveryMan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDeliveryMan.AutoFocusToPreviousControl = true;
            this.cbDeliveryMan.AutoFoucsToNextControl = true;
            this.cbDeliveryMan.ControlCode = null;
            this.cbDeliveryMan.ControlValue = null;
            this.cbDeliveryMan.EmpType = ZenleTo.EmployeeCombo.EmployeeType.Deliveryman;
            this.cbDeliveryMan.FormattingEnabled = true;
            this.cbDeliveryMan.HasControlKeyPressed = false;
            this.cbDeliveryMan.Location = new System.Drawing.Point(440, 10);
            this.cbDeliveryMan.Name = "cbDeliveryMan";
            this.cbDeliveryMan.RefreshOnFocus = true;
            this.cbDeliveryMan.Size = new System.Drawing.Size(207, 24);
            this.cbDeliveryMan.TabIndex = 13;
            this.cbDeliveryMan.SelectedIndexChanged += new System.EventHandler(this.cbDeliveryMan_SelectedIndexChanged);
            // 
            // btnApply
            // 
            this.btnApply.ButtonValue = null;
            this.btnApply.ControlCode = null;
            this.btnApply.Enabled = false;
            this.btnApply.Location = new System.Drawing.Point(498, 437);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(32, 47);
            this.btnApply.TabIndex = 14;
            this.btnApply.Text = "";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Visible = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnPrintBill
            // 
            this.btnPrintBill.BackColor = System.Drawing.Color.FromArgb(0, 161, 32);
            this.btnPrintBill.ButtonValue = null;
            this.btnPrintBill.ControlCode = null;
            this.btnPrintBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintBill.ForeColor = System.Drawing.Color.White;
            this.btnPrintBill.Location = new System.Drawing.Point(852, 525);
            this.btnPrintBill.Name = "btnPrintBill";
            this.btnPrintBill.Size = new System.Drawing.Size(146, 47);
            this.btnPrintBill.TabIndex = 16;
            this.btnPrintBill.Text = "";
            this.btnPrintBill.UseVisualStyleBackColor = false;
            this.btnPrintBill.Click += new System.EventHandler(this.btnPrintBill_Click);
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.Location = new System.Drawing.Point(356, 552);
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.Size = new System.Drawing.Size(102, 20);
            this.chkPrintPreview.TabIndex = 26;
            this.chkPrintPreview.Text = "";
            this.chkPrintPreview.UseVisualStyleBackColor = false;
            // 
            // btnSettleSelectedBills
            // 
            this.btnSettleSelectedBills.BackColor = System.Drawing.Color.Maroon;
            this.btnSettleSelectedBills.ButtonValue = null;
            this.btnSettleSelectedBills.ControlCode = null;
            this.btnSettleSelectedBills.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettleSelectedBills.ForeColor = System.Drawing.Color.White;
            this.btnSettleSelectedBills.Location = new System.Drawing.Point(700, 525);
            this.btnSettleSelectedBills.Name = "btnSettleSelectedBills";
            this.btnSettleSelectedBills.Size = new System.Drawing.Size(146, 47);
            this.btnSettleSelectedBills.TabIndex = 27;
            this.btnSettleSelectedBills.Text = "";
            this.btnSettleSelectedBills.UseVisualStyleBackColor = false;
            this.btnSettleSelectedBills.Click += new System.EventHandler(this.btnSettleSelectedBills_Click);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoFoucsToNextControl = true;
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.chkSelectAll.ControlCode = null;
            this.chkSelectAll.ControlValue = null;
            this.chkSelectAll.Location = new System.Drawing.Point(531, 45);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(80, 20);
            this.chkSelectAll.TabIndex = 29;
            this.chkSelectAll.Text = "";
            this.chkSelectAll.UseVisualStyleBackColor = false;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // chkNonAssignedSelectAll
            // 
            this.chkNonAssignedSelectAll.AutoFoucsToNextControl = true;
            this.chkNonAssignedSelectAll.AutoSize = true;
            this.chkNonAssignedSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.chkNonAssignedSelectAll.ControlCode = null;
            this.chkNonAssignedSelectAll.ControlValue = null;
            this.chkNonAssignedSelectAll.Location = new System.Drawing.Point(12, 45);
            this.chkNonAssignedSelectAll.Name = "chkNonAssignedSelectAll";
            this.chkNonAssignedSelectAll.Size = new System.Drawing.Size(80, 20);
            this.chkNonAssignedSelectAll.TabIndex = 30;
            this.chkNonAssignedSelectAll.Text = "";
            this.chkNonAssignedSelectAll.UseVisualStyleBackColor = false;
            this.chkNonAssignedSelectAll.CheckedChanged += new System.EventHandler(this.chkNonAssignedSelectAll_CheckedChanged);
            // 
            // lnkSelectedTotal
            // 
            this.lnkSelectedTotal.AutoSize = true;
            this.lnkSelectedTotal.ControlCode = null;
            this.lnkSelectedTotal.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkSelectedTotal.Location = new System.Drawing.Point(546, 528);
            this.lnkSelectedTotal.Name = "lnkSelectedTotal";
            this.lnkSelectedTotal.Size = new System.Drawing.Size(43, 19);
            this.lnkSelectedTotal.TabIndex = 31;
            this.lnkSelectedTotal.TabStop = true;
            this.lnkSelectedTotal.Text = "";
            this.lnkSelectedTotal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSelectedTotal_LinkClicked);
            // 
            // chkShowSettledBills
            // 
            this.chkShowSettledBills.AutoFoucsToNextControl = true;
            this.chkShowSettledBills.AutoSize = true;
            this.chkShowSettledBills.BackColor = System.Drawing.Color.Transparent;
            this.chkShowSettledBills.ControlCode = null;
            this.chkShowSettledBills.ControlValue = null;
            this.chkShowSettledBills.Location = new System.Drawing.Point(863, 45);
            this.chkShowSettledBills.Name = "chkShowSettledBills";
            this.chkShowSettledBills.Size = new System.Drawing.Size(129, 20);
            this.chkShowSettledBills.TabIndex = 32;
            this.chkShowSettledBills.Text = "";
            this.chkShowSettledBills.UseVisualStyleBackColor = false;
            this.chkShowSettledBills.CheckedChanged += new System.EventHandler(this.chkShowSettledBills_CheckedChanged);
            // 
            // frmDeliveryEmployeeAssignment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 576);
            this.Controls.Add(this.chkShowSettledBills);
            this.Controls.Add(this.lnkSelectedTotal);
            this.Controls.Add(this.chkNonAssignedSelectAll);
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.btnSettleSelectedBills);
            this.Controls.Add(this.chkPrintPreview);
            this.Controls.Add(this.btnPrintBill);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.cbDeliveryMan);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSetAssigned);
            this.Controls.Add(this.btnResetAssigned);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvAssigned);
            this.Controls.Add(this.dgvNonAssigned);
            this.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmDeliveryEmployeeAssignment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmDeliveryEmployeeAssignment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonAssigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssigned)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
