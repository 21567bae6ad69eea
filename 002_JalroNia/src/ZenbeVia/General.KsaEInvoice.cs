// ZenbeVia.General members the KSA e-invoice (JalroNia/EInvoice/KSA/EInvoice.cs) reads.
namespace ZenbeVia
{
    public static partial class General
    {
        // An invoice XML that replaces the compliance test case when set; empty means the test case file is used.
        public static string TestInvoiceXml = "";
        // Whether every generated e-invoice is counted with the e-invoice API portal (consumption upload).
        public static bool EInvoiceConsumeRecordCount = true;
    }
}
