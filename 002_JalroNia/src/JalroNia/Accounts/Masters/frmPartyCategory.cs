/*
 * Keeps one party category record in m and moves it between the text boxes and storage. ShowRecord
 * fills the boxes, btnSave_Click writes the trimmed boxes back and calls Save for a new record or
 * Edit for a stored one, and btnDelete_Click removes a stored one. Every constructor runs through
 * the Record constructor, so a record is already on screen before any caller field is set.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits a party category: name, the colour the sales forms show for its parties (an HTML
    /// colour, read with ColorTranslator.FromHtml) and remarks. Opened from a party form with
    /// SingleCreation, it hands the new category's ID back through that form's NewPartCatID and closes.
    /// </summary>
    public partial class frmPartyCategory : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The record on screen. An ID of zero or less means it is not stored yet, and that decides
        /// the delete button, the save path and the lock release.
        /// </summary>
        private CydaVo.Masters.PartyCategory m;
        private bool singleCreation;
        private frmParties parties;
        private frmNewParties newParties;

        public frmPartyCategory()
            : this(new CydaVo.Masters.PartyCategory())
        {
        }

        public frmPartyCategory(CydaVo.Masters.PartyCategory Record)
        {
            InitializeComponent();
            m = Record;
            ShowRecord();
        }

        /// <summary>
        /// Each of these two constructors sets only one of parties and newParties and leaves the
        /// other null, so both are null-checked before the new ID is written.
        /// </summary>
        public frmPartyCategory(bool SingleCreation, frmParties Parties)
            : this()
        {
            singleCreation = SingleCreation;
            parties = Parties;
        }

        public frmPartyCategory(bool SingleCreation, frmNewParties Parties)
            : this()
        {
            singleCreation = SingleCreation;
            newParties = Parties;
        }

        private void ShowRecord()
        {
            txtPartyCategoryName.Text = m.PartyCategoryName;
            txtPartyColor.Text = m.PartyColor;
            txtRemarks.Text = m.remarks;
            btnDelete.Enabled = !(m.PartyCategoryID <= 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtPartyCategoryName.Text.Trim() == "")
            {
                txtPartyCategoryName.Focus();
                return;
            }
            m.PartyCategoryName = txtPartyCategoryName.Text.Trim();
            m.PartyColor = txtPartyColor.Text.Trim();
            m.remarks = txtRemarks.Text.Trim();
            m.isEdit = m.PartyCategoryID > 0;
            bool isNew = m.PartyCategoryID <= 0;
            // A result above zero counts as success. For a new record, that same value is what is
            // handed back as NewPartCatID.
            int result = isNew ? m.Save() : m.Edit();
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                if (isNew && singleCreation)
                {
                    if (parties != null) parties.NewPartCatID = result;
                    if (newParties != null) newParties.NewPartCatID = result;
                    this.Close();
                    return;
                }
                // A saved edit closes the form. A new record saved without single creation falls
                // through to a blank record, so another one can be typed straight away.
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                m = new CydaVo.Masters.PartyCategory();
                ShowRecord();
                txtPartyCategoryName.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The ID check comes first, so an unsaved record never shows the delete confirmation.
            if (m.PartyCategoryID <= 0 || General.ShowDeleteMessage() != DialogResult.Yes)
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
        private void frmPartyCategory_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a stored ID is released. After a new record is saved and the form resets, m
            // holds a fresh record with no ID, so no call is made.
            if (!(m.PartyCategoryID <= 0))
                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.PartyCategory, m.PartyCategoryID, "", true);
        }
    }
}
