/*
 * Edits one UPI or card payment mode held in m. The constructors fill the payment-type and ledger
 * lists, and ShowRecord then copies the model into the controls. Save copies the controls back and
 * calls Save for a new record, or Edit when the form was opened with IsEdit true. After an edit
 * the form closes; after a new record it clears for the next entry.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits a UPI or bank-card payment mode: name, payment type and the ledger its receipts post
    /// to. A new one is saved through UPI.Save; opened for editing (isEdit) it goes through UPI.Edit. The model
    /// has no delete.
    /// </summary>
    public partial class frmUPI : ZenbeVia.Windows.Forms.Form
    {
        private CydaVo.Masters.UPI m;
        private bool isEdit;

        public frmUPI()
            : this(new CydaVo.Masters.UPI())
        {
        }

        public frmUPI(CydaVo.Masters.UPI Record)
        {
            InitializeComponent();
            m = Record;
            // The lists are filled before ShowRecord, so that setting SelectedValue there can find
            // the stored IDs.
            m.LoadUPItypeCombo(ref cbPaymentType);
            cbLedger.refreshAccountLedgers();
            m = Record;
            ShowRecord();
        }

        public frmUPI(CydaVo.Masters.UPI Record, bool IsEdit)
            : this(Record)
        {
            // This is set after the chained constructor has already shown the record, so it only
            // matters once Save is pressed.
            isEdit = IsEdit;
        }

        private void ShowRecord()
        {
            txtUPIName.Text = m.UPIName;
            cbPaymentType.SelectedValue = m.PaymentTypeID;
            cbLedger.SelectedValue = m.LedgerID;
            txtRemarks.Text = m.Remarks;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtUPIName.Text.Trim() == "")
            {
                txtUPIName.Focus();
                return;
            }
            m.UPIName = txtUPIName.Text.Trim();
            // The leading "0" makes a null selection parse as 0 and leaves a real ID unchanged:
            // "7" becomes "07", which converts to 7.
            m.PaymentTypeID = Convert.ToInt32("0" + cbPaymentType.SelectedValue?.ToString());
            m.PaymentType = cbPaymentType.Text;
            m.LedgerID = Convert.ToInt32(cbLedger.SelectedValue ?? 0);
            m.Remarks = txtRemarks.Text.Trim();
            bool isNew = !isEdit;
            int result = isNew ? m.Save() : m.Edit();
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                m = new CydaVo.Masters.UPI();
                ShowRecord();
                txtUPIName.Focus();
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
