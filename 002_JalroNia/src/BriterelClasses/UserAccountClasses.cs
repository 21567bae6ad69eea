// Form code, voucher type names and message caption that frmDepreciationProcessing reads.
// Values: the journal voucher's type is "JV", as the accounts forms set AccTransactionMaster.VoucherType; the
// others their name.
namespace BriterelClasses
{
    public static partial class UserAccountClasses
    {
        public static partial class SYSForms
        {
            public const string Fam_DepreciationProcessing = "Fam_DepreciationProcessing";
        }

        public static partial class SYSMessages
        {
            public const string Err = "Err";
        }

        public static partial class VoucherType
        {
            public static class JournalVoucher
            {
                public const string name = "JV";
            }

            public static class FAM
            {
                public const string name = "FAM";
            }
        }
    }
}
