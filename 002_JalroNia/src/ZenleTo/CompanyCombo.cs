/*
 * A combo box that starts empty; RefreshCompanies fills it. RefreshCompanies clears
 * AllowNonListItem and runs the stored procedure companymaster_SELALL. It then binds the first
 * result table, with companyName shown and companyID as the value. If no table comes back or an
 * exception is thrown, the list keeps its earlier binding.
 */
using System;

using System.Data;

using ZenbeVia;




namespace ZenleTo

{
	public class CompanyCombo : ZenbeVia.Windows.Forms.ComboBox
	{
		public CompanyCombo()
		{
			this.Enter += new System.EventHandler(this.CompanyCombo_Enter);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CompanyCombo_KeyPress);
			AllowEmptyString = false;
		}
		private void CompanyCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{	
			ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
		}
		private void CompanyCombo_Enter(object sender, System.EventArgs e)
		{
			this.SelectAll();
		}

		private void LoadCompanies()
		{
			try
			{
				ZenbeVia.Windows.Forms.ComboBox cmbCompany = (ZenbeVia.Windows.Forms.ComboBox)this;
				DataSet objDataset = new DataSet();
				objDataset = ZenbeVia.DB.ExecuteQuery_SP("companymaster_SELALL");
				// Guards against a result with no tables, which would make Tables[0] throw.
				if(objDataset.Tables.Count>0)
				{
					// The table is bound before the member names are set, and both names must be
					// columns of the returned table.
					cmbCompany.DataSource=objDataset.Tables[0];
					cmbCompany.DisplayMember="companyName";
					cmbCompany.ValueMember="companyID";
				}
			}
				
			catch(Exception ex)
			{}
		}
		private void Companies()
		{
			try
			{
				ZenbeVia.Windows.Forms.ComboBox cmbCompany = (ZenbeVia.Windows.Forms.ComboBox)this;
				CompanyDetails objCompany = new CompanyDetails();
				objCompany.LoadCompanyDetailsToDropdown(ref cmbCompany);  
			}
				
			catch(Exception ex)
			{}
		
		
		}
		public void RefreshCompanies()
		{
			this.AllowNonListItem =false;
			LoadCompanies();
		}
	}

}
