// Cheque status a new accounts voucher row starts with (ZenbeVia.CommonData, not in the first commit): the PDC
// voucher form sets the same field to "P" at the same point (rule 1).
namespace ZenbeVia
{
    public static partial class CommonData
    {
        public const string CHEQUESTATUS_PDC = "P";
    }
}
