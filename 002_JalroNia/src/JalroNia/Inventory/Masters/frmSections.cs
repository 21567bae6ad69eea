using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits a section: code, name, short name, remarks and whether it is common to all
    /// branches. Save, Edit and Delete are the Sections model's own.
    /// Opened from frmProductGroup with SingleCreation, it hands the new ID back through newSectionID and closes.
    /// </summary>
    public partial class frmSections : ZenbeVia.Windows.Forms.Form
    {
        private IxdeNex.Masters.Sections m;
        private bool singleCreation;
        private frmProductGroup owner;

        public frmSections()
            : this(new IxdeNex.Masters.Sections())
        {
        }

        public frmSections(IxdeNex.Masters.Sections Record)
        {
            InitializeComponent();
            m = Record;
            ShowRecord();
        }

        public frmSections(bool SingleCreation, frmProductGroup Owner)
            : this()
        {
            singleCreation = SingleCreation;
            owner = Owner;
        }

        private void ShowRecord()
        {
            txtSectionCode.Text = m.SectionCode;
            txtSectionName.Text = m.SectionName;
            txtShortName.Text = m.ShortName;
            txtRemarks.Text = m.Remarks;
            chkIsCommon.Checked = m.isCommon;
            btnDelete.Enabled = !(m.SectionID <= 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtSectionName.Text.Trim() == "")
            {
                txtSectionName.Focus();
                return;
            }
            m.SectionCode = txtSectionCode.Text.Trim();
            m.SectionName = txtSectionName.Text.Trim();
            m.ShortName = txtShortName.Text.Trim();
            m.Remarks = txtRemarks.Text.Trim();
            m.isCommon = chkIsCommon.Checked;
            bool isNew = m.SectionID <= 0;
            int result = isNew ? m.Save() : m.Edit();
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                if (isNew && singleCreation)
                {
                    if (owner != null) owner.newSectionID = result;
                    this.Close();
                    return;
                }
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                m = new IxdeNex.Masters.Sections();
                ShowRecord();
                txtSectionName.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (m.SectionID <= 0 || General.ShowDeleteMessage() != DialogResult.Yes)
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
        private void frmSections_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!(m.SectionID <= 0))
                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Section, m.SectionID, "", true);
        }
    }
}
