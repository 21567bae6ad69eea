using DevExpress.XtraReports.UI;

namespace JalroNia.Accounts.DevExpressReports
{
    /// <summary>
    /// The report (template) designer window: it holds the report it is given (for example the
    /// ledger statement just built) and shows its document; opened from the menu it starts empty.
    /// </summary>
    public partial class frmCustomeReport : ZenbeVia.Windows.Forms.Form
    {
        public frmCustomeReport()
        {
            InitializeComponent();
        }

        public frmCustomeReport(XtraReport Report)
            : this()
        {
            if (Report == null)
                return;
            documentViewer.DocumentSource = Report;
            Report.CreateDocument();
        }
    }
}
