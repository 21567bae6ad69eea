using System;
using System.Windows.Forms;

namespace JalroNia.General
{
    /// <summary>
    /// Picks the voucher prefix of a purchase return and opens the purchase return form with it as
    /// an MDI child of the owner. The caller only constructs it, so the constructor shows the
    /// choice; with one prefix or none the form opens at once.
    /// </summary>
    public partial class frmPrefixSelector : ZenbeVia.Windows.Forms.Form
    {
        private readonly string voucherType;
        private readonly string formType;
        private readonly string title;
        private readonly System.Windows.Forms.Form owner;

        public frmPrefixSelector(string VoucherType, System.Windows.Forms.Form Owner, string FormType, string Title)
        {
            InitializeComponent();
            voucherType = VoucherType;
            formType = FormType;
            title = Title;
            owner = Owner;
            frmVoucherPrefixSelector.LoadPrefixes(cmbPrefix, VoucherType, FormType);
            if (cmbPrefix.Items.Count <= 1)
                OpenVoucher(cmbPrefix.Items.Count == 1 ? "" + cmbPrefix.SelectedValue : "");
            else
                this.ShowDialog(owner);
        }

        private void OpenVoucher(string prefix)
        {
            var frm = new Inventory.Transactions.frmPurchaseReturn(voucherType, prefix, formType, "New", title);
            frm.MdiParent = owner;
            frm.Show();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string prefix = cmbPrefix.SelectedIndex > -1 ? "" + cmbPrefix.SelectedValue : "";
            this.Close();
            OpenVoucher(prefix);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
