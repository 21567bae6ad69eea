// ZenbeVia.General members the branch-transfer forms read. INSERT,
// ACCCONTRAID_SALES, the settings-file name PSYS_SKIPBTO_MANDATORY, the database ids CynevioMBZ_ERP and SVCOMDB and
// the voucher type STOCK_TRANSFER_TO_BRANCH_SE hold their own names; SEPERATOR is the
// " , " that frmServiceInvoice puts between the parts of the same user-action text; DATASET is the folder (with its
// trailing separator) of the settings files, the application folder like INTERNAL_STORAGE_PATH.
namespace ZenbeVia
{
    public static partial class General
    {
        public const string INSERT = "INSERT";
        public const string SEPERATOR = " , ";
        public const string ACCCONTRAID_SALES = "ACCCONTRAID_SALES";
        public const string PSYS_SKIPBTO_MANDATORY = "PSYS_SKIPBTO_MANDATORY";
        public const string CynevioMBZ_ERP = "CynevioMBZ_ERP";
        public const string SVCOMDB = "SVCOMDB";
        public const string STOCK_TRANSFER_TO_BRANCH_SE = "STOCK_TRANSFER_TO_BRANCH_SE";

        public static string DATASET
        {
            get { return APPLICATIONFOLDER + "\\"; }
        }
    }
}
