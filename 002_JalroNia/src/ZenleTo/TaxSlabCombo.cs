/*
 * A ComboBox of tax slabs that loads through RefreshTaxSlabs at construction and every time the
 * control becomes visible. RefreshTaxSlabs resets AllowNonListItem to false and turns TaxSlabType
 * into a type code for LoadTaxSlabs, which clears the refresh flag. The constructor's call always
 * sees the default, SlabType.All. A TaxSlabType set afterwards takes effect on the next visibility
 * change or explicit refresh.
 */
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;


namespace ZenleTo
{
    public class TaxSlabCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        bool refreshItems;
        public enum SlabType
        {
            All = 0,
            Purchase = 1,
            Sales = 2,
            Discount = 3
        }
        public SlabType TaxSlabType { get; set; }
        public TaxSlabCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(TaxSlabCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TaxSlabCombo_KeyPress);
            this.AllowNonListItem = false;
            this.VisibleChanged += new EventHandler(TaxSlabCombo_VisibleChanged);
            RefreshTaxSlabs();
        }

        private void TaxSlabCombo_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible) RefreshTaxSlabs();
        }

        private void TaxSlabCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

       private void TaxSlabCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }
        public bool RefreshOnFocus
        {
            set
            {
                refreshItems = value;
            }
            get
            {
                return refreshItems;
            }
        }
        private void LoadTaxSlabs(string Type)
        {
            ZenbeVia.Windows.Forms.ComboBox cmb = this;
            refreshItems = false;
        }
        public void RefreshTaxSlabs()
        {
            AllowNonListItem = false;
            // Discount maps to "PR", Purchase to "P" and Sales to "S". All, and any value outside
            // the enum, falls through to the combined string in the last branch.
            if (this.TaxSlabType == SlabType.Discount) LoadTaxSlabs("PR");
            else if (this.TaxSlabType == SlabType.Purchase) LoadTaxSlabs("P");
            else if (this.TaxSlabType == SlabType.Sales) LoadTaxSlabs("S");
            else LoadTaxSlabs("PR', 'S', 'P");
        }
    }
}
