/*
 * Edits one GST category record held in m: ShowRecord copies its name and twelve sales and
 * purchase rates into the text boxes, and btnSave_Click parses them back before saving. Save is
 * used when the record has no ID yet, and Edit otherwise. After a successful save the form either
 * closes or resets to a blank record for the next entry. On close it releases the edit lock, but
 * only for a record that has an ID.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits a GST category: its sales and purchase SGST, CGST, IGST and cess rates. Save, Edit
    /// and Delete are the GSTCategory model's own. Opened from the item form with SingleCreation, it hands
    /// the new ID back through NewCreatedGstTaxID and closes.
    /// </summary>
    public partial class frmGSTCategory : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The record being shown. btnSave_Click replaces it with a blank one after a new save
        /// outside single creation, so FormClosed then sees ID ≤ 0 and releases no lock.
        /// </summary>
        private IxdeNex.Masters.GSTCategory m;
        private bool singleCreation;
        private frmItemsGlobal owner;

        public frmGSTCategory()
            : this(new IxdeNex.Masters.GSTCategory())
        {
        }

        /// <summary>
        /// ShowRecord runs here, so the fields and the Delete button already match Record before
        /// any caller-set flags apply.
        /// </summary>
        public frmGSTCategory(IxdeNex.Masters.GSTCategory Record)
        {
            InitializeComponent();
            m = Record;
            ShowRecord();
        }

        /// <summary>
        /// Chains through the parameterless constructor, so a blank record is shown before
        /// singleCreation and owner are set.
        /// </summary>
        public frmGSTCategory(bool SingleCreation, frmItemsGlobal Owner)
            : this()
        {
            singleCreation = SingleCreation;
            owner = Owner;
        }

        private void ShowRecord()
        {
            txtTaxCategoryName.Text = m.TaxCategoryName;
            txtSSGSTPerc.Text = m.SSGSTPerc.ToString();
            txtSCGSTPerc.Text = m.SCGSTPerc.ToString();
            txtSIGSTPerc.Text = m.SIGSTPerc.ToString();
            txtSCessPerc.Text = m.SCessPerc.ToString();
            txtSAddCessPerc.Text = m.SAddCessPerc.ToString();
            txtSCCessPerc.Text = m.SCCessPerc.ToString();
            txtPSGSTPerc.Text = m.PSGSTPerc.ToString();
            txtPCGSTPerc.Text = m.PCGSTPerc.ToString();
            txtPIGSTPerc.Text = m.PIGSTPerc.ToString();
            txtPCessPerc.Text = m.PCessPerc.ToString();
            txtPAddCessPerc.Text = m.PAddCessPerc.ToString();
            txtPCCessPerc.Text = m.PCCessPerc.ToString();
            // Delete is only usable for a record that has been stored, meaning its ID is above
            // zero.
            btnDelete.Enabled = !(m.TaxCategoryID <= 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty or whitespace-only name stops the save and puts the cursor back in the name
            // box.
            if (txtTaxCategoryName.Text.Trim() == "")
            {
                txtTaxCategoryName.Focus();
                return;
            }
            m.TaxCategoryName = txtTaxCategoryName.Text.Trim();
            m.SSGSTPerc = General.Val(txtSSGSTPerc.Text);
            m.SCGSTPerc = General.Val(txtSCGSTPerc.Text);
            m.SIGSTPerc = General.Val(txtSIGSTPerc.Text);
            m.SCessPerc = General.Val(txtSCessPerc.Text);
            m.SAddCessPerc = General.Val(txtSAddCessPerc.Text);
            m.SCCessPerc = General.Val(txtSCCessPerc.Text);
            m.PSGSTPerc = General.Val(txtPSGSTPerc.Text);
            m.PCGSTPerc = General.Val(txtPCGSTPerc.Text);
            m.PIGSTPerc = General.Val(txtPIGSTPerc.Text);
            m.PCessPerc = General.Val(txtPCessPerc.Text);
            m.PAddCessPerc = General.Val(txtPAddCessPerc.Text);
            m.PCCessPerc = General.Val(txtPCCessPerc.Text);
            // Captured before Save or Edit runs, so the branches below follow whether this click
            // inserted or updated. A result above zero counts as success.
            bool isNew = m.TaxCategoryID <= 0;
            int result = isNew ? m.Save() : m.Edit();
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                // When called from the item form, the positive Save result goes back to the owner
                // as the new ID, and the form closes.
                if (isNew && singleCreation)
                {
                    if (owner != null) owner.NewCreatedGstTaxID = result;
                    this.Close();
                    return;
                }
                // A successful edit of an existing record closes the form.
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                // A new record saved in normal use leaves the form open and blank, ready for the
                // next category.
                m = new IxdeNex.Masters.GSTCategory();
                ShowRecord();
                txtTaxCategoryName.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Does nothing for an unsaved record or unless the user answers Yes. A Delete result
            // above zero counts as success.
            if (m.TaxCategoryID <= 0 || General.ShowDeleteMessage() != DialogResult.Yes)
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
        private void frmGSTCategory_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!(m.TaxCategoryID <= 0))
                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.GSTCategory, m.TaxCategoryID, "", true);
        }
    }
}
