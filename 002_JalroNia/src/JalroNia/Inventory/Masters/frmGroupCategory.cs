/*
 * Edits one group category held in m. ShowRecord copies m into the boxes, and Save copies the
 * boxes back into m, then calls Save when the ID is zero or less and Edit otherwise. A result
 * above zero counts as success. After a save of a new record, the form clears for the next entry,
 * unless single creation closes it. A successful edit or delete closes the form.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits a group category: code, name, short name, remarks and whether it is common to all
    /// branches. Save, Edit and Delete are the GroupCategory model's own.
    /// Opened from frmProductGroup with SingleCreation, it hands the new ID back through newGroupCategoryID and closes.
    /// </summary>
    public partial class frmGroupCategory : ZenbeVia.Windows.Forms.Form
    {
        private IxdeNex.Masters.GroupCategory m;
        private bool singleCreation;
        private frmProductGroup owner;

        public frmGroupCategory()
            : this(new IxdeNex.Masters.GroupCategory())
        {
        }

        public frmGroupCategory(IxdeNex.Masters.GroupCategory Record)
        {
            InitializeComponent();
            m = Record;
            ShowRecord();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so ShowRecord has already shown a blank model
        /// before these two fields are set.
        /// </summary>
        public frmGroupCategory(bool SingleCreation, frmProductGroup Owner)
            : this()
        {
            singleCreation = SingleCreation;
            owner = Owner;
        }

        private void ShowRecord()
        {
            txtGroupCategoryCode.Text = m.GroupCategoryCode;
            txtGroupCategoryName.Text = m.GroupCategoryName;
            txtShortName.Text = m.ShortName;
            txtRemarks.Text = m.Remarks;
            chkIsCommon.Checked = m.isCommon;
            // Delete is enabled only for a record with a positive ID.
            btnDelete.Enabled = !(m.GroupCategoryID <= 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name stops the save with focus on the name box and no
            // message.
            if (txtGroupCategoryName.Text.Trim() == "")
            {
                txtGroupCategoryName.Focus();
                return;
            }
            m.GroupCategoryCode = txtGroupCategoryCode.Text.Trim();
            m.GroupCategoryName = txtGroupCategoryName.Text.Trim();
            m.ShortName = txtShortName.Text.Trim();
            m.Remarks = txtRemarks.Text.Trim();
            m.isCommon = chkIsCommon.Checked;
            // Taken before the call, so the branches below follow the state before saving.
            bool isNew = m.GroupCategoryID <= 0;
            int result = isNew ? m.Save() : m.Edit();
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                if (isNew && singleCreation)
                {
                    // The Save result doubles as the new ID: a return of 42 sets
                    // owner.newGroupCategoryID to 42. With no owner, the form still closes.
                    if (owner != null) owner.newGroupCategoryID = result;
                    this.Close();
                    return;
                }
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                // A fresh model replaces the saved one, and ShowRecord refreshes the boxes and the
                // Delete button from it.
                m = new IxdeNex.Masters.GroupCategory();
                ShowRecord();
                txtGroupCategoryName.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Returns before the confirmation prompt when the ID is zero or less.
            if (m.GroupCategoryID <= 0 || General.ShowDeleteMessage() != DialogResult.Yes)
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

        /// <summary>
        /// The master views take an edit lock (GeneralClass.UpsertEditHistory) before opening a record;
        /// it is released here when the form closes.
        /// </summary>
        private void frmGroupCategory_FormClosed(object sender, FormClosedEventArgs e)
        {
            // An ID of zero or less is skipped, so nothing is released for it.
            if (!(m.GroupCategoryID <= 0))
                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.GroupCategory, m.GroupCategoryID, "", true);
        }
    }
}
