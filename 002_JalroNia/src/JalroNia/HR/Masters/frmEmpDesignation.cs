/*
 * Edits the one designation held in m. The constructor loads it into the text boxes, and Save
 * copies the trimmed text back and calls Save for a new record or Edit for a stored one.
 * Throughout the form, an ID of zero or less marks an unsaved record. After an add, the form
 * resets to a blank record for the next entry. After an edit or a delete it closes, and closing
 * releases the edit lock of any stored record.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.HR.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits an employee designation: name, short name and remarks. Save, Edit and Delete are the
    /// Designations model's own; a designation that is not deletable is kept.
    /// </summary>
    public partial class frmEmpDesignation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The record on screen. It is replaced after each successful add, so the close handler
        /// only sees the last record shown.
        /// </summary>
        private ValraTo.Masters.Designations m;

        /// <summary>
        /// Starts from a blank record flagged editable and deletable, which ShowRecord turns into
        /// empty fields and a disabled Delete button.
        /// </summary>
        public frmEmpDesignation()
            : this(new ValraTo.Masters.Designations { IsEditable = true, IsDeletable = true })
        {
        }

        public frmEmpDesignation(ValraTo.Masters.Designations Record)
        {
            InitializeComponent();
            m = Record;
            ShowRecord();
        }

        private void ShowRecord()
        {
            txtDesignationName.Text = m.DesignationName;
            txtShortName.Text = m.ShortName;
            txtRemarks.Text = m.Remarks;
            btnDelete.Enabled = !(m.DesignationID <= 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank name leaves the record untouched and returns focus to the name box without a
            // message.
            if (txtDesignationName.Text.Trim() == "")
            {
                txtDesignationName.Focus();
                return;
            }
            m.DesignationName = txtDesignationName.Text.Trim();
            m.ShortName = txtShortName.Text.Trim();
            m.Remarks = txtRemarks.Text.Trim();
            bool isNew = m.DesignationID <= 0;
            // Any result above zero counts as success, for both Save and Edit.
            int result = isNew ? m.Save() : m.Edit();
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                // After an add, a fresh record replaces m, so the form is ready for the next entry
                // with Delete disabled.
                m = new ValraTo.Masters.Designations { IsEditable = true, IsDeletable = true };
                ShowRecord();
                txtDesignationName.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (m.DesignationID <= 0 || General.ShowDeleteMessage() != DialogResult.Yes)
                return;
            // A record not flagged deletable is never passed to Delete. It counts as zero and gets
            // the "Not deleted" warning.
            if ((m.IsDeletable ? m.Delete() : 0) > 0)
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
        private void frmEmpDesignation_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a stored record (ID above zero) can hold a lock to release.
            if (!(m.DesignationID <= 0))
                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.EmployeeDesignation, m.DesignationID, "", true);
        }
    }
}
