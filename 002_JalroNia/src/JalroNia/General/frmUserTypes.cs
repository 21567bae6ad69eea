/*
 * Edits one UserTypes record in a dialog. ShowRecord copies the record into the controls, Save
 * copies the controls back and calls Save, and Delete calls Delete. After a new record is saved,
 * the form stays open for the next entry; after an existing one is saved, the form closes.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.General
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits a user type: code, name, remarks and whether it may be deleted. UserTypes.Save
    /// inserts a new type or, with isEdit set (as the master view passes it), updates the one with that code;
    /// Delete removes it by code.
    /// </summary>
    public partial class frmUserTypes : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The record the controls show and write back into. It is replaced by a fresh one after
        /// each successful save of a new record.
        /// </summary>
        private JalroNia.General.Classes.UserTypes m;

        /// <summary>
        /// Opens with an empty record that is editable and deletable; isEdit is not set here.
        /// </summary>
        public frmUserTypes()
            : this(new JalroNia.General.Classes.UserTypes { isEditable = true, isDeletable = true })
        {
        }

        public frmUserTypes(JalroNia.General.Classes.UserTypes Record)
        {
            InitializeComponent();
            m = Record;
            // Must come after InitializeComponent, because it writes into the controls that call
            // creates.
            ShowRecord();
        }

        private void ShowRecord()
        {
            txtUserTypeCode.Text = m.UserTypeCode;
            txtUserTypeName.Text = m.UserTypeName;
            txtRemarks.Text = m.Remarks;
            chkIsDeletable.Checked = m.isDeletable;
            // Delete is enabled only for an existing record, and that record's code is locked,
            // because Save and Delete find the record by its code.
            btnDelete.Enabled = !(!m.isEdit);
            txtUserTypeCode.ReadOnly = m.isEdit;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only code stops the save without a message and puts the cursor
            // back in the code box.
            if (txtUserTypeCode.Text.Trim() == "")
            {
                txtUserTypeCode.Focus();
                return;
            }
            // The fields are copied into m before Save, so a failed save leaves m holding the
            // edited values.
            m.UserTypeCode = txtUserTypeCode.Text.Trim();
            m.UserTypeName = txtUserTypeName.Text.Trim();
            m.Remarks = txtRemarks.Text.Trim();
            m.isDeletable = chkIsDeletable.Checked;
            bool isNew = !m.isEdit;
            int result = isNew ? m.Save() : m.Save();
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                // Editing ends by closing the form. Adding clears it for the next entry: saving
                // code A, for example, shows a blank form with Deletable checked.
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                m = new JalroNia.General.Classes.UserTypes { isEditable = true, isDeletable = true };
                ShowRecord();
                txtUserTypeCode.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!m.isEdit || General.ShowDeleteMessage() != DialogResult.Yes)
                return;
            // A record not marked deletable is never passed to Delete and reports Not deleted, as
            // if Delete had returned 0.
            if ((m.isDeletable ? m.Delete() : 0) > 0)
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
