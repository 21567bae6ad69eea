/*
 * Edits one BranchLedgers record, which links a referenced branch to three account ledgers. The
 * constructor fills the branch and ledger lists before ShowRecord copies the record into them,
 * because a value can only be selected once its list is filled. Save writes the combos back into
 * the record. After saving, a new record is replaced by a blank one for the next entry, while an
 * existing record closes the form. Throughout, a BranchLedgerID of zero or less marks a record
 * that has not been saved.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Links another branch to the ledgers this branch posts its inter-branch purchases, receivables and
    /// payables to. BranchLedgers.Save inserts or updates by BranchLedgerID; Delete removes the link.
    /// </summary>
    public partial class frmBranchLedgers : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The record being edited. It is replaced by a fresh record for the current branch after
        /// each new record is saved.
        /// </summary>
        private CydaVo.Masters.BranchLedgers m;

        public frmBranchLedgers()
            : this(new CydaVo.Masters.BranchLedgers { BranchID = Convert.ToInt32(General.BRANCHID) })
        {
        }

        public frmBranchLedgers(CydaVo.Masters.BranchLedgers Record)
        {
            InitializeComponent();
            cbRefBranch.RefreshBranch(General.COMPANYID);
            cbPurchaseLedger.refreshAccountLedgers();
            cbReceivableLedger.refreshAccountLedgers();
            cbBranchPayableLedger.refreshAccountLedgers();
            m = Record;
            ShowRecord();
        }

        private void ShowRecord()
        {
            cbRefBranch.SelectedValue = m.RefBranchID;
            cbPurchaseLedger.SelectedValue = (long)m.PurchaseLedgerID;
            cbReceivableLedger.SelectedValue = (long)m.ReceivableLedgerID;
            cbBranchPayableLedger.SelectedValue = (long)m.BranchPayableLedgerID;
            // Delete is enabled only for a record that already has an ID.
            btnDelete.Enabled = !(m.BranchLedgerID <= 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A branch must be chosen; if none is, focus returns to the branch combo and nothing
            // is written.
            if (cbRefBranch.Text.Trim() == "")
            {
                cbRefBranch.Focus();
                return;
            }
            m.RefBranchID = Convert.ToInt32(cbRefBranch.SelectedValue ?? 0);
            // A ledger combo with no selection is stored as 0.
            m.PurchaseLedgerID = Convert.ToInt32(cbPurchaseLedger.SelectedValue ?? 0);
            m.ReceivableLedgerID = Convert.ToInt32(cbReceivableLedger.SelectedValue ?? 0);
            m.BranchPayableLedgerID = Convert.ToInt32(cbBranchPayableLedger.SelectedValue ?? 0);
            bool isNew = m.BranchLedgerID <= 0;
            int result = isNew ? m.Save() : m.Save();
            // A positive result from Save counts as success.
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                // After a new record is saved, the form starts a blank record for the same branch,
                // so several links can be entered one after another.
                m = new CydaVo.Masters.BranchLedgers { BranchID = Convert.ToInt32(General.BRANCHID) };
                ShowRecord();
                cbRefBranch.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (m.BranchLedgerID <= 0 || General.ShowDeleteMessage() != DialogResult.Yes)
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
        private void frmBranchLedgers_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skipped for a record with no ID, which includes the blank record left behind after a
            // new one is saved.
            if (!(m.BranchLedgerID <= 0))
                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.BranchLedgers, m.BranchLedgerID, "", true);
        }
    }
}
