/*
 * Collects a period, one GSTR1 section and three include/exclude options, then opens
 * frmGSTR1Report with them inside General.objFrmMain and closes itself. By default the period runs
 * from the first of the working month to the working date.
 */
using System;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the GSTR1 return: period and section. Opens the GSTR1 report of sales.
    /// </summary>
    public partial class frmGSTR1Dialog : ZenbeVia.Windows.Forms.Form
    {
        public frmGSTR1Dialog()
        {
            InitializeComponent();
            // A SoftwareDate of DateTime.MinValue counts as unset and falls back to the system
            // date; for example, day 17 of a month gives a period from day 1 to day 17.
            DateTime today = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
            dtpDateFrom.Value = new DateTime(today.Year, today.Month, 1);
            dtpDateTo.Value = today;
            rbB2B.Checked = true;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            DevExpressReports.frmGSTR1Report frm = new DevExpressReports.frmGSTR1Report();
            // .Date drops any time of day, so both bounds are midnight of the chosen days.
            frm.FromDate = dtpDateFrom.Value.Date;
            frm.ToDate = dtpDateTo.Value.Date;
            frm.B2B = rbB2B.Checked;
            frm.B2Cl = rbB2Cl.Checked;
            frm.B2Cs = rbB2Cs.Checked;
            frm.CDNR = rbCDNR.Checked;
            frm.CDNUR = rbCDNUR.Checked;
            frm.Export = rbExport.Checked;
            frm.HSN = rbHSN.Checked;
            frm.Docs = rbDocs.Checked;
            // The report takes these three options as the integers 1 or 0, not as bool.
            frm.ExcludeNA = chkExcludeNA.Checked ? 1 : 0;
            frm.includesr = chkIncludeSR.Checked ? 1 : 0;
            frm.IncludeSE_PE = chkIncludeSE_PE.Checked ? 1 : 0;
            frm.MdiParent = General.objFrmMain;
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
