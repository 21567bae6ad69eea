/*
 * A combo box that loads brands through IxdeNex.Masters.Brands when it is built and on
 * RefreshBrand, clearing AllowNonListItem before each load. RefreshOnFocus starts true and is set
 * to false only when a load completes.
 */
using System;


using ZenbeVia;




namespace ZenleTo

{
	public class BrandCombo : ZenbeVia.Windows.Forms.ComboBox
	{
		private bool refreshItems;
		public BrandCombo()
		{
			refreshItems = true;
			this.Enter += new System.EventHandler(this.BrandCombo_Enter);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BrandCombo_KeyPress);

			this.AllowNonListItem = false;
			LoadBrands();
		}
		private void BrandCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{	
			ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
		}
		private void BrandCombo_Enter(object sender, System.EventArgs e)
		{
			this.SelectAll();
		}

		public bool RefreshOnFocus
		{
			get
			{
				return refreshItems;
			}
			set
			{
				refreshItems = value;
			}
		}

		private void LoadBrands()
		{
			try
			{
				// A local copy is needed because the loader takes the combo by ref.
				ZenbeVia.Windows.Forms.ComboBox cmbCB = this;
				IxdeNex.Masters.Brands objBrand = new IxdeNex.Masters.Brands();
				objBrand.LoadBrandsToDropdown(ref cmbCB);
				// Skipped when the load throws, so the flag stays true.
				refreshItems = false;
			}
			catch(Exception ex)
			{}
		}

		public void RefreshBrand()
		{
			this.AllowNonListItem = false;
			LoadBrands();
		}
	}

}
