/*
 * Product lookup editor that loads its list through Products.LoadProductsToDropdown2 when built.
 * RefreshProducts nulls the data source first, so LoadProducts, which skips loading while a source
 * is set, fetches the list again; load errors are swallowed.
 */
using DevExpress.XtraEditors;
using IxdeNex.Masters;
using System.ComponentModel;

namespace ZenleTo
{
    public class DevProductCombo : LookUpEdit
    {
        public DevProductCombo()
        {
            RefreshProducts();
        }

        public void RefreshProducts()
        {
            this.Properties.DataSource = null;
            LoadProducts();
        }

        private void LoadProducts()
        {
            try
            {
                // Loads only when no data source is set yet; RefreshProducts clears it first so
                // the list is reloaded.
                if (this.Properties.DataSource == null)
                {
                    // The local copy is needed because this cannot be passed by ref.
                    LookUpEdit cboProduct = this;
                    Products prods = new Products();
                    prods.LoadProductsToDropdown2(ref cboProduct);
                }
            }
            catch
            {
            }
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)this.Properties).BeginInit();
            this.SuspendLayout();
            this.EnterMoveNextControl = true;
            ((ISupportInitialize)this.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
