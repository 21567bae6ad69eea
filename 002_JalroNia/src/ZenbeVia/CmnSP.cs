// Stored-procedure and parameter names the month-wise sales report passes to ZenbeVia.DB.
// Values as ZenbeVia/ProcedureNames.cs: a parameter is "@" + the name after PARA_, a procedure is named as its constant.
namespace ZenbeVia
{
    public static partial class CmnSP
    {
        public const string PARA_BRANCH = "@BRANCH";
        public const string PARA_FROM_DATE = "@FROM_DATE";
        public const string PARA_TO_DATE = "@TO_DATE";
        public const string PARA_REPORT_TYPE = "@REPORT_TYPE";
        public const string SP_REP_SALES_SUMMARY = "SP_REP_SALES_SUMMARY";
    }
}
