// Message texts the sales/service forms show through ZenbeVia.Messages; each holds
// its own name (no literal in the code gives the text).
namespace ZenbeVia
{
    public partial class Messages
    {
        /// <summary>
        /// These are static fields, not constants: each is read at run time, so an assignment to
        /// one from anywhere changes what every later reader sees, and none of them can serve as a
        /// case label.
        /// </summary>
        public static string invTrans = "invTrans";
        public static string serviceWarranty = "serviceWarranty";
        public static string serviceNonWarranty = "serviceNonWarranty";
        public static string deleted = "deleted";
        public static string INFORMATION = "INFORMATION";
        public static string WARNING = "WARNING";
        public static string QUESTION = "QUESTION";
        public static string SYNC_MESSAGE = "SYNC_MESSAGE";
        public static string LOCK_MESSAGE = "LOCK_MESSAGE";
        /// <summary>
        /// LOCK_MESSAGE_TITLE is a separate field from LOCK_MESSAGE; like every field here, its
        /// value is exactly its own name, upper case included.
        /// </summary>
        public static string LOCK_MESSAGE_TITLE = "LOCK_MESSAGE_TITLE";
        public static string EDIT_NON_EDIT_MESSAGE1 = "EDIT_NON_EDIT_MESSAGE1";
        public static string EDIT_NON_EDIT_MESSAGE2 = "EDIT_NON_EDIT_MESSAGE2";
        public static string EDIT_NON_EDIT_MESSAGE3 = "EDIT_NON_EDIT_MESSAGE3";
        public static string EDIT_NON_EDIT_MESSAGEA1 = "EDIT_NON_EDIT_MESSAGEA1";
        public static string PRINT_CHECK_MESSAGE = "PRINT_CHECK_MESSAGE";
        public static string CANNOT_BEGIN_SAVE = "CANNOT_BEGIN_SAVE";
    }
}
