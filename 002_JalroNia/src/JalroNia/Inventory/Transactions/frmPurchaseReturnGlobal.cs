/*
 * Runs a Windows Forms screen for purchase-return vouchers, with behaviour chosen by the voucher
 * type, prefix and form type passed to each constructor. The main constructors set the title and
 * customer type, store the voucher settings, reload the lookup combos, pick a warehouse, register
 * the grid's summary and user-entry columns, and then apply user rights. ChangeToMainBranch uses
 * the same form without showing it: it loads a voucher held under another branch id, renumbers and
 * saves it as new, then deletes the source. ShowPDTTransactions loads a product-master source as
 * an unsaved voucher. In the constructors, rights and settings checks only disable buttons, so a
 * later check never re-enables one an earlier check turned off.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;

using ZenleTo;

using IxdeNex.Transaction;
using IxdeNex.Masters;

using CydaVo.Transactions;

using DevExpress.XtraReports.UI;

using System.Web;

using Microsoft.AspNetCore.StaticFiles;
using System.IO.Compression;

using TaxProEInvoice.API;
using Newtonsoft.Json;
using static ZenleTo.AccLedgerCombo;
using System.Web.Script.Serialization;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        private string Address2 = "";
        private string Address3 = "";
        private bool AllowStockUpdate = true;
        private string CUSTOMER_TYPE = "";
        /// <summary>
        /// Read once when the form is built, so a format change made while the form is open is not
        /// picked up here.
        /// </summary>
        public string DecimalPoints = ZenbeVia.General.GetNumericFormat();
        private System.Data.DataSet DsBillWiseTrans = null;
        public TaxProEWB.API.EWBSession EWBSession;
        private string FORMTYPE = "";
        private long GRRInvTransMasterID = 0;
        private string GuId_Transaction = "";
        /// <summary>
        /// Set back to 0 in ShowPDTTransactions and ChangeToMainBranch before a voucher number is
        /// fetched, so the loaded data is handled as a new voucher rather than an update.
        /// </summary>
        private long InvTransMasterID = 0;
        private bool IsCreatedFromNewVoucher;
        private bool IsRetrunEstimate = false;
        private bool IsRowEdit = false;
        public long LastfreerowVchNo = 0;
        private string Msg = "";
        private long OldLedgerID = 0;
        /// <summary>
        /// Holds the master id passed to ShowPDTTransactions; it is stored before
        /// LoadInvTransMaster runs with the "PRODUCT_MASTER" mode.
        /// </summary>
        private long PDTInvTransMasterID = 0;
        private long PartyAccTransDetailID = 0;
        private long PartyCashRcvdTransDetailID = 0;
        private System.DateTime PrevTransDate;
        private int RandomKey = 0;
        private string VOUCHERPREFIX = "";
        private string VOUCHERTYPE = "";
        private string Vchrtype = "";
        /// <summary>
        /// Set only by the (bool) constructor; the other constructors leave it false.
        /// </summary>
        private bool blnBranchChangeToMainBranch = false;
        private System.ComponentModel.IContainer components = null;
        private System.Data.DataSet dsPartyMaster = new System.Data.DataSet();
        private TaxProEInvoice.API.eInvoiceSession eInvSession;
        private bool isEdit = false;
        private bool isExel = false;
        /// <summary>
        /// Set true once a voucher has been loaded, by the voucher-number constructor and by
        /// ShowPDTTransactions.
        /// </summary>
        private bool isInvokingTrans = false;
        private int pnlvisiblecnt = 0;
        /// <summary>
        /// Builds the form for entering a new voucher of the given type; unlike the voucher-number
        /// overload, it stores FormCode unchanged, so user rights are looked up under FormCode
        /// alone.
        /// </summary>
        public frmPurchaseReturnGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
            : base()
        {
            InitializeComponent();
            // The chained assignment keeps the label and the CUSTOMER_TYPE field equal; a blank
            // FormType leaves both empty.
            lblCustomerType.Text = CUSTOMER_TYPE = "";
            // The title is Title, a separator, FormType and a suffix chosen per form-type group;
            // each group also sets its own customer type, and any form type not listed takes the
            // plain invoice suffix with the sales customer type.
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else if (FormType == DefaultValue.PURCHASE_RET || FormType == DefaultValue.BACKWARD_ADJUST)
            {
                this.Text = Title + DefaultValue.IN_BETWEEN + FormType + DefaultValue.TALLY_INVOICE_GEN;
                lblCustomerType.Text = CUSTOMER_TYPE = DefaultValue.CUST_SALES;
            }
            else if (FormType == DefaultValue.PURCHASE_RET_ORDER || FormType == DefaultValue.BACKWARD_ADJUST_ORDER)
            {
                this.Text = Title + DefaultValue.IN_BETWEEN + FormType + DefaultValue.ORDER_INVOICE_GEN;
                lblCustomerType.Text = CUSTOMER_TYPE = DefaultValue.CUST_SALES_ORDER;
            }
            else if (FormType == DefaultValue.PURCHASE_RET_QUOTATION || FormType == DefaultValue.BACKWARD_ADJUST_ESTIMATE)
            {
                this.Text = Title + DefaultValue.IN_BETWEEN + FormType + DefaultValue.QUOTE_INVOICE_GEN;
                lblCustomerType.Text = CUSTOMER_TYPE = DefaultValue.CUST_SALES_ESTIMATE;
            }
            else
            {
                this.Text = Title + DefaultValue.IN_BETWEEN + FormType + DefaultValue.INVOICE_GEN;
                lblCustomerType.Text = CUSTOMER_TYPE = DefaultValue.CUST_SALES;
            }

            this.FormCode = FormCode;

            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // Called with null sender and arguments, so the handler must not depend on them; it
            // runs before the party ledger type is set and before RefreshCombo reloads the combos.
            btnRefresh_Click(null, null);
            cbParty.AccLedgerType = LedgerType.Cash_Bank_Suppliers_Customers;
            RefreshCombo();
            // Set after RefreshCombo has reloaded the ledger lists, so the default account is
            // chosen from the refreshed list.
            cbCreditAccount.SelectedValue = Convert.ToInt64(Settings.InventorySettings.defaultPurchaseReturnAccount);

            // Warehouse choice order: a preset warehouse wins and locks the combo; otherwise,
            // unless the business type is "School", a counter warehouse is used when counters are
            // allowed and its id is positive, else the default warehouse. For example, preset 0,
            // counters on and counter id 5 select warehouse 5. For "School" no warehouse is
            // preselected.
            if (Settings.InventorySettings.MaintainWarehouse == true)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;

                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    if (Settings.MainSettings.BusinessType != "School")
                    {
                        if (Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                        {
                            cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                            // The counter warehouse is locked only for this database id; for any
                            // other id it stays selectable.
                            if (ZenbeVia.General.DBID_VALUE.Trim() == "008")
                            {
                                cbWarehouse.Enabled = false;
                            }
                        }
                        else
                        {
                            cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
                        }
                    }
                }
            }

            // The grid code joins the two strings, so voucher type "A" with form type "B" gives
            // "AB", and each type pair gets its own grid code.
            dgvInventory.GridViewCode = VoucherType + FormType;
            InitializeSummaryColumns();
            SetFormType();
            SetUserRights();
            // Runs after SetUserRights, so this setting overrides add, edit and delete rights;
            // Print is left as the rights set it.
            if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            // Both e-way bill boxes are enabled and checked together from one setting, so with the
            // setting off the user cannot tick them.
            if (ZenbeVia.Settings.InventorySettings.EnableEWB == true)
            {
                chkEWayBill.Enabled = chkAutoEWayBill.Enabled = chkAutoEWayBill.Checked = chkEWayBill.Checked = true;
            }
            else
            {
                chkEWayBill.Enabled = chkAutoEWayBill.Enabled = chkAutoEWayBill.Checked = chkEWayBill.Checked = false;
            }
            if (ZenbeVia.Settings.InventorySettings.EnableEInvoice == true)
            {
                chkEInvoice.Enabled = chkEInvoice.Checked = true;
            }
            else
            {
                chkEInvoice.Enabled = chkEInvoice.Checked = false;
            }
        }

        /// <summary>
        /// Minimal setup: it skips RefreshCombo, warehouse selection, grid code and user rights,
        /// refreshing only the party and credit-account ledgers and loading active parties into
        /// dsPartyMaster.
        /// </summary>
        public frmPurchaseReturnGlobal(bool BranchChangeToMainBranch)
            : base()
        {
            InitializeComponent();
            blnBranchChangeToMainBranch = BranchChangeToMainBranch;
            btnRefresh_Click(null, null);
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbCreditAccount.refreshAccountLedgers();

            InitializeSummaryColumns();
            SetFormType();
        }

        #region Form Events
        /// <summary>
        /// Opens the form on an existing voucher number; FormType is appended to FormCode here, so
        /// rights are checked under the combined code, and the title always uses the plain invoice
        /// suffix.
        /// </summary>
        public frmPurchaseReturnGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
            : base()
        {
            InitializeComponent();
            lblCustomerType.Text = CUSTOMER_TYPE = "";
            this.Text = Title + DefaultValue.IN_BETWEEN + FormType + DefaultValue.INVOICE_GEN;
            this.FormCode = FormCode + FormType;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            btnRefresh_Click(null, null);
            cbParty.AccLedgerType = LedgerType.Cash_Bank_Suppliers_Customers;
            RefreshCombo();
            cbCreditAccount.SelectedValue = Convert.ToInt64(Settings.InventorySettings.defaultPurchaseReturnAccount);

            if (Settings.InventorySettings.MaintainWarehouse == true)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;

                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    if (Settings.MainSettings.BusinessType != "School")
                    {
                        if (Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                        {
                            cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                            if (ZenbeVia.General.DBID_VALUE.Trim() == "008")
                            {
                                cbWarehouse.Enabled = false;
                            }
                        }
                        else
                        {
                            cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
                        }
                    }
                }
            }

            InitializeSummaryColumns();
            SetFormType();

            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            // A thousand empty rows are added before LoadInvTransMaster runs, so the grid already
            // has rows for the loaded lines.
            dgvInventory.Rows.Add(1000);
            IsSetAsRetrunEstimate();
            LoadInvTransMaster("", null, 0, "", "", "", false);
            // Set only after the load, so the load itself runs with the flag still false.
            isInvokingTrans = true;
            SetUserRights();
            if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Loads product-master data into the form as a new, unsaved voucher: the id is cleared
        /// after loading, a fresh number is taken, and Edit, Delete and Print are disabled because
        /// nothing is saved yet.
        /// </summary>
        public void ShowPDTTransactions(long MasterID)
        {
            PDTInvTransMasterID = MasterID;
            LoadInvTransMaster("PRODUCT_MASTER", null, 0, "", "", "", false);

            InvTransMasterID = 0;
            isInvokingTrans = true;
            GetNextVrNo();
            isEdit = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            // Save is enabled only for users with add rights on this form code, in an open year with inventory entry allowed.
            if (ZenbeVia.General.FINACIALYEARSTATUS != "CLOSED" && Settings.MainSettings.MaintainInventoryTransactionsEntry && ZenbeVia.UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;
            EnableControls();
            this.txtData.Visible = false;
            this.pnlProductBatches.Visible = false;
        }

        #region Methods
        /// <summary>
        /// Reloads every lookup combo; cost-centre visibility is only switched on here, never off.
        /// </summary>
        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbCreditAccount.refreshAccountLedgers();

            cbWarehouse.RefreshWarehouse(true);
            cbEmployee.RefreshEmployees();
            cbCostCentre.RefreshCostCentres();
            // The default cost centre is applied first so that a positive preset cost centre below
            // can override it and lock the combo.
            cbCostCentre.SelectedValue = Settings.AccountsSettings.DefaultCostCenterID;
            if (Settings.AccountsSettings.MaintainCostCenter == true)
            {
                lblCostCentre.Visible = cbCostCentre.Visible = true;
            }

            if (General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
        }

        private void InitializeSummaryColumns()
        {
            // PCode is marked as the required column of each row.
            dgvInventory.RequiredColumnIndex = PCode.Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Net");
            dgvInventory.AddSummaryColumns("Total");
            dgvInventory.AddSummaryColumns("Freight");
            dgvInventory.AddSummaryColumns("Packing");
            dgvInventory.AddSummaryColumns("Insurance");
            dgvInventory.AddSummaryColumns("SGST");
            dgvInventory.AddSummaryColumns("CGST");
            dgvInventory.AddSummaryColumns("IGST");
            dgvInventory.AddSummaryColumns("GSTAmount");

            dgvInventory.AddSummaryColumns("CESS");
            dgvInventory.AddSummaryColumns("EXTRAAMOUNT");
            dgvInventory.AddSummaryColumns("AddnlCessAmt");
            // AddnlCessAmt is both totalled and user-entered.
            dgvInventory.AddUserEntryColumns("Unit");
            dgvInventory.AddUserEntryColumns("BatchNo");
            dgvInventory.AddUserEntryColumns("WarehouseID");
            dgvInventory.AddUserEntryColumns("ProductDescription");
            dgvInventory.AddUserEntryColumns("AddnlCessAmt");
            
            // Disabling sorting on every column keeps grid rows in the order they were entered.
            foreach(DataGridViewColumn c in dgvInventory.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// A closed financial year disables Edit, Delete and Save whatever the user's rights; in an
        /// open year each missing right disables its own button or hides a summary entry. Nothing
        /// is enabled here.
        /// </summary>
        private void SetUserRights()
        {
            if (ZenbeVia.General.FINACIALYEARSTATUS == "CLOSED")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (!ZenbeVia.UserRights.HasShowRight("TRANSACTION_SUMMARY_TAX")) btnProdSummary.Visible = false;
                if (!ZenbeVia.UserRights.HasShowRight("TRANSACTION_SUMMARY_PARTY")) tsPartySummary.Visible = false;
                if (!ZenbeVia.UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(this.FormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(this.FormCode)) btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(this.FormCode)) btnPrint.Enabled = false;
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Moves a voucher from BranchID into the current context by loading it, clearing its id,
        /// taking a new voucher number, validating and saving it, then deleting the source. Returns
        /// the new master id only when save and delete both succeed; otherwise 0, including when no
        /// tables come back or an exception is thrown.
        /// </summary>
        public long ChangeToMainBranch(long InvTransMasterID, int BranchID, string FormType, string VoucherPrefix, string VoucherType)
        {
            long InvTransMasterIDNew = 0;
            // Captured so the finally block can put General.BRANCHID back however the method
            // exits.
            long intCurrBranchID = General.BRANCHID;
            VOUCHERTYPE = VoucherType;
            VOUCHERPREFIX = VoucherPrefix;
            FORMTYPE = FormType;
            try
            {
                DataSet ds = new DataSet();
                ds = new InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(InvTransMasterID, BranchID);
                if (ds.Tables.Count > 0)
                {
                    // The "REQ_REC" mode loads from the dataset fetched above rather than by
                    // voucher number.
                    LoadInvTransMaster("REQ_REC", ds, BranchID);
                    isEdit = false;
                    // This assignment is to the field; the parameter of the same name still holds
                    // the source id that is deleted below.
                    this.InvTransMasterID = 0;
                    GetNextVrNo();

                    if (Validate())
                    {
                        long LastInsertInvTransID = Save();

                        if (LastInsertInvTransID > 0)
                        {
                            // The source voucher is deleted only after a positive id shows the
                            // save succeeded; if the delete fails the saved copy remains and 0 is
                            // returned.
                            if (DeleteOtherBranchInvTransaction(InvTransMasterID, BranchID))
                            {
                                return LastInsertInvTransID;
                            }
                        }
                    }
                    // When the voucher was found but could not be moved, the method returns here;
                    // the finally below still restores the branch id.
                    return 0;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                ZenbeVia.General.BRANCHID = intCurrBranchID;
            }
            return InvTransMasterIDNew;
        }

        /// <summary>
        /// Deletes the source voucher under the "PURCH_RET" code; a false result from Delete and
        /// any exception both return false, so the caller sees one failure value.
        /// </summary>
        private bool DeleteOtherBranchInvTransaction(long InvTransMasterID, int BranchID)
        {
            try
            {
                InventoryTransactionMaster obj = new InventoryTransactionMaster();
                if (obj.Delete(InvTransMasterID, BranchID, "PURCH_RET"))
                    return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
