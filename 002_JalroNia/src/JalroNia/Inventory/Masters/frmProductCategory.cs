/*
 * Edits the one category held in m. ShowRecord copies m into the controls and enables Delete only
 * for a positive ProductCategoryID. Save writes the trimmed values back and calls Save for a new
 * record or Edit for an existing one. After an add, m is replaced by a blank record so the next
 * category can be typed; after an edit, the form closes. On close, a record with a positive ID is
 * passed to GeneralClass.UpsertEditHistory.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits a category: code, name, short name, remarks and whether it is common to all
    /// branches. Save, Edit and Delete are the ProductCategory model's own.
    /// </summary>
    public partial class frmProductCategory : ZenbeVia.Windows.Forms.Form
    {
        private IxdeNex.Masters.ProductCategory m;

        public frmProductCategory()
            : this(new IxdeNex.Masters.ProductCategory())
        {
        }

        public frmProductCategory(IxdeNex.Masters.ProductCategory Record)
        {
            InitializeComponent();
            m = Record;
            ShowRecord();
        }

        private void ShowRecord()
        {
            txtProductCategoryCode.Text = m.ProductCategoryCode;
            txtProductCategoryName.Text = m.ProductCategoryName;
            txtShortName.Text = m.ShortName;
            txtRemarks.Text = m.Remarks;
            chkIsCommon.Checked = m.isCommon;
            btnDelete.Enabled = !(m.ProductCategoryID <= 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A name of only spaces is treated as empty. Nothing is saved and no message is shown.
            if (txtProductCategoryName.Text.Trim() == "")
            {
                txtProductCategoryName.Focus();
                return;
            }
            m.ProductCategoryCode = txtProductCategoryCode.Text.Trim();
            m.ProductCategoryName = txtProductCategoryName.Text.Trim();
            m.ShortName = txtShortName.Text.Trim();
            m.Remarks = txtRemarks.Text.Trim();
            m.isCommon = chkIsCommon.Checked;
            // isNew is read before the call, so a Save that assigns an ID to m still takes the
            // reset branch. For example, ID 0 goes to Save and clears the form, while ID 12 goes
            // to Edit and closes it.
            bool isNew = m.ProductCategoryID <= 0;
            int result = isNew ? m.Save() : m.Edit();
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                m = new IxdeNex.Masters.ProductCategory();
                ShowRecord();
                txtProductCategoryName.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The ID test short-circuits, so the confirmation appears only for a stored category.
            if (m.ProductCategoryID <= 0 || General.ShowDeleteMessage() != DialogResult.Yes)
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
        private void frmProductCategory_FormClosed(object sender, FormClosedEventArgs e)
        {
            // m is read at close time. After an add it is the replacement record, so the
            // categories just saved are never passed here.
            if (!(m.ProductCategoryID <= 0))
                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.ProductCategory, m.ProductCategoryID, "", true);
        }
    }
}
