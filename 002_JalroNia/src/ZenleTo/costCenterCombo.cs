/*
 * A combo box that loads cost centres through CostCenter when it is built and on
 * RefreshCostCentres; a load that completes clears RefreshOnFocus. RefreshWithHeaderRow reloads
 * first and then puts a "--- SELECT ---" row with costCentreID -1 at index 0, and selects it.
 */
using System;

using System.Data;

using ZenbeVia;
using CydaVo.Masters;




namespace ZenleTo

{
	public class costCenterCombo : ZenbeVia.Windows.Forms.ComboBox
	{
		private bool refreshItems;
		public costCenterCombo()
		{
			refreshItems = true;
			this.Enter += new System.EventHandler(this.costCenterCombo_Enter);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.costCenterCombo_KeyPress);
			AllowNonListItem = false;
			LoadCostCenter();

		}
		private void costCenterCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{	
			ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
		}
		private void costCenterCombo_Enter(object sender, System.EventArgs e)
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
		private void LoadCostCenter()
		{
			try
			{
				// A local copy is needed because the loader takes the combo by ref.
				ZenbeVia.Windows.Forms.ComboBox cmbCC = (ZenbeVia.Windows.Forms.ComboBox)this;
				CostCenter objCC = new CostCenter();
				objCC.LoadCostCentresToDropdown(ref cmbCC);
				refreshItems = false;
			}
				
			catch(Exception ex)
			{}
		}
		public void RefreshCostCentres()
		{
			this.AllowNonListItem =false;
			LoadCostCenter();
		}
		/// <summary>
		/// Has no try block, so failures in the cast or the row insert reach the caller.
		/// </summary>
		public void RefreshWithHeaderRow()
		{
			this.RefreshCostCentres();
			// The loader must have bound a DataTable with displayName and costCentreID columns, or
			// this cast and the column writes throw.
			DataTable dt = (DataTable)this.DataSource;
			DataRow dr = dt.NewRow();
			dr["displayName"] = "--- SELECT ---";
			dr["costCentreID"] = -1;
			dt.Rows.InsertAt(dr,0);
			this.DataSource = dt;
			// The header row, value -1, becomes the current choice.
			this.SelectedIndex=0;
		}
	}

}
