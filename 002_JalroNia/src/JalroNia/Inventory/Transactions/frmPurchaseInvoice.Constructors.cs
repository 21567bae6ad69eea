/*
 * Builds and populates a purchase invoice entry form, and can also move an existing voucher from
 * another branch into the current one. Each of the three constructors sets the title, form and
 * rights codes, voucher prefix and type, then loads the combos, chooses the warehouse from
 * settings, sets up the grid's summary columns, applies user rights and switches the
 * foreign-currency controls for "Import" forms. The first constructor opens a blank entry, the
 * second loads a voucher by number and the third loads one by reference number. ChangeToMainBranch
 * reloads a voucher from another branch, saves it as a new entry, deletes the source and updates
 * its status. The global BRANCHID is put back when ChangeToMainBranch finishes.
 */
#region Namespace

using System;
using System.Data;
using Microsoft.VisualBasic;
using System.Web.Services;
using System.Windows.Forms;
using SpanapiWrapper;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using System.Security;
using ZenleTo;
using System.Management;
using CydaVo.Masters;
using DevExpress.XtraPrintingLinks;
using System.Drawing.Imaging;
using System.Net.Http;
using System.IO.Compression;
using IxdeNex.Transaction;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Security.Policy;
using System.Web.UI.WebControls;
using static JalroNia.Inventory.Transactions.frmPurchaseInvoice;
using DevExpress.XtraPrinting;
using System.CodeDom;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.Windows.Interop;
using TaxProEInvoice.API;
using TaxProEWB.API;
using System.Drawing.Printing;
using System.Runtime.ConstrainedExecution;
using DevExpress.XtraGrid.Columns;
#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region "Constructors"

        /// <summary>
        /// Opens a blank entry. If FormType is empty or only spaces, the title is just Title;
        /// otherwise Title "Purchase" with FormType "Import" gives "Purchase - Import Form".
        /// </summary>
        public frmPurchaseInvoice( string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            RandomKey = 0;
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " - " + FormType + " Form";
            }
            // The two codes are joined with no separator, so "PI" and "Local" give "PILocal". This
            // value is also the rights code unless the form type is "DONT TALLY".
            this.FormCode = FormCode + FormType;
            // The comparison ignores case. The "DONT TALLY" form shares one rights code instead of
            // voucher type plus form type. All three constructors spell it "PH DONT TALLY".
            if (FormType.ToUpper() == "DONT TALLY")
            {
                this.UserRightsFormCode = "PH DONT TALLY";
            }
            else
            {
                this.UserRightsFormCode = this.FormCode;
            }
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            // The comparison is exact and case-sensitive, so the size button stays visible only
            // for the business type "ERPJewel".
            if (ZenbeVia.Settings.MainSettings.BusinessType != "ERPJewel") btnSize.Visible = false;
            chkDummyCombo.Checked = ZenbeVia.Settings.InventorySettings.LoadDummyProducts;
            FORMTYPE = FormType;

            // The party combo's ledger type is set here, before the combos are refreshed below.
            // When ShowAccountReceivableInPurchase is on, customers are added to the cash, bank
            // and supplier list.
            SetAccLedgerType();
            // The handler is called directly with a null sender and null event args, so it must
            // not use either one.
            btnRefresh_Click(null, null);

            RefreshCombo();

            // Warehouse priority is: a preset warehouse ID above zero, which also locks the combo;
            // then the counter warehouse when sales counters are allowed and its ID is above zero;
            // then the default warehouse. When MaintainWarehouse is off, the combo keeps its
            // designer visibility.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;

                    // For this DBID_VALUE the preset warehouse stays editable. Only this
                    // constructor makes that exception; the other two keep the combo locked.
                    if (ZenbeVia.General.DBID_VALUE.Trim() == "9059")
                    {
                        cbWarehouse.Enabled = true;
                    }
                }
                else
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        // The counter warehouse is locked only for this DBID_VALUE. For any other
                        // value it can still be changed.
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "9064")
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

            dsPartyMaster = new Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbDebitLedger.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
            // Voucher type and form type are joined with no separator to form the grid's view
            // code.
            dgvInventory.GridViewCode = VoucherType + FormType;
            // This needs a grid column named "ProductID". Indexing a missing column returns null,
            // and reading Index from it throws.
            InitializeSummaryColumns();
            // This runs after refreshAccountLedgers so that the default purchase account is
            // already in the combo's list when it is selected.
            cbDebitLedger.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
            SetUserRights();

            // This comes after SetUserRights, so a disabled inventory-entry setting turns off
            // save, edit and delete whatever rights were granted.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            // Each constructor calls this once. A second call on the same dtTemp would throw,
            // because a DataTable rejects duplicate column names.
            setdatatable();
            cbDummyCode.RefreshDummyProducts();
            // This comparison is case-sensitive, unlike the "DONT TALLY" check. Import forms show
            // the currency columns and totals and uncheck rounding.
            if (FORMTYPE == "Import")
            {
                pnlImport.Visible = true;
                dgvInventory.Columns["FxCurrency"].Visible = true;
                dgvInventory.Columns["FxRate"].Visible = true;
                chkRound.Checked = false;
                lblGrandTotalFC.Visible = true;
                lblTotFC.Visible = true;
            }
            else
            {
                pnlImport.Visible = false;
                dgvInventory.Columns["FxCurrency"].Visible = false;
                dgvInventory.Columns["FxRate"].Visible = false;
                lblGrandTotalFC.Visible = false;
                lblTotFC.Visible = false;
            }
        }

        /// <summary>
        /// Opens an existing voucher by number. The title always includes the form type, so an
        /// empty FormType gives "Title -  Form".
        /// </summary>
        public frmPurchaseInvoice(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();
            RandomKey = 0;
            
            
            this.Text = Title + " - " + FormType + " Form";
            this.FormCode = FormCode + FormType;
            if (FormType.ToUpper() == "DONT TALLY")
            {
                this.UserRightsFormCode = "PH DONT TALLY";
            }
            else
            {
                this.UserRightsFormCode = this.FormCode;
            }
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            if (ZenbeVia.Settings.MainSettings.BusinessType !="ERPJewel") btnSize.Visible = false;
            chkDummyCombo.Checked = ZenbeVia.Settings.InventorySettings.LoadDummyProducts;
            SetAccLedgerType();
            btnRefresh_Click(null, null);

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
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "9064")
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

            InitializeSummaryColumns();
            // The voucher number is put in the box before the load call, which gets no dataset and
            // branch 0.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            // 200 blank grid rows are added before the voucher is loaded. The blank-entry
            // constructor does not add rows here.
            dgvInventory.Rows.Add(200);

            // Employees are refreshed only in the two constructors that load a voucher.
            cbEmployee.RefreshEmployees();


            
            dsPartyMaster = new Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbDebitLedger.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();

            
            cbDebitLedger.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);

            isInvokingTrans = true;
            // The "CONSOLIDATED" mode is used here. ChangeToMainBranch uses "BILLWISE" with a
            // dataset it supplies.
            LoadInvTransMaster("CONSOLIDATED", null, 0);

            SetUserRights();
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            setdatatable();
            cbDummyCode.RefreshDummyProducts();
            isInvokingTrans = true;
            if (FORMTYPE == "Import")
            {
                pnlImport.Visible = true;
                dgvInventory.Columns["FxCurrency"].Visible = true;
                dgvInventory.Columns["FxRate"].Visible = true;
                chkRound.Checked = false;
                lblTotFC.Visible = true;
                lblGrandTotalFC.Visible = true;

            }
            else
            {
                // Unlike the blank-entry constructor, this branch leaves the two foreign-currency
                // total labels as they already are.
                pnlImport.Visible = false;
                dgvInventory.Columns["FxCurrency"].Visible = false;
                dgvInventory.Columns["FxRate"].Visible = false;
            }


        }

        /// <summary>
        /// Opens a voucher found by reference number. The voucher type, the grid code prefix and
        /// the "Purchase Invoice" title are fixed here and not taken from parameters.
        /// </summary>
        public frmPurchaseInvoice(string ReferenceNumber, string VouchePrefix, string FormType, string FormCode)
        {
            InitializeComponent();
            RandomKey = 0;

            this.Text = "Purchase Invoice - " + FormType + " Form";
            this.FormCode = FormCode + FormType;
            if (FormType.ToUpper() == "DONT TALLY")
            {
                this.UserRightsFormCode = "PH DONT TALLY";
            }
            else
            {
                this.UserRightsFormCode = this.FormCode;
            }
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            // The voucher type is fixed to the same text as the "DONT TALLY" rights code, whatever
            // FormType is passed in.
            VOUCHERTYPE = "PH DONT TALLY";
            FORMTYPE = FormType;
            if (ZenbeVia.Settings.MainSettings.BusinessType != "ERPJewel") btnSize.Visible = false;
            chkDummyCombo.Checked = ZenbeVia.Settings.InventorySettings.LoadDummyProducts;
            SetAccLedgerType();
            btnRefresh_Click(null, null);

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
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "9064")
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

            InitializeSummaryColumns();
            // The grid code uses the fixed "PH DONT TALLY" prefix plus the form type, e.g. "PH
            // DONT TALLYLocal".
            dgvInventory.GridViewCode = "PH DONT TALLY" + FormType;
            dgvInventory.Rows.Add(200);

            cbEmployee.RefreshEmployees();

            dsPartyMaster = new Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbDebitLedger.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();

            cbDebitLedger.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);

            isInvokingTrans = true;
            // Loading goes through the reference number instead of txtVrNumber, and runs before
            // user rights are applied.
            LoadInvTransMasterByReferenceNumber(ReferenceNumber);

            SetUserRights();
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            setdatatable();
            cbDummyCode.RefreshDummyProducts();
            isInvokingTrans = true;
            if (FORMTYPE == "Import")
            {
                pnlImport.Visible = true;
                dgvInventory.Columns["FxCurrency"].Visible = true;
                dgvInventory.Columns["FxRate"].Visible = true;
                chkRound.Checked = false;
                lblTotFC.Visible = true;
                lblGrandTotalFC.Visible = true;
            }
            else
            {
                pnlImport.Visible = false;
                dgvInventory.Columns["FxCurrency"].Visible = false;
                dgvInventory.Columns["FxRate"].Visible = false;
            }
        }

        #endregion

        #region "Change Branch"

        /// <summary>
        /// Returns the new master ID only when the copy is saved and the source is deleted.
        /// Otherwise it returns 0, including when an exception is caught. The VOUCHERTYPE,
        /// VOUCHERPREFIX and FORMTYPE fields are overwritten before anything is loaded.
        /// </summary>
        public long ChangeToMainBranch(long InvTransMasterID, int BranchID, string FormType, string VoucherPrefix, string VoucherType)
        {
            long lngReturnVoucherMasterID = 0;
            // The current branch is saved here so the finally block can restore the global
            // BRANCHID after loading and saving.
            long OwnBranchID = ZenbeVia.General.BRANCHID;
            VOUCHERTYPE = VoucherType;
            VOUCHERPREFIX = VoucherPrefix;
            FORMTYPE = FormType;
            try
            {
                DataSet Ds = new DataSet();
                Ds = new InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(InvTransMasterID, BranchID);
                // A dataset with no tables skips the block, so lngReturnVoucherMasterID stays 0
                // and is returned.
                if (Ds.Tables.Count > 0)
                {
                    LoadInvTransMaster("BILLWISE", Ds, BranchID);
                    // Clearing the edit flag and master ID and then taking the next voucher number
                    // makes the loaded data count as a new voucher in this branch.
                    this.isEdit = false;
                    this.InvTransMasterID = 0;
                    GetNextVrNo();
                    if (Validate())
                    {
                        long TempMasterID = Save();
                        if (TempMasterID > 0)
                        {
                            // The source is deleted only after a save with an ID above zero, and
                            // its status is updated only when the delete returns true. If the
                            // delete returns false, the method returns 0 even though the copy was
                            // already saved.
                            if (DeleteOtherBranchInvTransaction(InvTransMasterID, BranchID))
                            {
                                UpdateInvTransActionStatus(InvTransMasterID, BranchID);
                                return TempMasterID;
                            }
                        }
                    }
                    // Early returns still pass through the finally below, which restores BRANCHID.
                    return 0;
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                // This runs on success, on early return and after a swallowed exception, so the
                // session always ends up back on its own branch.
                ZenbeVia.General.BRANCHID = OwnBranchID;
            }
            return lngReturnVoucherMasterID;
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Only ShowAccountReceivableInPurchase decides whether customers can be chosen as the
        /// party besides cash, bank and suppliers.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (!ZenbeVia.Settings.InventorySettings.ShowAccountReceivableInPurchase)
            {
                this.cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers;
            }
            else
            {
                this.cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }

        /// <summary>
        /// Adds nine columns to dtTemp: eight strings, including ProductID and the date, and the
        /// bool PrefixAddEnabled.
        /// </summary>
        private void setdatatable()
        {
            dtTemp.Columns.Add("Prefix", typeof(string));
            dtTemp.Columns.Add("VrNumber", typeof(string));
            dtTemp.Columns.Add("ProductCode", typeof(string));
            dtTemp.Columns.Add("ProductID", typeof(string));
            dtTemp.Columns.Add("mdate", typeof(string));
            dtTemp.Columns.Add("Narration", typeof(string));
            dtTemp.Columns.Add("GoldType_HUID", typeof(string));
            dtTemp.Columns.Add("StockType", typeof(string));
            dtTemp.Columns.Add("PrefixAddEnabled", typeof(bool));
        }

        //To Initial Summary Columns
        private void InitializeSummaryColumns()
        {
            // Marks ProductID as the grid's required column. The grid reads its index here, so the
            // column must exist before this runs.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["ProductID"].Index;
            dgvInventory.ShowAutoSummary = true;
            // Summary columns are the calculated amounts listed first. The AddUserEntryColumns
            // calls further down register the fields the user types in, such as Qty and the
            // discounts.
            dgvInventory.AddSummaryColumns("Gross");
            dgvInventory.AddSummaryColumns("Less");
            dgvInventory.AddSummaryColumns("Total");
            dgvInventory.AddSummaryColumns("TaxableAmount");
            dgvInventory.AddSummaryColumns("VATAmount");
            dgvInventory.AddSummaryColumns("SalesTaxPercent");
            dgvInventory.AddSummaryColumns("SalesTaxAmount");
            dgvInventory.AddSummaryColumns("NetAmount");
            dgvInventory.AddSummaryColumns("ProdReqStock");
            dgvInventory.AddSummaryColumns("CostValue");
            dgvInventory.AddSummaryColumns("NoOfPieces");
            dgvInventory.AddUserEntryColumns("DiscountAmount");
            dgvInventory.AddUserEntryColumns("DiscountPercent");
            dgvInventory.AddUserEntryColumns("VATPercent");
            dgvInventory.AddUserEntryColumns("Qty");
            dgvInventory.AddUserEntryColumns("FormXL");


            // Sorting is turned off for every column except blnPending, so rows stay in entry
            // order.
            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                if (col.Name != "blnPending")
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // This check compares DBID_VALUE without Trim, unlike the warehouse checks in the
            // constructors, so the value must match exactly.
            if (ZenbeVia.General.DBID_VALUE == "9019")
            {
                chkTemporaryVATNumber.Enabled = true;
            }

            // With more than two decimal places, rounding starts unchecked. Nothing in this method
            // checks it again for two or fewer.
            if (ZenbeVia.Settings.MainSettings.decimalPoints > 2)
                this.chkRound.Checked = false;


        }

        #endregion "Methods"
    }
}
