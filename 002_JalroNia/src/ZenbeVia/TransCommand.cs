// Action name frmTouchSalesGlobal logs its loads under (ZenbeVia.TransCommand); a
// string constant holds its own name.
namespace ZenbeVia
{
    public static partial class TransCommand
    {
        public const string Select = "Select";
    }
}
