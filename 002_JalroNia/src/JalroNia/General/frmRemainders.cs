/*
 * Edits one reminder record held in the field m: a constructor loads it into the controls through
 * ShowRecord, and Save copies the controls back into m before calling its Save. After a successful
 * save, an existing record closes the form, while a new one is swapped for a blank record so
 * another can be entered straight away. Delete only acts on a record that has an ID.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.General
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits a reminder of the branch: name, description, the date and how many days ahead it
    /// pops up. Remainders.Save inserts or updates by RemainderID; Delete removes it.
    /// </summary>
    public partial class frmRemainders : ZenbeVia.Windows.Forms.Form
    {
        private JalroNia.General.Classes.Remainders m;

        /// <summary>
        /// The parameterless form starts from an unsaved record dated today, which ShowRecord then
        /// treats as new.
        /// </summary>
        public frmRemainders()
            : this(new JalroNia.General.Classes.Remainders { RemaindingDate = DateTime.Today })
        {
        }

        public frmRemainders(JalroNia.General.Classes.Remainders Record)
        {
            InitializeComponent();
            m = Record;
            ShowRecord();
        }

        private void ShowRecord()
        {
            txtRemainderName.Text = m.RemainderName;
            txtDescriptions.Text = m.Descriptions;
            // The picker does not accept dates below its MinDate, so a record with no date set
            // keeps the picker's current value instead.
            if (m.RemaindingDate > dtpRemaindingDate.MinDate) dtpRemaindingDate.Value = m.RemaindingDate;
            txtNumberofdays.Text = m.Numberofdays.ToString();
            // Delete is enabled only for a stored record, one with a RemainderID above zero.
            btnDelete.Enabled = !(m.RemainderID <= 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank or all-space name saves nothing and only moves focus back to the name box.
            if (txtRemainderName.Text.Trim() == "")
            {
                txtRemainderName.Focus();
                return;
            }
            m.RemainderName = txtRemainderName.Text.Trim();
            m.Descriptions = txtDescriptions.Text.Trim();
            m.RemaindingDate = dtpRemaindingDate.Value.Date;
            m.Numberofdays = Convert.ToInt32(General.Val(txtNumberofdays.Text));
            bool isNew = m.RemainderID <= 0;
            int result = isNew ? m.Save() : m.Save();
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                // Only a new record continues past this point, so the form is ready for the next
                // entry.
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                m = new JalroNia.General.Classes.Remainders { RemaindingDate = DateTime.Today };
                ShowRecord();
                txtRemainderName.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // An unsaved record, or any answer other than Yes, leaves the record and the form as
            // they are.
            if (m.RemainderID <= 0 || General.ShowDeleteMessage() != DialogResult.Yes)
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
