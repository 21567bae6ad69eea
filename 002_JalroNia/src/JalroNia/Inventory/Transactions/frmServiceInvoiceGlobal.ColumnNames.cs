// Names frmServiceInvoiceGlobal reads. Grid-column names take the Name of the designer column
// of dgvInventory they index (iBARCODE is BarCode, iCID the UnitID cell the price-category discount takes, the
// Inv_Detail rate column UnitPrice, ...); one with no such column holds its own name (Inv_Detail's, as in a typed
// data table, without the "Column" suffix). The unique-code prefixes are the "0" the twin forms put before a number
// they convert; the business types are the literals the other forms compare BusinessType against.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceInvoiceGlobal
    {
        /// <summary>
        /// Each field is a standalone DataColumn built from a name alone and added to no DataTable,
        /// so only its ColumnName carries meaning. Being static readonly, the same instances serve
        /// every open frmServiceInvoiceGlobal.
        /// </summary>
        private static class Inv_Detail
        {
            /// <summary>
            /// Field names often differ from the column they name: itemcodeColumn reads "PCode",
            /// givenamountColumn reads "RatePlusTax" and NetTaxableColumn reads "Gross", so look up
            /// the string, not the field name, when matching a grid or row column.
            /// </summary>
            public static readonly System.Data.DataColumn itemcodeColumn = new System.Data.DataColumn("PCode");
            public static readonly System.Data.DataColumn vatpercColumn = new System.Data.DataColumn("VatPerc");
            public static readonly System.Data.DataColumn TaxPercColumn = new System.Data.DataColumn("TaxPerc");
            public static readonly System.Data.DataColumn ExcisePercColumn = new System.Data.DataColumn("ExcisePerc");
            public static readonly System.Data.DataColumn ShippingPercColumn = new System.Data.DataColumn("ShippingPerc");
            public static readonly System.Data.DataColumn billdiscountColumn = new System.Data.DataColumn("billdiscount");
            public static readonly System.Data.DataColumn billdisnetperColumn = new System.Data.DataColumn("billdisnetper");
            public static readonly System.Data.DataColumn OtherExpAmountColumn = new System.Data.DataColumn("OtherExpAmount");
            /// <summary>
            /// VatColumn ("Vat") and vatColumn ("VatAmount") differ only in case but name different
            /// columns, so an edit must use the exact spelling of the one it means.
            /// </summary>
            public static readonly System.Data.DataColumn VatColumn = new System.Data.DataColumn("Vat");
            public static readonly System.Data.DataColumn ExciseDutyColumn = new System.Data.DataColumn("ExciseDuty");
            public static readonly System.Data.DataColumn ShipingAmountColumn = new System.Data.DataColumn("ShipingAmount");
            public static readonly System.Data.DataColumn CessAmountColumn = new System.Data.DataColumn("CessAmt");
            public static readonly System.Data.DataColumn FreightAmountColumn = new System.Data.DataColumn("FreightAmount");
            public static readonly System.Data.DataColumn givenamountColumn = new System.Data.DataColumn("RatePlusTax");
            public static readonly System.Data.DataColumn rateColumn = new System.Data.DataColumn("UnitPrice");
            public static readonly System.Data.DataColumn quantityColumn = new System.Data.DataColumn("Qty");
            public static readonly System.Data.DataColumn discountamountColumn = new System.Data.DataColumn("Discount");
            public static readonly System.Data.DataColumn discountperColumn = new System.Data.DataColumn("DiscPerc");
            public static readonly System.Data.DataColumn NetTaxableColumn = new System.Data.DataColumn("Gross");
            public static readonly System.Data.DataColumn VATInvolveUnitColumn = new System.Data.DataColumn("VATInvolveUnit");
            public static readonly System.Data.DataColumn vatColumn = new System.Data.DataColumn("VatAmount");
            public static readonly System.Data.DataColumn netamountColumn = new System.Data.DataColumn("netamount");
            public static readonly System.Data.DataColumn totalvalueColumn = new System.Data.DataColumn("Total");
            public static readonly System.Data.DataColumn netvalueColumn = new System.Data.DataColumn("NetValue");
            /// <summary>
            /// DiscountAmountColumn ("DiscountAmount") and discountamountColumn ("Discount") are
            /// distinct columns despite their near-identical field names.
            /// </summary>
            public static readonly System.Data.DataColumn DiscountAmountColumn = new System.Data.DataColumn("DiscountAmount");
            public static readonly System.Data.DataColumn deleteimageColumn = new System.Data.DataColumn("RemoveCol");
        }

        /// <summary>
        /// Several constants repeat names Inv_Detail also holds: iPRODUCTCODE and itemcodeColumn
        /// are both "PCode", and iQTY, iPRICE, iDISCOUNT and iTAXPERCENTAGE ("VatPerc") match
        /// quantity, rate, discount and vatperc. Renaming one of these columns means changing both
        /// places.
        /// </summary>
        private const string iBARCODE = "BarCode";
        private const string iPRODUCTCODE = "PCode";
        private const string iPRODUCTID = "ProductID";
        private const string iNEWBARCODE = "NEWBARCODE";
        private const string iPRODUCTNAME = "Product";
        private const string iSALESRATEAFTERTAX = "RatePlusTax";
        private const string iHSNCODE = "HSNCODE";
        /// <summary>
        /// iREMARKS names the "ProductDescription" column, while iREMARKS1 holds its own name.
        /// </summary>
        private const string iREMARKS = "ProductDescription";
        private const string iCREDITTPDAYS = "CREDITTPDAYS";
        private const string iCESSPERCENTAGE = "CessPerc";
        private const string iQTY = "Qty";
        private const string iUNIT = "Unit";
        private const string iMRP = "MRP";
        private const string iPRICE = "UnitPrice";
        private const string iDISCOUNT = "Discount";
        private const string iCID = "UnitID";
        private const string iSCHEMEPERCENTAGE = "SCHEMEPERCENTAGE";
        private const string iSTOCKBALANCE = "STOCKBALANCE";
        private const string iREMARKS1 = "REMARKS1";
        private const string iCSTPERCENTAGE = "CSTPERCENTAGE";
        private const string iTAXPERCENTAGE = "VatPerc";
        private const string iSALESRATE = "SALESRATE";
        private const string iSALESPRICE = "SalesPrice";

        /// <summary>
        /// CommonFields repeats three names the i-constants already hold (BarCode, Product,
        /// ProductID); Warehouse has no i-constant counterpart here.
        /// </summary>
        private static class CommonFields
        {
            public const string Barcode = "BarCode";
            public const string Product = "Product";
            public const string ProductID = "ProductID";
            public const string Warehouse = "Warehouse";
        }

        /// <summary>
        /// All three prefixes hold the same "0"; as separate constants, changing one leaves the
        /// other two as they are.
        /// </summary>
        private static class UniqueCodes
        {
            public const string PRODUCTUNIQUECODE = "0";
            public const string WAREHOUSEUNIQUECODE = "0";
            public const string LEDGERUNIQUECODE = "0";
        }

        /// <summary>
        /// The two literals differ in case ("Retail" against the all-capital "TEXTILE"), so each
        /// must keep its exact spelling to match the BusinessType values it is compared against.
        /// </summary>
        private const string BUSINESSTYPE_RETAIL = "Retail";
        private const string BUSINESSTYPE_TEXTILES = "TEXTILE";
    }
}
