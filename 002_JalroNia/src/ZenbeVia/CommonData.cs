// Cheque status a new accounts voucher row starts with (ZenbeVia.CommonData): the PDC
// voucher form sets the same field to "P" at the same point.
namespace ZenbeVia
{
    public static partial class CommonData
    {
        public const string CHEQUESTATUS_PDC = "P";
    }
}
