/*
 * Sets up the delivery challan entry form and can convert a sales booking into a saved invoice.
 * Both full constructors follow the same path: subscribe to token-refresh events on the e-invoice
 * and e-way-bill sessions, store the voucher type, prefix and form type in the shared fields, pick
 * the party ledger list, then apply settings to the grid, warehouse, rounding, salesman and tax
 * controls. The second constructor also loads an existing transaction into the form after this
 * setup. SaveSalesBookingToSalesInvoice reuses the same load and save path to turn a booking into
 * an invoice, then records the link through a stored procedure.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Management;
using Newtonsoft.Json;
using TaxProEInvoice.API;
using TaxProEWB.API;
using DevExpress.BarCodes;

using DevExpress.XtraReports.UI;



namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Quantity held before an edit, kept so a later change can be compared against it.
        /// </summary>
        decimal oldQty;
        bool isEdit = false;
        bool IsRowEdit = false;
        public long AccTransMasterID = 0;
        public long InvTransMasterID = 0;
        
        public bool isPostedTransaction = false;
        long _ProductBatchID = 0;
        /// <summary>
        /// Read once when the form is created, so a numeric-format change made while the form is
        /// open is not picked up.
        /// </summary>
        string DecimalPoints = General.GetNumericFormat();
        /// <summary>
        /// Forms link to each other through obChild, and getChildOf follows these links down to the
        /// last form in the chain.
        /// </summary>
        frmDeliveryChallanGlobal obParent = null;
        public frmDeliveryChallanGlobal obChild = null;
        bool IsConsumableBilling = false;
        DataSet dsPartyMaster = new DataSet();
        JalroNia.Accounts.Masters.frmAccLedgers objParty;

        bool isInvokingTrans = false;
        bool IsSaveClicked = false;

        public long PartyAccTransDetailID = 0;
        public long PartyCashRcvdTransDetailID = 0;
        public long PartyBankRcvdTransDetailID = 0;

        public  long SalesDraftTransactionMasterID;
        long SalesOrderVchNo = 0;
        private long OldLedgerID = 0;
        public DataSet DsBillWiseTrans = null;
        /// <summary>
        /// Gets its batch columns from setdatatable; each constructor calls that method once,
        /// because adding a column name that already exists to a DataTable throws.
        /// </summary>
        DataTable dtTemp = new DataTable();
        private bool CloseAfterSave = false;

        bool IsLoading = false;

        private string Address2 = "";
        private string Address3 = "";

        double PreviousePlanMultiplerForRewardPoints;
        double PrevLoyalityPointPer;
        double RedeemAmt = 0;


        private bool ShowPrintConfirmation = true;
        bool pickstocks;
        double PreviouseGrandTotal = 0;
        
        public double SchemeDiscount;

        public double sbCashReceived = 0;
        public double sbBillDiscount = 0;


        bool isSalesBookingLoaded = false;
        string CUSTOMER_TYPE = "";
        bool IsAuthorised = false;

        bool blnDetailsNotCleared = false;
        int RandomKey = 0;
        /// <summary>
        /// Declared here but not started anywhere in these constructors.
        /// </summary>
        System.Threading.Thread ProductCostPriceThread;
        /// <summary>
        /// Cleared by SaveSalesBookingToSalesInvoice before it saves a booking as an invoice.
        /// </summary>
        private bool AllowStockUpdate = true;
        public bool IsAccUpdate = true;
        private string GuId_Transaction = "";

        double OldQuoteVatPercentage = 0;

        bool IsWindowLoaded = false;
        public double nla_Stdsalesprice;

        private double ADVANCE_AMT_FROM_SO = 0;

        private string Current_Loaded_Prefix = "";
        private string Current_Loaded_Vno = "";

        public string InitialVrType = "";
        public string InitialFormType = "";
        public string InitialVrPrefix = "";
        public string InitialTitle = "";

        bool IsCSI = false;

        /// <summary>
        /// Both sessions are created with the form, before any constructor runs, so each
        /// constructor can attach its refresh handlers right away.
        /// </summary>
        eInvoiceSession eInvSession = new eInvoiceSession(false, false);
        EWBSession EWBSession = new EWBSession(true, true);
        string signedInvoice;
        string signedqrcode;

        /// <summary>
        /// Gets its columns from SetupCouponDataColumn; calling that method a second time on the
        /// same instance would throw on the duplicate column names.
        /// </summary>
        DataTable dtCouponDetails = new DataTable();
        string Msg = "";
        bool TransactionLoadFinished = false;
        string StrPendingOrdListMasterIDs = "";
        string StrPendingOrdListBranchIDs = "";
        string StrPendingOrdListVoucherNumbers = "";
        string StrPendingRefNo = "";
        /// <summary>
        /// Set to today's date, with no time part, when the form is created.
        /// </summary>
        DateTime dtpPendingRefDate = DateTime.Today.Date;

        /// <summary>
        /// Runs only InitializeComponent, so voucher fields, grid summaries and settings-driven
        /// controls keep their designer defaults.
        /// </summary>
        public frmDeliveryChallanGlobal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the form for a new entry. Settings are applied in a fixed order, and a later step
        /// can override an earlier one on the same control.
        /// </summary>
        public frmDeliveryChallanGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();

            // Each time either session finishes refreshing its auth token, the matching handler on
            // this form runs.
            eInvSession.RefreshAuthTokenCompleted += new EventHandler(RefreshLoginDetailsDisplay); //For RefreshTokenCompleted event handling
            EWBSession.RefreshAuthTokenCompleted += new EventHandler(RefreshLoginDetailsDisplayEWB);

            InitialVrType = VoucherType;
            InitialFormType = FormType;
            InitialVrPrefix = VouchePrefix;
            InitialTitle = Title;
            // For sales orders the party search and draft checkbox are hidden. chkDraftMode can
            // still be made visible again below when the draft option is enabled in settings.
            if (FormType == "SO")
            {
                btnPartySearch.Visible = false;
                chkDraftMode.Visible = false;
            }
            // The title is rebuilt only for form type "P", after trimming. For other types the
            // window keeps its designer text.
            if (FormType.Trim() == "P")
            { 
                this.Text = Title + " - " + FormType + " Entry ";
            }
            // Joins the two codes, so FormCode "SS" with FormType "P" gives "SSP". The same joined
            // value becomes the grid's view code below.
            this.FormCode = FormCode + FormType;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            // Takes the customer type from the label's designer text.
            CUSTOMER_TYPE = lblCustomerType.Text;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            SetAccLedgerType();

            // The refresh handler is called directly with null arguments. It runs after the
            // prefix, voucher type and form type fields are assigned.
            btnRefresh_Click(null, null);
            SetupCouponDataColumn();
            cbSalesMan.RefreshEmployees();
            InitializeFormSettings();
            dgvInventory.GridViewCode = FormCode + FormType;
            // Adds 1000 empty rows up front, so data entry starts on an already-sized grid.
            dgvInventory.Rows.Add(1000);
            SetUserRights();
            setdatatable();
            // When inventory transaction entry is turned off in settings, the save, edit and
            // delete buttons are disabled.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            InitializeSummaryColumns();

            txtPartyName.Text = txtAddress.Text = "";

            // Compares the raw FormCode argument, not this.FormCode, which already has FormType
            // appended. "SS" opens in cash mode, and can switch to the separate cash-sales prefix
            // unless KSA e-invoicing is on.
            if (FormCode == "SS")
            {
                rbCash.Checked = true;
                IsCSI = true;
                if (ZenbeVia.Settings.MainSettings.MaintainSeperatePrefixforCashSales && !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    txtVrPrefix.Text = ZenbeVia.Settings.MainSettings.CashSalesVoucherPrefix;
                    txtVrPrefix.ReadOnly = true;

                }

            }

            // Runs after the cash-sales prefix step. When both conditions hold, the counter prefix
            // wins and the prefix box is locked.
            if (ZenbeVia.Settings.MainSettings.MaintainCounterWisePrefixForTransaction && General.COUNTER_VR_PREFIX != "" && !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                txtVrPrefix.Text = General.COUNTER_VR_PREFIX;
                txtVrPrefix.ReadOnly = true;
                chkEnableVrPrefix.Checked = true;
            }

            // For the KITE and SCHEME database IDs the default customer is always preselected. The
            // next block also preselects it when settings ask for it and chkNotSetDefaultCustomer
            // is unchecked.
            if (General.DBID_VALUE.Trim() == "KITE" || General.DBID_VALUE.Trim() == "SCHEME")
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
            }

            if (ZenbeVia.Settings.AccountsSettings.SetDefaultCustomerInSales)
            {
                if (!chkNotSetDefaultCustomer.Checked)
                {
                    cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                }
            }

            if (ZenbeVia.Settings.InventorySettings.EnableSalesInvoiceDraftOption)
            {
                chkDraftMode.Visible = true;
                btnDraftList.Visible = true;
            }

            // InitializeFormSettings may already have selected the logged-in employee as salesman.
            // This step clears that choice again unless chkHoldSalesman is checked.
            if (chkHoldSalesman.Checked == false)
            {
                cbSalesMan.SelectedIndex = -1;
                cbSalesMan.Focus();
            }
        }


        /// <summary>
        /// The party combo shows suppliers only when ShowAccountPayableInSales is set. Otherwise it
        /// lists cash, bank, customers and employees.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (!ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales)
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers_Employees;
            else
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers_Employees;
        }

        /// <summary>
        /// Opens an existing transaction. VoucherNo is passed as InvTransactionMasterID, and
        /// InvokeUsingVoucherNumber tells LoadInvTransMaster how to look it up. The load runs only
        /// after every grid and settings step.
        /// </summary>
        public frmDeliveryChallanGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
        {
            // Set before InitializeComponent, so it is already true while the designer code runs.
            Constructor = true;
            InitializeComponent();

            eInvSession.RefreshAuthTokenCompleted += new EventHandler(RefreshLoginDetailsDisplay); //For RefreshTokenCompleted event handling
            EWBSession.RefreshAuthTokenCompleted += new EventHandler(RefreshLoginDetailsDisplayEWB); //For RefreshTokenCompleted event handling

            // Clears the label and the customer type field together, while the other constructor
            // copies the label's text instead.
            CUSTOMER_TYPE = lblCustomerType.Text = "";
            this.Text = Title + " - " + FormType + " Entry ";
            this.FormCode = FormCode + FormType;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            // The hiding check here tests for "PO", while the new-entry constructor tests for
            // "SO".
            if (FormType == "PO")
            {
                btnPartySearch.Visible = false;
                chkDraftMode.Visible = false;
            }
            cbSalesMan.RefreshEmployees();
            InitializeFormSettings();
            InitializeSummaryColumns();
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = FormCode + FormType;
            dgvInventory.Rows.Add(1000);
            SetupCouponDataColumn();
            SetUserRights();
            setdatatable();
            // Set to true before the load so the flag is on during LoadInvTransMaster. It is set
            // to true again after the load.
            isInvokingTrans = true;
            LoadInvTransMaster(InvokeUsingVoucherNumber: InvokeUsingVoucherNumber, InvTransactionMasterID: VoucherNo);

            isInvokingTrans = true;
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            // Runs after the load step. For codes "SS" and "RR" this selects cash mode and sets
            // IsCSI at the end of construction.
            if (FormCode == "SS" || FormCode == "RR")
            {
                rbCash.Checked = true;
                IsCSI = true;
            }

        }

        /// <summary>
        /// Every coupon column, including the master ID and the creation time, is typed as string.
        /// </summary>
        void SetupCouponDataColumn()
        {
            dtCouponDetails.Columns.Add("SALESPERSON_NAME", typeof(string));
            dtCouponDetails.Columns.Add("DISCOUNT_AMOUNT", typeof(string));
            dtCouponDetails.Columns.Add("CASH_CREDIT", typeof(string));
            dtCouponDetails.Columns.Add("COUPON_TYPE", typeof(string));
            dtCouponDetails.Columns.Add("INV_TRANS_MASTER_ID", typeof(string));
            dtCouponDetails.Columns.Add("CREATED_ON", typeof(string));
        }
        
        /// <summary>
        /// Defines the batch columns (dates, batch number, quantities, PTS, NLC), all typed as
        /// string.
        /// </summary>
        private void setdatatable()
        {
           
            dtTemp.Columns.Add("MFG_DATE", typeof(string));
            dtTemp.Columns.Add("BATCH_NUMBER", typeof(string));
            dtTemp.Columns.Add("QTY", typeof(string));
            dtTemp.Columns.Add("FREE_QTY", typeof(string));
            dtTemp.Columns.Add("EXP_DATE", typeof(string));
            dtTemp.Columns.Add("PTS", typeof(string));
            dtTemp.Columns.Add("NLC", typeof(string));

           
        }

        /// <summary>
        /// Follows obChild links until it reaches a form with no child. For example, if A.obChild
        /// is B and B.obChild is null, getChildOf(A) returns B, and a form with no child returns
        /// itself. Any exception, such as a null TempForm, returns null.
        /// </summary>
        private frmDeliveryChallanGlobal getChildOf(frmDeliveryChallanGlobal TempForm)
        {
            try
            {
                if (TempForm.obChild == null)
                    return TempForm;
                else
                    return getChildOf(TempForm.obChild);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #region Grid Settings
        /// <summary>
        /// PRODUCT_CODE is made the grid's required column. Amount and quantity columns get totals,
        /// and the listed unit, rate and remark columns are registered as user-entry columns.
        /// </summary>
        void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["PRODUCT_CODE"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("QTY");
            dgvInventory.AddSummaryColumns("ADDITIONAL_QTY");
            dgvInventory.AddSummaryColumns("GROSS_AMOUNT");
            dgvInventory.AddSummaryColumns("DISCOUNT_AMOUNT");
            dgvInventory.AddSummaryColumns("DETAIL_TAX_AMOUNT");
            dgvInventory.AddSummaryColumns("TOTAL_TAX_AMOUNT");
            dgvInventory.AddSummaryColumns("ADDITIONAL_TAX_AMOUNT");
            dgvInventory.AddSummaryColumns("NET_AMOUNT");
            dgvInventory.AddSummaryColumns("QTY1");
            dgvInventory.AddSummaryColumns("SLAB_QTY");
            dgvInventory.AddSummaryColumns("ADDITIONAL_COST");
            dgvInventory.AddSummaryColumns("GSTCess_AMOUNT");
       
            dgvInventory.AddSummaryColumns("CESS_AMOUNT");
            dgvInventory.AddUserEntryColumns("CESSFE_AMOUNT");
            dgvInventory.AddUserEntryColumns("SHRINK_AMOUNT");
            dgvInventory.AddUserEntryColumns("UNIT");
            dgvInventory.AddUserEntryColumns("ALTERNATE_QTY");
            dgvInventory.AddUserEntryColumns("ALTERNATE_UNIT");
            dgvInventory.AddUserEntryColumns("STAND_RATE");
            dgvInventory.AddUserEntryColumns("REMARKS");

            // Turning off header-click sorting on every column keeps rows in the order they were
            // entered.
            foreach (DataGridViewColumn dc in dgvInventory.Columns)
            {
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // The VAT number box and the temporary-VAT checkbox appear only when taxes are
            // maintained.
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                chkTemporaryVATNumber.Visible = txtVatNumber.Visible = true;
            }
            if (General.DBID_VALUE.Trim() == "T2")
            {
                mnuLoadCustomerDetails.Visible = true;
            }
        }

        /// <summary>
        /// Warehouse choice follows a fixed precedence. A preset warehouse ID above zero is used
        /// and locked. Otherwise the counter warehouse is used when sales counters are allowed and
        /// its ID is above zero. Otherwise the default warehouse is used.
        /// </summary>
        void InitializeFormSettings()
        {

            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                        // Only the SCHEME database ID locks the counter warehouse; other IDs can
                        // still change it.
                        if (General.DBID_VALUE.Trim() == "SCHEME")
                        {
                            cbWarehouse.Enabled = false;
                        }

                    }
                    else
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }

            // For business types "5" and "6" the ledger balance label is hidden.
            if (ZenbeVia.Settings.MainSettings.BusinessType == "5" || ZenbeVia.Settings.MainSettings.BusinessType == "6")
            {
                lblLedgerBal.Visible = false;
            }
            ReadCPrintConfirmation();
            ShowHoldSalesMan();
            // A positive employee ID is preselected as salesman. An exception from that selection
            // is ignored, so the form still opens.
            if (General.EMPLOYEEID > 0)
            {
                try
                {
                    cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();

                }
                catch (Exception)
                {
                }

                if (General.DBID_VALUE.Trim() == "SCHEME")
                    cbSalesMan.Enabled = false;
            }

            if ( ZenbeVia.Settings.MainSettings.AllowPrivilegeCard)
            {
                btnPrivilageCard.Visible = true;
            }
            // Round-off stays user-controlled only when POS rounding is "0", or when it is "-1"
            // and the general rounding method is "0". For example, POS "-1" with rounding "2"
            // leaves the checkbox disabled and checked.
            if (ZenbeVia.Settings.MainSettings.POSRoundingMethod == "0" || (ZenbeVia.Settings.MainSettings.POSRoundingMethod == "-1" && ZenbeVia.Settings.MainSettings.RoundingMethod == "0"))
            {
                chkRoundOff.Enabled = true;
                chkRoundOff.Checked = false;
            }
            else
            {
                chkRoundOff.Enabled = false;
                chkRoundOff.Checked = true;
            }

            // A preset cost centre is selected and the combo is locked.
            if(General.PRESET_COSTCENTER_ID>0)
            {
                cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }

            // The configured sales account is selected as the credit account.
            cbCreditAccount.SelectedValue = Convert.ToInt32(ZenbeVia.Settings.InventorySettings.defaultSalesAccount.ToString());

            // Sets the e-way bill automation and e-way bill checkboxes together, enabling and
            // checking both when EWB is on and doing the reverse when it is off.
            if (ZenbeVia.Settings.InventorySettings.EnableEWB)
            {
                chkewbautomation.Enabled = chkewbautomation.Checked = chkEwayBill.Enabled = chkEwayBill.Checked = true;
                
            }
            else
            {
                chkewbautomation.Enabled = chkewbautomation.Checked = chkEwayBill.Enabled = chkEwayBill.Checked = false;
            }

            // When e-invoicing is enabled the checkbox is enabled and checked; otherwise it is
            // disabled and cleared.
            if(ZenbeVia.Settings.InventorySettings.EnableEInvoice)
            {
                chkEInvoice.Enabled = chkEInvoice.Checked = true;
            }
            else
            {
                chkEInvoice.Enabled = chkEInvoice.Checked = false;
            }
        }


        #endregion
        /// <summary>
        /// Loads the booking for the current branch into this form and clears the edit state so
        /// Save creates a new record. When Validate() passes, the invoice is saved with stock
        /// updates disabled and the stored procedure is called. The new ID is returned, or 0 when
        /// validation or the save fails.
        /// </summary>
        public long SaveSalesBookingToSalesInvoice(long SBInvTransMasterID, double billDiscount, double cashReceived, long savLedgerID)
        {
            long FrmDeliveryChallanECInvTransMasterID = 0;
            long BranchId = General.BRANCHID;
            try
            {
                DataSet dsSalesBooking = new DataSet();
                // The booking's master data is fetched by its master ID for the current branch,
                // before anything on the form changes.
                dsSalesBooking = new IxdeNex.Transaction.InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(SBInvTransMasterID, Convert.ToInt32(General.BRANCHID));
                if (dsSalesBooking.Tables.Count > 0)
                {
                    // The booking's discount and cash received are copied into public fields while
                    // the booking loads into the form.
                    isSalesBookingLoaded = true;
                    sbCashReceived = cashReceived;
                    sbBillDiscount = billDiscount;

                    LoadInvTransMaster(true, false, SBInvTransMasterID, "", "", "", dsSalesBooking, savLedgerID);
                    // Clearing isEdit and the master ID field makes the next Save create a new
                    // invoice instead of updating the loaded booking.
                    isEdit = false;
                    InvTransMasterID = 0;

                    if (Validate())
                    {
                        // Stock updates are turned off for this save, and the flag stays off on
                        // this form afterwards.
                        AllowStockUpdate = false;
                        // This local variable hides the InvTransMasterID field for the rest of the
                        // block.
                        long InvTransMasterID = Save();
                        if (InvTransMasterID > 0)
                        {
                            object[,] dparameter = new Object[,]
                                                 {
                                            {"@BRANCHID", General.BRANCHID},
                                            {"@SB_INV_TRANS_MASTER_ID", SBInvTransMasterID},
                                                 };
                            // Runs only after a successful save, passing the branch and the
                            // booking's master ID.
                            ZenbeVia.DB.ExecuteNonQuery_SP("SalesBooking_SaveTo_SalesInvoice_New", dparameter);
                            return InvTransMasterID;
                        }
                    }
                    // Reached when Validate() fails or Save returns 0 or less.
                    return 0;
                }
                
            }
            catch (Exception)
            {
            }
            // Reached only when the booking query returns no tables or an exception is caught. The
            // return value is then 0, and the branch ID is written back to its value from the
            // start of the method.
            ZenbeVia.General.BRANCHID = BranchId;
            return FrmDeliveryChallanECInvTransMasterID;
        }
    }
}
