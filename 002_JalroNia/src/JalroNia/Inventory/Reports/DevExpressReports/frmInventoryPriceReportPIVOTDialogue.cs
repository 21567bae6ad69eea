/*
 * Collects filter choices for an inventory price pivot report and opens a
 * frmInventoryPriceReportPIVOT window with them. The combos fill in a chain: choosing a voucher
 * type reloads the form-type list, and choosing a form type reloads the prefix list. The Show
 * button then copies their text to the report window.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    public partial class frmInventoryPriceReportPIVOTDialogue : Form
    {
        public frmInventoryPriceReportPIVOTDialogue()
        {
            InitializeComponent();
            Parent = MdiParent;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                frmInventoryPriceReportPIVOT frmRptInvent = new frmInventoryPriceReportPIVOT();

                long vno;

                // A blank or non-numeric entry becomes -1, so "12a" gives -1 while "15" gives 15.
                frmRptInvent.VNumber = string.IsNullOrEmpty(txtvoucherNo.Text) || !long.TryParse(txtvoucherNo.Text, out vno) ? -1 : vno;
                frmRptInvent.VPrefix = cbPerfix.Text;
                frmRptInvent.VType = cbVoucheType.Text;
                frmRptInvent.VForm = cbForm.Text;
                // Only the markdown button is read, and markup starts checked, so this is false
                // until the user picks markdown.
                frmRptInvent.IsMarkDown = rdMDown.Checked;
                frmRptInvent.IsBatchwise = chkBatchWise.Checked;
                // The report opens modelessly, so each click opens another window.
                frmRptInvent.Show();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmInventoryPriceReportPIVOTDialogue_Load(object sender, EventArgs e)
        {

        }

        private void cbVoucheType_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbForm.RefreshFormTypeAsVouchers(cbVoucheType.Text);
        }

        private void cbForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any exception from loading prefixes is caught with no message shown.
                IxdeNex.Transaction.InventoryTransactionMaster.GetVoucherPrefix(cbVoucheType.Text, cbForm.Text, ref cbPerfix);
            }
            catch (Exception excetion)
            {
            }
        }
    }
}
