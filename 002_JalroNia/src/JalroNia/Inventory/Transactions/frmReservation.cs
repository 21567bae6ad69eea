/*
 * Sets up a reservation voucher entry form built on the ZenbeVia form base, in one of three ways:
 * a parameterless constructor that only builds the controls, a constructor for a new entry, and
 * one that also loads an existing voucher by number. The two working constructors follow the same
 * sequence: build the controls, set the title and voucher identity fields, call btnRefresh_Click,
 * apply form settings, key the grid by voucher type plus form type, pre-add blank rows, apply user
 * rights and add the dtTemp columns. Both then disable save, edit and delete when the main
 * settings turn off inventory transaction entry. Both also preselect the mapped salesman, locking
 * that combo for every user type but two. The fields in the first region are shared state for the
 * form's handlers, and getChildOf follows a chain of linked sales invoice forms to its last link.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using System.Security.Cryptography;



namespace JalroNia.Inventory.Transactions
{
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {
       

        #region Form Variable Declarations

        /// <summary>
        /// Voucher type and prefix as passed to a working constructor; the prefix is also copied
        /// into txtVrPrefix, and both stay null when the parameterless constructor is used.
        /// </summary>
        string VOUCHERTYPE, VOUCHERPREFIX;
        /// <summary>
        /// Starts at zero for every new form instance.
        /// </summary>
        double SchemeDiscount = 0;
        /// <summary>
        /// Form type passed to the constructors; it is appended to the title and to the grid code.
        /// </summary>
        string FORMTYPE;
        /// <summary>
        /// Both flags start true on a fresh instance.
        /// </summary>
        bool AllowStockUpdate = true;
        bool IsAccUpdate = true;
        int pnlvisiblecnt = 0;
        bool isEdit = false;
        bool IsRowEdit = false;
        /// <summary>
        /// Master record IDs start at zero, before any voucher is loaded.
        /// </summary>
        long AccTransMasterID = 0;
        long InvTransMasterID = 0;

        bool isPostedTransaction = false;

        /// <summary>
        /// No constructor here assigns PrevTransDate, so it holds default(DateTime) until some
        /// other member sets it.
        /// </summary>
        long _ProductBatchID = 0;
        DateTime PrevTransDate;

        /// <summary>
        /// Public, so other code can link sales invoice forms here; getChildOf walks the obChild
        /// links of the frmSalesInvoices instances it is given, not these fields directly.
        /// </summary>
        public frmSalesInvoices obParent = null, obChild = null;
        /// <summary>
        /// Created empty at construction, so these are non-null but hold no tables or columns until
        /// filled; DsBillWiseTrans below starts null instead.
        /// </summary>
        DataTable dtProductMaster = new DataTable();
        DataSet dsPartyMaster = new DataSet();

        /// <summary>
        /// Set to true only by the voucher-number constructor, before it calls LoadInvTransMaster,
        /// so it is already true while that load runs.
        /// </summary>
        bool isInvokingTrans = false;
        bool IsSaveClicked = false;
        long PartyAccTransDetailID = 0;
        long PartyCashRcvdTransDetailID = 0;

        long OldLedgerID = 0;
        int PrivilageCardID = 0;

        DataSet DsBillWiseTrans = null;

        /// <summary>
        /// Set to true only by the voucher-number constructor, right after InitializeComponent; the
        /// other two constructors leave it false.
        /// </summary>
        bool Constructor = false;

        /// <summary>
        /// Public table that only setdatatable gives columns to; it starts with no columns and no
        /// rows.
        /// </summary>
        public DataTable dtTemp = new DataTable();

        /// <summary>
        /// Public so a caller can set it after construction; it starts false.
        /// </summary>
        public bool CloseAfterSave = false;

        private bool IsLoading = false;
        private bool IsBoth = false;

        /// <summary>
        /// Kept as strings that start as "0" rather than empty, while Address2 and Address3 start
        /// as empty strings rather than null.
        /// </summary>
        private string TableID = "0";
        private string SeatNumber = "0";
        private string EatType = "0";
        private string Address2 = "", Address3 = "";

        bool CalculateThreadIsWorking = false;

        /// <summary>
        /// Public and starts false.
        /// </summary>
        public bool loginStatus = false;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtMannualInvoiceNumber;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.TextBox txtAddress;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtPartyName;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenleTo.EmployeeCombo cbSalesMan;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnBarcode;
        private System.Windows.Forms.ToolStripButton btnClear;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblTotTax;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.Label lblRound;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSRAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkIsLocked;
        private ZenbeVia.Windows.Forms.CheckBox chkDiscAmtReadOnly;
        private System.Windows.Forms.ToolStripButton btnSpeedTest;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.Button btnPartySearch;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.Panel pnlMore;
        private ZenbeVia.Windows.Forms.TextBox txtDespatchNo;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDespatch;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.TextBox txtOrderNo;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpOrder;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenleTo.EmployeeCombo cbDeliveryman;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.TextBox txtDeliveryNo;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDelivery;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.TextBox txtQuotationNo;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpQuotation;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDueDate;
        private ZenbeVia.Windows.Forms.Label label35;
        private ZenbeVia.Windows.Forms.Label lblDueDate;
        private ZenbeVia.Windows.Forms.TextBox txtGatePassNo;
        private ZenbeVia.Windows.Forms.Label label34;
        private ZenbeVia.Windows.Forms.Label label33;
        private ZenleTo.EmployeeCombo cbDriver;
        private ZenbeVia.Windows.Forms.Label label32;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpPurchase;
        private ZenbeVia.Windows.Forms.Label label31;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtPINo;
        private ZenbeVia.Windows.Forms.Label label30;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesmanInc;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenleTo.VehicleCombo cbVehicle;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.Button btnMore;
        private ZenbeVia.Windows.Forms.Label lblpnlClose;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDueDays;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.CheckBox chkCashRcvd;
        private System.Windows.Forms.ToolStripButton tsbProductSummary;
        private System.Windows.Forms.ToolStripButton tsbPartySummary;
        private ZenbeVia.Windows.Forms.TitleLabel lblPosted;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.Panel pnlPrivilage;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRedeem;
        private ZenbeVia.Windows.Forms.Label label41;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAddPrvAmount;
        private ZenbeVia.Windows.Forms.Label label40;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrevOldBalance;
        private ZenbeVia.Windows.Forms.Label label39;
        private ZenbeVia.Windows.Forms.TextBox txtPCardMobileNo;
        private ZenbeVia.Windows.Forms.Label label38;
        private ZenbeVia.Windows.Forms.TextBox txtPCardAddress;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenbeVia.Windows.Forms.TextBox txtPCardCustomer;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.TextBox txtCardNo;
        private ZenbeVia.Windows.Forms.Label lbl;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Button btnPrivilageCard;
        private ZenbeVia.Windows.Forms.Label lblPrivilageClose;
        private ZenbeVia.Windows.Forms.TextBox txtMobileNo;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPBalance;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.LinkLabel lnkAddAmont;
        /// <summary>
        /// Declared public, unlike most controls here, so code outside this class can read or set
        /// this amount box directly.
        /// </summary>
        public ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private ZenbeVia.Windows.Forms.Button btnPending;
        private ZenbeVia.Windows.Forms.CheckBox chkHoldSalesman;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtOrderCardNo;
        private ZenbeVia.Windows.Forms.Label lblOrdCardNo;
        private ZenbeVia.Windows.Forms.CheckBox chkQtyAfterBarcode;
        private ZenbeVia.Windows.Forms.Button btnTender;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCardAmt;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private ZenbeVia.Windows.Forms.Label lblLedgerBal;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.Button btnMannaulInvNumber;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenleTo.AccLedgerCombo cbBankAccount;
        private System.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoIncrement;
        private ZenbeVia.Windows.Forms.Label lblBillBalance;
        private ZenbeVia.Windows.Forms.Panel pnlLoadVoucher;
        private ZenbeVia.Windows.Forms.Button btnLoadDeliveryQuot;
        private ZenbeVia.Windows.Forms.TextBox txtDeliveryQuotePref;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtDeliveryQuotVNO;
        private ZenbeVia.Windows.Forms.Label label47;
        private ZenbeVia.Windows.Forms.Button btnLoadDelivery;
        private ZenbeVia.Windows.Forms.TextBox txtDeliveryPrefix;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtDeliveryVNO;
        private ZenbeVia.Windows.Forms.Button btnLoadQuot;
        private ZenbeVia.Windows.Forms.TextBox txtQuotPrefix;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtQuotVNO;
        private ZenbeVia.Windows.Forms.Button btnLoadOrder;
        private ZenbeVia.Windows.Forms.TextBox txtOrderPrefix;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtOrderVNO;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Label label44;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createInvoiceFromOtherVoucherToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Button btnHide;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn MBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Margin;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CST;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewTextBoxColumn SMCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewButtonColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn NosQty;
        private ZenbeVia.Windows.Forms.TextBox txtTable;
        private ZenbeVia.Windows.Forms.Label label48;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds only the designer controls: the voucher identity fields stay null, no grid rows
        /// or dtTemp columns are added, and no settings or rights are applied.
        /// </summary>
        public frmReservation()
        {
            InitializeComponent();
        }

        // normal constructor
        public frmReservation(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            // The controls must exist before any of the steps below, since each one touches a
            // control created by InitializeComponent.
            InitializeComponent();
            // FormType must not be null because Trim is called on it. With a blank or
            // whitespace-only form type the title is just Title; otherwise, for Title
            // "Reservation" and FormType "A", it becomes "Reservation-A".
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + "-" + FormType;
            }
            // FormCode is a member of the ZenbeVia form base, set here from the parameter.
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // Called with a null sender and null event arguments, so the refresh handler runs as a
            // plain method before the ledger type and form settings are applied.
            btnRefresh_Click(null, null);

            // Restricts the party combo to the Cash_Bank_Customers ledger type.
            cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;

            InitializeFormSettings();

            // The grid code joins voucher type and form type with no separator, so VoucherType "X"
            // and FormType "A" give "XA"; a blank form type leaves the voucher type on its own.
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Adds 500 blank rows up front; the voucher-number constructor adds 1000 instead.
            dgvInventory.Rows.Add(500);
            SetUserRights();

            // Must run only once per instance: adding a column name that dtTemp already holds
            // makes DataColumnCollection.Add throw DuplicateNameException.
            setdatatable();

            // Runs after SetUserRights, and nothing later in this constructor touches these
            // buttons, so when the setting is off they end up disabled whatever the rights step
            // did to them.
            if(ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            InitializeSummaryColumns();

            // Clears party name and address after all the setup calls, so any text they received
            // during the steps above is removed.
            txtPartyName.Text = txtAddress.Text = "";

            // change the saleman to the current sales man to which the user is mapped.
            if (ZenbeVia.General.EMPLOYEEID > 0)
            {
                // Runs only when the logged-in user is mapped to an employee, that is when
                // EMPLOYEEID is above zero; the combo is given the ID in its string form.
                cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                // Users whose type code is anything other than the two listed cannot change the
                // preselected salesman; those two types keep the combo enabled.
                if (ZenbeVia.General.USERTYPECODE != "ADMN" && ZenbeVia.General.USERTYPECODE != "SYAD")
                {
                    cbSalesMan.Enabled = false;
                }
            }

        }

        // Form load by Voucher number
        public frmReservation(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title,
            long VoucherNo, bool InvokeUsingVoucherNumber = true)
        {
            // Follows the same build order as the new-entry constructor, with loading of the
            // existing voucher added near the end.
            InitializeComponent();
            // Marks this instance as one built for an existing voucher.
            Constructor = true;
            // Unlike the other constructor, this one always appends the form type, so an empty
            // FormType gives a title ending in a bare hyphen.
            this.Text = Title + "-" + FormType;
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            btnRefresh_Click(null, null);

            cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;

            InitializeFormSettings();

            // Called before txtVrNumber is filled and before the grid is prepared, whereas the
            // new-entry constructor calls it after the inventory-entry setting check.
            InitializeSummaryColumns();

            // The voucher number goes into the text box before LoadInvTransMaster is called.
            txtVrNumber.Text = VoucherNo.ToString();

            dgvInventory.GridViewCode = VoucherType + FormType;
            // Adds 1000 blank rows, twice the count of the new-entry constructor.
            dgvInventory.Rows.Add(1000);

            // Employees are refreshed only in this constructor, before the salesman combo is
            // preselected further down.
            cbSalesMan.RefreshEmployees();

            SetUserRights();

            setdatatable();

            // Set before the load, so the flag is already true while LoadInvTransMaster runs.
            isInvokingTrans = true;
            // Passes false, the caller's InvokeUsingVoucherNumber flag (true when the argument is
            // omitted), the voucher number and three empty strings.
            LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo, "", "", "");
            // change the saleman to the current sales man to which the user is mapped.
            if (ZenbeVia.General.EMPLOYEEID > 0)
            {
                // Runs after the load, so when the user is mapped to an employee, this selection
                // is the one the combo holds when the constructor returns.
                cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                if (ZenbeVia.General.USERTYPECODE != "ADMN" && ZenbeVia.General.USERTYPECODE != "SYAD")
                {
                    cbSalesMan.Enabled = false;
                }

            }

            // Set to true again after the load and the salesman steps.
            isInvokingTrans = true;

            // Checked after the load, so the disabled state set here is the last one this
            // constructor applies to these buttons.
            if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }
        #endregion
        /// <summary>
        /// Adds seven columns to dtTemp by name only, so each one gets DataColumn's default type of
        /// string; no rows are added here.
        /// </summary>
        private void setdatatable()
        {
            dtTemp.Columns.Add("CashRcvdCardType");
            dtTemp.Columns.Add("CashRcvdCardMode");
            dtTemp.Columns.Add("CashRcvdBank");
            dtTemp.Columns.Add("CashRcvdCardNo");
            dtTemp.Columns.Add("CashRcvdCardNumber");
            dtTemp.Columns.Add("CashRcvdBankName");
            dtTemp.Columns.Add("CashRcvdCreditCardCharge");
        }
        /// <summary>
        /// Follows obChild links recursively and returns the last form in the chain. For form A
        /// whose obChild is B, where B has no child, it returns B; a form with no child returns
        /// itself.
        /// </summary>
        private frmSalesInvoices getChildOf(frmSalesInvoices TempForm)
        {
            // A null TempForm makes reading obChild throw NullReferenceException, which the catch
            // turns into a null result.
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

    }
}
