/*
 * Lists goods-receipt lines in a check-box grid and, for each checked row, writes one inventory
 * transaction master of voucher type MRS with its detail rows, then marks the source GR lines
 * against that master. GetData first runs tb_GRDetailsUpdateDirect through save() and loads
 * rptGRAgainstParty into the grid only when that call returns nonzero. btnGenerate_Click loads
 * consolidation rows with getPOdata, sums totals with getTotal, and saves master, details and GR
 * updates inside one database transaction per checked row. The helpers read most inputs from form
 * fields (branchid, ledgerId, RandomKey and the computed amounts), so the click handler must set
 * those fields before each call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Extensions;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using IxdeNex;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Form that lists GR lines by party and turns the checked ones into MRS inventory
    /// transactions.
    /// </summary>
    public class frmGRConsolidate : Form
    {
        /// <summary>
        /// Shared by GetData and getPOdata: each call replaces it, so after getPOdata runs it holds
        /// the consolidation rows, not the grid's source table.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Id returned by the last SaveInvTranMaster call; later used to look up the voucher text
        /// for the user-action log.
        /// </summary>
        long masterId = 0;
        int RandomKey = 0;
        /// <summary>
        /// Acts as a hidden parameter: getTotal, updateGR and the detail save all read it, so the
        /// click handler sets it before each of those calls.
        /// </summary>
        long branchid = 0;
        long ledgerId = 0;
        long partyId = 0;
        long productbatchid = 0;
        /// <summary>
        /// netValue, netAmount and grossValue are filled by calculateRowAmount and read by
        /// SaveInvTransDetails, so they must be computed for each row just before that row is
        /// saved.
        /// </summary>
        double netValue = 0;
        double netAmount = 0;
        double grossValue = 0;
        /// <summary>
        /// totalGross and grandTotal are filled by getTotal and copied onto the master record.
        /// </summary>
        double grandTotal = 0;
        double totalGross = 0;
        /// <summary>
        /// Used as the voucher type on both master and detail records.
        /// </summary>
        string Vouchertype = "MRS";
        string Voucherform = "StockTransfer";
        private System.ComponentModel.IContainer components;
        public DevExpress.XtraGrid.GridControl gdMaster;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvMaster;
        public System.Windows.Forms.ToolStrip tsButtons;
        public System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        public System.Windows.Forms.ToolStripMenuItem btnExportExcel;
        public System.Windows.Forms.ToolStripMenuItem btnExportPDF;
        public System.Windows.Forms.ToolStripMenuItem btnExportText;
        public System.Windows.Forms.ToolStripButton btnRefresh;
        public System.Windows.Forms.ToolStripButton tsbClose;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveLayout;
        private System.Windows.Forms.ToolStripMenuItem mnuResetLayout;
        private System.Windows.Forms.Button btnGenerate;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvBranch;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenleTo.BranchCombo cbBranch;

        /// <summary>
        /// Runs the rights check before loading data; GetData also runs the pending-GR update
        /// before the grid is filled.
        /// </summary>
        public frmGRConsolidate()
        {
            InitializeComponent();

            SetUserRights();

            cbBranch.RefreshBranch(General.COMPANYID);
            // cbBranch is hidden in the designer; it is filled and left with no selection.
            cbBranch.SelectedIndex = -1;
            GetData();
        }

        /// <summary>
        /// Without add rights the Generate button is disabled, so no transactions can be created
        /// from this form.
        /// </summary>
        void SetUserRights()
        {
            if (!UserRights.HasAddRight(MenuGlobalVariables.MenuObjectName))
                btnGenerate.Enabled = false;
        }

        /// <summary>
        /// If save() returns 0, because of an error or a zero result, the method returns without a
        /// message and the grid keeps whatever it showed before.
        /// </summary>
        void GetData()
        {
            try
            {
                if (save() == 0)
                {
                    return;
                }

                // The result replaces the shared ds field.
                ds = DB.ExecuteQuery_SP ("rptGRAgainstParty");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // PopulateColumns rebuilds the columns from the table, so widths, visibility
                    // and edit flags are applied again on every load.
                    gdMaster.DataSource = ds.Tables[0];
                    dgvMaster.PopulateColumns();

                    ((GridColumn)dgvMaster.Columns["VoucherNumber"]).Width = 120;
                    ((GridColumn)dgvMaster.Columns["Party"]).Width = 300;

                    ((GridColumn)dgvMaster.Columns["MinTransDetID"]).Visible = false;
                    ((GridColumn)dgvMaster.Columns["PID"]).Visible = false;
                    ((GridColumn)dgvMaster.Columns["UnitID"]).Visible = false;
                    ((GridColumn)dgvMaster.Columns["PartyLedgerID"]).Visible = false;
                    ((GridColumn)dgvMaster.Columns["LedgerID"]).Visible = false;

                    ((GridColumn)dgvMaster.Columns["VoucherNumber"]).OptionsColumn.AllowEdit = false;
                    ((GridColumn)dgvMaster.Columns["Party"]).OptionsColumn.AllowEdit = false;

                    ((ColumnViewOptionsBehavior)dgvMaster.OptionsBehavior).Editable = true;

                    ((ColumnViewOptionsSelection)dgvMaster.OptionsSelection).MultiSelect = true;
                    // Check-box selection lets the user tick several rows; btnGenerate_Click reads
                    // them through GetSelectedRows.
                    dgvMaster.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;

                    dgvMaster.OptionsCustomization.AllowColumnMoving = false;

                    dgvMaster.BestFitColumns(true);

                    dgvMaster.RowHeight = 30;
                }
                else
                {
                    // When no rows come back the data source is left unchanged and only this
                    // message is shown.
                    General.ShowMessageBox("No data found", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox("Error" + ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Each checked row is handled in its own database transaction, so one row failing rolls
        /// back only that row's master, details and GR updates.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                int[] selectedRow = dgvMaster.GetSelectedRows();

                foreach (int rowSel in selectedRow)
                {
                    // LedgerID selects which consolidation rows belong to this grid row;
                    // PartyLedgerID is read into partyId.
                    ledgerId = dgvMaster.GetRowCellValue(rowSel, "LedgerID").ToLong();
                    partyId = dgvMaster.GetRowCellValue(rowSel, "PartyLedgerID").ToLong();

                    // Reloads the consolidation data for every selected row, and this call also
                    // overwrites ds.
                    DataSet dSet = getPOdata();

                    var distinctIds = ds.Tables[0].Rows.Cast<DataRow>().Select(row => new
                    {
                        BranchID = row.Field<long>("BranchID"),
                        LedgerID = row.Field<long>("LedgerID"),
                        PartyLedgerID = row.Field<long>("PartyLedgerID")
                    })
                    .Distinct();

                    // Field<long?> turns a DBNull LedgerID into null, so rows without a ledger
                    // never match.
                    var filteredRows = dSet.Tables[0].AsEnumerable().Where(row => row.Field<long?>("LedgerID") == ledgerId);
                    // CopyToDataTable throws on an empty sequence, so the copy happens only when
                    // at least one row matched.
                    if (filteredRows.Any())
                        {
                            DataTable dt = filteredRows.CopyToDataTable();
                            // Tracks whether a transaction is open, so the catch block rolls back
                            // only when BeginTrans has run.
                            bool inTrans = false;
                            try
                            {
                                // getTotal reads the branchid field, so it is first set to the
                                // branch of this row's first matching line.
                                branchid = dt.Rows[0]["BranchID"].ToLong();
                                // Fetches the totals stored on the master, using branchid and
                                // ledgerId as set just above.
                                getTotal();

                                DB.BeginTrans("");
                                inTrans = true;
                                    masterId = SaveInvTranMaster(ledgerId, branchid);

                                // A master id of 0 means SaveInvTranMaster failed or threw, and
                                // the empty transaction is rolled back.
                                if (masterId > 0)
                                {
                                    bool saved = true;
                                    foreach (DataRow row1 in dt.Rows)
                                    {
                                        // Each detail row takes its own branch, so RefBranchID on
                                        // details and @stockid in updateGR follow the row, while
                                        // the master keeps the first row's branch.
                                        branchid = row1["BranchID"].ToLong();

                                        // Sets the shared amount fields that SaveInvTransDetails
                                        // writes on this row.
                                        calculateRowAmount(General.Val(row1["UnitPrice"]), General.Val(row1["Qty"]), General.Val(row1["Tax"]));
                                        if (SaveInvTransDetails(masterId, row1, branchid) > 0)
                                        {
                                            // MinTransDetID is passed as batchID (@referanceid)
                                            // and MRSID as detailID (@unitid). The commit or
                                            // rollback happens once, after the detail rows.
                                            if (updateGR(masterId, Convert.ToInt32(row1["MinTransDetID"]), row1["MRSID"].ToLong()) <= 0)
                                                saved = false;
                                        }
                                        else saved = false;
                                        // The first failed detail or GR update stops the loop, and
                                        // the whole transaction is rolled back below.
                                        if (!saved) break;
                                    }
                                    if (saved) DB.CommitTrans();
                                    else DB.RollbackTrans();
                                    inTrans = false;
                                }
                                else
                                {
                                    DB.RollbackTrans();
                                    inTrans = false;
                                }
                            }
                            catch (Exception ex1)
                            {
                                if (inTrans) DB.RollbackTrans();
                                General.ShowMessageBox("Error" + ex1.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }

                    // Uses masterId as it stands after the steps above; if no rows matched, it
                    // still holds the id from an earlier pass or 0.
                    string strref = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(masterId);

                    General.SaveUserActions("Vouchers generated(" + strref, "Vouchers", "Insert", "");
                }

                // Reloads the grid, which also runs the pending-GR update in save() again.
                GetData();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs getPOForConsolidate with no parameters; on an exception ds keeps its previous
        /// contents and is returned as is.
        /// </summary>
        DataSet getPOdata()
        {
            try
            {
                ds = DB.ExecuteQuery_SP ("getPOForConsolidate");
            }
            catch (Exception ex)
            {
            }
            return ds;
        }

        /// <summary>
        /// Both totals are reset first, so a failed or empty query leaves them at 0 rather than at
        /// the previous ledger's values.
        /// </summary>
        void getTotal()
        {
            totalGross = 0;
            grandTotal = 0;
            try
            {
                // @partyid receives ledgerId, not partyId.
                object[,] spParam = {   {"@branchid",branchid},
                                       {"@partyid",ledgerId},
                                        };

                DataSet dSet = DB.ExecuteQuery_SP ("tb_GRDetailsTransOfNonMRSWithAssets", spParam);

                // Only the first row is read. If no rows come back, totalGross and grandTotal stay
                // 0.
                if (dSet.Tables[0].Rows.Count > 0)
                {
                    totalGross = Convert.ToDouble(dSet.Tables[0].Rows[0]["GT"].ToString());
                    grandTotal = Convert.ToDouble(dSet.Tables[0].Rows[0]["NetAmt"].ToString());
                }
            }
            catch (Exception ex)
            {
                totalGross = 0;
                grandTotal = 0;
            }
        }

        /// <summary>
        /// Besides its arguments it sends the branchid and ledgerId fields, so the caller must set
        /// them first; any exception, including a scalar outside Int16 range, returns 0, which the
        /// caller treats as failure.
        /// </summary>
        int updateGR(long masterID, long batchID, long detailID)
        {
            int intResult = 0;
            try
            {
                object[,] spParam = {   {"@stockid",branchid},
                                       {"@partyid",ledgerId},
                                       {"@referanceid",batchID},
                                       {"@stockunit",masterID},
                                       {"@unitid",detailID}};
                intResult = Convert.ToInt16(DB.ExecuteScalar_SP ("tb_GRDetailsUpdateTrans", spParam));


            }
            catch (Exception ex)
            {

            }
            return intResult;

        }

        /// <summary>
        /// Returns the scalar from tb_GRDetailsUpdateDirect as an Int16; an exception, or a result
        /// that does not convert, returns 0, which stops GetData from loading the grid.
        /// </summary>
        long save()
        {
            string strSQL = "";
            long lngResult = 1;
            object[,] objSPParam;

            int functionReturnValue = 0;

            try
            {
                functionReturnValue = Convert.ToInt16(DB.ExecuteScalar_SP ("tb_GRDetailsUpdateDirect"));
            }
            catch (Exception ex)
            {
                return 0;
            }

            return functionReturnValue;

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// Builds and saves the master record, returning its id or 0 on any exception; getTotal
        /// must run first because TotalGross and GrandTotal come from its fields.
        /// </summary>
        long SaveInvTranMaster(long _ledgerId, long _branchId)
        {
            InventoryTransactionMaster objInvMaster = new InventoryTransactionMaster();
            // Random.Next excludes the upper bound, so the key is 1001 to 999998; it is kept in
            // the field so that every detail saved after this master carries the same key.
            RandomKey = (new Random()).Next(1001, 999999);
            long functionReturnValue = 0;

            try
            {

                objInvMaster.InvTransactionMasterID = 0;
                objInvMaster.TransactionDate = DateTime.Today;
                objInvMaster.ActiveStatus = true;
                objInvMaster.Address1 = "";
                objInvMaster.Address2 = "";
                objInvMaster.Address3 = "";
                objInvMaster.Address4 = "";
                objInvMaster.AdjustMentType = "";
                objInvMaster.AdjustmentAmount = 0;
                objInvMaster.Amount = 0;
                objInvMaster.BillDiscount = 0;
                objInvMaster.CashReceived = 0;
                objInvMaster.CashReturned = 0;
                objInvMaster.PartyName = "";
                objInvMaster.DeliveryDate = DateTime.Today;
                // Convert.ToInt64 on a null SelectedValue gives 0, so no selected employee saves 0
                // for delivery man, driver, employee and salesman.
                objInvMaster.DeliveryManID = System.Convert.ToInt64(cbEmployee.SelectedValue);
                objInvMaster.PriceCategoryID = 1;
                objInvMaster.DeliveryNoteNumber = "";
                objInvMaster.DespatchDocumentNumber = "";
                objInvMaster.DriverID = objInvMaster.DeliveryManID;
                objInvMaster.DueDays = 0;
                objInvMaster.EmployeeID = System.Convert.ToInt64(cbEmployee.SelectedValue);
                objInvMaster.EmployeeIncentive = 0;
                objInvMaster.FromWarehouseID = 0;
                objInvMaster.GatePassNo = "";
                // The purchase account from inventory settings becomes the master's inventory
                // ledger.
                objInvMaster.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
                objInvMaster.LedgerID = _ledgerId;
                objInvMaster.OrderNumber = 0;

                objInvMaster.PurchaseInvoiceNumber = "";
                objInvMaster.QuotationNumber = 0;
                objInvMaster.ReferalAgentID = 0;

                objInvMaster.Remarks = "Consolidate GR";
                objInvMaster.RoundAmount = 0;
                objInvMaster.SalesManID = objInvMaster.EmployeeID;
                objInvMaster.EmployeeIncentive = 0;
                // The selected warehouse; no selection gives 0.
                objInvMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                objInvMaster.RefBranchID = ((_branchId).ToInt());
                objInvMaster.DueDate = DateTime.Today;
                objInvMaster.OrderDate = DateTime.Today;
                objInvMaster.PurchaseInvoiceDate = DateTime.Today;
                objInvMaster.QuotationDate = DateTime.Today;
                objInvMaster.DespatchDate = DateTime.Today;
                objInvMaster.DespatchDocumentNumber = "";
                // Voucher text comes from getVoucherNumber, which reads the MRS masters for the
                // logged-in branch and financial year.
                objInvMaster.VoucherNumber = getVoucherNumber();
                objInvMaster.VoucherPrefix = "";
                objInvMaster.VoucherForm = Voucherform;
                objInvMaster.VoucherType = Vouchertype;

                objInvMaster.TotalGross = totalGross;
                objInvMaster.TotalDiscount = 0;
                objInvMaster.VatAmount = 0;
                objInvMaster.GrandTotal = grandTotal;
                objInvMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                objInvMaster.IsInvoiced = false;
                objInvMaster.RandomKey = RandomKey;

                functionReturnValue = objInvMaster.SaveMaster();
            }
            catch (Exception ex)
            {
                functionReturnValue = 0;
            }

            return functionReturnValue;

        }

        /// <summary>
        /// Copies one consolidation row onto a detail record; MinTransDetID becomes ProductBatchID
        /// and the amounts come from the fields set by calculateRowAmount.
        /// </summary>
        long SaveInvTransDetails(long MasterID, DataRow row,long _branchid)
        {
            long functionReturnValue = 0;

            InventoryTransactionsDetails objInvDetails = new InventoryTransactionsDetails();
            objInvDetails.InvTransactionMasterID = MasterID;
            objInvDetails.VoucherType = Vouchertype;
            objInvDetails.ProductBatchID = row["MinTransDetID"].ToLong();
            objInvDetails.ProductID = row["PID"].ToLong();
            objInvDetails.Quantity = General.Val(row["Qty"]);
            objInvDetails.Free = 0;
            objInvDetails.UnitPrice = General.Val(row["UnitPrice"]);

            objInvDetails.DiscountPer1 = 0;
            objInvDetails.DiscountAmt1 = 0;

            objInvDetails.CostPerItem = General.Val(row["CostPerItem"]);
            objInvDetails.UnitID = (row["UnitId"].ToInt());

            // Only in this mode are CGST, SGST, cess and additional cess copied from the row; IGST
            // and VAT are always saved as 0.
            if (General.IS_APP_GLOBAL)
            {
                objInvDetails.VatPercentage = 0;
                objInvDetails.TotalVatAmount = 0;

                objInvDetails.CGSTPerc = General.Val(row["CGSTPerc"]);
                objInvDetails.CGST = General.Val(row["CGSTValue"]);
                objInvDetails.SGSTPerc = General.Val(row["SGSTPerc"]);
                objInvDetails.SGST = General.Val(row["SGSTValue"]);
                objInvDetails.IGSTPerc = 0;
                objInvDetails.IGST = 0;
                objInvDetails.CessPerc = General.Val(row["CessPerc"]);
                objInvDetails.Cess = General.Val(row["CessValue"]);
                objInvDetails.AdditionalCessPerc = General.Val(row["AdditionalCessPerc"]);
                objInvDetails.AdditionalCess = General.Val(row["AdditionalCessValue"]);
            }

            if (! General.IS_APP_GLOBAL)
            {
                objInvDetails.VatPercentage = 0;
                objInvDetails.TotalVatAmount = 0;
            }

            objInvDetails.GrossValue = grossValue;
            objInvDetails.NetValue = netValue;
            objInvDetails.NetAmount = netAmount;
            objInvDetails.Color = "";
            objInvDetails.InvStatus = "";
            objInvDetails.MarginPer = 0;
            objInvDetails.StdSalesPrice= General.Val(row["StdSalesPrice"]);
            objInvDetails.Specification = "";
            objInvDetails.TotalProfit = 0;
            objInvDetails.BarcodeQty = 0;
            objInvDetails.ProductDescription = "";
            // With warehouses maintained, the detail uses the selected warehouse, or 0 when none
            // is selected; otherwise it uses warehouse 1.
            if (InventorySettings.MaintainWarehouse)
                objInvDetails.WareHouseID =Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
            else
                objInvDetails.WareHouseID = 1;
            objInvDetails.RefBranchID = ((_branchid).ToInt());

            objInvDetails.PO_PITransDetailIDs = "";
            try
            {
                objInvDetails.PO_PITransDetailQtys = "";
            }
            catch (Exception exd)
            {

            }
            objInvDetails.RandomKey = RandomKey;

            functionReturnValue = objInvDetails.SaveDetails();

            // A closed-connection count above zero is treated as failure even when the save
            // returned an id, which makes the caller roll back.
            if ((functionReturnValue == 0) | (DB.DBConnectionCloseCount > 0))
            {
                functionReturnValue = 0;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Gross and net value are unit price times quantity, and net amount adds tax twice; for
        /// price 10, quantity 3 and tax 1.5 this gives 30, 30 and 33.
        /// </summary>
        void calculateRowAmount(double unitPrice, double Qty, double tax)
        {
            netValue = grossValue = unitPrice * Qty;
            netAmount = netValue + tax * 2;
        }

        /// <summary>
        /// Reads the highest MRS master id for the logged-in branch and financial year (0 when none
        /// exist) and appends the text "1" to it.
        /// </summary>
        string getVoucherNumber()
        {
            DataSet dsVoucher = new DataSet();
            string voucherNumber = "";
            try
            {
                dsVoucher = DB.ExecuteQuery("Select isnull(max(InvTransactionMasterID),0) as VoucherNumber from tb_InvTransactionMaster Where FinancialYearID = " + General.FINANCIALYEARID.ToString() + " and RefBranchID = " + General.BRANCHID.ToString() + " and VoucherType = 'MRS'");
            }
            catch (Exception ex)
            {
            }

            // If the query throws, dsVoucher has no tables, the prefix is empty and the result is
            // just "1".
            if (dsVoucher.Tables.Count > 0)
            {
                voucherNumber = dsVoucher.Tables[0].Rows[0]["VoucherNumber"].ToString();
            }
            else
            {
                voucherNumber = "";
            }

            int increment = 1;
            return voucherNumber + increment.ToString();
        }

        /// <summary>
        /// Disposes the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the toolbar, filter panel and grid; only the Refresh and Generate buttons get
        /// Click handlers, and the export, layout and branch controls are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.dgvBranch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdMaster = new DevExpress.XtraGrid.GridControl();
            this.dgvMaster = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportText = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuSaveLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResetLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.lblParty = new ZenbeVia.Windows.Forms.Label();
            this.lblSalesman = new ZenbeVia.Windows.Forms.Label();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.cbBranch = new ZenleTo.BranchCombo();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
            this.tsButtons.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvBranch
            // 
            this.dgvBranch.GridControl = this.gdMaster;
            this.dgvBranch.Name = "dgvBranch";
            // 
            // gdMaster
            // 
            this.gdMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.dgvBranch;
            gridLevelNode1.RelationName = "Level1";
            this.gdMaster.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gdMaster.Location = new System.Drawing.Point(0, 124);
            this.gdMaster.MainView = this.dgvMaster;
            this.gdMaster.Name = "gdMaster";
            this.gdMaster.Size = new System.Drawing.Size(801, 412);
            this.gdMaster.TabIndex = 8;
            this.gdMaster.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMaster,
            this.dgvBranch});
            // 
            // dgvMaster
            // 
            this.dgvMaster.GridControl = this.gdMaster;
            this.dgvMaster.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvMaster.Name = "dgvMaster";
            this.dgvMaster.OptionsBehavior.AutoExpandAllGroups = true;
            this.dgvMaster.OptionsFind.AlwaysVisible = true;
            this.dgvMaster.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.dgvMaster.OptionsMenu.ShowFooterItem = true;
            this.dgvMaster.OptionsPrint.AllowMultilineHeaders = true;
            this.dgvMaster.OptionsPrint.PrintPreview = true;
            this.dgvMaster.OptionsView.ColumnAutoWidth = false;
            this.dgvMaster.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.dgvMaster.OptionsView.ShowAutoFilterRow = true;
            this.dgvMaster.OptionsView.ShowChildrenInGroupPanel = true;
            this.dgvMaster.OptionsView.ShowGroupedColumns = true;
            // 
            // tsButtons
            // 
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1,
            this.btnRefresh,
            this.tsbClose,
            this.toolStripDropDownButton1});
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 8, 4, 0);
            this.tsButtons.Size = new System.Drawing.Size(801, 46);
            this.tsButtons.TabIndex = 9;
            this.tsButtons.Text = "toolStrip1";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExportExcel,
            this.btnExportPDF,
            this.btnExportText});
            this.toolStripSplitButton1.Image = global::JalroNia.Properties.Resources.export_import;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(57, 35);
            this.toolStripSplitButton1.Text = "Export";
            this.toolStripSplitButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripSplitButton1.Visible = false;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(170, 22);
            this.btnExportExcel.Text = "Export to Excel";
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.Image = global::JalroNia.Properties.Resources.exporttopdf;
            this.btnExportPDF.Name = "btnExportPDF";
            this.btnExportPDF.Size = new System.Drawing.Size(170, 22);
            this.btnExportPDF.Text = "Export to PDF";
            this.btnExportPDF.Visible = false;
            // 
            // btnExportText
            // 
            this.btnExportText.Image = global::JalroNia.Properties.Resources.exporttotext;
            this.btnExportText.Name = "btnExportText";
            this.btnExportText.Size = new System.Drawing.Size(170, 22);
            this.btnExportText.Text = "Export to Text";
            this.btnExportText.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 35);
            this.btnRefresh.Tag = "Refresh";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tsbClose
            // 
            this.tsbClose.Image = global::JalroNia.Properties.Resources.Close;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(40, 35);
            this.tsbClose.Text = "Close";
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSaveLayout,
            this.mnuResetLayout});
            this.toolStripDropDownButton1.Image = global::JalroNia.Properties.Resources.Shortage_Stock;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(95, 35);
            this.toolStripDropDownButton1.Text = "Layout";
            this.toolStripDropDownButton1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripDropDownButton1.Visible = false;
            // 
            // mnuSaveLayout
            // 
            this.mnuSaveLayout.Image = global::JalroNia.Properties.Resources.saveHS;
            this.mnuSaveLayout.Name = "mnuSaveLayout";
            this.mnuSaveLayout.Size = new System.Drawing.Size(102, 22);
            this.mnuSaveLayout.Text = "Save";
            // 
            // mnuResetLayout
            // 
            this.mnuResetLayout.Image = global::JalroNia.Properties.Resources.rotation_report;
            this.mnuResetLayout.Name = "mnuResetLayout";
            this.mnuResetLayout.Size = new System.Drawing.Size(102, 22);
            this.mnuResetLayout.Text = "Reset";
            // 
            // btnGenerate
            // 
            this.btnGenerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerate.Image = global::JalroNia.Properties.Resources.Counter_Settings;
            this.btnGenerate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenerate.Location = new System.Drawing.Point(575, 25);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(144, 30);
            this.btnGenerate.TabIndex = 10;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = "LedgerName";
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.IsValueChanged = false;
            this.cbParty.Location = new System.Drawing.Point(96, 16);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(204, 21);
            this.cbParty.TabIndex = 13;
            this.cbParty.ValueMember = "LedgerID";
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = false;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = true;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.IsValueChanged = false;
            this.cbEmployee.Location = new System.Drawing.Point(96, 43);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.RefreshOnFocus = false;
            this.cbEmployee.Size = new System.Drawing.Size(204, 21);
            this.cbEmployee.TabIndex = 14;
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.lblParty.ControlCode = null;
            this.lblParty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblParty.Location = new System.Drawing.Point(24, 20);
            this.lblParty.Name = "lblParty";
            this.lblParty.Size = new System.Drawing.Size(40, 17);
            this.lblParty.TabIndex = 68;
            this.lblParty.Text = "Party";
            // 
            // lblSalesman
            // 
            this.lblSalesman.AutoSize = true;
            this.lblSalesman.ControlCode = null;
            this.lblSalesman.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblSalesman.Location = new System.Drawing.Point(24, 47);
            this.lblSalesman.Name = "lblSalesman";
            this.lblSalesman.Size = new System.Drawing.Size(66, 17);
            this.lblSalesman.TabIndex = 69;
            this.lblSalesman.Text = "Salesman";
            // 
            // cbWarehouse
            // 
            this.cbWarehouse.AllowDrop = true;
            this.cbWarehouse.AllowEmptyString = true;
            this.cbWarehouse.AllowNonListItem = false;
            this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWarehouse.AutoFocusToPreviousControl = true;
            this.cbWarehouse.AutoFoucsToNextControl = true;
            this.cbWarehouse.ControlCode = null;
            this.cbWarehouse.ControlValue = null;
            this.cbWarehouse.FormattingEnabled = true;
            this.cbWarehouse.HasControlKeyPressed = false;
            this.cbWarehouse.IsValueChanged = false;
            this.cbWarehouse.Location = new System.Drawing.Point(402, 16);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(121, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            this.cbWarehouse.TabIndex = 135;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label1.Location = new System.Drawing.Point(323, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 17);
            this.label1.TabIndex = 136;
            this.label1.Text = "Warehouse";
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.cbBranch);
            this.panel1.Controls.Add(this.cbWarehouse);
            this.panel1.Controls.Add(this.btnGenerate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbParty);
            this.panel1.Controls.Add(this.cbEmployee);
            this.panel1.Controls.Add(this.lblSalesman);
            this.panel1.Controls.Add(this.lblParty);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 46);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(801, 78);
            this.panel1.TabIndex = 137;
            // 
            // cbBranch
            // 
            this.cbBranch.AllowDrop = true;
            this.cbBranch.AllowEmptyString = false;
            this.cbBranch.AllowNonListItem = false;
            this.cbBranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBranch.AutoFocusToPreviousControl = true;
            this.cbBranch.AutoFoucsToNextControl = true;
            this.cbBranch.ControlCode = null;
            this.cbBranch.ControlValue = null;
            this.cbBranch.FormattingEnabled = true;
            this.cbBranch.HasControlKeyPressed = false;
            this.cbBranch.IsValueChanged = false;
            this.cbBranch.Location = new System.Drawing.Point(402, 43);
            this.cbBranch.Name = "cbBranch";
            this.cbBranch.Size = new System.Drawing.Size(121, 21);
            this.cbBranch.TabIndex = 137;
            this.cbBranch.Visible = false;
            // 
            // frmGRConsolidate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 536);
            this.Controls.Add(this.gdMaster);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tsButtons);
            this.Name = "frmGRConsolidate";
            this.Text = "GR Consolidate";
            ((System.ComponentModel.ISupportInitialize)(this.dgvBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
