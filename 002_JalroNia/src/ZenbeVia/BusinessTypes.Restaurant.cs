// Business type names the code compares MainSettings.BusinessType against.
// Values: the literal the code compares the same setting with (frmMainGlobal: "RESTAURANT").
namespace ZenbeVia
{
    public static partial class BusinessTypes
    {
        public const string RESTAURANT = "RESTAURANT";
    }
}
