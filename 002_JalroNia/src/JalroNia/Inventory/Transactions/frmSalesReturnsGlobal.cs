/*
 * A sales-return entry form: both constructors identify the voucher, fill the party, ledger,
 * employee, warehouse and cost-centre pickers, prepare the item grid, load the transaction, then
 * apply user rights and the e-invoice and e-way bill settings. The fields at the end hold the
 * state these steps share, such as the voucher type, form type and return-estimate flag. The calls
 * must run in order. Controls exist only after InitializeComponent, VOUCHERTYPE must be set before
 * the grid is configured, and FormCode must be set before rights are checked. Only the first
 * constructor applies return-estimate handling.
 */
using DevExpress.XtraEditors.Repository;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.IO;
using System.Windows.Forms;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturnsGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Asks getLastVoucherNumber for the next prefix, passing the current txtSIPrefix text as
        /// input and getting Prefix and VoucherNo back by reference. Only the returned prefix is
        /// written back to the box.
        /// </summary>
        private void SetPrefixForSales()
        {
            // These starting values are replaced by whatever getLastVoucherNumber writes through
            // its ref parameters.
            string Prefix = "";
            long VoucherNo = 1;
            string taxPrefix = "";
            // When taxes are not maintained, the tax prefix stays empty.
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                taxPrefix = ZenbeVia.XMLStoreStrings.TaxPreFix;
            }
            string table = ZenbeVia.XMLStoreStrings.GeneralPrefix;
            ZenbeVia.General.getLastVoucherNumber(taxPrefix, table, txtSIPrefix.Text, false, ref Prefix, ref VoucherNo);
            txtSIPrefix.Text = Prefix;
        }
        /// <summary>
        /// Acts only when the voucher type is a return estimate. It hides the tax and e-document
        /// controls and sets IsRetrunEstimate, which the constructor reads afterwards. An exception
        /// is shown in a message box instead of being thrown, so the constructor carries on.
        /// </summary>
        private void IsSetAsRetrunEstimate()
        {
            try
            {
                if (VOUCHERTYPE == InvTransMaster.VOUCHERTYPE_RETURN_ESTIMATE)
                {
                    lblCustomerType.Text = "";
                    chkTemporaryVATNumber.Visible = txtVatNumber.Visible = false;
                    // A chained assignment passes false from right to left through every member,
                    // so each control is hidden and each of the three e-document checkboxes is
                    // unchecked.
                    lblTotTax.Visible = label1.Visible = btnewaybill.Visible = chkEInvoice.Checked = chkEWayBill.Checked = chkAutoEWayBill.Checked = btnCancelEinvoice.Visible = chkEWayBill.Visible = chkEInvoice.Visible = chkAutoEWayBill.Visible = CbSupplyType.Visible = false;
                    IsRetrunEstimate = true;
                    // With FormType "B" the title becomes "Sales Return Estimate (B)", replacing
                    // the title the constructor set.
                    this.Text = "Sales Return Estimate (" + FORMTYPE + ")";
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// With six arguments only this overload fits. A seven-argument call also picks this
        /// overload, because C# prefers the candidate that needs no default value filled in. The
        /// other overload is reached only with all eight arguments.
        /// </summary>
        public frmSalesReturnsGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
        {
            InitializeComponent();
            CUSTOMER_TYPE = lblCustomerType.Text = "";
            this.Text = Title + " (" + FormType + ")";
            // Form code and form type are joined, so "X" and "Y" give "XY". SetUserRights checks
            // rights against this key, so it must be set before that call.
            this.FormCode = FormCode + FormType;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            Constructor = true;
            FORMTYPE = FormType;
            SetAccLedgerType();
            // The refresh handler is called directly with null sender and arguments, so it must
            // not depend on either.
            btnRefresh_Click(null, null);
            cbParty.refreshAccountLedgers();
            cbDebitLedger.refreshAccountLedgers();
            cbEmployee.RefreshEmployees();
            cbWarehouse.RefreshWarehouse(true);
            RefreshCombo();
            // Warehouse choice goes by precedence. A preset warehouse wins and locks the picker.
            // Otherwise, outside the named business type, a positive counter warehouse is used
            // when sales counters are allowed, and the default warehouse is used if not.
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
                    if (ZenbeVia.Settings.MainSettings.BusinessType != "Gents Jewellery")
                    {
                        if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                        {
                            cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                            // The counter warehouse is locked only when the trimmed database id
                            // equals the framework constant. Otherwise the user can still change
                            // it.
                            if (ZenbeVia.General.DBID_VALUE.Trim() == ZenbeVia.FRW_Constants.DBID)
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
            }
            // InitializeSummaryColumns calls ToLower on VOUCHERTYPE, so a null VoucherType
            // argument would throw here.
            InitializeSummaryColumns();
            txtVrNumber.Text = VoucherNo + "";
            dgvInventory.GridViewCode = VoucherType + FormType;
            // One thousand empty rows are added up front, so the grid starts with rows ready for
            // entry.
            dgvInventory.Rows.Add(1000);
            // This runs after the e-invoice and e-way bill checkboxes are created but before the
            // settings block at the end of the constructor. That block re-checks and re-enables
            // those boxes when the settings are on, but not for a return estimate, which keeps
            // them hidden and unchecked.
            IsSetAsRetrunEstimate();
            LoadInvTransMaster("Sales Return", InvokeUsingVoucherNumber, VoucherNo);
            // Raised only after the transaction has loaded, so code that checks it can tell
            // loading apart from later use.
            isInvokingTrans = true;
            // Rights are applied after loading. A closed financial year or a missing right turns
            // off buttons that the load may have left on.
            SetUserRights();
            // This setting is checked after the rights, so it turns off save, edit and delete even
            // for users who hold those rights.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            // E-way bill and auto e-way bill are both on only when the setting is enabled and the
            // form is not a return estimate. In every other case both are forced unchecked and
            // disabled.
            if (ZenbeVia.Settings.InventorySettings.EnableEWB && !IsRetrunEstimate)
            {
                chkEWayBill.Checked = true;
                chkEWayBill.Enabled = true;
                chkAutoEWayBill.Checked = true;
                chkAutoEWayBill.Enabled = true;
            }
            else
            {
                chkEWayBill.Checked = false;
                chkEWayBill.Enabled = false;
                chkAutoEWayBill.Checked = false;
                chkAutoEWayBill.Enabled = false;
            }
            // E-invoice follows the same rule as the e-way bill boxes above.
            if (ZenbeVia.Settings.InventorySettings.EnableEInvoice && !IsRetrunEstimate)
            {
                chkEInvoice.Checked = true;
                chkEInvoice.Enabled = true;
            }
            else
            {
                chkEInvoice.Checked = false;
                chkEInvoice.Enabled = false;
            }
        }
        /// <summary>
        /// Differs from the other constructor in two ways. It stores isSaleEdit in IsSalesEdit, and
        /// it never calls IsSetAsRetrunEstimate. IsRetrunEstimate therefore stays false, and the
        /// e-document boxes below follow the settings alone.
        /// </summary>
        public frmSalesReturnsGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool isSaleEdit, bool InvokeUsingVoucherNumber = true)
        {
            InitializeComponent();
            IsSalesEdit = isSaleEdit;
            CUSTOMER_TYPE = lblCustomerType.Text = "";
            this.Text = Title + " (" + FormType + ")";
            this.FormCode = FormCode + FormType;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            Constructor = true;
            FORMTYPE = FormType;
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            cbParty.refreshAccountLedgers();
            cbDebitLedger.refreshAccountLedgers();
            cbEmployee.RefreshEmployees();
            cbWarehouse.RefreshWarehouse(true);
            RefreshCombo();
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
                    if (ZenbeVia.Settings.MainSettings.BusinessType != "Gents Jewellery")
                    {
                        if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                        {
                            cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                            if (ZenbeVia.General.DBID_VALUE.Trim() == ZenbeVia.FRW_Constants.DBID)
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
            }
            InitializeSummaryColumns();
            txtVrNumber.Text = VoucherNo + "";
            dgvInventory.GridViewCode = VoucherType + FormType;
            dgvInventory.Rows.Add(1000);
            LoadInvTransMaster("Sales Return", InvokeUsingVoucherNumber, VoucherNo);
            isInvokingTrans = true;
            SetUserRights();
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            // There is no estimate check here, unlike the other constructor, so an enabled setting
            // always checks these boxes.
            if (ZenbeVia.Settings.InventorySettings.EnableEWB)
            {
                chkEWayBill.Checked = true;
                chkEWayBill.Enabled = true;
                chkAutoEWayBill.Checked = true;
                chkAutoEWayBill.Enabled = true;
            }
            else
            {
                chkEWayBill.Checked = false;
                chkEWayBill.Enabled = false;
                chkAutoEWayBill.Checked = false;
                chkAutoEWayBill.Enabled = false;
            }
            if (ZenbeVia.Settings.InventorySettings.EnableEInvoice)
            {
                chkEInvoice.Checked = true;
                chkEInvoice.Enabled = true;
            }
            else
            {
                chkEInvoice.Checked = false;
                chkEInvoice.Enabled = false;
            }
        }
        /// <summary>
        /// Sets up the grid's key column, the columns that get totals and the columns marked for
        /// user entry. Every column name given must exist in the grid, including the two-line
        /// weight name built with Environment.NewLine.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["S_I_D"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Quantity");
            dgvInventory.AddSummaryColumns("Weight" + System.Environment.NewLine + "in Gm");
            dgvInventory.AddSummaryColumns("Rate");
            dgvInventory.AddSummaryColumns("Gross Amt");
            dgvInventory.AddSummaryColumns("Discount %");
            dgvInventory.AddSummaryColumns("Disc Amount");
            dgvInventory.AddSummaryColumns("Tax amount");
            dgvInventory.AddSummaryColumns("Taxable Amt");
            dgvInventory.AddSummaryColumns("Net amt");
            dgvInventory.AddSummaryColumns("Mrp Rate");
            dgvInventory.AddSummaryColumns("Fair Value");
            dgvInventory.AddSummaryColumns("Market Value");
            dgvInventory.AddSummaryColumns("Bar Code");
            dgvInventory.AddUserEntryColumns("Entry No");
            dgvInventory.AddUserEntryColumns("Quantity");
            dgvInventory.AddUserEntryColumns("Bar Code");
            dgvInventory.AddUserEntryColumns("Gross Amt");
            dgvInventory.AddUserEntryColumns("Disc Amount");
            // Sorting is turned off for every column, so rows keep the order they were entered in.
            foreach (DataGridViewColumn c in dgvInventory.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // The comparison ignores case. For job returns, internal and unused columns are
            // hidden.
            if (VOUCHERTYPE.ToLower() == InvTransMaster.VOUCHERTYPE_JOB_RETURN.ToLower())
            {
                dgvInventory.Columns["bookingID_"].Visible = false;
                dgvInventory.Columns["Title"].Visible = false;
                dgvInventory.Columns["Shade"].Visible = false;
                dgvInventory.Columns["UpdateStock_"].Visible = false;
                dgvInventory.Columns["Available_Weight"].Visible = false;
                dgvInventory.Columns["WareHouseID"].Visible = false;
                dgvInventory.Columns["BOMID"].Visible = false;
                dgvInventory.Columns["JOB_U_I_D"].Visible = false;
                dgvInventory.Columns["Specification"].Visible = false;
                dgvInventory.Columns["Stock_Weight"].Visible = false;
                dgvInventory.Columns["MrpWeight"].Visible = false;
                dgvInventory.Columns["Voucher_Type"].Visible = false;
                dgvInventory.Columns["Remarks"].Visible = false;
            }
        }
        /// <summary>
        /// Reloads every lookup picker. The warehouse list is reloaded before setwarehouse runs, so
        /// the choice is made from current data.
        /// </summary>
        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbDebitLedger.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            setwarehouse();
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
            cbCostCentre.RefreshCostCentres();
            // The default cost centre is set first, so a positive preset id below overrides it and
            // locks the picker.
            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
            // Visibility is only switched on here, never off, so a cost-centre picker that is
            // already visible stays visible.
            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                lblCostCentre.Visible = cbCostCentre.Visible = true;
            }
            cbReturnPayable.refreshAccountLedgers();
        }
        /// <summary>
        /// Reads the first line of the application file found for "ST" and converts it to a boolean
        /// for the checkbox. An empty file yields a null line, which Convert.ToBoolean turns into
        /// false. A missing file or text that is not a boolean raises an exception, which is caught
        /// and ignored, leaving the checkbox as it was.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {
                string retString = "";
                StreamReader reader = new StreamReader(ZenbeVia.General.GetApplicationFileString("ST"));
                retString = reader.ReadLine();
                reader.Close();
                chkShowRateBeforeTax.Checked = Convert.ToBoolean(retString);
            }
            catch (System.Exception)
            {
            }
        }
        private void SetUserRights()
        {
            // In a closed financial year, save, edit and delete are turned off and none of the
            // rights checks below run, so print is left as it was.
            if (ZenbeVia.General.FINACIALYEARSTATUS == "CLOSED")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // The product and party summary buttons are hidden, not disabled, when the user
                // lacks the show right.
                if (!ZenbeVia.UserRights.HasShowRight(FRW_Constants.ProdStockAndMovement)) btnProdSummary.Visible = false;
                if (!ZenbeVia.UserRights.HasShowRight("[ALL] SRU_V4")) btnPartySummary.Visible = false;
                if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                // Print is the only button that is turned back on when the right is held. The
                // other buttons are only ever turned off here.
                if (!ZenbeVia.UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
                else btnPrint.Enabled = true;
            }
        }
        /// <summary>
        /// Form type from the constructor. It is used in the return-estimate title.
        /// </summary>
        string FORMTYPE = "";
        /// <summary>
        /// Compared in IsSetAsRetrunEstimate and InitializeSummaryColumns. Both constructors set it
        /// before either runs.
        /// </summary>
        string VOUCHERTYPE = "";
        private string Msg = "";
        bool isEdit = false;
        System.Data.DataSet DsBillWiseTrans = null;
        private string CUSTOMER_TYPE = "";
        /// <summary>
        /// False until LoadInvTransMaster returns in the constructor.
        /// </summary>
        bool isInvokingTrans = false;
        long OldLedgerID = 0;
        private double SchemeDiscount;
        private string Address2 = "";
        private string Address3 = "";
        private string Address4 = "";
        private long DRInvTransMasterID = 0;
        /// <summary>
        /// Set only by the eight-argument constructor.
        /// </summary>
        private bool IsSalesEdit;
        /// <summary>
        /// Set only by IsSetAsRetrunEstimate. It keeps the e-invoice and e-way bill boxes off in
        /// the first constructor.
        /// </summary>
        private bool IsRetrunEstimate;
        int pnlvisiblecnt = 0;
        long PartyAccTransDetailID = 0;
        long PartyCashPaidTransDetailID = 0;
        /// <summary>
        /// Holds the same prefix the constructors put into txtVrPrefix.
        /// </summary>
        string VOUCHERPREFIX = "";
        private bool AllowStockUpdate = true;
        public long LastfreerowVchNo = 0;
        private string Vchrtype = "";
        System.Data.DataSet dsPartyMaster;
        private DateTime PrevTransDate;
        bool IsSaveClicked = false;
        string GuId_Transaction = "";
        private bool ItemSearch;
        private bool isExel = false;
        /// <summary>
        /// Both constructors set this to true early in their setup.
        /// </summary>
        bool Constructor = false;
        private int COUNTERID;
        int RandomKey = 0;
        bool IsRowEdit = false;
        public string DecimalPoints;
        public string COUNTERNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxCategoryID;
    }
}
