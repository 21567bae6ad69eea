// ZenbeVia names the global sales invoice reads. Values: the code's own literals
// (twin forms and this form's reset); the edition test from the business types the code compares against.
namespace ZenbeVia
{
    public static partial class Settings
    {
        public static partial class MainSettings
        {
            /// <summary>Code of each transaction type, its number as text. The sales invoice prefixes the default
            /// sales account with the first character of type 1, as its reset and the delivery challan prefix "1".</summary>
            public static string[] TransactionTypeMaster = { "0", "1" };
        }
    }

    public static partial class GlobalMethods
    {
        /// <summary>True when the business type set is the pharmacy or the iPhone (mobile shop) edition.</summary>
        public static bool IsPharmacyEditionORIphone
        {
            get
            {
                string type = Settings.MainSettings.BusinessType ?? "";
                return type.Equals("PHARMACY", System.StringComparison.OrdinalIgnoreCase)
                    || type.Equals("IPHONE", System.StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
