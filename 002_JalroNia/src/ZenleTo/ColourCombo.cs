/*
 * A combo box that loads colours through IxdeNex.Masters.Products when it is built and on
 * RefreshColours, clearing AllowNonListItem before each reload. RefreshOnFocus starts true.
 */
using System;


using ZenbeVia;




namespace ZenleTo

{
	public class ColourCombo : ZenbeVia.Windows.Forms.ComboBox
	{
		private bool refreshItems;
		public ColourCombo()
		{
			refreshItems = true;
			this.Enter += new System.EventHandler(this.ColourCombo_Enter);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ColourCombo_KeyPress);

			LoadColours();
		}
		private void ColourCombo_Enter(object sender, System.EventArgs e)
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
		private void ColourCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{	
			ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
		}
		public void RefreshColours()
		{
			this.AllowNonListItem = false;
			LoadColours();
		}
		private void LoadColours()
		{
			try
			{
				// A local copy is needed because the loader takes the combo by ref.
				ZenbeVia.Windows.Forms.ComboBox cmbCB = this;
				IxdeNex.Masters.Products objProducts = new IxdeNex.Masters.Products();
				objProducts.LoadColoursToCombo(ref cmbCB);
			}
				
			catch(Exception ex)
			{}
			// This sits outside the try, so the flag is cleared even when loading throws.
			refreshItems = false;
		}
	}

}
