// Members of ZenbeVia.Settings (TextBoxDescriptions, MainSettings, InventorySettings) that the sales forms
// read. Values: grid column names as the invoice designer names them, a file in the
// local system folder, the code's own mode values; texts hold their own names.
namespace ZenbeVia
{
    public static partial class Settings
    {
        /// <summary>
        /// Names of the sales invoice grid columns the detail save reads, as its designer names
        /// them; Color and the item code's "Status" column under their own names.
        /// </summary>
        public static partial class TextBoxDescriptions
        {
            public const string ItemCodeDescription = "PCode";
            public const string Quantity = "Qty";
            public const string Free = "Free";
            public const string UnitPrice = "UnitPrice";
            public const string Total = "Total";
            public const string Amount = "NetValue";
            public const string Description = "ProductDescription";
            public const string Color = "Color";
            public const string UnitCost = "Cost";
        }

        public static partial class MainSettings
        {
            /// <summary>
            /// File holding the tender dialog's Disc checkbox ("True"/"False"), in the local system
            /// folder like the other per-machine choices.
            /// </summary>
            public static string TenderSettingsFile
            {
                get { return General.LOCALSYSTEMFOLDER + "\\TenderSettings.txt"; }
            }

            /// <summary>
            /// Module the save log records an edit under (its own name).
            /// </summary>
            public static string ModuleID = "ModuleID";

            // Texts around the shift date in the date-change prompt (their own names).
            public static string SaveandCloseMessage = "SaveandCloseMessage";
            public static string TodayDateMessage = "TodayDateMessage";
            /// <summary>
            /// Text of the rate warning the sales invoice asks (its own name).
            /// </summary>
            public static string RateWarningMessage = "RateWarningMessage";
        }

        public static partial class InventorySettings
        {
            /// <summary>
            /// The default GiftOnBillingAs mode: "0", the product given free (mode "1" charges the
            /// special price).
            /// </summary>
            public const string GiftOnBillingAsDefault = "0";
        }
    }
}
