/*
 * Builds the purchase invoice form through four constructors: bare designer setup, a branch-change
 * mode, a new-entry mode configured by voucher type, prefix, form type, form code and title, and a
 * mode that opens an existing voucher by number. The two voucher constructors store the type,
 * prefix and form type in fields, then refresh lists and ledgers, pick a warehouse from settings,
 * hide grid price columns through SetFormType and apply user rights. SetFormType reads FORMTYPE
 * and VOUCHERTYPE, so both callers run it only after those fields are assigned.
 */
using System;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Only builds the designer controls; no fields, lists or settings are applied.
        /// </summary>
        public frmPurchaseInvoicesGlobal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets grid column visibility from FORMTYPE and VOUCHERTYPE, compared case-insensitively
        /// through ToLower, so neither field can be null when this runs.
        /// </summary>
        private void SetFormType()
        {
            if ((FORMTYPE.ToLower() == "standard") || (FORMTYPE.ToLower() == "tax invoice") || (FORMTYPE.ToLower() == "import"))
            {
                dgvInventory.Columns["PurchasePrice1"].Visible = true;
                dgvInventory.Columns["PurchasePrice"].Visible = true;
                dgvInventory.Columns["MRP"].Visible = false;
                dgvInventory.Columns["SalesPrice"].Visible = false;
                dgvInventory.Columns["PurchasePrice2"].Visible = false;
                dgvInventory.Columns["MRP2"].Visible = false;
            }
            // Runs after the form-type block, so a "pur" voucher wins: a standard "pur" voucher
            // ends with both purchase price columns hidden even though the first block showed
            // them, and SalesPrice2 and BatchNo are hidden as well.
            if (VOUCHERTYPE.ToLower() == "pur")
            {
                dgvInventory.Columns["PurchasePrice1"].Visible = false;
                dgvInventory.Columns["PurchasePrice"].Visible = false;
                dgvInventory.Columns["PurchasePrice2"].Visible = false;
                dgvInventory.Columns["MRP2"].Visible = false;
                dgvInventory.Columns["MRP"].Visible = false;
                dgvInventory.Columns["SalesPrice"].Visible = false;
                dgvInventory.Columns["SalesPrice2"].Visible = false;
                dgvInventory.Columns["BatchNo"].Visible = false;
            }
        }
        
        /// <summary>
        /// Branch-change mode stores the flag and refreshes lists only; VOUCHERTYPE, FORMTYPE and
        /// the warehouse are not set here, and SetFormType is not called.
        /// </summary>
        public frmPurchaseInvoicesGlobal(bool BranchChangeToMainBranch)
        {
            InitializeComponent();

            blnBranchChangeToMainBranch = BranchChangeToMainBranch;
            SetAccLedgerType();
            // Calls the refresh click handler directly, with null sender and arguments, to reuse
            // its loading logic.
            btnRefresh_Click(null, null);
            RefreshCombo();
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
            InitializeSummaryColumns();
        }

        public frmPurchaseInvoicesGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
           
            // Chooses the title and party label from FormType, with the check on "SALE" and "TAX
            // INVOICE" done on an upper-cased copy. For example, "Purchase" with title T gives T,
            // separator, "Purchase" and a trailing space, and the label " SUPPLIER : ". A blank
            // FormType gives the bare title and leaves the label untouched. Exact "LINK_INVOICE"
            // clears the label but not CUSTOMER_TYPE.
            if (FormType.Trim() == "") { this.Text = Title; }
            else { if ((FormType.ToUpper() == "SALE") || (FormType.ToUpper() == "TAX INVOICE")) { this.Text = Title + ZenbeVia.General.separator + FormType + ZenbeVia.General.suffix; lblCustomerType.Text = "CUSTOMER : "; CUSTOMER_TYPE = "CUSTOMER : "; } else { if ((FormType.ToUpper() == "PURCHASE") || (FormType.ToUpper() == "PURCHASE_RECIEPT")) { this.Text = Title + ZenbeVia.General.separator + FormType + " "; lblCustomerType.Text = " SUPPLIER : "; CUSTOMER_TYPE = " SUPPLIER : "; } else { if ((FormType.ToUpper() == "PURCHASE RECIEPT") || (FormType.ToUpper() == "PURCHASE_RECIEPT") || (FormType.ToUpper() == "INTERNAL_TRANSFER") || (FormType.ToUpper() == "INTERNAL TRANSFER")) { this.Text = Title + ZenbeVia.General.separator + FormType + " "; lblCustomerType.Text = " SUPPLIER : "; CUSTOMER_TYPE = " SUPPLIER : "; } else { if (FormType != "LINK_INVOICE") { this.Text = Title + ZenbeVia.General.separator + FormType + ZenbeVia.General.suffix; lblCustomerType.Text = ""; CUSTOMER_TYPE = ""; } else { this.Text = Title + ZenbeVia.General.separator + FormType + ZenbeVia.General.suffix; lblCustomerType.Text = ""; } } } } }
            this.FormCode = FormCode;
            // ToUpper here also catches lower-case "link_invoice", which the case-sensitive test
            // above sends to the general branch; user rights are then checked against PRESALE
            // rather than the form's own code.
            if (FormType.ToUpper() == "LINK_INVOICE")
            { UserRightsFormCode = ZenbeVia.General.PRESALE;
                this.Text = Title + ZenbeVia.General.separator + FormType + ZenbeVia.General.suffix;
                lblCustomerType.Text = "";
                CUSTOMER_TYPE = "";
            }
            else
            {
                UserRightsFormCode = this.FormCode;
            }
            // Prefix, voucher type and form type are all stored before SetAccLedgerType and the
            // refresh calls run.
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            if (ZenbeVia.Settings.MainSettings.BusinessType != "LIQUOR") btnSize.Visible = false;
            chkDummyCombo.Checked = ZenbeVia.Settings.InventorySettings.LoadDummyProducts;
            FORMTYPE = FormType;
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            RefreshCombo();
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                // A preset warehouse is selected and locked, except for the "PPR" database, where
                // it stays editable; for example, preset 3 under "PPR" selects 3 with the list
                // enabled.
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                    if (ZenbeVia.General.DBID_VALUE.Trim() == "PPR")
                    {
                        cbWarehouse.Enabled = true;
                    }
                }
                else
                {
                    // The counter warehouse is used only when sales counters are allowed and its
                    // id is positive, and here "PPR" locks the list instead of unlocking it;
                    // otherwise the default warehouse from settings is selected.
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "PPR")
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue =
                            ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbDebitLedger.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
            // The grid's code joins voucher type and form type, so "pur" with "Import" gives
            // "purImport".
            dgvInventory.GridViewCode = VoucherType + FormType;
            InitializeSummaryColumns();
            SetFormType();
           // Set after cbDebitLedger is refreshed, so the default purchase account can match one
           // of its loaded items.
           cbDebitLedger.SelectedValue =Convert.ToInt64(
               ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);

            SetUserRights();
            // Comes after SetUserRights, so when entry is switched off these three buttons end
            // disabled by this later assignment.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            { btnSave.Enabled = false; btnEdit.Enabled = false; btnDelete.Enabled = false; }

            setdatatable();
            cbDummyCode.RefreshDummyProducts();
            // Import shows the foreign-currency panel, price, gross and total fields and unchecks
            // rounding; other types hide them and leave rounding as it was.
            if (FORMTYPE.ToLower() == "import")
            {
                pnlImport.Visible = true;
                UnitPriceFC.Visible = true;
                GrossFC.Visible = true;
                chkRound.Checked = false;
                lblGrandTotalFC.Visible = true;
                lblTotFC.Visible = true;
            }
            else
            {
                pnlImport.Visible = false;
                UnitPriceFC.Visible = false;
                GrossFC.Visible = false;
                lblGrandTotalFC.Visible = false;
                lblTotFC.Visible = false;
            }
        }

        /// <summary>
        /// Opens an existing voucher: the title always includes FormType and suffix, and
        /// lblCustomerType is not set here.
        /// </summary>
        public frmPurchaseInvoicesGlobal(string VoucherType, string VouchePrefix, string FormType,
          string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();
            this.Text = Title + ZenbeVia.General.separator + FormType + ZenbeVia.General.suffix;
            // As in the new-entry constructor, FormCode is used as passed.
            this.FormCode = FormCode;
            if (FormType.ToUpper() == "LINK_INVOICE")
                UserRightsFormCode = ZenbeVia.General.PRESALE;
            else
                UserRightsFormCode = this.FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            if (ZenbeVia.Settings.MainSettings.BusinessType != "LIQUOR") btnSize.Visible = false;
            chkDummyCombo.Checked = ZenbeVia.Settings.InventorySettings.LoadDummyProducts;
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            RefreshCombo();
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                // Unlike the new-entry constructor, a preset warehouse stays locked even for the
                // "PPR" database.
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
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "PPR")
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue =
                            ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }
            InitializeSummaryColumns();
            SetFormType();
            // The voucher number is placed in txtVrNumber before LoadInvTransMaster is called with
            // empty and default arguments.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Adds 200 blank rows to the grid before the voucher is loaded.
            dgvInventory.Rows.Add(200);
            cbEmployee.RefreshEmployees();
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbDebitLedger.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
            cbDebitLedger.SelectedValue = Convert.ToInt64(
                ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
            // The flag is raised just before LoadInvTransMaster runs and set again after the later
            // refresh calls.
            isInvokingTrans = true;
            LoadInvTransMaster("", null, 0, "", "", "", false);
            SetUserRights();
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            { btnSave.Enabled = false; btnEdit.Enabled = false; btnDelete.Enabled = false; }

            setdatatable();
            cbDummyCode.RefreshDummyProducts();
            isInvokingTrans = true;
            // The non-import branch here hides only the panel and the price and gross fields.
            if (FORMTYPE.ToLower() == "import")
            {
                pnlImport.Visible = true;
                UnitPriceFC.Visible = true;
                GrossFC.Visible = true;
                chkRound.Checked = false;
                lblTotFC.Visible = true;
                lblGrandTotalFC.Visible = true;
            }
            else
            {
                pnlImport.Visible = false;
                UnitPriceFC.Visible = false;
                GrossFC.Visible = false;
            }
        }
    }
}
