/*
 * A combo box that fills itself with batch criteria through IxdeNex.Masters.Products when it is
 * built, and again each time RefreshBatchCriteria is called. A failed load is caught, and the list
 * stays as it was. Entering the control selects its text, and each key press is passed to
 * ZenbeVia.General.SetFocustoNextControl. RefreshOnFocus exposes a flag that the constructor sets
 * to true.
 */
using System;
using System.ComponentModel;


using ZenbeVia;





namespace ZenleTo

{
	public class BatchCriteriaCombo : ZenbeVia.Windows.Forms.ComboBox
	{
		private bool refreshItems;
		/// <summary>
		/// Created in InitializeComponent and disposed in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public BatchCriteriaCombo()
		{
			refreshItems = true;
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			this.Enter += new System.EventHandler(this.BatchCriteriaCombo_Enter);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BatchCriteriaCombo_KeyPress);

			AllowEmptyString = false;

			// Runs last, after the handlers and AllowEmptyString are set, so the first load
			// happens with those settings in place.
			LoadBatchCriteria();
		}
		private void BatchCriteriaCombo_Enter(object sender, System.EventArgs e)
		{
			this.SelectAll();
		}

		private void BatchCriteriaCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{	
			ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
		}
		
		private void LoadBatchCriteria()
		{
			try
			{
				// The loader takes the combo by ref, and this cannot be passed by ref, so it is
				// copied to a local first.
				ZenbeVia.Windows.Forms.ComboBox cmbBatch = this;
				IxdeNex.Masters.Products objProducts = new IxdeNex.Masters.Products();
				objProducts.LoadBatchCriteriaToDropdown(ref cmbBatch);
			}
			catch(Exception ex)
			{}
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
		public void RefreshBatchCriteria()
		{
			// AllowNonListItem is cleared before every reload.
			this.AllowNonListItem = false;
			LoadBatchCriteria();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are disposed only on an explicit Dispose, not on the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}

}
