namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// The classic layout of the GST register (frmGSTReportDialog's default): the same options and
    /// register procedures as DevExpressReports.frmGSTReport. Rdstanadrd and rbClassic carry the
    /// dialog's layout choice.
    /// </summary>
    public class frmGSTReportClassic : JalroNia.Inventory.Reports.DevExpressReports.frmGSTReport
    {
        public bool Rdstanadrd, rbClassic;
    }
}
