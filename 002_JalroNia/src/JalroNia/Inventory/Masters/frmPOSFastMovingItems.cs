using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// The fast-moving product buttons of the POS keypad: per keypad group (A to E, as the POS
    /// screen's group buttons ask for them) it lists the buttons, and puts a product (by barcode)
    /// with its button text at a display order.
    /// </summary>
    public partial class frmPOSFastMovingItems : ZenbeVia.Windows.Forms.Form
    {
        public frmPOSFastMovingItems()
        {
            InitializeComponent();
            cbGroup.Items.AddRange(new object[] { "A", "B", "C", "D", "E" });
            cbGroup.SelectedIndex = 0;
        }

        private void LoadGroup()
        {
            DataSet ds = new IxdeNex.Masters.Products().SelectFastMoovingKeyboardProducts(cbGroup.Text);
            dgvProducts.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        private void cbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGroup();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtBarcode.Text.Trim() == "" || txtDisplayOrder.Text.Trim() == "")
            {
                General.ShowMessageBox("Please enter the barcode and the display order", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }
            if (new IxdeNex.Masters.Products().SaveFastMovingKeyboadProducts(cbGroup.Text, Convert.ToInt32(General.Val(txtDisplayOrder.Text)), txtBarcode.Text.Trim(), txtButtonText.Text.Trim()))
            {
                txtBarcode.Text = txtButtonText.Text = txtDisplayOrder.Text = "";
                LoadGroup();
            }
            else
            {
                General.ShowMessageBox("The product could not be saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
