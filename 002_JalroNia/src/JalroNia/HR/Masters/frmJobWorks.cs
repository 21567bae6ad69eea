/*
 * Edits the one job work held in m. Its fields are loaded into the boxes, and the unit rate is
 * read back through General.Val. An ID of zero or less marks an unsaved record, which disables
 * Delete. After an add, the form resets to a blank record for the next entry. After an edit or a
 * delete it closes, and closing releases the edit lock of a stored record.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.HR.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits a job work (piece-rate job): code, name, rate per unit and remarks. JobWorks.Save
    /// inserts or updates by JobID; delete removes it.
    /// </summary>
    public partial class frmJobWorks : ZenbeVia.Windows.Forms.Form
    {
        private ValraTo.Masters.JobWorks m;

        public frmJobWorks()
            : this(new ValraTo.Masters.JobWorks())
        {
        }

        public frmJobWorks(ValraTo.Masters.JobWorks Record)
        {
            InitializeComponent();
            m = Record;
            ShowRecord();
        }

        private void ShowRecord()
        {
            txtJobCode.Text = m.JobCode;
            txtJobName.Text = m.JobName;
            // The rate is shown through ToString and parsed back with General.Val on save, so what
            // is saved is the parsed number, not the typed text.
            txtUnitRate.Text = m.UnitRate.ToString();
            txtRemarks.Text = m.Remarks;
            btnDelete.Enabled = !(m.JobID <= 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the name is required. A blank name returns focus to it without a message.
            if (txtJobName.Text.Trim() == "")
            {
                txtJobName.Focus();
                return;
            }
            m.JobCode = txtJobCode.Text.Trim();
            m.JobName = txtJobName.Text.Trim();
            m.UnitRate = General.Val(txtUnitRate.Text);
            m.Remarks = txtRemarks.Text.Trim();
            bool isNew = m.JobID <= 0;
            // Both branches call Save; isNew only decides below whether the form resets or closes.
            int result = isNew ? m.Save() : m.Save();
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                // A fresh JobWorks replaces m after an add, so the next entry starts blank.
                m = new ValraTo.Masters.JobWorks();
                ShowRecord();
                txtJobName.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (m.JobID <= 0 || General.ShowDeleteMessage() != DialogResult.Yes)
                return;
            // A result above zero closes the form; anything else keeps it open with a warning.
            if (m.delete() > 0)
                this.Close();
            else
                General.ShowMessageBox("Not deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The master views take an edit lock (GeneralClass.UpsertEditHistory) before opening a record;
        /// it is released here when the form closes.
        /// </summary>
        private void frmJobWorks_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a stored record (ID above zero) can hold a lock to release.
            if (!(m.JobID <= 0))
                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.JobWorks, m.JobID, "", true);
        }
    }
}
