// Names the sales return (global) pieces read. Grid columns and column names: the
// designer's column where the grid has it, else a column the grid does not show holding its own name;
// other constants hold their own names unless the code gives the value (noted).
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturnsGlobal
    {
        /// <summary>
        /// Opens the form for a new return (the touch menu's Return and Refund buttons): the full
        /// constructor with no voucher to load (number 0).
        /// </summary>
        public frmSalesReturnsGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
            : this(VoucherType, VouchePrefix, FormType, FormCode, Title, 0)
        {
        }

        /// <summary>
        /// Names of the grid columns the product search indexes.
        /// </summary>
        private static class Cols
        {
            /// <summary>
            /// The constants fall in two groups: those equal to a designer column's Name (for
            /// example "Discount", "HSNCODE", "IGSTPerc") and upper-case ones like this one that
            /// equal their own constant name. The string is not tied to the column field, so
            /// renaming a designer column silently breaks lookups in the first group.
            /// </summary>
            public const string ADDITIONAL_DISCOUNT = "ADDITIONAL_DISCOUNT";
            public const string CFORM_AMOUNT = "CFORM_AMOUNT";
            public const string DISCOUNT = "Discount";
            public const string FREIGHT = "FREIGHT";
            public const string HSN_CODE = "HSNCODE";
            /// <summary>
            /// Holds "IGST", the Name of the designer's IGST column, while IGST_RATE below points
            /// at the separate IGSTPerc column.
            /// </summary>
            public const string IGST_AMOUNT = "IGST";
            public const string IGST_RATE = "IGSTPerc";
            /// <summary>
            /// Shares the value "BarCode" with PRODUCT_BARCODE, so both reach the same column;
            /// changing one of them alone would split the lookups.
            /// </summary>
            public const string ITEM_BARCODE = "BarCode";
            public const string ITEM_NAME = "Product";
            /// <summary>
            /// Same value as ITEM_BARCODE, so the two names are interchangeable for any name-based
            /// lookup.
            /// </summary>
            public const string PRODUCT_BARCODE = "BarCode";
            public const string PRODUCT_BATCH_ID = "ProductBatchID";
            public const string PRODUCT_ID = "ProductID";
            public const string PRODUCT_MRP = "MRP";
            /// <summary>
            /// Holds "PurchasePrice", which matches the Name of the designer's PurchasePrice
            /// column.
            /// </summary>
            public const string PURCHASE_UNIT_PRICE = "PurchasePrice";
            public const string PURCHASE_UOM = "PURCHASE_UOM";
            public const string QUANTITY = "QUANTITY";
            public const string SALES_ADD_TAX_AMOUNT = "SALES_ADD_TAX_AMOUNT";
            public const string SALES_CESSRATE = "CessPerc";
            public const string SALES_CESS_ACT_VALUEPERQTY = "SALES_CESS_ACT_VALUEPERQTY";
            public const string SALES_STATECESSRATE = "SALES_STATECESSRATE";
            public const string SALES_STATE_CESS_ACT_VALUEPERQTY = "SALES_STATE_CESS_ACT_VALUEPERQTY";
            /// <summary>
            /// The tax-rate lookup lands on VatPerc. The amount lookups in SALES_TAX_AMOUNT and
            /// VAT_AMOUNT both land on VatAmount.
            /// </summary>
            public const string SALES_TAXRATE = "VatPerc";
            /// <summary>
            /// Same value as VAT_AMOUNT, so either constant finds the one VatAmount column.
            /// </summary>
            public const string SALES_TAX_AMOUNT = "VatAmount";
            public const string SALES_UNIT_PRICE_DISCOUNT = "SALES_UNIT_PRICE_DISCOUNT";
            public const string SALES_UNIT_PRICE_EXCLUDE_TAX = "SALES_UNIT_PRICE_EXCLUDE_TAX";
            /// <summary>
            /// Holds "RatePlusTax". colRateInclusiveTax reaches that same designer column through
            /// the field instead of by name.
            /// </summary>
            public const string SALES_UNIT_PRICE_INCLUDE_TAX = "RatePlusTax";
            public const string SALES_UOM = "SALES_UOM";
            public const string TAXABLE = "TAXABLE";
            /// <summary>
            /// "UnitID" differs from the hidden UnitsID column declared further down; they are two
            /// separate columns with two separate names.
            /// </summary>
            public const string UNIT_ID = "UnitID";
            public const string UNIT_NAME = "Unit";
            public const string UNIT_PRICE = "UnitPrice";
            public const string VAT_AMOUNT = "VatAmount";
        }

        // Grid columns the barcode loader indexes, as the designer names them.
        private DataGridViewColumn colBarCode { get { return BarCode; } }
        /// <summary>
        /// Each property reads the designer field on every call, so it returns null if used before
        /// InitializeComponent assigns that field. It also follows any later reassignment of the
        /// field.
        /// </summary>
        private DataGridViewColumn colProductCode { get { return PCode; } }
        /// <summary>
        /// Product is also the value of Cols.ITEM_NAME, so the name-based and field-based routes
        /// meet on one column.
        /// </summary>
        private DataGridViewColumn colProductName { get { return Product; } }
        private DataGridViewColumn colProductDescription { get { return ProductDescription; } }
        /// <summary>
        /// Reaches the same column that Cols.IGST_RATE finds by name.
        /// </summary>
        private DataGridViewColumn colIGSTTaxRate { get { return IGSTPerc; } }
        private DataGridViewColumn colSGSTTaxRate { get { return SGSTPerc; } }
        private DataGridViewColumn colCGSTTaxRate { get { return CGSTPerc; } }
        /// <summary>
        /// Reaches the same column that Cols.SALES_CESSRATE finds by name.
        /// </summary>
        private DataGridViewColumn colCessTaxRate { get { return CessPerc; } }
        private DataGridViewColumn colRateInclusiveTax { get { return RatePlusTax; } }
        private DataGridViewColumn colUnitOfMeasurement { get { return Unit; } }
        private DataGridViewColumn colWarehouse { get { return WarehouseID; } }
        /// <summary>
        /// Cols has no constant for TaxCategoryID or WarehouseID, so these properties are the shown
        /// way to reach those two designer columns.
        /// </summary>
        private DataGridViewColumn colTaxCategory { get { return TaxCategoryID; } }

        // Columns this grid has no counterpart for.
        private readonly DataGridViewTextBoxColumn triggerResource = new DataGridViewTextBoxColumn { Name = "triggerResource" };
        /// <summary>
        /// Each of these columns is created when the form instance is built, before any constructor
        /// body runs, and its Name is set equal to its field name. A column that belongs to no grid
        /// has a null DataGridView and an Index of -1, so a cell read through its Index gets -1
        /// until the column is added to a grid.
        /// </summary>
        private readonly DataGridViewTextBoxColumn ItemID = new DataGridViewTextBoxColumn { Name = "ItemID" };
        private readonly DataGridViewTextBoxColumn BatchID = new DataGridViewTextBoxColumn { Name = "BatchID" };
        /// <summary>
        /// Named "UnitsID", which is distinct from both the designer's UnitID column and
        /// Cols.UNIT_ID.
        /// </summary>
        private readonly DataGridViewTextBoxColumn UnitsID = new DataGridViewTextBoxColumn { Name = "UnitsID" };
        private readonly DataGridViewTextBoxColumn txtQuantiy = new DataGridViewTextBoxColumn { Name = "txtQuantiy" };
        private readonly DataGridViewTextBoxColumn txtFree = new DataGridViewTextBoxColumn { Name = "txtFree" };
        private readonly DataGridViewTextBoxColumn Rate = new DataGridViewTextBoxColumn { Name = "Rate" };
        private readonly DataGridViewTextBoxColumn btnIMEI = new DataGridViewTextBoxColumn { Name = "btnIMEI" };
        private readonly DataGridViewTextBoxColumn IMEI = new DataGridViewTextBoxColumn { Name = "IMEI" };
        private readonly DataGridViewTextBoxColumn btnSINO = new DataGridViewTextBoxColumn { Name = "btnSINO" };
        private readonly DataGridViewTextBoxColumn txtAvlQuan = new DataGridViewTextBoxColumn { Name = "txtAvlQuan" };
        private readonly DataGridViewTextBoxColumn rateIncludingTax = new DataGridViewTextBoxColumn { Name = "rateIncludingTax" };
        private readonly DataGridViewTextBoxColumn txtDiscount = new DataGridViewTextBoxColumn { Name = "txtDiscount" };
        private readonly DataGridViewTextBoxColumn txtTotal = new DataGridViewTextBoxColumn { Name = "txtTotal" };
        private readonly DataGridViewTextBoxColumn cboUnits = new DataGridViewTextBoxColumn { Name = "cboUnits" };
        private readonly DataGridViewTextBoxColumn txtDescription = new DataGridViewTextBoxColumn { Name = "txtDescription" };
        private readonly DataGridViewTextBoxColumn txtTaxAmount = new DataGridViewTextBoxColumn { Name = "txtTaxAmount" };
        private readonly DataGridViewTextBoxColumn txtTaxRate = new DataGridViewTextBoxColumn { Name = "txtTaxRate" };
        private readonly DataGridViewTextBoxColumn txtTaxableamount1 = new DataGridViewTextBoxColumn { Name = "txtTaxableamount1" };
        private readonly DataGridViewTextBoxColumn txtVATRate = new DataGridViewTextBoxColumn { Name = "txtVATRate" };
        private readonly DataGridViewTextBoxColumn txtTaxableamount = new DataGridViewTextBoxColumn { Name = "txtTaxableamount" };
        private readonly DataGridViewTextBoxColumn cBOJobCategory = new DataGridViewTextBoxColumn { Name = "cBOJobCategory" };
        /// <summary>
        /// colQty is a separate object from the designer's Qty column, so a value set on one is not
        /// seen on the other.
        /// </summary>
        private readonly DataGridViewTextBoxColumn colQty = new DataGridViewTextBoxColumn { Name = "colQty" };
        private readonly DataGridViewTextBoxColumn colOtherTaxRate = new DataGridViewTextBoxColumn { Name = "colOtherTaxRate" };
        private readonly DataGridViewTextBoxColumn colProductGroup = new DataGridViewTextBoxColumn { Name = "colProductGroup" };
        private readonly DataGridViewTextBoxColumn colProductGroupId = new DataGridViewTextBoxColumn { Name = "colProductGroupId" };
        /// <summary>
        /// The Clm-prefixed columns likewise hold their own names. They are instance fields, so
        /// each open form has its own set.
        /// </summary>
        private readonly DataGridViewTextBoxColumn ClmBookedAs = new DataGridViewTextBoxColumn { Name = "ClmBookedAs" };
        private readonly DataGridViewTextBoxColumn ClmCreditExcessFreeQty = new DataGridViewTextBoxColumn { Name = "ClmCreditExcessFreeQty" };
        private readonly DataGridViewTextBoxColumn ClmCreditExcessQty = new DataGridViewTextBoxColumn { Name = "ClmCreditExcessQty" };
        private readonly DataGridViewTextBoxColumn ClmDocketCountDelivery = new DataGridViewTextBoxColumn { Name = "ClmDocketCountDelivery" };
        private readonly DataGridViewTextBoxColumn ClmDocketNo = new DataGridViewTextBoxColumn { Name = "ClmDocketNo" };
        private readonly DataGridViewTextBoxColumn ClmDrCr = new DataGridViewTextBoxColumn { Name = "ClmDrCr" };
        private readonly DataGridViewTextBoxColumn ClmLedger = new DataGridViewTextBoxColumn { Name = "ClmLedger" };
        private readonly DataGridViewTextBoxColumn ClmLiveFreeStock = new DataGridViewTextBoxColumn { Name = "ClmLiveFreeStock" };
        private readonly DataGridViewTextBoxColumn ClmReplaceFreeQty = new DataGridViewTextBoxColumn { Name = "ClmReplaceFreeQty" };
        private readonly DataGridViewTextBoxColumn ClmReplaceQty = new DataGridViewTextBoxColumn { Name = "ClmReplaceQty" };
        private readonly DataGridViewTextBoxColumn ClmStockQty = new DataGridViewTextBoxColumn { Name = "ClmStockQty" };
        private readonly DataGridViewTextBoxColumn JobCategoryID = new DataGridViewTextBoxColumn { Name = "JobCategoryID" };
        private readonly DataGridViewTextBoxColumn LiveStock = new DataGridViewTextBoxColumn { Name = "LiveStock" };
        private readonly DataGridViewTextBoxColumn ReferenceDetailID = new DataGridViewTextBoxColumn { Name = "ReferenceDetailID" };
        private readonly DataGridViewTextBoxColumn ReferenceVoucherNumberingID = new DataGridViewTextBoxColumn { Name = "ReferenceVoucherNumberingID" };
        private readonly DataGridViewTextBoxColumn ReferenceVoucherTypeID = new DataGridViewTextBoxColumn { Name = "ReferenceVoucherTypeID" };
        private readonly DataGridViewTextBoxColumn cBoJOBOrder = new DataGridViewTextBoxColumn { Name = "cBoJOBOrder" };
        private readonly DataGridViewTextBoxColumn clmLocation = new DataGridViewTextBoxColumn { Name = "clmLocation" };
        private readonly DataGridViewTextBoxColumn cBoTaxName = new DataGridViewTextBoxColumn { Name = "cBoTaxName" };
        private readonly DataGridViewTextBoxColumn cBoTaxType = new DataGridViewTextBoxColumn { Name = "cBoTaxType" };

        /// <summary>
        /// Prefixed to a combo value before conversion (the twin frmSalesReturns prefixes "").
        /// </summary>
        private const string app_QueryString = "";
        /// <summary>
        /// The empty value a cleared cell takes, also used as the default number format.
        /// </summary>
        private const string app_NullValue = "";
        /// <summary>
        /// Direction GetNextVisibleColumn moves in after the product name ("R", to the right).
        /// </summary>
        private const string SEARCH_COLUMN = "R";
        // Columns of the product lookup grid.
        private const string cCOL_EAN = "cCOL_EAN";
        /// <summary>
        /// Like cCOL_EAN, each of these equals its own name. A lookup grid resolves them only if
        /// its columns carry exactly these Names.
        /// </summary>
        private const string cCOL_HSN_CODE = "cCOL_HSN_CODE";
        private const string cCOL_ITEM_NAME = "cCOL_ITEM_NAME";
        private const string cCOL_PRODUCT_ID = "cCOL_PRODUCT_ID";

        /// <summary>
        /// Name the save log records the return under: the form's caption.
        /// </summary>
        private string FormName { get { return this.Text; } }

        /// <summary>
        /// Voucher-type keys whose values equal their constant names, so a comparison against one
        /// matches only that exact text.
        /// </summary>
        private static class InvTransMaster
        {
            public const string VOUCHERTYPE_RETURN_ESTIMATE = "VOUCHERTYPE_RETURN_ESTIMATE";
            public const string VOUCHERTYPE_JOB_RETURN = "VOUCHERTYPE_JOB_RETURN";
        }

        /// <summary>
        /// Text put before a grid value when it is converted to a number: the grid's tax-rate and
        /// price cells hold plain numbers, so nothing is put before them.
        /// </summary>
        private string GetTaxRatePropertyNameByValue(string GridName)
        {
            // The GridName argument is ignored. Every caller gets an empty prefix, so the text
            // that is converted is just the cell value.
            return string.Empty;
        }

        /// <summary>
        /// Product-field counterpart of the method above; it also ignores GridName.
        /// </summary>
        private string GetProductfieldPropertyNameByValue(string GridName)
        {
            // The result is the same empty prefix whatever grid name is passed in.
            return string.Empty;
        }

        /// <summary>
        /// Holds "CREDIT_NOTE" as its own name, the same pattern InvTransMaster uses.
        /// </summary>
        private static class Voucher
        {
            public const string CREDIT_NOTE = "CREDIT_NOTE";
        }
    }
}
