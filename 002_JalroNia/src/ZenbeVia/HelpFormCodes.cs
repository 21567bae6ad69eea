// Action texts ImportExcel logs through SaveUserActions. Value rule: each its name.
namespace ZenbeVia
{
    public static partial class HelpFormCodes
    {
        public static partial class Tools
        {
            public const string FormName = "FormName";
            public const string ImportExcel = "ImportExcel";
        }

        public static partial class MasterOthers
        {
            public const string FormName = "FormName";
            public const string ImportExcel = "ImportExcel";
        }
    }
}
