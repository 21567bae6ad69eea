// UserRights.HasAddRight called with a numeric form code (frmTouchSales); the code is checked as its text.
namespace ZenbeVia
{
    public partial class UserRights
    {
        public static bool HasAddRight(int FormCode)
        {
            return HasAddRight(FormCode.ToString());
        }
    }
}
