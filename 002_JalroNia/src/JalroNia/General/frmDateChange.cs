using System;

using ZenbeVia.Windows.Forms;

namespace JalroNia.General
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Changes the working (software) date of the session. Callers show it modally and read
    /// General.SoftwareDate afterwards; the main form's timer keeps a date changed here until the
    /// flag is reset.
    /// </summary>
    public partial class frmDateChange : Form
    {
        public frmDateChange()
        {
            InitializeComponent();
            dtpDate.Value = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            General.SoftwareDate = dtpDate.Value.Date;
            General.blnMannuallySoftwareDateChanged = true;
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
