/*
 * Holds the state fields, designer control fields and constructors of a goods receipt note window
 * that records incoming inventory against a party ledger. The parameterized constructor does all
 * the setup. It builds the controls and stamps the voucher type, prefix, form type and form code.
 * It shows or hides controls based on business type and inventory settings, picks a warehouse, and
 * loads parties and ledger combos with the default cash ledger selected. It then pads the item
 * grid with blank rows, applies user rights and the next voucher number, and switches the
 * import-only panel on or off.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using ZenbeVia;
using System.Management;
using ZenleTo;
using CydaVo;
using DevExpress.XtraReports.UI;
using CydaVo.Masters;
using CydaVo.Transactions;
using ClosedXML.Excel;
using System.Data.SqlClient;
using IxdeNex;
using Newtonsoft.Json;
using System.Web.Script.Serialization;
using TaxProEWB.API;
using System.Net.Http;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNoteGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set only from the VoucherType constructor argument; it is joined with the form type to
        /// build the grid's view code.
        /// </summary>
        private string VOUCHERTYPE;
        /// <summary>
        /// Set from the VouchePrefix constructor argument, which is also copied into the prefix
        /// text box.
        /// </summary>
        private string VOUCHERPREFIX;
        /// <summary>
        /// Starts at zero for every new form instance.
        /// </summary>
        private int RandomKey = 0;
        /// <summary>
        /// Holds the raw FormType argument, not trimmed; the import panel and ExpDays column depend
        /// on it being exactly "Import".
        /// </summary>
        private string FORMTYPE;
        private string StockUpdate;
        private bool IsAccUpdate;
        /// <summary>
        /// Read once from the numeric format setting when the form instance is created, so a later
        /// change to that setting does not reach an already open form.
        /// </summary>
        public string DecimalPoints = ZenbeVia.General.GetNumericFormat();
        /// <summary>
        /// Public and starts at zero.
        /// </summary>
        public Int64 LastfreerowVchNo = 0;
        private bool isEdit = false;
        private bool IsRowEdit = false;
        private int pnlvisiblecnt = 0;
        /// <summary>
        /// The transaction master IDs below all start at zero for a new form.
        /// </summary>
        private long AccTransMasterID = 0;
        private long InvTransMasterID = 0;
        private long PDTInvTransMasterID = 0;
        private bool isPostedTransaction = false;
        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        private string GuId_Transaction = "";
        private Int64 _ProductBatchID = 0;
        /// <summary>
        /// Both the product table and the party DataSet begin empty; the constructor replaces the
        /// party DataSet with the active parties it loads.
        /// </summary>
        private System.Data.DataTable dtProductMaster = new System.Data.DataTable();
        private DataSet dsPartyMaster = new System.Data.DataSet();
        private bool isInvokingTrans = false;
        private Int64 PartyAccTransDetailID = 0;
        private Int64 PartyCashRcvdTransDetailID = 0;
        private Int64 OldLedgerID = 0;
        /// <summary>
        /// Starts as null rather than an empty DataSet, so any code reading it must check for null
        /// first.
        /// </summary>
        private DataSet DsBillWiseTrans = null;
        /// <summary>
        /// Public data tables, so code outside the form can reach them directly; both start with no
        /// columns or rows.
        /// </summary>
        public System.Data.DataTable dtTemp = new System.Data.DataTable();
        public System.Data.DataTable dtBat = new System.Data.DataTable();
        private bool IsInvoiced = false;
        /// <summary>
        /// Public amount that starts at zero.
        /// </summary>
        public double AddlAmt = 0;
        private string Msg = "";

        #region pending order loose ends
        /// <summary>
        /// Public pending order values, so other code can assign them; each string starts empty.
        /// </summary>
        public string StrPendingOrdListMasterIDs = "";
        public string StrPendingOrdListBranchIDs = "";
        public string StrPendingOrdListVoucherNumbers = "";
        public string StrPendingRefNo = "";
        /// <summary>
        /// Captures today's date, with the time part removed, at the moment the form instance is
        /// created.
        /// </summary>
        public DateTime dtpPendingRefDate = DateTime.Today.Date;
        #endregion

        #region controls
        /// <summary>
        /// Designer container that starts as null; the control fields below are created by
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtRefNo;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtAddress;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtPartyName;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label4;
        /// <summary>
        /// The party name combo and the party code combo further down both receive the same default
        /// cash ledger ID in the constructor.
        /// </summary>
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        /// <summary>
        /// Voucher number box; the prefix text box beside it is filled from the constructor's
        /// prefix argument.
        /// </summary>
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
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
        /// <summary>
        /// Size button that the constructor hides unless the business type is "Textiles".
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnSize;
        private ZenbeVia.Windows.Forms.Panel pnlSize;
        private ZenbeVia.Windows.Forms.Button btnSizeApply;
        private ZenbeVia.Windows.Forms.DataGridView dgvSize;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSizeMargin;
        private ZenbeVia.Windows.Forms.TextBox txtSizeTo;
        private ZenbeVia.Windows.Forms.TextBox txtSizeStep;
        private ZenbeVia.Windows.Forms.TextBox txtSizeFrom;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.ComboBox cbSizeTypes;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Button btnSizeGenerate;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSizeRateDiff;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.Button btnSizeClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SizeMargin;
        private ZenbeVia.Windows.Forms.CheckBox chkHoldSameProductCode;
        private ZenbeVia.Windows.Forms.Label lblCode;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        private ZenleTo.LedgerCodeCombo cbPartyCode;
        /// <summary>
        /// Warehouse combo that is made visible only when the inventory settings maintain
        /// warehouses.
        /// </summary>
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private ZenbeVia.Windows.Forms.Button btnPartySearch;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenbeVia.Windows.Forms.Button btnMore;
        private ZenbeVia.Windows.Forms.Panel pnlMore;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDueDays;
        private ZenbeVia.Windows.Forms.Label lblpnlClose;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesmanInc;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenleTo.VehicleCombo cbVehicle;
        private ZenbeVia.Windows.Forms.Label label36;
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
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.TextBox txtOrderNo;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpOrder;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.TextBox txtDespatchNo;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDespatch;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label12;
        /// <summary>
        /// Shape container and rectangle from the Visual Basic PowerPacks library, which are hosted
        /// alongside the ordinary WinForms controls.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private ZenbeVia.Windows.Forms.LinkLabel lnkAddAmont;
        /// <summary>
        /// Public, unlike most controls here, so code outside the form can read or set the
        /// additional amount.
        /// </summary>
        public ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private System.Windows.Forms.ToolStripButton btnProductSumary;
        private System.Windows.Forms.ToolStripButton btnPartySummary;
        private ZenbeVia.Windows.Forms.TitleLabel lblPosted;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenleTo.DummyProductCodeCombo cbDummyCode;
        /// <summary>
        /// Its checked state is taken from the LoadDummyProducts inventory setting at construction.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkDummyCombo;
        private ZenbeVia.Windows.Forms.Panel pnlBatch;
        private ZenbeVia.Windows.Forms.Button btnSetBatch;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMRP;
        private ZenbeVia.Windows.Forms.Label label41;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtExpDays;
        private ZenbeVia.Windows.Forms.Label label40;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpMfr;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpExpDate;
        private ZenbeVia.Windows.Forms.Label label39;
        private ZenbeVia.Windows.Forms.Label label38;
        private ZenbeVia.Windows.Forms.TextBox txtBatchNo;
        private ZenbeVia.Windows.Forms.Label lblBatchNo;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenleTo.BarcodeLabelCombo barcodeLabelCombo1;
        private ZenbeVia.Windows.Forms.CheckBox chkCashPaid;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashPaid;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        /// <summary>
        /// Import panel that the constructor shows only when the form type is "Import".
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlImport;
        private ZenleTo.CurrencyCombo cbCurrency;
        private ZenbeVia.Windows.Forms.Button btnSet;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.NumericTextBox txtExchangeRate;
        private ZenleTo.ColourCombo cbColour;
        private ZenleTo.WarrantyInfoCombo cbWarranty;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;
        private ZenbeVia.Windows.Forms.Button btnLoadPO;
        private ZenleTo.LocationCombo cbLocation;
        private ZenbeVia.Windows.Forms.Button btnSetExpDateAsBatch;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.Button btnLoadPurchaseOrder;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printStdToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuPendingPurchaseOrders;
        private ZenbeVia.Windows.Forms.CheckBox chkUseSupplierProductCode;
        private ZenbeVia.Windows.Forms.Panel pnlBatchUnitDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductUnitDetails;
        private ZenbeVia.Windows.Forms.Button btnSortByRowNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        /// <summary>
        /// Quantity column uses the library's numeric text box column type instead of a plain text
        /// column.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn ManualBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn Margin;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn LPR;
        private System.Windows.Forms.DataGridViewTextBoxColumn LPC;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MfdDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpDate;
        /// <summary>
        /// A column with the name ExpDays is looked up in the inventory grid by that name, and
        /// shown only for the import form type.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpDays;
        private System.Windows.Forms.DataGridViewButtonColumn BD;
        private System.Windows.Forms.DataGridViewButtonColumn btnPrintBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewButtonColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdditionalExpense;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPriceFC;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colour;
        private System.Windows.Forms.DataGridViewTextBoxColumn Warranty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn POTransDetailsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefBranchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierReferenceProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarehouseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowNumber;
        private ZenleTo.TaxInfoLookupEdit lblTotTax;
        private ZenbeVia.Windows.Forms.Label label1;
        /// <summary>
        /// Per-line tax columns, each percentage followed by its amount, for central, state and
        /// integrated tax, cess and additional cess.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CessAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessAmt;
        private ZenbeVia.Windows.Forms.Panel pnlLoadVoucher;
        private ZenbeVia.Windows.Forms.ClearButton clearButton1;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.Label label47;
        private ZenleTo.FormTypeCombo cborder;
        private ZenbeVia.Windows.Forms.Button btnLoadorder;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtOrderVNO;
        private ZenbeVia.Windows.Forms.Label label48;
        private System.Windows.Forms.ToolStripMenuItem createInvoiceFromOtherVoucherToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private ZenbeVia.Windows.Forms.ComboBox txtorderPrefix;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        #endregion

        #region constructor
        /// <summary>
        /// Builds only the controls; none of the voucher setup runs, so the voucher type and form
        /// type stay null and the prefix box stays empty.
        /// </summary>
        public frmGoodsReceiptNoteGlobal()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Main entry point. The voucher type and form type feed the grid view code, the prefix
        /// goes into the prefix box, the form code goes onto the form, and the title is used for
        /// the caption.
        /// </summary>
        public frmGoodsReceiptNoteGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            // FormType must not be null, because Trim is called on it. Example: Title "Goods
            // Receipt" with FormType "Import" gives the caption "Goods Receipt: Import". A
            // FormType of blanks gives just "Goods Receipt".
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
                this.Text = Title + ": " + FormType + "";
            // Stores the caller's form code on the form's FormCode member.
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            // Exact, case-sensitive comparison, so any business type other than "Textiles" hides
            // the size button.
            if (ZenbeVia.Settings.MainSettings.BusinessType != "Textiles") btnSize.Visible = false;
            chkDummyCombo.Checked = ZenbeVia.Settings.InventorySettings.LoadDummyProducts;

            // FORMTYPE is assigned before SetAccLedgerType, the refresh handler and the import
            // check below run.
            FORMTYPE = FormType;
            SetAccLedgerType();
            // Calls the refresh button handler directly with a null sender and null event
            // arguments, so that handler must not depend on either.
            btnRefresh_Click(null, null);
            // Rows.Add(500) adds 500 more rows rather than topping up to 500. A grid holding 10
            // rows ends with 510, and a grid already at 500 or more rows is left alone.
            if (dgvInventory.Rows.Count < 500)
                dgvInventory.Rows.Add(500);
            cbEmployee.RefreshEmployees();

            // Warehouse choice goes by precedence. A preset warehouse ID above zero wins and locks
            // the combo. Otherwise, for any business type except "Showroom", the counter warehouse
            // is used when sales counters are allowed and its ID is above zero, and the default
            // warehouse is used when not. A Showroom with no preset leaves the selection
            // untouched. When warehouses are not maintained, this block is skipped.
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
                    if (ZenbeVia.Settings.MainSettings.BusinessType != "Showroom")
                    {
                        if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                        {
                            cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                            // The combo is locked for the counter warehouse only when the trimmed
                            // database ID equals "C40"; for any other ID the user can still change
                            // it.
                            if (ZenbeVia.General.DBID_VALUE.Trim() == "C40")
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
            // Replaces the empty DataSet from the field initializer with the active parties.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            // Both ledger combos are refreshed before the same default cash ledger ID is selected
            // in each, so the name combo and the code combo start on the same ledger.
            cbParty.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
            cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            cbPartyCode.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            // The view code is the plain concatenation of the two arguments. A voucher type "A"
            // with form type "Import" gives "AImport", and an empty form type gives just "A".
            dgvInventory.GridViewCode = VoucherType + FormType;
            InitializeSummaryColumns();

            // Rights are applied before the entry setting check below, so when that setting is
            // off, save, edit and delete end up disabled whatever SetUserRights set.
            SetUserRights();
            // The next voucher number is fetched after the prefix box has been filled above.
            GetNextVrNo();
            // When inventory transaction entry is not maintained, only save, edit and delete are
            // disabled; print, clear and the other buttons keep their state.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            setdatatable();
            cbDummyCode.RefreshDummyProducts();


            // Compares the untrimmed FORMTYPE exactly. "Import" shows the import panel and the
            // ExpDays column; any other value, including " Import" with a leading space, hides
            // both.
            if (FORMTYPE == "Import")
            {
                pnlImport.Visible = true;
                // The column is looked up by name, so the grid must contain a column named
                // "ExpDays" or the indexer returns null and the Visible assignment throws.
                dgvInventory.Columns["ExpDays"].Visible = true;
            }
            else
            {
                pnlImport.Visible = false;
                dgvInventory.Columns["ExpDays"].Visible = false;
            }
        }
        #endregion

    }
}
