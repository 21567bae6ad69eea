// User-action names the stock forms log through General.SaveUserActions. Value rule: a string constant is its name.
namespace ZenbeVia.Globalization
{
    public static partial class Resources
    {
        public const string UserActionLoad = "UserActionLoad";
        public const string UserActionOpeningStock = "UserActionOpeningStock";
    }
}
