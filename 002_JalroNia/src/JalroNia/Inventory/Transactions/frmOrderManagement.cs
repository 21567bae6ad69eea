/*
 * Lists pending sales orders and turns the ones the user ticks into a sales invoice form. The
 * refresh button copies the date range and the optional party, salesman and route filters into
 * fields, then ShowMasters queries with those fields and fills the upper grid. Entering a row
 * loads that order's product lines into the lower grid. Generating collects the ticked rows'
 * master IDs and voucher numbers and hands them, with the chosen form type and prefix, to the
 * invoice form. The Save methods copy one order's master and detail rows into a new transaction
 * marked as invoiced.
 */
using IxdeNex.Transaction;
using JalroNia.Inventory.Reports.GridviewReports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Form class; its filter fields are written by the refresh handler and read by ShowMasters, so
    /// a query always uses the filters from the last refresh rather than the controls' current
    /// state.
    /// </summary>
    public class frmOrderManagement : ZenbeVia.Windows.Forms.Form
    {
        #region Private variables
        /// <summary>
        /// Date
        /// </summary>
        DateTime FromDate, ToDate;
        string VType, To_VType;
        long RefBranchID = 0;
        List<Tuple<long, string, string>> invMasters = new List<Tuple<long, string, string>>();
        /// <summary>
        /// Master ID of the row last entered in the pending grid, set by ShowDetails.
        /// </summary>
        long ShowLastTransMasterID = 0;
        /// <summary>
        /// Data set from the last ShowMasters query; its first table is what the pending grid was
        /// bound to.
        /// </summary>
        DataSet dsDetails = new DataSet();
        string FormType = "";
        /// <summary>
        /// Party, route and salesman filters; each is -1 when its checkbox is unchecked, and the
        /// query receives them as they stand.
        /// </summary>
        int SelectedpartyLedgerID = 0;
        int RouteID = 0;
        int salesManID = 0;
        object objFrmsales = null;
        frmSalesinvoicesGlobal objFrmGSTsales = null;
        frmGoodsDelivery objfrmGd = null;
        frmGoodsReceiptNote frmGRN = null;

        frmSalesTaxInvoice objFrmsalestax = null;
        object objFrmpurchase = null;
        object frmObj = null;
        bool ShowAllbranchSO = false;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingOrderList;
        private ZenbeVia.Windows.Forms.DataGridView dgvOrderLstDet;
        public ZenleTo.EmployeeCombo cbSalesman;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesman;
        public ZenleTo.SalesRouteCombo cbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private GarteFen.Transactions.TouchButton touchButton1;
        private GarteFen.Transactions.TouchButton btnClear;
        private ZenbeVia.Windows.Forms.TouchTextBox touchTextBox1;
        private ZenbeVia.Windows.Forms.Label label1;
        public ZenleTo.AccLedgerCombo cbParty;
        public ZenbeVia.Windows.Forms.CheckBox chkParty;
        private GarteFen.Transactions.TouchButton btnConsoleRepot;
        private GarteFen.Transactions.TouchButton btnGentrate;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.ComboBox cbprefix;
        private ZenleTo.FormTypeCombo cbFormType;
        /// <summary>
        /// Checkbox column named "Select"; generation and the select-all checkbox find it by that
        /// name, so renaming it breaks both.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        /// <summary>
        /// Button column named "Edit"; the pending grid's click handler compares the clicked
        /// column's name with this string to open the order.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn Edit;
        private GarteFen.Transactions.TouchButton btnPrint;
        private ZenbeVia.Windows.Forms.CheckBox chkGentrate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label2;
        #endregion

        /// <summary>
        /// Initializes constructor
        /// </summary>
        public frmOrderManagement()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // 
            // Function calling to set cbSalesMan(Employee) list
            // 
            cbSalesman.RefreshEmployees();
        }

        /// <summary>
        ///   Function  to show list of sales order in table format
        /// </summary>
        void ShowMasters()
        {
            // Any failure in the query or in hiding columns is caught here, leaving the grids as
            // ClearControls left them.
            try
            {
                // 
                // Sales master database class re
                //
                InventoryTransactionMaster SRInvMaster = new InventoryTransactionMaster();
                // Uses the sales voucher prefix plus the filter fields, which must be set first;
                // only the refresh handler sets them.
                dsDetails = SRInvMaster.SelectPendingOrderMangment(ZenbeVia.General.SalesVoucherPrefix, FromDate, ToDate, SelectedpartyLedgerID, RouteID, salesManID);

                // 
                // Check table rows
                // 
                if (dsDetails.Tables[0].Rows.Count > 0)
                {
                    //
                    // Function calling for clear controls
                    //
                    ClearControls(false);

                    // 
                    // Sales master data sorce to invoice dgv
                    // 
                    DataView dvGrid = new DataView();
                    // DefaultView of the first table is the whole table here, since no filter or
                    // sort is set on it.
                    dvGrid = dsDetails.Tables[0].DefaultView;
                    // ToTable copies the view into a new DataTable, so the grid is bound to a
                    // snapshot and not to dsDetails itself.
                    dgvPendingOrderList.DataSource = dvGrid.ToTable();
                    // These three columns must be in the query result; the master ID stays in the
                    // grid hidden because generation, editing and ShowDetails read it by name.
                    dgvPendingOrderList.Columns["InvTransactionMasterID"].Visible = false;
                    dgvPendingOrderList.Columns["ProductID"].Visible = false;
                    dgvPendingOrderList.Columns["LedgerID"].Visible = false;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Event handler for dgvPendingOrderList_CellEnter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgvPendingOrderList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // 
            // Function calling
            // 
            ShowDetails();
        }
        /// <summary>
        /// Event handler for frmOrderManagement_Load
        /// </summary>
        void frmOrderManagement_Load(object sender, EventArgs e)
        {
            // Fills the form type combo with the voucher types registered for "OrderForm";
            // generation cannot proceed until one is picked.
            try
            {
                // 
                // Function calling
                // 
                cbFormType.RefreshFormTypeAsVouchers("OrderForm");

            }
            catch (Exception ex)
            {
            }
        }
        private void dgvOrderLstDet_CellClick(object sender, DataGridViewCellEventArgs e)
        {


        }
        /// <summary>
        /// Refresh button 
        /// </summary>
        void touchButton1_Click(object sender, EventArgs e)
        {
            // Refresh: clears, captures the filters, then queries.
            try
            {
                // 
                // Function call for  clear controls
                // 
                ClearControls();
                // Date drops the time of day from both pickers before they reach the query.
                FromDate = dtpFromDate.Value.Date;
                ToDate = dtpToDate.Value.Date;
                // An unchecked box sends -1; a checked box with no selection sends 0, because
                // Convert.ToInt32 of a null SelectedValue returns 0.
                SelectedpartyLedgerID = chkParty.Checked == true ? Convert.ToInt32(cbParty.SelectedValue) : -1;
                salesManID = chkSalesman.Checked == true ? Convert.ToInt32(cbSalesman.SelectedValue) : -1;
                RouteID = chkSalesRoute.Checked == true ? Convert.ToInt32(cbSalesRoute.SelectedValue) : -1;

                ShowMasters();
               
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        ///  Function to Enable cbSalesman box if chkSalesman is checked
        /// </summary>
        void chkSalesman_CheckedChanged(object sender, EventArgs e)
        {
            //
            // if condition to Enable or Disable cbSalesman control 
            //
            cbSalesman.Enabled = chkSalesman.Checked;
        }

        /// <summary>
        ///  Function to Enable cbSalesRoute box if chkSalesRoute is checked
        /// </summary>
        void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            // 
            // if condition to Enable or Disable cbSalesRoute control 
            //
            cbSalesRoute.Enabled = chkSalesRoute.Checked;
        }

        /// <summary>
        /// Keeps the party combo usable only while its checkbox is ticked, matching the salesman
        /// and route handlers.
        /// </summary>
        void chkParty_CheckedChanged(object sender, EventArgs e)
        {
            //
            // if condition to Enable or Disable cbParty control 
            //
            cbParty.Enabled = chkParty.Checked;
        }

        /// <summary>
        /// Opens the consolidated report for the current filter controls.
        /// </summary>
        private void btnConsoleRepot_Click(object sender, EventArgs e)
        {
            // Any failure while building or showing the report is caught and nothing is shown.
            try
            {
                // At least one of the three filters must be ticked before a report is opened.
                if (chkSalesman.Checked || chkParty.Checked || chkSalesRoute.Checked)
                {
                    // The report opens only when the pending grid has rows; with no rows nothing
                    // happens and no message is shown.
                    if (dgvPendingOrderList.Rows.Count > 0)
                    {
                        frmConsoleReport frmRpt1 = new frmConsoleReport();
                        // The report reads the dates and filters from the controls at click time,
                        // not from the fields used by the last refresh, so changes made after
                        // refreshing reach the report but not the grid.
                        frmRpt1.dtpfrom = dtpFromDate.Value.Date;
                        frmRpt1.dtpto = dtpToDate.Value.Date;
                        frmRpt1.salesManaID = chkSalesman.Checked == true ? Convert.ToInt32(cbSalesman.SelectedValue) : -1;
                        frmRpt1.SelectedpartyLedgerID = chkParty.Checked == true ? Convert.ToInt32(cbParty.SelectedValue) : -1;
                        frmRpt1.RouteID = chkSalesRoute.Checked == true ? Convert.ToInt32(cbSalesRoute.SelectedValue) : -1;

                        frmRpt1.Show();

                    }
                }
                else
                {
                    // Shown when none of the three filter boxes is ticked.
                    ZenbeVia.General.ShowMessageBox("Please select the enable sales man or sales route", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                
            }
            catch (Exception)
            {
            }
          
        }

        /// <summary>
        /// Builds the invoice form from the ticked pending orders.
        /// </summary>
        private void btnGentrate_Click(object sender, EventArgs e)
        {
            try
            {
                // A form type is required because its text and the prefix derived from it are
                // passed to the invoice form.
                if (cbFormType.SelectedIndex == -1)
                {
                    ZenbeVia.General.ShowMessageBox("Please select the invoice Type", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                 cbFormType.Focus();
                    return;
                }
                    // The progress window is modeless and is closed on success and on the inner
                    // failure path, but not if an exception reaches the outer catch.
                    ZenbeVia.frmSyncProgress frmPrg = new ZenbeVia.frmSyncProgress("Please wait as invoice entries are generating...");
                ZenbeVia.General.ProgressMessages = "Please wait as invoice entries are generating...";
                frmPrg.BringToFront();
                frmPrg.Show();

                // Comma-joined master IDs with a trailing comma; ticking orders 12 and 15 gives
                // "12,15,".
                string SOMastID = "";
                string pendingorderno = "";
                // Voucher numbers of the ticked rows, joined the same way as the master IDs.
                string so_nos = "";


                try
                {
                    foreach (DataGridViewRow row in this.dgvPendingOrderList.Rows)
                    {
                        // The checkbox cell's formatted value converts to "True" or "False", which
                        // Convert.ToBoolean parses.
                        if (Convert.ToBoolean(row.Cells["Select"].FormattedValue.ToString()))
                        {
                            SOMastID += row.Cells["InvTransactionMasterID"].Value.ToString() + ",";

                            // A failure reading RefNo here is caught, so it does not stop the loop
                            // or reach the outer message.
                            try
                            {
                                // Only the first ticked row with a non-empty RefNo supplies the
                                // pending order number; later rows are ignored once it is set.
                                if (pendingorderno == "")
                                    pendingorderno = row.Cells["RefNo"].Value.ToString();
                            }
                            catch (Exception ex)
                            {
                            }

                            // A null VoucherNo cell throws here and ends in the "Invalid Party"
                            // message below.
                            so_nos += row.Cells["VoucherNo"].Value.ToString() + ",";

                        }
                    }

                    // With nothing ticked the three strings are empty and the invoice form is
                    // still created and shown.
                    frmSalesinvoicesGlobal frmViewSI = new frmSalesinvoicesGlobal(ZenbeVia.General.SalesVoucherPrefix, SOMastID, so_nos, pendingorderno, "", cbprefix.Text, cbFormType.Text);
                    // The progress window is closed once the invoice form has been built.
                    frmPrg.Close();
                    //Call Function for clear controls 
                    ClearControls(true);
                    frmViewSI.Show();

                }
                catch (Exception ex)
                {
                    // Any exception in the loop or the invoice form's constructor lands here and
                    // is reported with this message.
                    ZenbeVia.General.ShowMessageBox("Invalid Party in Selected Orders", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                  MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    frmPrg.Close();
                }

            }
            catch (Exception ex)
            {
                // Reached by failures outside the inner block, such as creating the progress
                // window; the progress window is not closed on this path.
                ZenbeVia.General.ShowMessageBox("Error While Showing Performa Invoice", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }
        #region Function to save details

        /// <summary>
        /// Function to save the master and its item details
        /// </summary>
        long Save(string Vtype, long InvtransactionMasterID)
        {
            // Holds the value the method returns.
            long InvTransDetailID = -1;// for return value representation
            bool ret = false;
            // The master is saved first because the detail rows need the new master ID.
            long NewInvMastID = SaveInvTranMaster(Vtype, InvtransactionMasterID);
            if (NewInvMastID > 0)
            {
                // Details are copied only when the master save returned a positive ID;
                // SaveInvTranMaster returns 0 on any failure.
                if (SaveInvTransDetails(NewInvMastID, InvtransactionMasterID) > 0)
                {
                }
            }
            return InvTransDetailID;
        }
        /// <summary>
        /// Reads one order by ID and saves a copy marked as invoiced; returns the ID from
        /// SaveMaster, or 0 if anything throws, including an ID with no row.
        /// </summary>
        long SaveInvTranMaster(string Vtype, long TSIInvtransactionMasterID)
        {
            // Stays 0 unless SaveMaster completes; this value is what the method returns.
            long InventoryTransactionsMasterID = 0;
            IxdeNex.Transaction.InventoryTransactionMaster InvMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                // Only the first row of the first table is used; an empty result throws and the
                // method returns 0.
                DataSet dsSalesOrderMast = InvMaster.LoadInvTransactionMasterByMasterID(TSIInvtransactionMasterID);

                // The ID is reset to 0 on the object that loaded the order before SaveMaster is
                // called.
                InvMaster.InvTransactionMasterID = 0;
                InvMaster.IsInvoiced = true;
                InvMaster.TransactionDate = Convert.ToDateTime(dsSalesOrderMast.Tables[0].Rows[0]["TransactionDate"].ToString());
                InvMaster.ActiveStatus = true;
                InvMaster.Address1 = dsSalesOrderMast.Tables[0].Rows[0]["Address1"].ToString();
                InvMaster.Address2 = dsSalesOrderMast.Tables[0].Rows[0]["Address2"].ToString();
                InvMaster.Address3 = dsSalesOrderMast.Tables[0].Rows[0]["Address3"].ToString();
                InvMaster.Address4 = dsSalesOrderMast.Tables[0].Rows[0]["Address4"].ToString();
                InvMaster.AdjustmentAmount = Convert.ToDouble(dsSalesOrderMast.Tables[0].Rows[0]["AdjustmentAmount"].ToString());
                InvMaster.AdjustMentType = "None";
                InvMaster.Amount = 0;
                InvMaster.BillDiscount = Convert.ToDouble(dsSalesOrderMast.Tables[0].Rows[0]["BillDiscount"].ToString());
                InvMaster.CashReceived = Convert.ToDouble(dsSalesOrderMast.Tables[0].Rows[0]["CashReceived"].ToString());
                InvMaster.CashReturned = 0;
                InvMaster.PriceCategoryID = 1;
                InvMaster.PartyName = dsSalesOrderMast.Tables[0].Rows[0]["PartyName"].ToString();
                InvMaster.EmployeeID = Convert.ToInt64(ZenbeVia.General.BRANCHID + dsSalesOrderMast.Tables[0].Rows[0]["EmployeeID"].ToString());
                InvMaster.DeliveryManID = Convert.ToInt64(ZenbeVia.General.BRANCHID + dsSalesOrderMast.Tables[0].Rows[0]["DeliveryManID"].ToString());
                InvMaster.EmployeeID = Convert.ToInt64(ZenbeVia.General.BRANCHID + dsSalesOrderMast.Tables[0].Rows[0]["EmployeeID"].ToString());
                InvMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                InvMaster.LedgerID = Convert.ToInt64(ZenbeVia.General.BRANCHID + dsSalesOrderMast.Tables[0].Rows[0]["LedgerID"].ToString());
                InvMaster.ReferalAgentID = 0;
                // Links the copy to its order in text; master ID 57 with voucher 103 gives
                // "tsimasterid, 57pendingorderno,103".
                InvMaster.Remarks = "tsimasterid, " + dsSalesOrderMast.Tables[0].Rows[0]["InvTransactionMasterID"].ToString() + "pendingorderno," + dsSalesOrderMast.Tables[0].Rows[0]["VoucherNo"].ToString();
                InvMaster.RoundAmount = Convert.ToDouble(0);
                // The salesman is the same ID as EmployeeID set above.
                InvMaster.SalesManID = InvMaster.EmployeeID;
                InvMaster.EmployeeIncentive = 0;
                InvMaster.FromWarehouseID = 0;
                InvMaster.DespatchDate = ZenbeVia.General.SoftwareDate.Date;
                InvMaster.DespatchDocumentNumber = "";
                InvMaster.DriverID = Convert.ToInt64("0");
                InvMaster.OrderNumber = 0;
                InvMaster.OrderDate = ZenbeVia.General.SoftwareDate.Date;
                InvMaster.QuotationNumber = Convert.ToInt64(ZenbeVia.General.BRANCHID);
                InvMaster.QuotationDate = ZenbeVia.General.SoftwareDate.Date;
                InvMaster.PurchaseInvoiceNumber = "";
                InvMaster.PurchaseInvoiceDate = ZenbeVia.General.SoftwareDate.Date;
                InvMaster.DeliveryNoteNumber = "";
                InvMaster.DeliveryDate = ZenbeVia.General.SoftwareDate.Date;
                InvMaster.GatePassNo = "";
                InvMaster.DueDays = ZenbeVia.General.Val(0);
                InvMaster.DueDate = ZenbeVia.General.SoftwareDate.Date;
                InvMaster.VehicelID = Convert.ToInt64(0);
                InvMaster.SalesManIncentive = ZenbeVia.General.Val(0);
                InvMaster.VoucherNumber = "";
                InvMaster.VoucherPrefix = "";
                InvMaster.VoucherForm = "";
                InvMaster.VoucherType = "";
                InvMaster.SRAmount = ZenbeVia.General.Val(0);
                InvMaster.TotalGross = Convert.ToDouble(ZenbeVia.General.BRANCHID + dsSalesOrderMast.Tables[0].Rows[0]["TotalGross"].ToString());
                InvMaster.TotalDiscount = 0;
                InvMaster.VatAmount = Convert.ToDouble(ZenbeVia.General.BRANCHID + dsSalesOrderMast.Tables[0].Rows[0]["VatAmount"].ToString());
                InvMaster.GrandTotal = Convert.ToDouble(ZenbeVia.General.BRANCHID + dsSalesOrderMast.Tables[0].Rows[0]["GrandTotal"].ToString());
                InvMaster.IsLocked = false;
                InvMaster.PrivilageCardId = 0;
                InvMaster.PrivilageAddAMount = ZenbeVia.General.Val(0);
                InvMaster.PrivilageRedeem = ZenbeVia.General.Val(0);
                InvMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                InvMaster.SalesManIncentive = 0;
                // The whole grand total is recorded as cash, with bank set to zero.
                InvMaster.CashAmt = InvMaster.GrandTotal;
                InvMaster.BankAmt = 0;
                InvMaster.BankAmt = 0;
                InvMaster.NoofGuest = Convert.ToInt32(Convert.ToDouble(ZenbeVia.General.BRANCHID + dsSalesOrderMast.Tables[0].Rows[0]["NoofGuest"].ToString()));

                // The ID returned by SaveMaster becomes the method's result.
                InventoryTransactionsMasterID = InvMaster.SaveMaster();
            }
            catch (Exception ex)
            {
                // Any exception above, including a missing row or a bad conversion, yields 0,
                // which makes Save skip the detail copy.
                InventoryTransactionsMasterID = 0;

            }
            return InventoryTransactionsMasterID;
        }

        /// <summary>
        /// Copies every detail row of an order onto the new master, saving one row per pass;
        /// returns the ID of the last saved row, or 0 when the order has no rows.
        /// </summary>
        long SaveInvTransDetails(long MasterID, long TSIMasterID)
        {
            long InventoryTransactionsDetailsID = 0;
            // One details object is reused for all rows; each pass overwrites its fields before
            // SaveDetails.
            IxdeNex.Transaction.InventoryTransactionsDetails InvDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            InventoryTransactionMaster InvMaster = new InventoryTransactionMaster();
            // There is no try in this method, so a load or conversion failure propagates to the
            // caller.
            DataSet dsSRInvoiceDetails = InvMaster.LoadInvTransactionDetailsInvTransactionMasterID(TSIMasterID);
            // The new master ID is set once, before the loop, and applies to every saved row.
            InvDetails.InvTransactionMasterID = MasterID;
            InvDetails.VoucherType = "";
            for (int i = 0; i < dsSRInvoiceDetails.Tables[0].Rows.Count; i++)
            {
                InvDetails.ProductDescription = dsSRInvoiceDetails.Tables[0].Rows[i]["ProductDescription"].ToString();
                InvDetails.ProductBatchID = Convert.ToInt64(dsSRInvoiceDetails.Tables[0].Rows[i]["ProductBatchID"].ToString());
                InvDetails.ProductID = Convert.ToInt64(dsSRInvoiceDetails.Tables[0].Rows[i]["ProductID"].ToString());
                InvDetails.Quantity = Convert.ToDouble(dsSRInvoiceDetails.Tables[0].Rows[i]["Quantity"].ToString());
                InvDetails.UnitPrice = Convert.ToDouble(dsSRInvoiceDetails.Tables[0].Rows[i]["UnitPrice"].ToString());
                // RateWithTax is taken from UnitPrice, the same column as the line above.
                InvDetails.RateWithTax = Convert.ToDouble(dsSRInvoiceDetails.Tables[0].Rows[i]["UnitPrice"].ToString());
                InvDetails.DiscountPer1 = 0;
                InvDetails.DiscountAmt1 = 0;
                InvDetails.UnitID = Convert.ToInt32(dsSRInvoiceDetails.Tables[0].Rows[i]["UnitID"].ToString());
                InvDetails.VatPercentage = Convert.ToDouble(dsSRInvoiceDetails.Tables[0].Rows[i]["VatPercentage"].ToString());
                InvDetails.CSTPerc = 0;
                InvDetails.CSTAmt = 0;
                InvDetails.TotalVatAmount = Convert.ToDouble(dsSRInvoiceDetails.Tables[0].Rows[i]["TotalVatAmount"].ToString());
                InvDetails.GrossValue = Convert.ToDouble(dsSRInvoiceDetails.Tables[0].Rows[i]["GrossValue"].ToString());
                InvDetails.NetValue = Convert.ToDouble(dsSRInvoiceDetails.Tables[0].Rows[i]["NetValue"].ToString());
                InvDetails.NetAmount = Convert.ToDouble(dsSRInvoiceDetails.Tables[0].Rows[i]["NetAmount"].ToString());
                InvDetails.InvStatus = "";
                // Every copied line is saved to warehouse 1.
                InvDetails.WareHouseID = 1;
                InvDetails.ModelNo = dsSRInvoiceDetails.Tables[0].Rows[i]["ModelNo"].ToString();

                // Only the ID from the final pass is kept as the result.
                InventoryTransactionsDetailsID = InvDetails.SaveDetails();

            }
            return InventoryTransactionsDetailsID;
        }
        #endregion
        /// <summary>
        ///  Function to generate prefix for voucher based on cbFormType (Voucher Type) index changed
        /// </summary>
        void cbFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Fills cbprefix by reference with the prefixes for the chosen form type; this
                // also runs when ClearControls resets the index to -1.
                IxdeNex.Transaction.InventoryTransactionMaster.GetVoucherPrefix(ZenbeVia.General.SalesVoucherPrefix, cbFormType.Text,ref cbprefix);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Clears both grids and the form type without touching the filters.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                //
                // Function calling for ckear controls
                //
                ClearControls();


            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Empties both grids and resets the form type, which fires the form type handler and
        /// reloads the prefix list.
        /// </summary>
        private void ClearControls(bool fnlClear = false)
        {
            try
            {
                dgvPendingOrderList.ClearGridView();
                dgvOrderLstDet.ClearGridView();
                cbFormType.SelectedIndex = -1;
               
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Opens the clicked order in the sales order form when the Edit button cell is clicked.
        /// </summary>
        private void dgvPendingOrderList_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                // Header clicks report a row index of -1 and are ignored.
                if (e.ColumnIndex > -1 && e.RowIndex >= 0)
                {
                    // Only the "Edit" column reacts; clicks on other cells do nothing here.
                    if (dgvPendingOrderList.Columns[e.ColumnIndex].Name == "Edit")
                    {
                        // The row is read from CurrentRow. The order opens by voucher number and
                        // type in the sales order form, as TransactionInvoker opens a sales order.
                        long MasterID = Convert.ToInt64(dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["InvTransactionMasterID"].FormattedValue.ToString());
                        // A click on a cell makes its row current, so CurrentRow is the clicked
                        // row.
                        string Vtype = dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["VoucherType"].FormattedValue.ToString();
                        string VouchNo = dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["VoucherNo"].FormattedValue.ToString();
                              // The voucher number must be numeric, or Convert.ToInt64 throws and
                              // the catch below swallows the click.
                              frmSalesOrderGlobal frmso = new frmSalesOrderGlobal(Vtype, ZenbeVia.General.SalesVoucherPrefix, "", "SalesOrderToSalesOrder", "SalesOrder", Convert.ToInt64(VouchNo));
                                                frmso.Show();

                    }



                }
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        ///  Function to show Pending Order in print button click
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Opens the print form with no data passed from this form.
            try
            {
                frmOderMangmentPrint frmOrderPrint = new frmOderMangmentPrint();
                frmOrderPrint.Show();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Function to tick or untick all pending orders when chkGentrate is changed
        /// </summary>
        /// 
        private void chkGentrate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                // Ticks every row when checked and unticks every row when cleared; with an empty
                // grid neither branch changes anything.
                if (dgvPendingOrderList.Rows.Count > 0 && chkGentrate.Checked==true)
                {
                    foreach (DataGridViewRow row in this.dgvPendingOrderList.Rows)
                    {
                        row.Cells["Select"].Value = true;
                    }
                }
                else
                {
                    if (dgvPendingOrderList.Rows.Count > 0 && chkGentrate.Checked == false)
                    {
                        foreach (DataGridViewRow row in this.dgvPendingOrderList.Rows)
                        {
                            row.Cells["Select"].Value = false;
                        }
                    }
                }
                
                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads the product lines of the current pending row into the lower grid.
        /// </summary>
        void ShowDetails()
        {
            // If the query fails or a column is missing, the catch below is reached and the lower
            // grid is not updated.
            try
            {

                // Adding "" turns a null cell into an empty string, on which Convert.ToInt64
                // throws, so a row without an ID leaves the details grid unchanged.
                ShowLastTransMasterID = Convert.ToInt64("" + dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["InvTransactionMasterID"].Value);

                DataView dvGridFirst = new DataView();
                InventoryTransactionMaster InvMaster = new InventoryTransactionMaster();
                // This local dsDetails shadows the field, so the pending-order data set is not
                // replaced.
                DataSet dsDetails = InvMaster.SelectPendingTransProductDeatils(ZenbeVia.General.BRANCHID, ShowLastTransMasterID);
                dvGridFirst = dsDetails.Tables[0].DefaultView;

                DataTable dt = new DataTable();
                // Projects these eight columns in this order without removing duplicate rows; a
                // column missing from the result throws.
                dt = dvGridFirst.ToTable(false, "Product", "Quantity", "Unit", "RateWithTax", "NetAmount", "GrossValue", "NetValue", "RefNo");
                dgvOrderLstDet.DataSource = dt;
                // The two hidden columns stay in the bound table but are not shown.
                dgvOrderLstDet.Columns["NetValue"].Visible = false;
                dgvOrderLstDet.Columns["GrossValue"].Visible = false;

            }

            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The Select and Edit columns are added to the pending grid before any binding, so the
        /// bound data columns appear after them; that grid's CellClick and CellEnter drive editing
        /// and detail loading.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnGentrate = new GarteFen.Transactions.TouchButton();
            this.btnConsoleRepot = new GarteFen.Transactions.TouchButton();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.chkParty = new ZenbeVia.Windows.Forms.CheckBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.touchTextBox1 = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.btnClear = new GarteFen.Transactions.TouchButton();
            this.touchButton1 = new GarteFen.Transactions.TouchButton();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.cbSalesman = new ZenleTo.EmployeeCombo();
            this.chkSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.dgvOrderLstDet = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvPendingOrderList = new ZenbeVia.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.cbprefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbFormType = new ZenleTo.FormTypeCombo();
            this.btnPrint = new GarteFen.Transactions.TouchButton();
            this.chkGentrate = new ZenbeVia.Windows.Forms.CheckBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderLstDet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 17f, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(815, 40);
            this.lblTitle.TabIndex = 89;
            // 
            // btnGentrate
            // 
            this.btnGentrate.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnGentrate.ButtonValue = null;
            this.btnGentrate.ControlCode = null;
            this.btnGentrate.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9f);
            this.btnGentrate.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnGentrate.Location = new System.Drawing.Point(314, 26);
            this.btnGentrate.Name = "btnGentrate";
            this.btnGentrate.Size = new System.Drawing.Size(172, 36);
            this.btnGentrate.TabIndex = 97;
            this.btnGentrate.UseVisualStyleBackColor = false;
            this.btnGentrate.Click += new System.EventHandler(this.btnGentrate_Click);
            // 
            // btnConsoleRepot
            // 
            this.btnConsoleRepot.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnConsoleRepot.ButtonValue = null;
            this.btnConsoleRepot.ControlCode = null;
            this.btnConsoleRepot.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9f);
            this.btnConsoleRepot.ForeColor = System.Drawing.Color.Black;
            this.btnConsoleRepot.Location = new System.Drawing.Point(599, 71);
            this.btnConsoleRepot.Name = "btnConsoleRepot";
            this.btnConsoleRepot.Size = new System.Drawing.Size(92, 36);
            this.btnConsoleRepot.TabIndex = 96;
            this.btnConsoleRepot.UseVisualStyleBackColor = false;
            this.btnConsoleRepot.Click += new System.EventHandler(this.btnConsoleRepot_Click);
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CustomerAndSupplier;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.Enabled = false;
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.IsValueChanged = false;
            this.cbParty.Location = new System.Drawing.Point(122, 123);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = false;
            this.cbParty.Size = new System.Drawing.Size(348, 21);
            this.cbParty.TabIndex = 95;
            // 
            // chkParty
            // 
            this.chkParty.AutoFoucsToNextControl = true;
            this.chkParty.AutoSize = true;
            this.chkParty.ControlCode = null;
            this.chkParty.ControlValue = null;
            this.chkParty.IsValueChanged = false;
            this.chkParty.Location = new System.Drawing.Point(17, 124);
            this.chkParty.Name = "chkParty";
            this.chkParty.Size = new System.Drawing.Size(56, 17);
            this.chkParty.TabIndex = 94;
            this.chkParty.UseVisualStyleBackColor = true;
            this.chkParty.CheckedChanged += new System.EventHandler(this.chkParty_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(17, 150);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 15);
            this.label1.TabIndex = 93;
            this.label1.Visible = false;
            // 
            // touchTextBox1
            // 
            this.touchTextBox1.AllowEmptyString = true;
            this.touchTextBox1.AutoFocusToPreviousControl = true;
            this.touchTextBox1.AutoFoucsToNextControl = true;
            this.touchTextBox1.ControlCode = null;
            this.touchTextBox1.ControlValue = null;
            this.touchTextBox1.EnableSpecialChar = true;
            this.touchTextBox1.HideSelection = false;
            this.touchTextBox1.IsNumericTextBox = false;
            this.touchTextBox1.IsValueChanged = false;
            this.touchTextBox1.Location = new System.Drawing.Point(122, 149);
            this.touchTextBox1.Name = "touchTextBox1";
            this.touchTextBox1.Size = new System.Drawing.Size(348, 20);
            this.touchTextBox1.TabIndex = 92;
            this.touchTextBox1.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9f);
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Location = new System.Drawing.Point(711, 71);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(92, 36);
            this.btnClear.TabIndex = 91;
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // touchButton1
            // 
            this.touchButton1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.touchButton1.ButtonValue = null;
            this.touchButton1.ControlCode = null;
            this.touchButton1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9f);
            this.touchButton1.ForeColor = System.Drawing.Color.Black;
            this.touchButton1.Location = new System.Drawing.Point(487, 71);
            this.touchButton1.Name = "touchButton1";
            this.touchButton1.Size = new System.Drawing.Size(92, 36);
            this.touchButton1.TabIndex = 90;
            this.touchButton1.UseVisualStyleBackColor = false;
            this.touchButton1.Click += new System.EventHandler(this.touchButton1_Click);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(269, 50);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 70;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(336, 46);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(134, 20);
            this.dtpToDate.TabIndex = 69;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(122, 46);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(133, 20);
            this.dtpFromDate.TabIndex = 68;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(17, 50);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 71;
            // 
            // cbSalesman
            // 
            this.cbSalesman.AllowDrop = true;
            this.cbSalesman.AllowEmptyString = true;
            this.cbSalesman.AllowNonListItem = false;
            this.cbSalesman.AutoFocusToPreviousControl = true;
            this.cbSalesman.AutoFoucsToNextControl = true;
            this.cbSalesman.ControlCode = null;
            this.cbSalesman.ControlValue = null;
            this.cbSalesman.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbSalesman.Enabled = false;
            this.cbSalesman.FormattingEnabled = true;
            this.cbSalesman.HasControlKeyPressed = false;
            this.cbSalesman.IsValueChanged = false;
            this.cbSalesman.Location = new System.Drawing.Point(122, 71);
            this.cbSalesman.Name = "cbSalesman";
            this.cbSalesman.RefreshOnFocus = true;
            this.cbSalesman.Size = new System.Drawing.Size(348, 21);
            this.cbSalesman.TabIndex = 65;
            // 
            // chkSalesman
            // 
            this.chkSalesman.AutoFoucsToNextControl = true;
            this.chkSalesman.AutoSize = true;
            this.chkSalesman.ControlCode = null;
            this.chkSalesman.ControlValue = null;
            this.chkSalesman.IsValueChanged = false;
            this.chkSalesman.Location = new System.Drawing.Point(17, 72);
            this.chkSalesman.Name = "chkSalesman";
            this.chkSalesman.Size = new System.Drawing.Size(82, 17);
            this.chkSalesman.TabIndex = 64;
            this.chkSalesman.UseVisualStyleBackColor = true;
            this.chkSalesman.CheckedChanged += new System.EventHandler(this.chkSalesman_CheckedChanged);
            // 
            // cbSalesRoute
            // 
            this.cbSalesRoute.AllowDrop = true;
            this.cbSalesRoute.AllowEmptyString = true;
            this.cbSalesRoute.AllowNonListItem = false;
            this.cbSalesRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSalesRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSalesRoute.AutoFocusToPreviousControl = true;
            this.cbSalesRoute.AutoFoucsToNextControl = true;
            this.cbSalesRoute.ControlCode = null;
            this.cbSalesRoute.ControlValue = null;
            this.cbSalesRoute.Enabled = false;
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.IsValueChanged = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(122, 97);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(348, 21);
            this.cbSalesRoute.TabIndex = 63;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.IsValueChanged = false;
            this.chkSalesRoute.Location = new System.Drawing.Point(17, 98);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(90, 17);
            this.chkSalesRoute.TabIndex = 62;
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            this.chkSalesRoute.CheckedChanged += new System.EventHandler(this.chkSalesRoute_CheckedChanged);
            // 
            // dgvOrderLstDet
            // 
            this.dgvOrderLstDet.AllowUserToAddRows = false;
            this.dgvOrderLstDet.AllowUserToDeleteRows = false;
            this.dgvOrderLstDet.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvOrderLstDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOrderLstDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderLstDet.ControlCode = null;
            this.dgvOrderLstDet.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOrderLstDet.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOrderLstDet.FirstVisibleWritableColumnIndex = 0;
            this.dgvOrderLstDet.LastKey = System.Windows.Forms.Keys.None;
            this.dgvOrderLstDet.Location = new System.Drawing.Point(1, 384);
            this.dgvOrderLstDet.MoveToNextOnEnterKey = true;
            this.dgvOrderLstDet.Name = "dgvOrderLstDet";
            this.dgvOrderLstDet.RequiredColumnIndex = 0;
            this.dgvOrderLstDet.ShowAutoSummary = false;
            this.dgvOrderLstDet.ShowInserRowButton = false;
            this.dgvOrderLstDet.ShowSummaryRow = false;
            this.dgvOrderLstDet.Size = new System.Drawing.Size(805, 213);
            this.dgvOrderLstDet.TabIndex = 1;
            this.dgvOrderLstDet.UserNavigation = false;
            this.dgvOrderLstDet.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrderLstDet_CellClick);
            // 
            // dgvPendingOrderList
            // 
            this.dgvPendingOrderList.AllowUserToAddRows = false;
            this.dgvPendingOrderList.AllowUserToDeleteRows = false;
            this.dgvPendingOrderList.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingOrderList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPendingOrderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingOrderList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select,
            this.Edit});
            this.dgvPendingOrderList.ControlCode = null;
            this.dgvPendingOrderList.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPendingOrderList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPendingOrderList.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingOrderList.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingOrderList.Location = new System.Drawing.Point(1, 197);
            this.dgvPendingOrderList.MoveToNextOnEnterKey = true;
            this.dgvPendingOrderList.Name = "dgvPendingOrderList";
            this.dgvPendingOrderList.RequiredColumnIndex = 0;
            this.dgvPendingOrderList.ShowAutoSummary = false;
            this.dgvPendingOrderList.ShowInserRowButton = false;
            this.dgvPendingOrderList.ShowSummaryRow = false;
            this.dgvPendingOrderList.Size = new System.Drawing.Size(805, 181);
            this.dgvPendingOrderList.TabIndex = 0;
            this.dgvPendingOrderList.UserNavigation = false;
            this.dgvPendingOrderList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingOrderList_CellClick);
            this.dgvPendingOrderList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingOrderList_CellEnter);
            // 
            // Select
            // 
            this.Select.Name = "Select";
            // 
            // Edit
            // 
            this.Edit.Name = "Edit";
            this.Edit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbprefix);
            this.groupBox1.Controls.Add(this.btnGentrate);
            this.groupBox1.Controls.Add(this.cbFormType);
            this.groupBox1.Location = new System.Drawing.Point(305, 600);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(501, 71);
            this.groupBox1.TabIndex = 99;
            this.groupBox1.TabStop = false;
            // 
            // cbprefix
            // 
            this.cbprefix.AllowDrop = true;
            this.cbprefix.AllowEmptyString = true;
            this.cbprefix.AllowNonListItem = false;
            this.cbprefix.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbprefix.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbprefix.AutoFocusToPreviousControl = true;
            this.cbprefix.AutoFoucsToNextControl = true;
            this.cbprefix.ControlCode = null;
            this.cbprefix.ControlValue = null;
            this.cbprefix.FormattingEnabled = true;
            this.cbprefix.HasControlKeyPressed = false;
            this.cbprefix.IsValueChanged = false;
            this.cbprefix.Location = new System.Drawing.Point(165, 37);
            this.cbprefix.Name = "cbprefix";
            this.cbprefix.Size = new System.Drawing.Size(121, 21);
            this.cbprefix.TabIndex = 162;
            // 
            // cbFormType
            // 
            this.cbFormType.AllowDrop = true;
            this.cbFormType.AllowEmptyString = true;
            this.cbFormType.AllowNonListItem = false;
            this.cbFormType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFormType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFormType.AutoFocusToPreviousControl = true;
            this.cbFormType.AutoFoucsToNextControl = true;
            this.cbFormType.ControlCode = null;
            this.cbFormType.ControlValue = null;
            this.cbFormType.FormattingEnabled = true;
            this.cbFormType.HasControlKeyPressed = false;
            this.cbFormType.IsValueChanged = false;
            this.cbFormType.Location = new System.Drawing.Point(34, 37);
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.RefreshOnFocus = false;
            this.cbFormType.Size = new System.Drawing.Size(121, 21);
            this.cbFormType.TabIndex = 161;
            this.cbFormType.SelectedIndexChanged += new System.EventHandler(this.cbFormType_SelectedIndexChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnPrint.ButtonValue = null;
            this.btnPrint.ControlCode = null;
            this.btnPrint.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9f);
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Location = new System.Drawing.Point(487, 123);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 36);
            this.btnPrint.TabIndex = 100;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // chkGentrate
            // 
            this.chkGentrate.AutoFoucsToNextControl = true;
            this.chkGentrate.AutoSize = true;
            this.chkGentrate.ControlCode = null;
            this.chkGentrate.ControlValue = null;
            this.chkGentrate.IsValueChanged = false;
            this.chkGentrate.Location = new System.Drawing.Point(12, 627);
            this.chkGentrate.Name = "chkGentrate";
            this.chkGentrate.Size = new System.Drawing.Size(133, 17);
            this.chkGentrate.TabIndex = 112;
            this.chkGentrate.UseVisualStyleBackColor = true;
            this.chkGentrate.CheckedChanged += new System.EventHandler(this.chkGentrate_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(60, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 15);
            this.label2.TabIndex = 163;
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(193, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 15);
            this.label3.TabIndex = 164;
            this.label3.Visible = false;
            // 
            // frmOrderManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 674);
            this.Controls.Add(this.chkGentrate);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnConsoleRepot);
            this.Controls.Add(this.cbParty);
            this.Controls.Add(this.chkParty);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.touchTextBox1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.touchButton1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.cbSalesman);
            this.Controls.Add(this.chkSalesman);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkSalesRoute);
            this.Controls.Add(this.dgvOrderLstDet);
            this.Controls.Add(this.dgvPendingOrderList);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOrderManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmOrderManagement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderLstDet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
