/*
 * Builds and configures the GST sales invoice form before it is used. Both constructors reset the
 * form's working state, call InitializeComponent, then set the title, FormCode, voucher prefix and
 * voucher type from their arguments and apply settings-driven control setup. The second
 * constructor also loads an existing voucher by number. Helper methods define the coupon and
 * tax-detail table columns, register the grid's summary and entry columns, pick warehouse,
 * salesman, rounding and cost-centre defaults, and disable buttons by user rights.
 * SaveSalesBookingToSalesInvoice loads a sales booking into the form, validates it, saves it as a
 * new invoice and then marks the booking through a stored procedure.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using IxdeNex.Reports;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the form for a new voucher. VoucherType, VouchePrefix and FormType are kept in
        /// VOUCHERTYPE, VOUCHERPREFIX and FORMTYPE. FormCode joined with FormType becomes the
        /// form's rights code and grid layout code.
        /// </summary>
        public frmGSTSalesinvoices(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            // The working fields are reset to idle values before the controls exist. Here
            // Constructor stays false, while the voucher-loading constructor sets it to true.
            SchemeDiscount = 0;
            this.AllowStockUpdate = true;
            IsAccUpdate = true;
            pnlvisiblecnt = 0;
            this.isEdit = false;
            IsRowEdit = false;
            this.AccTransMasterID = 0;
            this.InvTransMasterID = 0;
            this.isPostedTransaction = false;
            _ProductBatchID = 0;
            CreditStopped = false;
            obParent = null;
            obChild = null;
            dsPartyMaster = new DataSet();
            isInvokingTrans = false;
            IsSaveClicked = false;
            PartyAccTransDetailID = 0;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            PrivilageCardID = 0;
            DsBillWiseTrans = null;
            Constructor = false;
            dtTemp = new DataTable();
            CloseAfterSave = false;
            IsLoading = false;
            IsBoth = false;
            Address2 = "";
            Address3 = "";
            this.ShowPrintConfirmation = true;
            RedeemAmt = 0;
            PreviouseGrandTotal = 0;
            sbCashReceived = 0;
            sbBillDiscount = 0;
            isSalesBookingLoaded = false;
            IsAuthorised = false;
            blnDetailsNotCleared = false;
            ItemSearch = false;
            OldQuoteVatPercentage = 0;
            IsWindowLoaded = false;
            nla_Stdsalesprice = 0;
            IsCSI = false;
            dtCouponDetails = new DataTable();
            Msg = "";
            cashcredit = false;
            CalculateThreadIsWorking = false;
            loginStatus = false;
            TransactionLoadFinished = false;
            this.StrPendingOrdListMasterIDs = "";
            this.StrPendingOrdListBranchIDs = "";
            this.StrPendingOrdListVoucherNumbers = "";
            this.StrPendingRefNo = "";
            dtpPendingRefDate = DateTime.Today.Date;
            ReverseDiscountClicked = false;
            components = null;
            // The controls used below, such as btnPartySearch, txtVrPrefix and dgvInventory, only
            // exist after InitializeComponent runs, so the rest of the setup must come after this
            // call.
            InitializeComponent();
            if (FormType == "Pending")
            {
                btnPartySearch.Visible = false;
            }
            // FormType is trimmed only for this emptiness test. For example, Title "Sales" with
            // FormType "Pending" gives "Sales - Pending Mode", while a blank FormType gives just
            // "Sales".
            if (FormType.Trim() == "")
                this.Text = Title;
            else
                this.Text = Title + " - " + FormType + " Mode";
            // The property this.FormCode gets the suffixed code. Later plain FormCode references
            // use the constructor parameter without FormType.
            this.FormCode = FormCode + FormType;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            // Chooses which ledger kinds cbParty offers, with or without suppliers, before
            // btnRefresh_Click runs.
            SetAccLedgerType();
            // The click handler is run directly, with a null sender and null event args.
            btnRefresh_Click(null, null);
            // SetupCouponDataColumn and setdatatable add named columns to the tables created
            // above. Each must run only once per instance, because adding a column name that
            // already exists to a DataTable throws.
            SetupCouponDataColumn();
            cbSalesMan.RefreshEmployees();
            InitializeFormSettings();
            dgvInventory.GridViewCode = FormCode + FormType;
            // Creates 500 empty grid rows up front. The voucher-loading constructor adds 1000.
            dgvInventory.Rows.Add(500);
            // SetUserRights checks rights against this.FormCode, so it must follow the FormCode
            // assignment.
            SetUserRights();
            setdatatable();
            // When inventory transaction entry is switched off in settings, save, edit and delete
            // are disabled whatever rights the user has.
            if (!MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            InitializeSummaryColumns();

            txtPartyName.Text = txtAddress.Text = "";
            // This compares the raw parameter, so for example FormCode "Inv-Td-CashSales" matches
            // even when FormType adds a suffix. Cash sales default to cash mode and can lock in
            // their own prefix.
            if (FormCode == "Inv-Td-CashSales")
            {
                rbCash.Checked = true;
                IsCSI = true;

                if (MainSettings.MaintainSeperatePrefixforCashSales)
                {
                    this.txtVrPrefix.Text = MainSettings.CashSalesVoucherPrefix;
                    this.txtVrPrefix.ReadOnly = true;
                }
            }

            // This runs after the cash-sales prefix, so when both settings apply, the counter
            // prefix overrides it and also ticks chkEnableVrPrefix.
            if (MainSettings.MaintainCounterWisePrefixForTransaction && General.COUNTER_VR_PREFIX != "")
            {
                this.txtVrPrefix.Text = General.COUNTER_VR_PREFIX;
                this.txtVrPrefix.ReadOnly = true;
                this.chkEnableVrPrefix.Checked = true;
            }

            // Only for these two database identifiers is the party preselected to the default
            // customer ledger.
            if (General.DBID_VALUE.Trim() == "Lab-S-1234" || ZenbeVia.General.DBID_VALUE.Trim() == "Inv-H-1234")
            {
                cbParty.SelectedValue = AccountsSettings.DefaultCustomerLedgerID;
            }
        }

        /// <summary>
        /// Opens the form and loads an existing voucher. InvokeUsingVoucherNumber, which defaults
        /// to true, is passed on to LoadInvTransMaster together with VoucherNo.
        /// </summary>
        public frmGSTSalesinvoices(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
        {
            SchemeDiscount = 0;
            this.AllowStockUpdate = true;
            IsAccUpdate = true;
            pnlvisiblecnt = 0;
            this.isEdit = false;
            IsRowEdit = false;
            this.AccTransMasterID = 0;
            this.InvTransMasterID = 0;
            this.isPostedTransaction = false;
            _ProductBatchID = 0;
            CreditStopped = false;
            obParent = null;
            obChild = null;
            dsPartyMaster = new DataSet();
            isInvokingTrans = false;
            IsSaveClicked = false;
            PartyAccTransDetailID = 0;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            PrivilageCardID = 0;
            DsBillWiseTrans = null;
            Constructor = false;
            dtTemp = new DataTable();
            CloseAfterSave = false;
            IsLoading = false;
            IsBoth = false;
            Address2 = "";
            Address3 = "";
            this.ShowPrintConfirmation = true;
            RedeemAmt = 0;
            PreviouseGrandTotal = 0;
            sbCashReceived = 0;
            sbBillDiscount = 0;
            isSalesBookingLoaded = false;
            IsAuthorised = false;
            blnDetailsNotCleared = false;
            ItemSearch = false;
            OldQuoteVatPercentage = 0;
            IsWindowLoaded = false;
            nla_Stdsalesprice = 0;
            IsCSI = false;
            dtCouponDetails = new DataTable();
            Msg = "";
            cashcredit = false;
            CalculateThreadIsWorking = false;
            loginStatus = false;
            TransactionLoadFinished = false;
            this.StrPendingOrdListMasterIDs = "";
            this.StrPendingOrdListBranchIDs = "";
            this.StrPendingOrdListVoucherNumbers = "";
            this.StrPendingRefNo = "";
            dtpPendingRefDate = DateTime.Today.Date;
            ReverseDiscountClicked = false;
            components = null;
            // Unlike the first constructor, Constructor is true while InitializeComponent and the
            // loading below run.
            Constructor = true;
            InitializeComponent();

            // The mode suffix is added even when FormType is blank. For example, Title "Sales"
            // with FormType "" gives "Sales -  Mode".
            this.Text = Title + " - " + FormType + " Mode";
            this.FormCode = FormCode + FormType;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            SetAccLedgerType();

            btnRefresh_Click(null, null);
            if (FormType == "Pending") btnPartySearch.Visible = false;
            cbSalesMan.RefreshEmployees();
            InitializeFormSettings();
            InitializeSummaryColumns();
            // The requested number is shown in txtVrNumber before the voucher is loaded.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = FormCode + FormType;
            dgvInventory.Rows.Add(1000);
            SetupCouponDataColumn();
            SetUserRights();
            setdatatable();
            // isInvokingTrans is set before loading, so LoadInvTransMaster runs with the invoking
            // flag on. It passes no preloaded DataSet and ledger 0, unlike
            // SaveSalesBookingToSalesInvoice, which passes its own master DataSet and ledger.
            this.isInvokingTrans = true;
            this.LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo, "", "", "", null, 0);
            isInvokingTrans = true;
            if (!MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            // Here POS sales also switch to cash mode, and no prefix override is applied.
            if (FormCode == "Inv-Td-CashSales" || FormCode == "Inv-Td-POSSales")
            {
                rbCash.Checked = true;
                IsCSI = true;
            }
        }

        /// <summary>
        /// Every coupon column is typed as string, including the master ID and the date.
        /// </summary>
        private void SetupCouponDataColumn()
        {
            dtCouponDetails.Columns.Add("TransMasterID", typeof(string));
            dtCouponDetails.Columns.Add("PrintID", typeof(string));
            dtCouponDetails.Columns.Add("CouponNumber", typeof(string));
            dtCouponDetails.Columns.Add("ProductCode", typeof(string));
            dtCouponDetails.Columns.Add("ProductDesc", typeof(string));
            dtCouponDetails.Columns.Add("CouponDate", typeof(string));
        }

        /// <summary>
        /// dtTemp holds one row per tax component of a detail line. All of its columns, including
        /// the percentage and the taxable amount, are stored as strings.
        /// </summary>
        private void setdatatable()
        {
            dtTemp.Columns.Add("TransDetailID", typeof(string));
            dtTemp.Columns.Add("TransMasterID", typeof(string));
            dtTemp.Columns.Add("Element", typeof(string));
            dtTemp.Columns.Add("TaxCompID", typeof(string));
            dtTemp.Columns.Add("TaxComp", typeof(string));
            dtTemp.Columns.Add("TaxPercentage", typeof(string));
            dtTemp.Columns.Add("TaxableAmt", typeof(string));
        }

        /// <summary>
        /// Follows the obChild chain recursively and returns the last form that has no child. For
        /// example, A→B→C returns C, and a form with no child returns itself. Any exception, such
        /// as one from a null TempForm, gives null.
        /// </summary>
        private frmGSTSalesinvoices getChildOf(frmGSTSalesinvoices TempForm)
        {
            //This Function is use to find Child Form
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

        private void InitializeSummaryColumns()
        {
            // The grid's required column is found by name, and its index is stored in
            // RequiredColumnIndex.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["dgvCItemCost"].Index;
            dgvInventory.ShowAutoSummary = true;
            // The trailing numbers are the order in which the summary columns are added, from 0 to
            // 9.
            dgvInventory.AddSummaryColumns("dgvCQty");                //0 
            dgvInventory.AddSummaryColumns("dgvCGrossAmt");         //1
            dgvInventory.AddSummaryColumns("dgvCDiscPer");           //2
            dgvInventory.AddSummaryColumns("dgvCDiscAmt");           //3
            dgvInventory.AddSummaryColumns("dgvCTaxableAmt");        //4
            dgvInventory.AddSummaryColumns("dgvCLocVatAmt");         //5
            dgvInventory.AddSummaryColumns("dgvCNetAmt");            //6
            dgvInventory.AddSummaryColumns("dgvCGSTPerc");       //7
            dgvInventory.AddSummaryColumns("dgvCGSTAmt");        //8
            dgvInventory.AddSummaryColumns("dgvCSGSTPerc");          //9


            // Registers the grid columns that are marked as user-entry columns: item code,
            // quantity, unit, gross amount and discount.
            dgvInventory.AddUserEntryColumns("dgvCItemCode");
            dgvInventory.AddUserEntryColumns("dgvCQty");
            dgvInventory.AddUserEntryColumns("dgvCUnit");
            dgvInventory.AddUserEntryColumns("dgvCGrossAmt");
            dgvInventory.AddUserEntryColumns("dgvCDiscPer");
            dgvInventory.AddUserEntryColumns("dgvCDiscAmt");
            // Sorting is turned off on every column.
            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            if (MainSettings.MaintainTaxes)
            {
                // The chained assignment shows both the temporary GST checkbox and the VAT number
                // box.
                chkTemporaryGSTNumber.Visible = txtVatNumber.Visible = true;
            }
            if (ZenbeVia.General.DBID_VALUE.Trim() == "Inv-S-1234")
            {
                mnuLoadCustomerDetails.Visible = true;
            }
        }

        /// <summary>
        /// Warehouse priority: a preset warehouse is selected and locked. Otherwise the counter's
        /// warehouse is used when sales counters are allowed, and it is locked only for one
        /// database identifier. Otherwise the default warehouse is used. For example,
        /// PRESETWAREHOUSEID 3 selects warehouse 3 and disables the combo.
        /// </summary>
        private void InitializeFormSettings()
        {
            if (InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else if (AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                    if (ZenbeVia.General.DBID_VALUE.Trim() == "Inv-S-5177")
                    {
                        cbWarehouse.Enabled = false;
                    }
                }
                else
                    cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;

            }
            if (MainSettings.BusinessType == "Restaurant" || MainSettings.BusinessType == "FoodCourt")
            {
                lblLedgerBal.Visible = false;
            }
            ReadCPrintConfirmation();
            // The employee ID is set as a string. Any exception is swallowed so that the rest of
            // the setup still runs.
            if (General.EMPLOYEEID > 0)
            {
                try
                {
                    this.cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                }
                catch (Exception ex) { }
            }
            if (MainSettings.AllowPrivilegeCard)
                this.btnPrivilageCard.Visible = true;

            // Round-off can be toggled by the user, starting unchecked, only when the POS rounding
            // method is Restaurant, or when it is POS and the main rounding method is None. In
            // every other case it is forced on and locked.
            if (MainSettings.POSRoundingMethod == "Restaurant" || (MainSettings.POSRoundingMethod == "POS" && MainSettings.RoundingMethod == "None"))
            {
                this.chkRoundOff.Enabled = true;
                this.chkRoundOff.Checked = false;
            }
            else
            {
                this.chkRoundOff.Enabled = false;
                this.chkRoundOff.Checked = true;
            }
            // A preset cost centre is selected and locked in the same way as a preset warehouse.
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
            {
                this.cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                this.cbCostCentre.Enabled = false;
            }
        }

        private void SetAccLedgerType()
        {
            if (InventorySettings.ShowAccountPayableInSales)
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
            else
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            }
        }

        /// <summary>
        /// Gets the SAles Booking and Saved as a Sales Invoice.  Two OneRecord based Voucher
        /// </summary>
        /// <param name="SBInvTransMasterID">SAlesBooking's InvTransMasterID</param>
        /// <param name="billDiscount"></param>
        /// <param name="cashReceived"></param>
        /// <param name="savLedgerID"></param>
        /// <returns>Inserted Voucher's InvTransMasterID, 0 = not inserted</returns>
        public long SaveSalesBookingToSalesInvoice(long SBInvTransMasterID, double billDiscount, double cashReceived, long savLedgerID)
        {
            // lngRetVal is never changed, so every path that reaches the end returns 0.
            long lngRetVal = 0;
            // The current branch is captured and written back only on paths that reach the end of
            // the method, that is after an exception or when the load returns no tables. The
            // success and validation-failure paths return earlier.
            long InvokedBranchID = General.BRANCHID;
            try
            {
                DataSet dsInvMaster = new DataSet();
                dsInvMaster = new IxdeNex.Transaction.InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(SBInvTransMasterID, System.Convert.ToInt32(General.BRANCHID));
                if (dsInvMaster.Tables.Count > 0)
                {
                    // The booking flag and amounts are stored in fields before LoadInvTransMaster,
                    // which receives the already loaded master DataSet and savLedgerID.
                    isSalesBookingLoaded = true;
                    sbCashReceived = cashReceived;
                    sbBillDiscount = billDiscount;
                    LoadInvTransMaster(true,false,SBInvTransMasterID, "", "", "", dsInvMaster, savLedgerID);
                    // Clearing isEdit and InvTransMasterID makes Save treat the loaded booking as
                    // a new invoice instead of an update.
                    this.isEdit = false;
                    this.InvTransMasterID = 0;
                    if (Validate())
                    {
                        // AllowStockUpdate is turned off for this save and is not restored here,
                        // so it stays false on this instance afterwards.
                        this.AllowStockUpdate = false;

                        long savedMasterID = Save();

                        // The booking is marked through the stored procedure only when Save
                        // returns a positive master ID, which is then returned.
                        if (savedMasterID > 0)
                        {
                            //Invoiced status Updated
                            DB.ExecuteNonQuery_SP("PosGenericUpdate_Sp", new object[,]{ {"LimiterBranchValue",General.BRANCHID }, 
                               {"InvTransMasterID",  SBInvTransMasterID }   });
                            return savedMasterID;
                        }
                    }
                    // A failed validation or a save that returns 0 ends here with 0.
                    return 0;
                }
            }
            catch (Exception ex)
            {
            }
            General.BRANCHID = InvokedBranchID;
            return lngRetVal;
        }

        /// <summary>
        /// In a closed financial year, save, edit and delete are disabled whatever rights the user
        /// has, and print is left unchanged. Otherwise each button is checked against
        /// this.FormCode, and the two summary toolbar buttons are checked against their own fixed
        /// codes.
        /// </summary>
        private void SetUserRights()
        {

            if (General.FINACIALYEARSTATUS == "Closed")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (!UserRights.HasShowRight("Inv-S-1234F"))
                    tsbProductSummary.Visible = false;
                if (!UserRights.HasShowRight("Inv-S-1234G"))
                    tsbPartySummary.Visible = false;
                if (!UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;
                if (!UserRights.HasEditRight(FormCode))
                    btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(FormCode))
                    btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(FormCode))
                    btnPrint.Enabled = false;
            }
        }
    }
}
