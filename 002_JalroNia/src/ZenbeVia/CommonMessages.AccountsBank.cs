// Message texts FrmAccTransactionBank shows through ZenbeVia.CommonMessages and ZenbeVia.MessageRepository;
// each holds its own name (no literal in the code gives the text).
namespace ZenbeVia
{
    public static partial class CommonMessages
    {
        /// <summary>
        /// Each method takes no input and always returns the same literal, which matches its own
        /// name letter for letter. Being methods, they are called with parentheses, unlike the
        /// WARNING constant below.
        /// </summary>
        public static string DATAADDITION_NOT_ALLOWED_IN_SYNC_DATABASE() { return "DATAADDITION_NOT_ALLOWED_IN_SYNC_DATABASE"; }
        public static string SYNC_DB_ACTIONS() { return "SYNC_DB_ACTIONS"; }
        public static string UNABLE_TO_BEGINTRANS() { return "UNABLE_TO_BEGINTRANS"; }
        public static string PAYMENT_CONFIRMED_CANNOT_EDIT() { return "PAYMENT_CONFIRMED_CANNOT_EDIT"; }
        public static string PAYMENT_CONFIRMED_CANNOT_DELETE() { return "PAYMENT_CONFIRMED_CANNOT_DELETE"; }
        public static string TRANS_EDITING_NOT_ALLOWED() { return "TRANS_EDITING_NOT_ALLOWED"; }
        public static string TRANS_EDIT_NOTALLOWED_HEADER() { return "TRANS_EDIT_NOTALLOWED_HEADER"; }
        public static string TRANS_DATE_IS_CLSOED() { return "TRANS_DATE_IS_CLSOED"; }
        public const string WARNING = "WARNING";
    }

    public static partial class MessageRepository
    {
        public static partial class COMMON
        {
            /// <summary>
            /// MessageRepository and its nested classes are partial, so other files may add members
            /// to these same classes. A member name declared twice across the parts would not
            /// compile.
            /// </summary>
            public const string UNABLETOPROCESS = "UNABLETOPROCESS";
            public const string UNPAIDCHEQUE = "UNPAIDCHEQUE";
            public const string CASHBANKLEDGERFORGARVITOR = "CASHBANKLEDGERFORGARVITOR";
        }

        public static partial class FORMBANK
        {
            public const string SELECTLEDGER = "SELECTLEDGER";
        }

        public static partial class REPORTINGRATES
        {
            /// <summary>
            /// IN holds its own two-letter name.
            /// </summary>
            public const string IN = "IN";
        }

        public static partial class FORMAREAPROCESSING
        {
            public const string SUPPADVANCECHECK = "SUPPADVANCECHECK";
        }
    }
}

namespace ZenbeVia
{
    // Texts frmExcessOrShortageTransactions shows through ZenbeVia.Messages; each holds its own name.
    public partial class Messages
    {
        /// <summary>
        /// Unlike the constants above, these are writable static fields. Any code may assign new
        /// text to them, and every later reader sees that text for the rest of the process.
        /// </summary>
        public static string SomeThingWentWrongOnSave = "SomeThingWentWrongOnSave";
        public static string MsgLockTransaction = "MsgLockTransaction";
        public static string LockAccount = "LockAccount";
        public static string MsgDefaultShortageAccountnotfound = "MsgDefaultShortageAccountnotfound";
        public static string UpdateFailed = "UpdateFailed";
    }
}
