/*
 * Collects a date range and optional counter and user filters, then opens frmCounterShiftReport
 * with them and closes itself. Each combo is enabled only while its checkbox is ticked. When the
 * named addon is installed, an extra checkbox is shown, and its state is written to and read back
 * from log5.txt in the working directory.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmCounterShiftDialog : ZenbeVia.Windows.Forms.Form
    {
        public frmCounterShiftDialog()
        {
            InitializeComponent();
            cbCounter.RefreshCounter();
            cbUsers.Refresh();
            // Only the start date is defaulted; the end date keeps the picker's initial value.
            dtpFrom.Value = ZenbeVia.General.SoftwareDate;

            JalroNia.General.Addons addon = new JalroNia.General.Addons();
            if (addon.IsAddonInstalled("ENICGROUPOFSCHOOLS"))
            {
                chkTDBasedShiftClosingReport.Visible = true;
                // Setting Checked here raises CheckedChanged, which rewrites log5.txt with the
                // value just read.
                ShowTDBasedShiftReport();
            }
            else
            {
                chkTDBasedShiftClosingReport.Visible = false;
            }

        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void showButton1_Click(object sender, EventArgs e)
        {
            frmCounterShiftReport check = new frmCounterShiftReport();
            check.FromDate = dtpFrom.Value.Date;
            check.ToDate = dtpTo.Value.Date;
			check.IsTDBased = chkTDBasedShiftClosingReport.Checked;

            if (chkCounter.Checked)
            {
                // With the counter box unticked, CounterID and CounterName keep the report's own
                // defaults.
                check.CounterID = Convert.ToInt32(cbCounter.SelectedValue);
                check.CounterName = cbCounter.Text;
            }
            if (chkUser.Checked)
            {
                check.UserID = Convert.ToInt64(cbUsers.SelectedValue);
                check.UserName = cbUsers.Text;
            }
            else
            {
                // A UserID of -1 is passed when no user filter is chosen.
                check.UserID = -1;
            }
            check.Show();
            this.Close();
        }

        private void chkCounter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCounter.Checked)
                cbCounter.Enabled = true;
            else
                cbCounter.Enabled = false;
        }

        private void chkUser_CheckedChanged(object sender, EventArgs e)
        {
            cbUsers.Enabled = chkUser.Checked;
        }

        private void chkTDBasedShiftClosingReport_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Overwrites the file with "True" or "False"; any I/O error is swallowed, so the
                // state is simply not saved.
                StreamWriter sw = new StreamWriter("log5.txt");
                sw.WriteLine(chkTDBasedShiftClosingReport.Checked.ToString());
                sw.Close();
            }
            catch (Exception) { }
        }

        private void ShowTDBasedShiftReport()
        {
            try
            {
                string sKV = "";
                // An empty file yields null, which converts to false; text such as "abc" throws,
                // is caught, and leaves the box unchanged.
                StreamReader sr1 = new StreamReader("log5.txt");
                sKV = sr1.ReadLine();
                sr1.Close();
                chkTDBasedShiftClosingReport.Checked = Convert.ToBoolean(sKV);
            }
            catch (Exception) { }
        }
    }
}
