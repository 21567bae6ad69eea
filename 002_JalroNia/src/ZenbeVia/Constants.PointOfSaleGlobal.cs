// ZenbeVia constants frmPOSGlobal reads. Values: the literal frmPOSGlobal itself compares
// VOUCHERTYPE with or stores for the same voucher ("SO", "SALES", "Sales POS", "Sales Return"), "Dr"/"Cr" as the
// account forms set DrCr, "RETAIL" as the twin frmPOS compares BusinessType with; else the constant's own name.
namespace ZenbeVia
{
    public static partial class Constants
    {
        public static partial class VoucherType
        {
            public const string SalesOrder = "SO";
            public const string SalesReturn = "Sales Return";
            public const string SalesInvoice = "SALES";
            public const string SalesInvoiceNEW = "SalesInvoiceNEW";
            public const string RetailSales = "Sales POS";
            public const string PurchaseVoucher = "PurchaseVoucher";
        }

        public static partial class Tran
        {
            public const string Debit = "Dr";
            public const string Credit = "Cr";
        }

        public static partial class InventoryStatus
        {
            public const string Kit = "Kit";
            public const string NotAvailable = "NotAvailable";
        }

        public static partial class BuDonisnessType
        {
            public const string Retail = "RETAIL";
            public const string Hospital = "Hospital";
            public const string Laboratory = "Laboratory";
        }

        public static partial class Form
        {
            public const string SalesVoucher = "SalesVoucher";
        }
    }

    public static partial class MessageCatalog
    {
        public static partial class Common
        {
            public const string NO_ADD_RIGHTS = "NO_ADD_RIGHTS";
        }
    }
}

namespace ZenbeVia.Utility
{
    /// <summary>Digits of the number bases frmPOSGlobal prefixes to a cell's text before converting it to a number.</summary>
    public static partial class BaseConverter
    {
        public enum CharacterSet
        {
            ExtendedNumbric
        }

        public static class BaseA
        {
            static readonly string[] Digits = { "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ" };

            /// <summary>The zero digit of the given character set, so an empty cell converts to 0.</summary>
            public static string GetNumber(int characterSet)
            {
                return Digits[characterSet].Substring(0, 1);
            }
        }
    }
}
