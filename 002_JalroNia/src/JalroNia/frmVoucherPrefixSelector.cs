using System;
using System.Windows.Forms;

using IxdeNex.Transaction;

namespace JalroNia
{
    /// <summary>
    /// Lists the voucher prefixes of one voucher type and form type for the current branch and
    /// financial year. The transaction forms set cmbPrefix.Text to the prefix in use, show the
    /// dialog and, on OK, take cmbPrefix.SelectedValue as the new prefix.
    /// </summary>
    public partial class frmVoucherPrefixSelector : ZenbeVia.Windows.Forms.Form
    {
        public frmVoucherPrefixSelector(string VoucherType, string FormType)
        {
            InitializeComponent();
            LoadPrefixes(cmbPrefix, VoucherType, FormType);
        }

        /// <summary>
        /// Binds the prefixes to cb with the prefix text as both the shown and the selected value.
        /// </summary>
        internal static void LoadPrefixes(ZenbeVia.Windows.Forms.ComboBox cb, string VoucherType, string FormType)
        {
            ZenbeVia.Windows.Forms.ComboBox combo = cb;
            InventoryTransactionMaster.GetVoucherPrefix(VoucherType, FormType, ref combo);
            if (cb.DataSource != null)
                cb.ValueMember = "Prefix";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
