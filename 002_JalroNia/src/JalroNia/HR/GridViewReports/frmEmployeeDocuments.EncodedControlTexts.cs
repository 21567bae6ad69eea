// The encoded report and form codes frmEmployeeDocuments passes through ZenbeVia.General.Base64Decode. They
// are hidden strings: each holds the Base64 form of its placeholder ("<name>"), never the text.
namespace JalroNia.HR.GridViewReports
{
    public partial class frmEmployeeDocuments
    {
        private static class FormControls
        {
            public static class ControlText
            {
                public const string cEmployeeDocuments = "PGNFbXBsb3llZURvY3VtZW50cz4="; // "<cEmployeeDocuments>"
                public const string cHRRegisters = "PGNIUlJlZ2lzdGVycz4="; // "<cHRRegisters>"
            }
        }
    }
}
