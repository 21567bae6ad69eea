/*
 * Holds the state of a ZenbeVia form: plain value fields for voucher, party, transaction, stock
 * and pricing data, and references to the toolbar, panels, combo boxes, text boxes, grids and grid
 * columns placed on it. The value fields are mostly private, with a few public ones (decimal
 * setting, temporary tables, authorisation flag, GRN and order identifiers, additional amount)
 * that any caller holding the form can read or overwrite. Control and column fields are internal,
 * so any class in the same assembly can reach them, except txtAdditionalAmount, which is public.
 * Fields without an initializer start null, zero or false until something assigns them.
 */
using Microsoft.Win32;
using Microsoft.AspNetCore.StaticFiles;
using Newtonsoft.Json;
using System;
using ClosedXML.Excel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Web.Services.Description;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    [DesignerGenerated()]
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// VOUCHERTYPE and VOUCHERPREFIX are separate fields from Vchrtype further down; a plain
        /// field assignment to one never changes another.
        /// </summary>
        private string VOUCHERTYPE;

        private string VOUCHERPREFIX;

        /// <summary>
        /// Kept as a string rather than a number, so any arithmetic use has to parse it first; it
        /// is null until assigned.
        /// </summary>
        public string DecimalPoints;

        private int RandomKey;

        private string FORMTYPE;

        private string StockUpdate;

        private bool IsAccUpdate;

        private int MinQty;

        private string LogMessage;

        /// <summary>
        /// This flag and isExel are two separate bool fields, both false at construction, and
        /// setting one leaves the other as it was.
        /// </summary>
        private bool IsProductFromExel;

        private float ColumnNo = 0;

        private bool AllowStockUpdate;

        /// <summary>
        /// CUSTOMER_TYPE and customerType are distinct members because C# names are case-sensitive;
        /// each keeps its own value.
        /// </summary>
        private string CUSTOMER_TYPE;

        /// <summary>
        /// isEdit and IsRowEdit are separate flags, both false until assigned.
        /// </summary>
        private bool isEdit;

        private bool IsRowEdit;

        private int pnlvisiblecnt;

        private bool IsbarcodeExists;

        private long IntransIDs;

        private bool IsVoucherFromTransfer;

        private string customerType;

        /// <summary>
        /// Both master ids are long and start at 0, the default for a long field, until assigned.
        /// </summary>
        private long AccTransMasterID;

        private long InvTransMasterID;

        private bool isPostedTransaction;

        /// <summary>
        /// Until assigned this holds DateTime.MinValue, so any real date compares as later than it.
        /// </summary>
        private DateTime PrevTransDate;

        private bool PIFromINT;

        /// <summary>
        /// Distinct from the ProductBatchID column field; the leading underscore makes it a
        /// separate member holding a long, not a column.
        /// </summary>
        private long _ProductBatchID;

        private bool remk;

        /// <summary>
        /// The explicit 0.0 is the same value a double field would get by default.
        /// </summary>
        private double TCSPerc = 0.0;

        private int multibranch;

        /// <summary>
        /// Unlike dtTemp, this table and the two data sets below have no initializer, so they stay
        /// null until assigned.
        /// </summary>
        private DataTable dtProductMaster;

        private DataSet dsPartyMaster;

        private bool isInvokingTrans;

        private long PartyAccTransDetailID;

        private long PartyCashRcvdTransDetailID;

        private long OldLedgerID;

        private DataSet DsBillWiseTrans;

        /// <summary>
        /// Created by its initializer for each form instance, so it is never null at construction;
        /// it starts with no columns and no rows, and being public, other classes can read, fill or
        /// replace it.
        /// </summary>
        public DataTable dtTemp = new DataTable();

        public DataTable dtBat;

        /// <summary>
        /// Public long with an explicit 0, the same as the default.
        /// </summary>
        public long LastfreerowVchNo = 0;

        /// <summary>
        /// With no access modifier this field is private, like the other unmarked fields below.
        /// </summary>
        string Refernece = null;

        /// <summary>
        /// A public double kept apart from the public txtAdditionalAmount text box; the field holds
        /// a number while the control holds text.
        /// </summary>
        public double AddlAmt;

        private bool blnBranchChangeToMainBranch;

        private bool ItemSearch;

        /// <summary>
        /// Public and false until assigned.
        /// </summary>
        public bool IsAuthorised;

        /// <summary>
        /// Declared as a string, not System.Guid, so it holds text in whatever form it is given.
        /// </summary>
        private string GuId_Transaction;

        public long GRNMasterID;

        public string UserRightsFormCode;

        /// <summary>
        /// Named by its full namespace, since none of the using directives import IxdeNex.
        /// </summary>
        private IxdeNex.Masters.ProductUnits unit;

        private string Msg = "";

        /// <summary>
        /// Both are single strings, not collections, and are null until assigned.
        /// </summary>
        public string StrPendingOrdListMasterIDs;
        public string StrPendingOrdListVoucherNumbers;

        /// <summary>
        /// Private by default and initialized to false, the same as the default for a bool.
        /// </summary>
        bool isExel = false;

        /// <summary>
        /// Vchrtype, Barcode, Qtyy, Disc_per and DisAmt are all strings with an explicit null, so
        /// quantities and discounts held here are text that needs parsing before any arithmetic.
        /// </summary>
        string Vchrtype = null;

        /// <summary>
        /// Distinct from the BarCode column field because C# names are case-sensitive; this one is
        /// a string, that one a grid column.
        /// </summary>
        string Barcode = null;

        string Qtyy = null;

        string Disc_per = null;

        string DisAmt = null;

        /// <summary>
        /// A double distinct from the MRP grid column field declared near the end; the trailing 2
        /// keeps the names apart.
        /// </summary>
        double MRP2;

        /// <summary>
        /// SalesPrice2 is separate from the SalesPrice column, and PurcahsePrice is spelled as
        /// declared here.
        /// </summary>
        double SalesPrice2;
        double PurcahsePrice;

        /// <summary>
        /// Typed as IContainer and null until assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A RectangleShape is drawn by the ShapeContainer that hosts it; shapes are not controls
        /// themselves, so the container is the control that sits on the form.
        /// </summary>
        internal Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;

        internal Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;

        /// <summary>
        /// The strip itself is a ZenbeVia type, while the buttons declared below are standard
        /// System.Windows.Forms.ToolStripButton items.
        /// </summary>
        internal ZenbeVia.Windows.Forms.ToolStrip tsButtons;

        internal System.Windows.Forms.ToolStripButton btnSave;

        internal System.Windows.Forms.ToolStripButton btnEdit;

        internal System.Windows.Forms.ToolStripButton btnPrint;

        internal System.Windows.Forms.ToolStripButton btnRemoveLine;

        internal System.Windows.Forms.ToolStripButton btnClose;

        internal System.Windows.Forms.ToolStripButton btnDelete;

        internal System.Windows.Forms.ToolStripButton btnBarcode;

        internal System.Windows.Forms.ToolStripButton btnClear;

        internal System.Windows.Forms.ToolStripButton btnSettings;

        internal System.Windows.Forms.ToolStripButton btnRefresh;

        internal System.Windows.Forms.ToolStripButton btnProductSumary;

        internal System.Windows.Forms.ToolStripButton btnSwitchBTO;

        internal ZenbeVia.Windows.Forms.Panel pnlMasters;

        internal ZenbeVia.Windows.Forms.TextBox txtRefNo;

        internal ZenbeVia.Windows.Forms.Label lblSalesman;

        internal ZenbeVia.Windows.Forms.Label label8;

        internal ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;

        internal ZenbeVia.Windows.Forms.Label label3;

        /// <summary>
        /// One of seven grid fields, all ZenbeVia DataGridView: dgvInventory, dgvProductBatches,
        /// dgvProduct, dgvSize, dgvSalesDetails, dgvPurchaseDetails and dgvProductUnitDetails. A
        /// column field is not tied to a grid by its declaration; a column belongs to whichever
        /// grid's Columns collection it is added to.
        /// </summary>
        internal ZenbeVia.Windows.Forms.DataGridView dgvInventory;

        internal ZenbeVia.Windows.Forms.TitleLabel lblPosted;

        internal ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;

        internal ZenbeVia.Windows.Forms.Label label2;

        internal ZenbeVia.Windows.Forms.TextBox txtAddress;

        internal ZenbeVia.Windows.Forms.Label label6;

        internal ZenbeVia.Windows.Forms.TextBox txtPartyName;

        internal ZenbeVia.Windows.Forms.Label label5;

        internal ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;

        internal ZenbeVia.Windows.Forms.Label label4;

        internal ZenleTo.AccLedgerCombo cbParty;

        internal ZenbeVia.Windows.Forms.Label lblParty;

        internal ZenleTo.EmployeeCombo cbEmployee;

        internal ZenleTo.ProductCombo cbProduct;

        internal ZenbeVia.Windows.Forms.Panel pnlAmountSummary;

        internal ZenbeVia.Windows.Forms.Label lblGrandTotal;

        internal ZenbeVia.Windows.Forms.Label label20;

        internal ZenbeVia.Windows.Forms.Label label19;

        internal ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;

        internal ZenbeVia.Windows.Forms.Label label18;

        internal ZenbeVia.Windows.Forms.TextBox txtNetAmount;

        internal ZenbeVia.Windows.Forms.UpDownButton upDownButton1;

        /// <summary>
        /// The voucher number box is an IntegerTextBox while the prefix box is a plain TextBox;
        /// neither is linked by declaration to the VOUCHERPREFIX field.
        /// </summary>
        internal ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;

        internal ZenbeVia.Windows.Forms.TextBox txtVrPrefix;

        internal ZenleTo.UnitCombo cbUnit;

        internal ZenbeVia.Windows.Forms.Panel pnlProductBatches;

        internal ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;

        internal ZenbeVia.Windows.Forms.DataGridView dgvProduct;

        /// <summary>
        /// The only text box declared with the standard System.Windows.Forms type instead of the
        /// ZenbeVia one.
        /// </summary>
        internal System.Windows.Forms.TextBox txtData;

        internal ZenbeVia.Windows.Forms.Label label1;

        internal ZenbeVia.Windows.Forms.Panel pnlSettings;

        internal ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;

        internal ZenbeVia.Windows.Forms.Label lblRemarks;

        internal ZenbeVia.Windows.Forms.TextBox txtRemarks;

        internal ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;

        internal ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;

        internal ZenbeVia.Windows.Forms.Button btnSize;

        internal ZenbeVia.Windows.Forms.Panel pnlSize;

        internal ZenbeVia.Windows.Forms.Button btnSizeApply;

        internal ZenbeVia.Windows.Forms.DataGridView dgvSize;

        internal ZenbeVia.Windows.Forms.NumericTextBox txtSizeMargin;

        internal ZenbeVia.Windows.Forms.TextBox txtSizeTo;

        internal ZenbeVia.Windows.Forms.TextBox txtSizeStep;

        internal ZenbeVia.Windows.Forms.TextBox txtSizeFrom;

        internal ZenbeVia.Windows.Forms.Label label9;

        internal ZenbeVia.Windows.Forms.ComboBox cbSizeTypes;

        internal ZenbeVia.Windows.Forms.Label label7;

        internal ZenbeVia.Windows.Forms.Button btnSizeGenerate;

        internal ZenbeVia.Windows.Forms.NumericTextBox txtSizeRateDiff;

        internal ZenbeVia.Windows.Forms.Label label10;

        internal ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;

        internal ZenbeVia.Windows.Forms.Button btnSizeClose;

        /// <summary>
        /// The four size columns are standard text-box columns; SizeMargin is a grid column and is
        /// separate from the txtSizeMargin text box.
        /// </summary>
        internal System.Windows.Forms.DataGridViewTextBoxColumn sizeName;

        internal System.Windows.Forms.DataGridViewTextBoxColumn sizeQty;

        internal System.Windows.Forms.DataGridViewTextBoxColumn sizeRate;

        internal System.Windows.Forms.DataGridViewTextBoxColumn SizeMargin;

        internal ZenbeVia.Windows.Forms.CheckBox chkHoldSameProductCode;

        internal ZenbeVia.Windows.Forms.Label lblCode;

        internal ZenbeVia.Windows.Forms.TextBox txtAddress2;

        internal ZenleTo.LedgerCodeCombo cbPartyCode;

        internal System.Windows.Forms.ToolStripDropDownButton btnLoad;

        internal System.Windows.Forms.ToolStripMenuItem MnuTempload;

        internal System.Windows.Forms.ToolStripMenuItem pendingGoodsReceiptToolStripMenuItem;

        internal ZenleTo.WarehouseCombo cbWarehouse;

        internal ZenbeVia.Windows.Forms.Label lblWarehouse;

        internal ZenbeVia.Windows.Forms.Button btnPartySearch;

        internal ZenbeVia.Windows.Forms.Label label11;

        internal ZenleTo.PriceCategoryCombo cbPriceCategory;

        internal ZenbeVia.Windows.Forms.LinkLabel lnkAddAmont;

        public ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;

        internal ZenleTo.ProductUnitCombo cbProductUnits;

        internal ZenbeVia.Windows.Forms.Label lblproductName;

        internal ZenbeVia.Windows.Forms.Button btnMore;

        internal ZenbeVia.Windows.Forms.Panel pnlMore;

        internal ZenbeVia.Windows.Forms.NumericTextBox txtDueDays;

        internal ZenbeVia.Windows.Forms.Label lblpnlClose;

        internal ZenbeVia.Windows.Forms.NumericTextBox txtSalesmanInc;

        internal ZenbeVia.Windows.Forms.Label label37;

        internal ZenleTo.VehicleCombo cbVehicle;

        internal ZenbeVia.Windows.Forms.Label label36;

        internal ZenbeVia.Windows.Forms.DateTimePicker dtpDueDate;

        internal ZenbeVia.Windows.Forms.Label label35;

        internal ZenbeVia.Windows.Forms.Label lblDueDate;

        internal ZenbeVia.Windows.Forms.TextBox txtGatePassNo;

        internal ZenbeVia.Windows.Forms.Label label34;

        internal ZenbeVia.Windows.Forms.Label label33;

        internal ZenleTo.EmployeeCombo cbDriver;

        internal ZenbeVia.Windows.Forms.Label label32;

        internal ZenbeVia.Windows.Forms.DateTimePicker dtpPurchase;

        internal ZenbeVia.Windows.Forms.Label label31;

        internal ZenbeVia.Windows.Forms.IntegerTextBox txtPINo;

        internal ZenbeVia.Windows.Forms.Label label30;

        internal ZenbeVia.Windows.Forms.Label label29;

        internal ZenleTo.EmployeeCombo cbDeliveryman;

        internal ZenbeVia.Windows.Forms.Label label27;

        internal ZenbeVia.Windows.Forms.TextBox txtDeliveryNo;

        internal ZenbeVia.Windows.Forms.Label label24;

        internal ZenbeVia.Windows.Forms.DateTimePicker dtpDelivery;

        internal ZenbeVia.Windows.Forms.Label label25;

        internal ZenbeVia.Windows.Forms.Label label26;

        internal ZenbeVia.Windows.Forms.TextBox txtQuotationNo;

        internal ZenbeVia.Windows.Forms.Label label22;

        internal ZenbeVia.Windows.Forms.DateTimePicker dtpQuotation;

        internal ZenbeVia.Windows.Forms.Label label23;

        internal ZenbeVia.Windows.Forms.Label label21;

        internal ZenbeVia.Windows.Forms.TextBox txtOrderNo;

        internal ZenbeVia.Windows.Forms.Label label16;

        internal ZenbeVia.Windows.Forms.DateTimePicker dtpOrder;

        internal ZenbeVia.Windows.Forms.Label label17;

        internal ZenbeVia.Windows.Forms.Label label15;

        internal ZenbeVia.Windows.Forms.TextBox txtDespatchNo;

        internal ZenbeVia.Windows.Forms.Label label14;

        internal ZenbeVia.Windows.Forms.DateTimePicker dtpDespatch;

        internal ZenbeVia.Windows.Forms.Label label13;

        internal ZenbeVia.Windows.Forms.Label label12;

        internal System.Windows.Forms.DataGridViewTextBoxColumn PCode;

        internal System.Windows.Forms.DataGridViewTextBoxColumn BarCode;

        internal System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Product;

        internal System.Windows.Forms.DataGridViewTextBoxColumn ProductID;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Brand;

        internal System.Windows.Forms.DataGridViewTextBoxColumn BrandID;

        /// <summary>
        /// The only grid column typed as the ZenbeVia DataGridViewNumericTextBoxColumn; every other
        /// text column, including Free next to it, is a standard DataGridViewTextBoxColumn.
        /// </summary>
        internal ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Free;

        internal System.Windows.Forms.DataGridViewTextBoxColumn UnitID;

        internal System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Gross;

        internal System.Windows.Forms.DataGridViewTextBoxColumn DiscPerc;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Discount;

        internal System.Windows.Forms.DataGridViewTextBoxColumn NetValue;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Total;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Stock;

        internal System.Windows.Forms.DataGridViewTextBoxColumn ManualBarcode;

        internal System.Windows.Forms.DataGridViewTextBoxColumn StockDetails;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Margin;

        internal System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;

        internal System.Windows.Forms.DataGridViewTextBoxColumn LPR;

        internal System.Windows.Forms.DataGridViewTextBoxColumn LPC;

        internal System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Profit;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Size;

        internal System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;

        internal System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;

        internal System.Windows.Forms.DataGridViewTextBoxColumn CST;

        internal System.Windows.Forms.DataGridViewTextBoxColumn CSTPerc;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Cost;

        internal System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;

        internal System.Windows.Forms.DataGridViewTextBoxColumn MfdDate;

        internal System.Windows.Forms.DataGridViewTextBoxColumn ExpDate;

        internal System.Windows.Forms.DataGridViewTextBoxColumn ExpDays;

        /// <summary>
        /// One of seven button columns: BD, btnPrintBarcode, Serial, GrossConvert, MemoEditor, MR
        /// and btnPrintBarcodeStd. A button column has no click event of its own; presses surface
        /// through the owning grid's CellContentClick and CellClick events with the column index.
        /// </summary>
        internal System.Windows.Forms.DataGridViewButtonColumn BD;

        internal System.Windows.Forms.DataGridViewButtonColumn btnPrintBarcode;

        internal System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;

        internal System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;

        /// <summary>
        /// The only link column; like the button columns, clicks on its cells are raised by the
        /// owning DataGridView, not by the column.
        /// </summary>
        internal System.Windows.Forms.DataGridViewLinkColumn RemoveCol;

        internal System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;

        internal System.Windows.Forms.DataGridViewButtonColumn Serial;

        internal System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;

        internal System.Windows.Forms.DataGridViewTextBoxColumn AdditionalExpense;

        internal System.Windows.Forms.DataGridViewTextBoxColumn UnitPriceFC;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Colour;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Warranty;

        internal System.Windows.Forms.DataGridViewTextBoxColumn NosQty;

        internal System.Windows.Forms.DataGridViewTextBoxColumn TotalAddExpense;

        internal System.Windows.Forms.DataGridViewButtonColumn GrossConvert;

        internal System.Windows.Forms.DataGridViewTextBoxColumn GrossFC;

        /// <summary>
        /// UnitID2 through Unit2StickerQty form a set of six columns for a second unit, and the
        /// UnitID3 set below mirrors it one for one.
        /// </summary>
        internal System.Windows.Forms.DataGridViewTextBoxColumn UnitID2;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Unit2Qty;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Unit2SalesRate;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Unit2MRP;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Unit2MBarcode;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Unit2StickerQty;

        /// <summary>
        /// Same six column roles as the UnitID2 set, with 3 in place of 2.
        /// </summary>
        internal System.Windows.Forms.DataGridViewTextBoxColumn UnitID3;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Unit3Qty;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Unit3SalesRate;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Unit3MRP;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Unit3MBarcode;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Unit3StickerQty;

        internal System.Windows.Forms.DataGridViewTextBoxColumn TagQty;

        internal System.Windows.Forms.DataGridViewTextBoxColumn BarcodeTagPrinted;

        /// <summary>
        /// Printed markers exist separately for unit 2 and unit 3, alongside BarcodeTagPrinted and
        /// BarcodePrinted.
        /// </summary>
        internal System.Windows.Forms.DataGridViewTextBoxColumn BarcodeUnit2Printed;

        internal System.Windows.Forms.DataGridViewTextBoxColumn BarcodeUnit3Printed;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Location;

        internal System.Windows.Forms.DataGridViewTextBoxColumn GRTransDetailsID;

        internal System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;

        internal System.Windows.Forms.DataGridViewTextBoxColumn SupplierReferenceProductCode;

        internal System.Windows.Forms.DataGridViewTextBoxColumn POTransDetailsID;

        internal System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;

        internal System.Windows.Forms.DataGridViewTextBoxColumn WarehouseID;

        /// <summary>
        /// SortOrder and RowNumber are separate text columns; btnSortByRowNumber is a separate
        /// button control.
        /// </summary>
        internal System.Windows.Forms.DataGridViewTextBoxColumn SortOrder;

        internal ZenleTo.DummyProductCodeCombo cbDummyCode;

        internal ZenbeVia.Windows.Forms.CheckBox chkDummyCombo;

        /// <summary>
        /// This combo and cbbarcodeLabelDevexpress near the end are different types,
        /// BarcodeLabelCombo and BarcodeLabelComboDevExpress.
        /// </summary>
        internal ZenleTo.BarcodeLabelCombo barcodeLabelCombo1;

        internal System.Windows.Forms.DataGridViewTextBoxColumn ProfitPercentage;

        internal System.Windows.Forms.DataGridViewTextBoxColumn SchemeDiscount;

        /// <summary>
        /// The check box and the numeric box for cash paid are two controls with separate values.
        /// </summary>
        internal ZenbeVia.Windows.Forms.CheckBox chkCashPaid;

        internal ZenbeVia.Windows.Forms.NumericTextBox txtCashPaid;

        internal ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;

        internal ZenbeVia.Windows.Forms.CheckBox chkInSearch;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Memo;

        internal System.Windows.Forms.DataGridViewButtonColumn MemoEditor;

        internal System.Windows.Forms.DataGridViewTextBoxColumn RowNumber;

        internal System.Windows.Forms.DataGridViewTextBoxColumn ActualSalesPrice;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Unit2;

        internal System.Windows.Forms.DataGridViewTextBoxColumn Unit3;

        internal System.Windows.Forms.DataGridViewTextBoxColumn HSNCode;

        /// <summary>
        /// The ten tax columns from CGSTPerc to AddnlCessAmt are plain text-box columns, declared
        /// as a rate column followed by an amount column.
        /// </summary>
        internal System.Windows.Forms.DataGridViewTextBoxColumn CGSTPerc;

        internal System.Windows.Forms.DataGridViewTextBoxColumn CGST;

        internal System.Windows.Forms.DataGridViewTextBoxColumn SGSTPerc;

        internal System.Windows.Forms.DataGridViewTextBoxColumn SGST;

        internal System.Windows.Forms.DataGridViewTextBoxColumn IGSTPerc;

        internal System.Windows.Forms.DataGridViewTextBoxColumn IGST;

        internal System.Windows.Forms.DataGridViewTextBoxColumn CessPerc;

        internal System.Windows.Forms.DataGridViewTextBoxColumn CessAmt;

        internal System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessPerc;

        internal System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessAmt;

        internal System.Windows.Forms.DataGridViewButtonColumn MR;

        internal System.Windows.Forms.DataGridViewButtonColumn btnPrintBarcodeStd;

        internal ZenbeVia.Windows.Forms.Panel pnlBatch;

        internal ZenbeVia.Windows.Forms.Button btnSetBatch;

        internal ZenbeVia.Windows.Forms.NumericTextBox txtMRP;

        internal ZenbeVia.Windows.Forms.Label label41;

        internal ZenbeVia.Windows.Forms.IntegerTextBox txtExpDays;

        internal ZenbeVia.Windows.Forms.Label label40;

        internal ZenbeVia.Windows.Forms.DateTimePicker dtpMfr;

        internal ZenbeVia.Windows.Forms.DateTimePicker dtpExpDate;

        internal ZenbeVia.Windows.Forms.Label label39;

        internal ZenbeVia.Windows.Forms.Label label38;

        internal ZenbeVia.Windows.Forms.TextBox txtBatchNo;

        internal ZenbeVia.Windows.Forms.Label lblBatchNo;

        internal ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;

        /// <summary>
        /// Same UpDownButton type as upDownButton1 declared earlier.
        /// </summary>
        internal ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;

        internal ZenbeVia.Windows.Forms.Panel pnlImport;

        internal ZenleTo.CurrencyCombo cbCurrency;

        internal ZenbeVia.Windows.Forms.Label label43;

        internal ZenleTo.ColourCombo cbColour;

        internal ZenleTo.WarrantyInfoCombo cbWarranty;

        internal ZenbeVia.Windows.Forms.Button btnLoadPO;

        internal ZenbeVia.Windows.Forms.Button btnGRNPrint;

        internal ZenbeVia.Windows.Forms.Button btnUndoEditMode;

        internal ZenleTo.BrandCombo cbBrand;

        internal ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;

        internal ZenbeVia.Windows.Forms.CheckBox chkRound;

        internal ZenbeVia.Windows.Forms.Button btnSet;

        internal ZenbeVia.Windows.Forms.Label label42;

        internal ZenbeVia.Windows.Forms.NumericTextBox txtExchangeRate;

        internal ZenbeVia.Windows.Forms.CheckBox chkShowProductInfoPopus;

        internal ZenbeVia.Windows.Forms.Panel pnlProductInfo;

        internal ZenbeVia.Windows.Forms.Label label45;

        internal ZenbeVia.Windows.Forms.Label label46;

        internal ZenbeVia.Windows.Forms.DataGridView dgvSalesDetails;

        internal ZenbeVia.Windows.Forms.DataGridView dgvPurchaseDetails;

        internal ZenbeVia.Windows.Forms.Button btnCLosePnlProductInfo;

        internal ZenbeVia.Windows.Forms.CheckBox chkShowSelectedPartyDetailsOnly;

        internal System.Windows.Forms.ToolStripButton toolStripButton1;

        internal ZenbeVia.Windows.Forms.Label lblLedgerBal;

        internal System.Windows.Forms.ToolStripButton tspSearch;

        internal ZenbeVia.Windows.Forms.Panel pnlSearch;

        internal ZenbeVia.Windows.Forms.TextBox txtFindBarcode;

        internal ZenbeVia.Windows.Forms.Label lblFindBarcode;

        internal ZenbeVia.Windows.Forms.Label lblGrandTotalFC;

        internal ZenbeVia.Windows.Forms.Label lblTotFC;

        internal ZenbeVia.Windows.Forms.CheckBox chkShowPurchaserOnlyInPurchaser;

        /// <summary>
        /// The combo type name starts with a lowercase letter, costCenterCombo, exactly as
        /// declared.
        /// </summary>
        internal ZenleTo.costCenterCombo cbCostCentre;

        internal ZenbeVia.Windows.Forms.Label lblCostCentre;

        internal ZenbeVia.Windows.Forms.Button btnApplydiscountstoItems;

        internal ZenbeVia.Windows.Forms.CheckBox chkSetDefaultQty;

        internal ZenbeVia.Windows.Forms.CheckBox chkTemporaryVATNumber;

        internal ZenbeVia.Windows.Forms.TextBox txtVatNumber;

        internal System.Windows.Forms.ToolStripMenuItem pendingPurchaseOrderListToolStripMenuItem;

        internal ZenbeVia.Windows.Forms.CheckBox chkIsLocked;

        internal ZenbeVia.Windows.Forms.CheckBox chkUseSupplierProductCode;

        internal ZenbeVia.Windows.Forms.Panel pnlBatchUnitDetails;

        internal ZenbeVia.Windows.Forms.DataGridView dgvProductUnitDetails;

        internal System.Windows.Forms.ToolStripMenuItem removeBlankRowsToolStripMenuItem;

        internal ZenleTo.ProjectCombo cbProject;

        internal ZenbeVia.Windows.Forms.Label lblProject;

        internal ZenbeVia.Windows.Forms.CheckBox chkSelectDebitAccount;

        /// <summary>
        /// Uses the same AccLedgerCombo type as cbParty, so both offer the same combo behaviour for
        /// ledgers.
        /// </summary>
        internal ZenleTo.AccLedgerCombo cbDebitLedger;

        internal ZenbeVia.Windows.Forms.Button btnSortByRowNumber;

        internal ZenbeVia.Windows.Forms.CheckBox chkCodeSearch;

        internal System.Windows.Forms.ToolStripMenuItem prinInvoice2ToolStripMenuItem;

        internal System.Windows.Forms.ToolStripMenuItem printInvoice3ToolStripMenuItem;

        internal ZenbeVia.Windows.Forms.CheckBox ckbReverseCalculatefromGross;

        internal ZenbeVia.Windows.Forms.CheckBox ckbReverseCalculatefromTotal;

        internal ZenbeVia.Windows.Forms.CheckBox ckbTaxOnFreeItems;

        internal ZenbeVia.Windows.Forms.CheckBox chkTaxOnMRP;

        /// <summary>
        /// Declared as a TaxInfoLookupEdit, not a Label, despite the lbl prefix; lblTotTCS and
        /// lblprintCols below are likewise NumericTextBox controls.
        /// </summary>
        internal ZenleTo.TaxInfoLookupEdit lblTotTax;

        internal ZenbeVia.Windows.Forms.RLButton rlButton1;

        internal System.Windows.Forms.ToolStripMenuItem voucherPrifiexToolStripMenuItem;

        internal ZenbeVia.Windows.Forms.CheckBox chkEnableVrPrefix;

        internal ZenbeVia.Windows.Forms.Label lblCustomerType;

        internal ZenbeVia.Windows.Forms.Panel pnlLoadVoucher;

        internal System.Windows.Forms.ToolStripMenuItem createInvoiceFromOtherVoucherToolStripMenuItem;

        internal ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;

        /// <summary>
        /// A plain ZenbeVia ComboBox, unlike the ZenleTo combos used for parties, products and
        /// units.
        /// </summary>
        internal ZenbeVia.Windows.Forms.ComboBox CbSupplyType;

        internal ZenbeVia.Windows.Forms.CheckBox chkDummyBill;

        internal ZenbeVia.Windows.Forms.Button btnGRn;

        internal ZenbeVia.Windows.Forms.Panel pnlGRN;

        internal ZenbeVia.Windows.Forms.ClearButton clearButton2;

        internal ZenbeVia.Windows.Forms.Label label59;

        internal ZenbeVia.Windows.Forms.Label label60;

        internal ZenbeVia.Windows.Forms.Label label61;

        /// <summary>
        /// Same FormTypeCombo type as cbFormType, declared later.
        /// </summary>
        internal ZenleTo.FormTypeCombo cblgrn;

        internal ZenbeVia.Windows.Forms.CloseButton closeButton2;

        internal ZenbeVia.Windows.Forms.Button btnGRNload;

        /// <summary>
        /// txtVnber and txtPINo are IntegerTextBox controls, whereas txtPIVno is a plain TextBox.
        /// </summary>
        internal ZenbeVia.Windows.Forms.IntegerTextBox txtVnber;

        internal ZenbeVia.Windows.Forms.Label label63;

        internal ZenbeVia.Windows.Forms.Button btnExcel;

        internal ZenbeVia.Windows.Forms.ProgressBar progressBar1;

        /// <summary>
        /// A BackgroundWorker runs DoWork on a thread-pool thread, so controls such as progressBar1
        /// must not be touched from DoWork; ProgressChanged and RunWorkerCompleted are raised on
        /// the thread that called RunWorkerAsync when it has a synchronization context.
        /// </summary>
        internal System.ComponentModel.BackgroundWorker backgroundWorker1;

        internal ZenbeVia.Windows.Forms.Label label44;

        internal ZenbeVia.Windows.Forms.NumericTextBox lblTotTCS;

        internal ZenbeVia.Windows.Forms.Label label58;

        internal ZenbeVia.Windows.Forms.Label lblNetGrandTotal;

        internal ZenbeVia.Windows.Forms.NumericTextBox txtInvValue;

        internal ZenbeVia.Windows.Forms.Label label57;

        /// <summary>
        /// The only field typed from DevExpress; every other label on the form uses the ZenbeVia
        /// Label type.
        /// </summary>
        internal DevExpress.XtraEditors.LabelControl labelControl1;

        internal ZenbeVia.Windows.Forms.Button btnpnlclear;

        internal ZenbeVia.Windows.Forms.Button btnPnlClose;

        internal ZenbeVia.Windows.Forms.Label label47;

        internal ZenbeVia.Windows.Forms.Button btnloadAllVchr;

        /// <summary>
        /// cbprefix and cbvouchertype are plain ZenbeVia combo boxes, and txtpri below is also a
        /// ComboBox despite its txt prefix.
        /// </summary>
        internal ZenbeVia.Windows.Forms.ComboBox cbprefix;

        internal ZenbeVia.Windows.Forms.ComboBox cbvouchertype;

        internal ZenleTo.FormTypeCombo cbFormType;

        internal ZenbeVia.Windows.Forms.TextBox txtPIVno;

        internal ZenbeVia.Windows.Forms.Label label48;

        internal ZenbeVia.Windows.Forms.Label label49;

        internal ZenbeVia.Windows.Forms.Label label50;

        internal ZenbeVia.Windows.Forms.ComboBox txtpri;

        /// <summary>
        /// Field declaration order does not set column order in a grid; display order comes from
        /// the order columns are added and their DisplayIndex, so Units and MRP being declared last
        /// does not place them last.
        /// </summary>
        internal System.Windows.Forms.DataGridViewTextBoxColumn Units;

        internal System.Windows.Forms.DataGridViewTextBoxColumn MRP;

        /// <summary>
        /// A separate check box from chkDummyBill, with its own Checked value.
        /// </summary>
        internal ZenbeVia.Windows.Forms.CheckBox chkDummyBillWithInventory;

        internal ZenbeVia.Windows.Forms.NumericTextBox lblprintCols;

        /// <summary>
        /// The browse button, the file path box and the path link label are separate controls; none
        /// of them holds a file name until something assigns one.
        /// </summary>
        internal ZenbeVia.Windows.Forms.Button btnbrowse;

        internal ZenbeVia.Windows.Forms.TextBox txtFilePath;

        internal ZenbeVia.Windows.Forms.LinkLabel linklblpath;

        internal ZenbeVia.Windows.Forms.Button btnError;

        internal ZenbeVia.Windows.Forms.Button btnPdf;

        internal ZenleTo.BarcodeLabelComboDevExpress cbbarcodeLabelDevexpress;

        internal ZenbeVia.Windows.Forms.Label label51;

        internal ZenbeVia.Windows.Forms.Label label28;
    }
}
