// Constants and settings frmStockTransaction reads from ZenbeVia.
// Values: the literal the code itself gives (TransactionInvoker's voucher type names, the form's own grid cell names,
// the "0" the form's own negative-stock checks compare the same setting with, frmsSalesToDamage's "Accepted");
// else a string constant holds its own name; settings that nothing loads start empty.
namespace ZenbeVia
{
    public static partial class BusinessTypes
    {
        public const string KiranaStore = "KiranaStore";
        public const string SmallRestaurant = "SmallRestaurant";
    }

    public static partial class DBIds
    {
        public const string ALNOTRADBID = "ALNOTRADBID";
        public const string VELVOZODDID = "VELVOZODDID";
        public const string GALVILINDBID = "GALVILINDBID";
    }

    public static partial class VchType
    {
        public const string INV_SHIPMENTISSUE = "INV_SHIPMENTISSUE";
        public const string INV_GATEPASSINWARD = "INV_GATEPASSINWARD";
        public const string INV_SHIPMENTINWARD = "INV_SHIPMENTINWARD";
        public const string INV_STOCKRETURN = "INV_STOCKRETURN";
        public const string INV_SHIPMENTRETURN = "INV_SHIPMENTRETURN";
        public const string INV_GATEPASSOUTWARD = "INV_GATEPASSOUTWARD";
        public const string INV_STOCKTRANSFERSALE = "INV_STOCKTRANSFERSALE";
    }

    /// <summary>Voucher types of the bulk stock movements.</summary>
    public static partial class ClsBulkConvert
    {
        public const string WAREHOUSEINWARD = "WAREHOUSEINWARD";
        public const string WAREHOUSETRANSFER = "WAREHOUSETRANSFER";
    }

    /// <summary>Columns of the stock transaction item grid: its designer's columns (the product code in "PCode", the
    /// quantity in "Qty"); a quantity is checked against "hidden_QuantityAvailable", as the form's own code reads it.</summary>
    public static partial class ClsInventoryDataGridView
    {
        public const string ItemCodeCol = "PCode";
        public const string ItemIDCol = "ProductID";
        public const string UnitIDCol = "UnitID";
        public const string TransQtyCol = "Qty";
        /// <summary>The available stock the entered quantity is checked against.</summary>
        public const string QuantityCol = "hidden_QuantityAvailable";
    }

    /// <summary>Voucher types and default warehouses of the stock in/out/transfer vouchers; the voucher types are
    /// the names TransactionInvoker opens the form under, the warehouse names are settings (empty until set).</summary>
    public static partial class StockVoucherSettings
    {
        public static partial class DEFAULT
        {
            public const string STOCK_TRANSFER_VOUCHER_TYPE = "StockTransfer";
        }

        public static partial class StockInVoucherDefault
        {
            public const string STOCKIN_TRANSACTION_TYPE = "StockTransferIn";
            public static string WAREHOUSE_NAME = "";
        }

        public static partial class StockOutVoucherDefault
        {
            public const string STOCKOUT_TRANSACTION_TYPE = "StockTransferOut";
            public static string WAREHOUSE_NAME = "";
        }

        public static partial class StockTransferVoucherDefault
        {
            public static string FROM_WAREHOUSE_NAME = "";
            public static string TO_WAREHOUSE_NAME = "";
        }
    }

    public static partial class Settings
    {
        /// <summary>Invoice printing style that prints on the target printer's page size.</summary>
        public const string PRINTINGSTYLEWITH_TARGETPAGESIZE = "PRINTINGSTYLEWITH_TARGETPAGESIZE";

        public static partial class MainSettings
        {
            /// <summary>Printer the target-page-size style prints on; empty (the default printer) until set.</summary>
            public static string InvoiceTargetPrinter = "";
        }

        public static partial class InventorySettings
        {
            /// <summary>Negative-stock option that blocks a transfer exceeding the stock ("0", as the form's
            /// other stock-transfer checks compare StockTransferNegativeStock).</summary>
            public const string NEGATIVESTOCK_VOILATE = "0";
        }
    }

    public static partial class General
    {
        /// <summary>GSTIN of the selected branch the e-way bill is made for; empty until set.</summary>
        public static string existSelectedBranchGSTIN = "";

        /// <summary>A date as the grids show it (GetDateFormat).</summary>
        public static string GetFormattedValue(System.DateTime Val)
        {
            return Val.ToString(GetDateFormat());
        }
    }
}

// Members frmOpeningStockGlobal reads: the product's own quantity decimals are off until set; the POS
// thermal printing style is the "Thermal 76" the code compares InvoicePrintingStyle with elsewhere.
namespace ZenbeVia
{
    public static partial class Settings
    {
        public static partial class InventorySettings
        {
            /// <summary>Format quantities with the product's own decimal places; off until set.</summary>
            public static bool UseProductDecimalPointsForQty = false;
        }
    }

    public static partial class ApplicationConstants
    {
        public const string INVOICE_PRINTINGSTYLE_POSTHERMAL = "Thermal 76";
    }
}
