/*
 * Sets up the sales invoice form through three constructors: one merges pending orders into one
 * invoice, one opens a blank invoice for a given form type, and one loads an existing voucher by
 * number. Each constructor stores the voucher type, prefix, form type and form code in form
 * fields, sets the caption and adds 1000 empty grid rows. The last two also set TLS 1.2 and
 * subscribe to the e-invoice and e-way bill session token refresh events. Application settings
 * then decide which buttons, prefixes and default customer apply.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Transactions.Class;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;
using JalroNia.Accounts.Transactions;
using System.Data.OleDb;
using System.Net;
using System.Net.Security;
using Newtonsoft.Json;
using JalroNia.Inventory;
using JalroNia.Accounts.Reports;

using System.Management;
using System.Security.Cryptography;
using System.Web;
using System.Net.Http;
using TaxProEInvoice;
using TaxProEInvoice.API;
using TaxProEWB.API;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Constructor

        /// <summary>
        /// Consolidation constructor: the master IDs, voucher numbers and reference number are
        /// stored as pending order lists, and VType is used as both FormCode and VOUCHERTYPE.
        /// LoadconsoledateOrderList runs last, after all these fields are assigned.
        /// </summary>
        public frmSalesinvoicesGlobal(string Title, string MasterID, string VoucherNumber, string Refnumber, string VType, string VouhPrefix, string Formtype)
        {

            InitializeComponent();
            dgvInventory.Rows.Add(1000);
            Initialize();
            InitializeSummaryColumns();
            InitializeFormSettings();
            IsConsoldateSO = true;
            StrPendingOrdListMasterIDs = MasterID;
            StrPendingOrdListVoucherNumbers = VoucherNumber;
            StrPendingRefNo = Refnumber;
            FormCode = VType;
            txtVrPrefix.Text = VOUCHERPREFIX = VouhPrefix;
            VOUCHERTYPE = VType;
            FORMTYPE = Formtype;
            this.Text = Title + " - (" + Formtype + ")";
            lblCustomerType.Text = CUSTOMER_TYPE = Formtype;
            // All four print and e-document options start unchecked for a consolidated invoice.
            chkPrintPreview.Checked = chkEwayBill.Checked = chkEInvoice.Checked = chkewbautomation.Checked = false;
            LoadconsoledateOrderList();
        }

        #region CopyConstructor
        /// <summary>
        /// New-entry constructor: maps FormType to a customer type, applies settings-driven
        /// prefixes and defaults, and leaves the form ready for a fresh invoice.
        /// </summary>
        public frmSalesinvoicesGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            // Sets the protocol on the process-wide ServicePointManager, so it affects every later
            // HTTPS connection in the application, not just this form.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            // These handlers refresh the login details display whenever either session finishes
            // refreshing its auth token.
            eInvSession.RefreshAuthTokenCompleted += new EventHandler(RefreshLoginDetailsDisplay);
            EWBSession.RefreshAuthTokenCompleted += new EventHandler(RefreshLoginDetailsDisplayEWB);
            InitialVrType = VoucherType;
            InitialFormType = FormType;
            InitialVrPrefix = VouchePrefix;
            InitialTitle = Title;
            // A customer return hides party search and draft mode, but the draft option setting
            // checked further down can make chkDraftMode visible again.
            if (FormType == "CUSTOMER_RETURN")
            {
                btnPartySearch.Visible = false;
                chkDraftMode.Visible = false;
            }
            if (FormType.Trim() == "")
                this.Text = Title;
            else
            {
                // Example: FormType "B2CLARGE" gives the caption "Title - (B2CLARGE)" and
                // CUSTOMER_TYPE "CASH". Any form type not listed falls through to "RETAIL".
                if (FormType == "B2BINTERNATIONAL" || FormType=="EXPORT")
                {
                    this.Text = Title + " - (" + FormType + ")";
                    lblCustomerType.Text = CUSTOMER_TYPE = "EXPORT";
                }
                else if (FormType == "CONSIGNMENT_OUT" || FormType == "OFFCONSIGNMENT_OUT")
                {
                    this.Text = Title + " - (" + FormType + ")";
                    lblCustomerType.Text = CUSTOMER_TYPE = "CONSIGNMENT";
                }
                else if (FormType == "B2CSMALL" || FormType == "B2CINTERNATIONAL" || FormType == "B2CLARGE" || FormType == "CASH")
                {
                    this.Text = Title + " - (" + FormType + ")";
                    lblCustomerType.Text = CUSTOMER_TYPE = "CASH";
                }
                else
                {
                    if (FormType == "CUSTOMER_RETURN")
                    {
                        this.Text = Title + " - (" + FormType + ")";
                        lblCustomerType.Text = "";
                    }
                    else
                    {
                        this.Text = Title + " - (" + FormType + ")";
                        lblCustomerType.Text = CUSTOMER_TYPE = "RETAIL";
                    }

                }
            }

            if (FormType == "CONSUMABLE")
            {
                IsConsumableBilling = true;
            }
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // The label is the single source here, so CUSTOMER_TYPE always matches what the user
            // sees.
            CUSTOMER_TYPE = lblCustomerType.Text;
            SetAccLedgerType();
            // Called directly with null sender and args, so the handler must not rely on either.
            btnRefresh_Click(null, null);
            SetupCouponDataColumn();
            cbSalesMan.RefreshEmployees();
            InitializeFormSettings();
            // The grid code joins form code and form type, e.g. "CASHSALE" + "CASH" gives
            // "CASHSALECASH".
            dgvInventory.GridViewCode = FormCode + FormType;
            dgvInventory.Rows.Add(1000);
            SetUserRights();
            setdatatable();
            // When inventory transaction entry is switched off, the form can still be opened but
            // cannot save, edit or delete.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            InitializeSummaryColumns();
            txtPartyName.Text=txtAddress.Text = "";
            // Cash sales use a fixed separate prefix only when KSA e-invoicing is off, and the
            // prefix box is then locked.
            if (FormCode == "CASHSALE")
            {
                rbCash.Checked = true;
                IsCSI = true;
                if (ZenbeVia.Settings.MainSettings.MaintainSeperatePrefixforCashSales && ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice == false)
                {
                    txtVrPrefix.Text = ZenbeVia.Settings.MainSettings.CashSalesVoucherPrefix;
                    txtVrPrefix.ReadOnly = true;
                }
            }
            // Runs after the cash-sale block, so a non-empty counter prefix overrides the
            // cash-sales prefix.
            if (ZenbeVia.Settings.MainSettings.MaintainCounterWisePrefixForTransaction == true && ZenbeVia.General.COUNTER_VR_PREFIX != "" && ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice == false)
            {
                txtVrPrefix.Text = ZenbeVia.General.COUNTER_VR_PREFIX;
                txtVrPrefix.ReadOnly = true;
                chkEnableVrPrefix.Checked = true;
            }
            // For these database IDs the default customer is selected regardless of
            // chkNotSetDefaultCustomer. The next block may assign the same value again.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "CLD" || ZenbeVia.General.DBID_VALUE.Trim() == "A1978" || ZenbeVia.General.DBID_VALUE.Trim() == "X25333")
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
            if (ZenbeVia.Settings.AccountsSettings.SetDefaultCustomerInSales)
            {
                if (!chkNotSetDefaultCustomer.Checked)
                    cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
            }
            if (ZenbeVia.Settings.InventorySettings.EnableSalesInvoiceDraftOption)
            {
                chkDraftMode.Visible = true;
                btnDraftList.Visible = true;
            }

            // Unless the salesman is held from the previous invoice, the selection is cleared and
            // focus moves to the salesman combo.
            if (!chkHoldSalesman.Checked)
            {
                cbSalesMan.SelectedIndex = -1;
                cbSalesMan.Focus();
            }

        }

        /// <summary>
        /// Sets which ledgers the party combo offers: suppliers are included only when
        /// ShowAccountPayableInSales is on.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (!ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales)
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers_Employees;
            else
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers_Employees;
        }


        /// <summary>
        /// Constructor that opens an existing voucher: builds the form like the new-entry path,
        /// then loads the voucher identified by VoucherNo.
        /// </summary>
        public frmSalesinvoicesGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, Int64 VoucherNo, Boolean InvokeUsingVoucherNumber = true)
        {
            // Set before InitializeComponent and any loading, so code run during construction can
            // tell it is inside this constructor.
            Constructor = true;
            InitializeComponent();
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            eInvSession.RefreshAuthTokenCompleted += new EventHandler(RefreshLoginDetailsDisplay);
            EWBSession.RefreshAuthTokenCompleted += new EventHandler(RefreshLoginDetailsDisplayEWB);
            // No FormType mapping happens here: the customer type starts blank and is left to the
            // voucher load.
            CUSTOMER_TYPE = lblCustomerType.Text = "";
            this.Text = Title + " - (" + FormType + ")";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            if (FormType == "CUSTOMER_RETURN")
            {
                btnPartySearch.Visible = false;
                chkDraftMode.Visible = false;
            }
            cbSalesMan.RefreshEmployees();
            InitializeFormSettings();
            InitializeSummaryColumns();
            // The number is shown in the box before the load runs.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = FormCode + FormType;
            dgvInventory.Rows.Add(1000);
            SetupCouponDataColumn();
            SetUserRights();
            setdatatable();
            // Set to true both before and after the load, so it is true when the constructor
            // returns, whatever the load leaves it at.
            isInvokingTrans = true;
            // Only the voucher number and the by-number flag carry data; the other arguments are
            // passed as empty, null or zero.
            LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo, "", "", "", null, 0, "");
            isInvokingTrans = true;
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            // Unlike the new-entry constructor, CASHINVOICE also counts as a cash sale here, and
            // no cash or counter prefix override is applied.
            if (FormCode == "CASHSALE" || FormCode == "CASHINVOICE")
            {
                rbCash.Checked = true;
                IsCSI = true;
            }
        }


        #endregion
        #endregion

    }
}
