/*
 * Shows one TCSCategory record in the form and writes the name and rate back on Save. A record
 * with an ID of zero or below counts as unsaved, which picks Save over Edit, disables Delete and
 * skips the release on close. Saving an edited record closes the form. Saving a new one swaps in a
 * blank record so another can be entered.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits a TCS category: name and rate. Save, Edit and Delete are the TCSCategory model's own.
    /// </summary>
    public partial class frmTCSCategory : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The record being shown. After a new record is saved, it is replaced by a fresh one.
        /// </summary>
        private IxdeNex.Masters.TCSCategory m;

        public frmTCSCategory()
            : this(new IxdeNex.Masters.TCSCategory())
        {
        }

        public frmTCSCategory(IxdeNex.Masters.TCSCategory Record)
        {
            InitializeComponent();
            m = Record;
            ShowRecord();
        }

        private void ShowRecord()
        {
            txtTCSCategoryName.Text = m.TCSCategoryName;
            txtTCSCategoryPerc.Text = m.TCSCategoryPerc.ToString();
            // Delete is available only for a stored record, one whose ID is above zero.
            btnDelete.Enabled = !(m.TCSCategoryID <= 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtTCSCategoryName.Text.Trim() == "")
            {
                txtTCSCategoryName.Focus();
                return;
            }
            m.TCSCategoryName = txtTCSCategoryName.Text.Trim();
            // The rate is parsed with General.Val rather than checked, so the name is the only
            // field that blocks a save.
            m.TCSCategoryPerc = General.Val(txtTCSCategoryPerc.Text);
            // Decided before the call, so the branch below follows the mode that was actually
            // used.
            bool isNew = m.TCSCategoryID <= 0;
            int result = isNew ? m.Save() : m.Edit();
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                m = new IxdeNex.Masters.TCSCategory();
                ShowRecord();
                txtTCSCategoryName.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Leaves quietly for an unsaved record or when the user declines the confirmation.
            if (m.TCSCategoryID <= 0 || General.ShowDeleteMessage() != DialogResult.Yes)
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
        private void frmTCSCategory_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reads m as it is at close time, so after adding a new record this sees the blank
            // replacement and releases nothing.
            if (!(m.TCSCategoryID <= 0))
                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.TCScatogry, m.TCSCategoryID, "", true);
        }
    }
}
