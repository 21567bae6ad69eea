// Stands in for DevExpress.Export's export settings: whether exports write the document as laid out (WYSIWYG).
namespace DevExpress.Export
{
    public enum ExportType { Default, WYSIWYG }

    /// <summary>Process-wide export options. The stand-in's exports always write the laid-out document.</summary>
    public static class ExportSettings
    {
        public static ExportType DefaultExportType { get; set; }
    }
}
