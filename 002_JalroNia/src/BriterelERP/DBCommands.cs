// Stored-procedure names that frmOnlinePaidService passes to ZenbeVia.DB.
// Value rule: a procedure is named as its constant.
namespace BriterelERP
{
    public static partial class DBCommands
    {
        /// <summary>
        /// Only the string value reaches the database, so renaming a constant leaves the procedure
        /// call unchanged, while editing a value must match the procedure's actual name.
        /// </summary>
        public const string OnlineServices___Insert_Online_Paid_Services = "OnlineServices___Insert_Online_Paid_Services";
        public const string OnlineServices___Online_Paid_Services_StatusCheck = "OnlineServices___Online_Paid_Services_StatusCheck";
        public const string OnlineServices___Update_Online_Paid_Service_Status_Backup = "OnlineServices___Update_Online_Paid_Service_Status_Backup";
        public const string OnlineServices___Select_Online_Paid_Services_ByStatus = "OnlineServices___Select_Online_Paid_Services_ByStatus";
        /// <summary>
        /// This name differs from the Backup procedure's only by that suffix, so swapping the two
        /// still compiles but calls the other procedure.
        /// </summary>
        public const string OnlineServices___Update_Online_Paid_Service_Status = "OnlineServices___Update_Online_Paid_Service_Status";
    }
}
