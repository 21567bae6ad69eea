/*
 * Loads a TaxConfig record into the form's fields and, on Save, writes the trimmed field values
 * back into that same record. It then inserts or updates the record, choosing by whether
 * TaxCategoryID is above zero. After a successful insert the form swaps in a fresh record so the
 * next tax can be entered straight away. After a successful update or delete the form closes. The
 * ledger combo is filled before the record is shown, so that the stored ledger id has an item to
 * select.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits a tax of the branch: name, rate, type, the transactions it applies to, how it is
    /// calculated and the ledger it posts to. A new tax is saved through TaxConfig.Save, one passed in (with
    /// its TaxCategoryID) through update; Delete removes it.
    /// </summary>
    public partial class frmTaxConfig : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The record being shown and edited; it is replaced by a new instance after each insert,
        /// so TaxCategoryID &lt;= 0 always marks an unsaved record here.
        /// </summary>
        private IxdeNex.Masters.TaxConfig m;

        /// <summary>
        /// Chains to the record constructor with an empty TaxConfig, which opens the form in add
        /// mode.
        /// </summary>
        public frmTaxConfig()
            : this(new IxdeNex.Masters.TaxConfig())
        {
        }

        public frmTaxConfig(IxdeNex.Masters.TaxConfig Record)
        {
            InitializeComponent();
            cbLedger.refreshAccountLedgers();
            m = Record;
            ShowRecord();
        }

        private void ShowRecord()
        {
            txtTaxName.Text = m.TaxName;
            txtRate.Text = m.Rate.ToString();
            txtTaxType.Text = m.TaxType;
            txtTransactionType.Text = m.TransactionType;
            txtCalculatingMode.Text = m.CalculatingMode;
            // LedgerId is held as a string and parsed to long to match the combo's values. If it
            // does not parse, as with an empty id, the selection is left untouched.
            if (long.TryParse(m.LedgerId, out long ledgerID)) cbLedger.SelectedValue = ledgerID;
            chkIsActive.Checked = m.IsActive;
            // Delete is offered only for records that already carry an id.
            btnDelete.Enabled = !(m.TaxCategoryID <= 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name stops the save with focus on the name box and no
            // message.
            if (txtTaxName.Text.Trim() == "")
            {
                txtTaxName.Focus();
                return;
            }
            m.TaxName = txtTaxName.Text.Trim();
            m.Rate = Convert.ToDecimal(General.Val(txtRate.Text));
            m.TaxType = txtTaxType.Text.Trim();
            m.TransactionType = txtTransactionType.Text.Trim();
            m.CalculatingMode = txtCalculatingMode.Text.Trim();
            // A missing selection is stored as an empty string, which ShowRecord's TryParse skips
            // on reload.
            m.LedgerId = Convert.ToString(cbLedger.SelectedValue ?? "");
            m.IsActive = chkIsActive.Checked;
            // Computed once so the same test picks both the call and what happens after a success.
            bool isNew = m.TaxCategoryID <= 0;
            // Both results are read as counts; only a value above zero counts as saved.
            int result = isNew ? m.Save() : m.update();
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                m = new IxdeNex.Masters.TaxConfig();
                ShowRecord();
                txtTaxName.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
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
    }
}
