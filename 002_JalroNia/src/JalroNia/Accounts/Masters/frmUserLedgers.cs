/*
 * Edits one user-to-ledger link held in m. The constructor fills both lists, ShowRecord selects
 * the record's user and ledger, and Save copies the selections back. Whether Save inserts or
 * updates follows the record's UserLedgerID, not a flag. After an insert the form starts a new
 * link in the same branch.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Links a user of the branch to a ledger. A new link is saved through UserLedgers.Save, one passed in
    /// (with its UserLedgerID) through Update; the model has no delete.
    /// </summary>
    public partial class frmUserLedgers : ZenbeVia.Windows.Forms.Form
    {
        private CydaVo.Masters.UserLedgers m;

        public frmUserLedgers()
            : this(new CydaVo.Masters.UserLedgers { BranchID = Convert.ToInt32(General.BRANCHID) })
        {
        }

        public frmUserLedgers(CydaVo.Masters.UserLedgers Record)
        {
            InitializeComponent();
            cbUser.RefreshDesignations();
            cbLedger.refreshAccountLedgers();
            m = Record;
            ShowRecord();
        }

        private void ShowRecord()
        {
            cbUser.SelectedValue = m.UserID.ToString();
            cbLedger.SelectedValue = (long)m.LedgerID;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cbUser.Text.Trim() == "")
            {
                cbUser.Focus();
                return;
            }
            // An empty ledger choice is not checked and is stored as 0.
            m.UserID = Convert.ToInt32(cbUser.SelectedValue ?? 0);
            m.LedgerID = Convert.ToInt32(cbLedger.SelectedValue ?? 0);
            bool isNew = m.UserLedgerID <= 0;
            // Update returns a bool, which is turned into 1 or 0 so that both paths share the
            // result > 0 test.
            int result = isNew ? m.Save() : (m.Update() ? 1 : 0);
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                // The fresh record keeps the branch set by the default constructor, so the next
                // link is saved to the same branch.
                m = new CydaVo.Masters.UserLedgers { BranchID = Convert.ToInt32(General.BRANCHID) };
                ShowRecord();
                cbUser.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
