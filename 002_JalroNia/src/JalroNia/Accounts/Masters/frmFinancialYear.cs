/*
 * Holds one FinancialYear record in m: ShowRecord copies it into the controls, and btnSave_Click
 * writes the controls back before calling Save or Edit, taking only the date part of each picker.
 * A FinancialYearID of zero or less marks a year not yet stored, which picks Save over Edit,
 * disables Delete, and keeps the form open after saving for the next year.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits a financial year of the branch: its period, status ("Y" open, "F"/"C" as the year
    /// closing sets them), opening stock value and whether the login offers it. Save, Edit and Delete are the
    /// FinancialYear model's own.
    /// </summary>
    public partial class frmFinancialYear : ZenbeVia.Windows.Forms.Form
    {
        private CydaVo.Masters.FinancialYear m;

        /// <summary>
        /// A new year defaults to open status and is shown at start-up. It runs from today to one
        /// day short of a year later, so a year starting on the 1st of a month ends on the last day
        /// of the previous month a year on.
        /// </summary>
        public frmFinancialYear()
            : this(new CydaVo.Masters.FinancialYear { FStatus = "Y", VisibleOnStartUp = true, DateFrom = DateTime.Today, DateTo = DateTime.Today.AddYears(1).AddDays(-1) })
        {
        }

        public frmFinancialYear(CydaVo.Masters.FinancialYear Record)
        {
            InitializeComponent();
            cbStatus.Items.AddRange(new object[] { "Y", "F", "C" });
            m = Record;
            ShowRecord();
        }

        private void ShowRecord()
        {
            // A date not later than the picker's MinDate, such as an unset one, is skipped, and
            // the picker keeps its current value.
            if (m.DateFrom > dtpDateFrom.MinDate) dtpDateFrom.Value = m.DateFrom;
            if (m.DateTo > dtpDateTo.MinDate) dtpDateTo.Value = m.DateTo;
            cbStatus.Text = m.FStatus;
            txtPrevStockValue.Text = m.PrevStockValue.ToString();
            chkVisibleOnStartUp.Checked = m.VisibleOnStartUp;
            txtRemarks.Text = m.Remarks;
            btnDelete.Enabled = !(m.FinancialYearID <= 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Status is the only required field, and the trimmed combo text is stored as it
            // stands.
            if (cbStatus.Text.Trim() == "")
            {
                cbStatus.Focus();
                return;
            }
            m.DateFrom = dtpDateFrom.Value.Date;
            m.DateTo = dtpDateTo.Value.Date;
            m.FStatus = cbStatus.Text.Trim();
            m.PrevStockValue = General.Val(txtPrevStockValue.Text);
            m.VisibleOnStartUp = chkVisibleOnStartUp.Checked;
            m.Remarks = txtRemarks.Text.Trim();
            bool isNew = m.FinancialYearID <= 0;
            int result = isNew ? m.Save() : m.Edit();
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                // These are the same defaults as the parameterless constructor, so change both
                // together.
                m = new CydaVo.Masters.FinancialYear { FStatus = "Y", VisibleOnStartUp = true, DateFrom = DateTime.Today, DateTo = DateTime.Today.AddYears(1).AddDays(-1) };
                ShowRecord();
                cbStatus.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (m.FinancialYearID <= 0 || General.ShowDeleteMessage() != DialogResult.Yes)
                return;
            if (m.Delete() > 0)
                this.Close();
            else
                General.ShowMessageBox("Not deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
