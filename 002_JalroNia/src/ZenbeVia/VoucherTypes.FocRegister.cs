// Voucher type codes and texts the FOC register dialog uses.
// Values: the codes are what the dialog reads back from its own items ("1: ...", "2: ..." split at ':');
// the texts hold their names.
namespace ZenbeVia
{
    public static partial class VoucherTypes
    {
        public const string JobInProcess = "1";
        public const string JobCompleted = "2";
        public const string JobInProcessText = "JobInProcessText";
        public const string JobCompletedText = "JobCompletedText";
    }
}
