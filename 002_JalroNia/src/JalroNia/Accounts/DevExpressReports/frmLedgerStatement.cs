/*
 * Shows a ledger statement report in a document viewer. Callers set Ledger, FromDate and ToDate,
 * then call SetValuesToControls with the data, which builds the report, hides its parameters and
 * renders it. The toolbar button opens the report from the latest such call in frmCustomeReport.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Accounts.DevExpressReports
{
    public partial class frmLedgerStatement : Form
    {
        public frmLedgerStatement()
        {
            InitializeComponent();
            Ledger = String.Empty;
            FromDate = DateTime.Today;
            ToDate = DateTime.Today;
        }

        public string Ledger;
        public DateTime FromDate;
        public DateTime ToDate;

        public void SetValuesToControls(DataTable dt)
        {
            rpt = new LedgerStatement();

            // Hides every report parameter so the viewer does not ask for values.
            foreach (DevExpress.XtraReports.Parameters.Parameter paremeter in rpt.Parameters)
            {
                paremeter.Visible = false;
            }
            // The public fields are read here, so set them before this call.
            rpt.FromDate = FromDate;
            rpt.ToDate = ToDate;
            rpt.Ledger = Ledger;

            rpt.showReport(dt);


            
            documentViewer1.DocumentSource = rpt;
            // Builds the pages that the viewer, already bound above, displays.
            rpt.CreateDocument();

        }

        private void frmLedgerStatement_Load(object sender, EventArgs e)
        {
            
        }

        LedgerStatement rpt;
        private void BarButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmCustomeReport newform = new frmCustomeReport(rpt);

            newform.Show();
        }
    }
}
