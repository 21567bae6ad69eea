// CommonFunctions.NoNull, which frmTouchSales reads a voucher number through.
namespace ZenbeVia
{
    public static partial class CommonFunctions
    {
        /// <summary>Returns the value, or DefaultValue when the value is null or DBNull.</summary>
        public static object NoNull(object Value, object DefaultValue)
        {
            if (Value == null || Value == System.DBNull.Value) return DefaultValue;
            return Value;
        }
    }
}
