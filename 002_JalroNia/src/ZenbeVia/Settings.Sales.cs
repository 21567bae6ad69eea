// ZenbeVia.Settings values the sales forms read and nothing loads.
namespace ZenbeVia
{
    public static partial class Settings
    {
        public static partial class MainSettings
        {
            /// <summary>Folder of the logo and sound files, "" for the working folder (frmSalesOrder looks for
            /// RATECONFIRMATION.wav there).</summary>
            public static string LogoPath = "";

            /// <summary>Format of the amounts the forms show: the numeric format of the set decimal points.</summary>
            public static string AmountFormat
            {
                get { return General.GetNumericFormat(); }
            }

            /// <summary>Format of the quantities the forms show: the numeric format of the set decimal points.</summary>
            public static string QuantityFormat
            {
                get { return General.GetNumericFormat(); }
            }
        }

        public static partial class InventorySettings
        {
            /// <summary>Options the delivery challan/return read and no settings row loads yet: off / no display format.</summary>
            public static bool MaintainSchemeOnlyForSales = false;
            public static string ProductDisplayFormat = "";
            public static bool IncrementOnNumericPart = false;
        }

        public static partial class AccountsSettings
        {
            /// <summary>The date the forms store for "no date" (the sales-receipt form posts "2000-01-01" as
            /// the bank date of an uncleared entry).</summary>
            public static string NullDate = "2000-01-01";
        }
    }
}
