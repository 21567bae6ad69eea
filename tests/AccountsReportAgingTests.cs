using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The receivable aging dialog as Accounts > Report > Out Standing Report > Accounts Receivable Aging Report opens it
    // (aging type "A/c Receivable"): its Show keeps the periods typed under the aging type and opens the report with them,
    // the last period the largest; the next dialog of that type starts from them. (The report's own procedure, rptAging,
    // names its columns after the periods and is not written, so its grid stays empty.)
    public class AccountsReportAgingTests
    {
        [Fact]
        public void TheReceivableAgingDialogKeepsItsPeriodsAndOpensTheReport()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                ZenbeVia.General.objFrmMain = null;
                string folder = ZenbeVia.General.APPLICATIONFOLDER; // the login sets it to the program's folder
                ZenbeVia.General.APPLICATIONFOLDER = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "AccAging")).FullName;
                FormTests.OnUiThread(() =>
                {
                    string[] boxes = { "txtP1", "txtP2", "txtP3", "txtP4", "txtP5", "txtP6" }, days = { "15", "45", "75", "0", "0", "0" };
                    var dialog = new JalroNia.Accounts.GridviewReports.frmARAPAgingReportDialoge("A/c Receivable");
                    dialog.Show();
                    for (int i = 0; i < boxes.Length; i++) AccountsMasterTests.Get<Control>(dialog, boxes[i]).Text = days[i];
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    Assert.Equal("", AccountsMasterTests.Answering(() => AccountsMasterTests.Click(dialog, "btnShow_Click")));
                    FormTests.Pump();
                    using (var report = (JalroNia.Accounts.GridviewReports.frmARAPAgingReportView)Application.OpenForms.Cast<Form>().Except(before).Single())
                        Assert.Equal("A/c Receivable 15 45 75 75", string.Join(" ", report.AgingType, report.P1, report.P2, report.P3, report.P7));
                    using (var again = new JalroNia.Accounts.GridviewReports.frmARAPAgingReportDialoge("A/c Receivable"))
                    {
                        again.Show();
                        Assert.Equal(days, boxes.Select(b => AccountsMasterTests.Get<Control>(again, b).Text));
                    }
                });
                ZenbeVia.General.APPLICATIONFOLDER = folder;
            }
        }
    }
}
