/*
 * Declares the fields of frmDeliveryChallanGlobal, a form class derived from
 * ZenbeVia.Windows.Forms.Form. The fields are private per-instance flags and voucher strings, one
 * static DataTable shared by every instance, a few public fields that other classes can read and
 * write, and a long list of control and grid-column fields. Nothing is computed here. Only the
 * bool fields and the int counter have explicit initializers (all false or zero). Every other
 * field starts at its type's default until assigned: null for references, DateTime.MinValue for
 * the DateTime, 0 for the int ID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using ZenbeVia.Windows.Forms;


namespace JalroNia.Inventory.Transactions 
{
    public partial class frmDeliveryChallanGlobal :ZenbeVia.Windows.Forms.Form
    { 
        #region Variable Delaration

        #region "Predefined Variables"
        /// <summary>
        /// VOUCHERTYPE, VOUCHERPREFIX and FORMTYPE have no initializer, so each is null on a new
        /// instance until something assigns it. Code that reads them earlier has to cope with null.
        /// </summary>
        string VOUCHERTYPE;
        string VOUCHERPREFIX;
        string FORMTYPE;
        /// <summary>
        /// Starts at 0, which matches the int default. The explicit initializer makes the starting
        /// count visible to a reader.
        /// </summary>
        int pnlvisiblecnt = 0;
        /// <summary>
        /// Unassigned, this holds DateTime.MinValue. A comparison against a real transaction date
        /// will treat it as earlier than any valid date until it is set.
        /// </summary>
        DateTime PrevTransDate;
        /// <summary>
        /// Starts false on every new instance.
        /// </summary>
        bool CreditStopped = false;
        /// <summary>
        /// Because this field is static, one DataTable is shared by every open instance of this
        /// form. Assigning it from one instance replaces it for all of them. It stays null until
        /// the first assignment.
        /// </summary>
        static DataTable dtProductMaster ;
        /// <summary>
        /// Defaults to 0 on each instance until assigned.
        /// </summary>
        int PrivilageCardID;
        /// <summary>
        /// These three flags are instance fields, unlike the static table above. Each new form
        /// therefore starts with Constructor, IsBoth and ItemSearch all false.
        /// </summary>
        bool Constructor = false;
        bool IsBoth = false;
        bool ItemSearch = false;
        #endregion
        /// <summary>
        /// Public, so any class holding a reference to the form can set or read it, before or after
        /// the form is shown.
        /// </summary>
        public bool cashcredit = false;
        /// <summary>
        /// Starts false. It is a plain bool with no lock or volatile modifier.
        /// </summary>
        bool CalculateThreadIsWorking = false;
        /// <summary>
        /// Public, like cashcredit, and false until set from inside or outside the form.
        /// </summary>
        public bool loginStatus = false;

        #endregion      
  
        /// <summary>
        /// Declared outside the regions above, but it is an ordinary private instance flag that
        /// starts false.
        /// </summary>
        bool ReverseDiscountClicked = false;
        #region Controls
        /// <summary>
        /// The control fields from here to the end of the region are only declared. Each reference
        /// stays null until a control is created and assigned to it, and touching one before then
        /// throws NullReferenceException.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtMannualInvoiceNumber;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label lblMInvNumber;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        /// <summary>
        /// dgvInventory and the other grids are ZenbeVia DataGridView types, not the
        /// System.Windows.Forms grid named directly.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Label lblAddress;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label lblRefNo;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenleTo.EmployeeCombo cbSalesMan;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        /// <summary>
        /// txtBillDiscount is a ZenbeVia NumericTextBox. txtNetAmount below is a plain TextBox
        /// whose Text is a string, so its value has to be parsed wherever a number is needed.
        /// </summary>
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenleTo.UnitCombo cbUnit;
        /// <summary>
        /// The toolbar and its buttons mix libraries: tsButtons is a ZenbeVia ToolStrip, while
        /// btnSave, btnEdit and the rest are standard WinForms ToolStripButton items whose Click
        /// event fires when pressed.
        /// </summary>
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
        /// <summary>
        /// txtPINo is an IntegerTextBox, while the numeric amounts around it use NumericTextBox.
        /// These are separate ZenbeVia control types.
        /// </summary>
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
        /// <summary>
        /// These two fields come from the Visual Basic PowerPacks library. A PowerPacks shape is
        /// drawn only when it belongs to a ShapeContainer's Shapes collection.
        /// </summary>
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
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPBalance;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.LinkLabel lnkAddAmont;
        /// <summary>
        /// Public, so other classes holding the form can read or change the text, and the change
        /// shows directly in this form's field.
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
        /// <summary>
        /// The voucher number box is an IntegerTextBox. Its neighbour txtVrPrefix is a plain
        /// TextBox, so prefix and number are held in separate controls.
        /// </summary>
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private ZenbeVia.Windows.Forms.Label lblLedgerBal;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.Button btnMannaulInvNumber;
        /// <summary>
        /// updnGridScroll and upDownButton1 are both ZenbeVia UpDownButton fields with no further
        /// behavior declared.
        /// </summary>
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenleTo.AccLedgerCombo cbBankAccount;
        private System.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoIncrement;
        private ZenbeVia.Windows.Forms.Label lblBillBalance;
        private ZenbeVia.Windows.Forms.Panel pnlLoadVoucher;
        private ZenbeVia.Windows.Forms.Button btnLoadDeliveryQuot;
        private ZenbeVia.Windows.Forms.TextBox txtEstimatePref;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtestimateVno;
        private ZenbeVia.Windows.Forms.Label label47;
        private ZenbeVia.Windows.Forms.Button btnLoadDelivery;
        private ZenbeVia.Windows.Forms.TextBox txtDeliveryPrefix;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtDeliveryVNO;
        private ZenbeVia.Windows.Forms.Button btnLoadQuot;
        private ZenbeVia.Windows.Forms.TextBox txtQuotPrefix;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtQuotVNO;
        private ZenbeVia.Windows.Forms.Button btnLoadOrder;
        private ZenbeVia.Windows.Forms.TextBox txtOrderPrefix;
        /// <summary>
        /// txtOrderVNO is a plain TextBox. The other voucher-number boxes in this group
        /// (txtestimateVno, txtDeliveryVNO, txtQuotVNO) are IntegerTextBox, so code reading it gets
        /// unvalidated text.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtOrderVNO;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Label label44;
        /// <summary>
        /// btnLoad is a ToolStripDropDownButton, so a click opens its DropDownItems list rather
        /// than running a single action.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createInvoiceFromOtherVoucherToolStripMenuItem;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscPerc;
        private ZenbeVia.Windows.Forms.TextBox txtRefNumber;
        private ZenbeVia.Windows.Forms.Label lblLastBillAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkShowPrintConfirmation;
        private ZenbeVia.Windows.Forms.Button btnLastRow;
        private ZenbeVia.Windows.Forms.Panel pnlRedeem;
        /// <summary>
        /// Five ZenbeVia Button fields sit alongside lblRedeemPoints and btnPrevilageReset. Their
        /// field names carry numbers, but no amount is attached to them here.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnRedeem100;
        private ZenbeVia.Windows.Forms.Button btnRedeem200;
        private ZenbeVia.Windows.Forms.Button btnRedeem0;
        private ZenbeVia.Windows.Forms.Button btnRedeem150;
        private ZenbeVia.Windows.Forms.Button btnRedeem50;
        private ZenbeVia.Windows.Forms.Label lblRedeemPoints;
        private ZenbeVia.Windows.Forms.Button btnPrevilageReset;
        private ZenbeVia.Windows.Forms.Panel pnlProductInfo;
        private ZenbeVia.Windows.Forms.Button btnCLosePnlProductInfo;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchaseDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductInfoPopus;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSelectedPartyDetailsOnly;
        /// <summary>
        /// ToolStripMenuItem fields raise their own Click events when chosen from whatever menu
        /// holds them.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem pendingOrderListToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkSetDefaultCashRcvd;
        private ZenbeVia.Windows.Forms.TextBox txtFindBarcode;
        private ZenbeVia.Windows.Forms.Label lblFindBarcode;
        private ZenbeVia.Windows.Forms.CheckBox chkAskConfirmationForRemoveitem;
        private System.Windows.Forms.ToolStripMenuItem pendingGoodsDeliveryListToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkClearDetailsAfterSave;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private ZenbeVia.Windows.Forms.Panel pnlSearch;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableVrPrefix;
        private ZenbeVia.Windows.Forms.CheckBox chkIntialFocusToCustomer;
        private ZenbeVia.Windows.Forms.ComboBox cbQtyDecimalPoint;
        private ZenbeVia.Windows.Forms.Label label50;
        private ZenbeVia.Windows.Forms.CheckBox chkExcessCashRcpt;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableSalesMan;
        private ZenbeVia.Windows.Forms.CheckBox chkBlockZeroEntry;
        private ZenbeVia.Windows.Forms.CheckBox chkCodeSearch;
        private ZenleTo.costCenterCombo cbCostCentre;
        private ZenbeVia.Windows.Forms.Label lblCostCentre;
        private ZenbeVia.Windows.Forms.CheckBox chkVouhcerPrefixNo;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintInvoice2;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintInvoice3;
        private ZenbeVia.Windows.Forms.Button btnApplydiscountstoItems;
        private ZenbeVia.Windows.Forms.RadioButton rbCredit;
        private ZenbeVia.Windows.Forms.RadioButton rbCash;
        private ZenbeVia.Windows.Forms.Panel pnlWarehouseStock;
        private ZenbeVia.Windows.Forms.Label lblWarehouseStockProductName;
        private ZenbeVia.Windows.Forms.DataGridView dgvWarehouseStock;
        private ZenbeVia.Windows.Forms.Button btnStockList;
        private ZenbeVia.Windows.Forms.Panel pnlCashCredit;
        private ZenbeVia.Windows.Forms.Button btnCredit;
        private ZenbeVia.Windows.Forms.Button btnCash;
        private ZenbeVia.Windows.Forms.Label lblCouponAmt;
        private ZenbeVia.Windows.Forms.Label label51;
        private System.Windows.Forms.ToolStripMenuItem printAddressLabelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuGiftCoupons;
        private ZenbeVia.Windows.Forms.Label lblChecking;
        private ZenbeVia.Windows.Forms.CheckBox chkTemporaryVATNumber;
        private System.Windows.Forms.ToolStripMenuItem printStdToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkShowCustomerSelectionAfterSales;
        private System.Windows.Forms.ToolStripMenuItem mnuLoadCustomerDetails;
        /// <summary>
        /// These four text boxes are public, unlike most controls here. Another class holding the
        /// form can write party name, address, mobile number or VAT number straight into them.
        /// </summary>
        public ZenbeVia.Windows.Forms.TextBox txtAddress;
        public ZenbeVia.Windows.Forms.TextBox txtPartyName;
        public ZenbeVia.Windows.Forms.TextBox txtMobileNo;
        public ZenbeVia.Windows.Forms.TextBox txtVatNumber;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintPackingSlips;
        private ZenbeVia.Windows.Forms.Panel pnlBatchUnitDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductUnitDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSearchPopupWindowAutomatically;
        private System.Windows.Forms.ToolStripMenuItem mnuCloneVoucher;
        private ZenleTo.ProjectCombo cbProject;
        private ZenbeVia.Windows.Forms.Label lblProject;
        private ZenbeVia.Windows.Forms.Label lblSoTotalAdvance;
        private ZenbeVia.Windows.Forms.Label lblCustomerType;
        private ZenbeVia.Windows.Forms.Label label2;
        /// <summary>
        /// A ToolTip component attaches hover text to a control through SetToolTip. This field
        /// holds the component, not the text.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private ZenbeVia.Windows.Forms.Label lblTaxOnDiscount;
        private ZenbeVia.Windows.Forms.TextBox txtTaxOnDisc;
        private ZenbeVia.Windows.Forms.Button btnBilldiscountDownTaxRate;
        private ZenleTo.AccLedgerCombo cbCreditAccount;
        private ZenbeVia.Windows.Forms.CheckBox chkSelectCreditAccount;
        private System.Windows.Forms.ToolStripMenuItem btnShowEInvoice;
        private ZenbeVia.Windows.Forms.CheckBox chkDraftMode;
        private ZenbeVia.Windows.Forms.Button btnDraftList;
        private System.Windows.Forms.ToolStripButton btnConvertToInvoice;
        private ZenbeVia.Windows.Forms.Button btnPrivlegeApply;
        private ZenbeVia.Windows.Forms.Button btnBranchStock;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveTemporary;
        private System.Windows.Forms.LinkLabel lblAddNewPrivCard;
        private ZenbeVia.Windows.Forms.CheckBox chkNotSetDefaultCustomer;
        /// <summary>
        /// lblTotTax is named like a label but its type is ZenleTo.TaxInfoLookupEdit. Use it
        /// through that type's members.
        /// </summary>
        private ZenleTo.TaxInfoLookupEdit lblTotTax;
        private ZenbeVia.Windows.Forms.CheckBox chkTaxOnMRP;
        private ZenbeVia.Windows.Forms.CheckBox chkTaxOnFreeItem;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.TextBox txtShipStateCode;
        private ZenbeVia.Windows.Forms.Label label78;
        private ZenbeVia.Windows.Forms.TextBox txtShipPincode;
        private ZenbeVia.Windows.Forms.Label label79;
        private ZenbeVia.Windows.Forms.TextBox txtShipLocation;
        private ZenbeVia.Windows.Forms.Label label77;
        private ZenbeVia.Windows.Forms.TextBox txtShipAddress2;
        private ZenbeVia.Windows.Forms.Label label73;
        private ZenbeVia.Windows.Forms.Label label76;
        private ZenbeVia.Windows.Forms.TextBox txtShipAddress1;
        private ZenbeVia.Windows.Forms.TextBox txtShipGSTIN;
        private ZenbeVia.Windows.Forms.Label label72;
        private ZenbeVia.Windows.Forms.TextBox txtShipTradeName;
        private ZenbeVia.Windows.Forms.Label label75;
        private ZenbeVia.Windows.Forms.Label label74;
        private ZenbeVia.Windows.Forms.TextBox txtShipLegalName;
        private ZenbeVia.Windows.Forms.CheckBox chkEwayBill;
        /// <summary>
        /// cbEwayBillMethod is a DevExpress ComboBoxEdit, whose choices are held in
        /// Properties.Items rather than the Items collection of a WinForms ComboBox.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbEwayBillMethod;
        /// <summary>
        /// The fields from here to MRP are typed grid columns. Code can reach a column through its
        /// field or by its Name in a grid's Columns collection. Its Index depends on its position
        /// in that collection.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        /// <summary>
        /// Qty is the one column of a ZenbeVia type, DataGridViewNumericTextBoxColumn. The rest in
        /// this group are standard WinForms column types.
        /// </summary>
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
        /// <summary>
        /// Inside this class the name Margin refers to this column field, hiding the Margin
        /// property the form inherits from Control. Use base.Margin to reach the form's own margin.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Margin;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CST;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        /// <summary>
        /// Inside this class, Size means this column field rather than the form's inherited Size
        /// property or the System.Drawing.Size type. Use base.Size or a qualified type name for
        /// those.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewTextBoxColumn SMCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        /// <summary>
        /// RemoveCol is a link column. Clicking its cells raises the owning grid's CellContentClick
        /// event with this column's index, not a Click event on the column.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        /// <summary>
        /// Serial, GrossConvert, btnFlavor, IMF, btnPrintBarcode and MemoEditor are button columns.
        /// Like the link columns, their clicks arrive through the grid's CellContentClick event.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn NosQty;
        private System.Windows.Forms.DataGridViewButtonColumn GrossConvert;
        private System.Windows.Forms.DataGridViewTextBoxColumn SOTransDetailsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GDTransDetailsID;
        private System.Windows.Forms.DataGridViewButtonColumn btnFlavor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Flavors;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarehouseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchemeQtyLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchemeFreeQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSchemeProcessed;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        /// <summary>
        /// Inside this class the name Image resolves to this link column. Members of the
        /// System.Drawing.Image type therefore need the qualified name System.Drawing.Image.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn Image;
        private System.Windows.Forms.DataGridViewButtonColumn IMF;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NLA_SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn BoxQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemType;
        /// <summary>
        /// Inside this class, Location means this column field and hides the Location property the
        /// form inherits from Control. Use base.Location for the form's position.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefBranchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSchemeItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActualPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchemeType;
        private System.Windows.Forms.DataGridViewButtonColumn btnPrintBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Customer_LSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Memo;
        private System.Windows.Forms.DataGridViewButtonColumn MemoEditor;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitDiscount;
        /// <summary>
        /// The tax columns come in pairs, a percentage column beside an amount column:
        /// SGSTPerc/SGST, CGSTPerc/CGST, IGSTPerc/IGST, CessPerc/Cess and
        /// AddnlCessPerc/AddnlCessAmt. The pairing is by name only; nothing here links an amount to
        /// its percentage.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn SGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cess;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private ZenbeVia.Windows.Forms.RLButton rlButton1;
        private System.Windows.Forms.ToolStripMenuItem voucherPrefixToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        /// <summary>
        /// cbqutaion, cbestimate, cbdelivery, cborder, cbsales and formTypeCombo1 are separate
        /// instances of ZenleTo.FormTypeCombo, each a distinct field.
        /// </summary>
        private ZenleTo.FormTypeCombo cbqutaion;
        private ZenleTo.FormTypeCombo cbestimate;
        private ZenleTo.FormTypeCombo cbdelivery;
        private ZenleTo.FormTypeCombo cborder;
        private ZenbeVia.Windows.Forms.ClearButton clearButton1;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenleTo.FormTypeCombo formTypeCombo1;
        private ZenbeVia.Windows.Forms.Button btnestimate;
        private ZenbeVia.Windows.Forms.TextBox textBox1;
        private ZenbeVia.Windows.Forms.IntegerTextBox integerTextBox1;
        private ZenbeVia.Windows.Forms.Label label52;
        private ZenbeVia.Windows.Forms.Button btnloadSI;
        private ZenleTo.FormTypeCombo cbsales;
        private ZenbeVia.Windows.Forms.TextBox txtPrefix;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtSalesVNo;
        private ZenbeVia.Windows.Forms.Label label53;
        /// <summary>
        /// chkEInvoice and chkewbautomation are ZenbeVia CheckBox fields. Their Checked state
        /// starts at the control's default once created.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkEInvoice;
        private ZenbeVia.Windows.Forms.CheckBox chkewbautomation;
        private ZenbeVia.Windows.Forms.Button btnewaybill;
        private ZenbeVia.Windows.Forms.Button btnCancelEinvoice;
        private ZenbeVia.Windows.Forms.TitleLabel lblewbill;
        private ZenbeVia.Windows.Forms.TitleLabel lbleinvoice;
        /// <summary>
        /// CbSupplyType is a ZenbeVia ComboBox, distinct from the DevExpress ComboBoxEdit used for
        /// cbEwayBillMethod, so the two are filled and read through different members.
        /// </summary>
        private ZenbeVia.Windows.Forms.ComboBox CbSupplyType;
        #endregion
    }
}
