using System;
using System.Windows.Forms;

namespace JalroNia.HR.Transactions
{
    /// <summary>
    /// The hourly wage transaction: the salary processing voucher with its "load hourly employees"
    /// option set, so Load brings the hourly employees with their work hours and hourly wage and Save
    /// records the voucher as an hourly one (SalaryProcessing.SaveMaster's LoadedHourlyEmp).
    /// </summary>
    public class frmHourlySalaryProcessing : frmSalaryProcessing
    {
        public frmHourlySalaryProcessing()
            : base("")
        {
            this.Name = "frmHourlySalaryProcessing";
            this.Text = "Hourly Wage Transaction";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Control[] hourly = Controls.Find("chkLoadHourlyEmployee", true);
            if (hourly.Length > 0 && hourly[0] is CheckBox)
                ((CheckBox)hourly[0]).Checked = true;
        }
    }
}
