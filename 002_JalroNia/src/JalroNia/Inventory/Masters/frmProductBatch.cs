using System;

namespace JalroNia.Inventory.Masters
{
    /// <summary>
    /// Lists the batches of one product in this branch (stock, rates, warehouse) as
    /// Products.GridviewBind_ProductBatches returns them. The item forms set ProductID (and BrandID)
    /// before showing it.
    /// </summary>
    public partial class frmProductBatch : ZenbeVia.Windows.Forms.Form
    {
        public long ProductID = -1;
        public long BrandID = -1;

        public frmProductBatch()
        {
            InitializeComponent();
        }

        private void frmProductBatch_Load(object sender, EventArgs e)
        {
            IxdeNex.Masters.Products products = new IxdeNex.Masters.Products();
            products.GridviewBind_ProductBatches(ref dgvBatches, ProductID);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
