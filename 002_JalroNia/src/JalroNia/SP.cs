// Codes, procedure and parameter names that frmEmployeeDetailsView reads from JalroNia.SP.
// Value rule: a code or procedure is named as its constant, a parameter is "@" + its name.
namespace JalroNia
{
    public static partial class SP
    {
        public static partial class ReportCodes
        {
            public const string EMPLOYEE_DETAILS_REPORT_CODE = "EMPLOYEE_DETAILS_REPORT_CODE";
        }

        public static partial class ControlCodes
        {
            public const string GENERAL_CONFIGURATION_CONTROL_CODE = "GENERAL_CONFIGURATION_CONTROL_CODE";
        }

        public static partial class GridViewCodes
        {
            public const string EMPLOYEE_DETAILS_GRIDVIEW_CODE = "EMPLOYEE_DETAILS_GRIDVIEW_CODE";
        }

        public static partial class StoredProcedureNames
        {
            public const string HR_GET_EMPLOYEEDETAILS_REPORT = "HR_GET_EMPLOYEEDETAILS_REPORT";
        }

        public static partial class StoredProcedureParameterNAMES
        {
            public const string BRANCH_ID = "@BRANCH_ID";
            public const string EMP_ID = "@EMP_ID";
        }
    }
}
