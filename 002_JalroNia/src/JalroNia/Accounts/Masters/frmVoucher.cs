/*
 * Edits one voucher series held in m. The constructor fills the form-type list and shows the
 * record. Save copies the controls back and picks Save or Edit by VoucherID, so a record passed in
 * with an ID is updated, not copied. After a new save the form clears for another entry, and after
 * an edit it closes. Delete removes only a saved series, asks for confirmation first, and closes
 * the form on success.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits a voucher (numbering series) of the branch and financial year: form type, voucher
    /// type, prefix, last number, description, print design and whether it is the default. Save, Edit and
    /// Delete are the Vouchers model's own.
    /// </summary>
    public partial class frmVoucher : ZenbeVia.Windows.Forms.Form
    {
        private CydaVo.Masters.Vouchers m;

        public frmVoucher()
            : this(new CydaVo.Masters.Vouchers())
        {
        }

        public frmVoucher(CydaVo.Masters.Vouchers Record)
        {
            InitializeComponent();
            // A separate instance fills the list, so loading it changes nothing in the record
            // being edited.
            CydaVo.Masters.Vouchers formTypes = new CydaVo.Masters.Vouchers();
            formTypes.LoadFormTypeToDropdown(ref cbFormType);
            m = Record;
            ShowRecord();
        }

        private void ShowRecord()
        {
            // The form type is matched by its text, since the model holds it as a string.
            cbFormType.Text = m.FormType;
            txtVoucherType.Text = m.VoucherType;
            txtLastVoucherPrefix.Text = m.LastVoucherPrefix;
            txtLastVoucherNumber.Text = m.LastVoucherNumber.ToString();
            txtDescriptions.Text = m.Descriptions;
            txtPrintDesignFileName.Text = m.PrintDesignFileName;
            chkIsDefault.Checked = m.isDefault;
            // Delete is offered only for a record that has already been saved, meaning one with a
            // VoucherID above 0.
            btnDelete.Enabled = !(m.VoucherID <= 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtVoucherType.Text.Trim() == "")
            {
                txtVoucherType.Focus();
                return;
            }
            m.FormType = cbFormType.Text.Trim();
            m.VoucherType = txtVoucherType.Text.Trim();
            m.LastVoucherPrefix = txtLastVoucherPrefix.Text.Trim();
            // The number box's text is read through General.Val and then converted to a 64-bit
            // value to match LastVoucherNumber.
            m.LastVoucherNumber = Convert.ToInt64(General.Val(txtLastVoucherNumber.Text));
            m.Descriptions = txtDescriptions.Text.Trim();
            m.PrintDesignFileName = txtPrintDesignFileName.Text.Trim();
            m.isDefault = chkIsDefault.Checked;
            bool isNew = m.VoucherID <= 0;
            int result = isNew ? m.Save() : m.Edit();
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                m = new CydaVo.Masters.Vouchers();
                ShowRecord();
                txtVoucherType.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // This exits quietly for an unsaved record or when the answer is not Yes, so it does
            // not rely on the button's enabled state alone.
            if (m.VoucherID <= 0 || General.ShowDeleteMessage() != DialogResult.Yes)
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
