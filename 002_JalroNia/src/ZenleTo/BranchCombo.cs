/*
 * A combo box that starts empty; the caller fills it by calling RefreshBranch or
 * RefreshBranchWithoutDeafult with a company ID. Each runs its own stored procedure and binds the
 * first result table, with branchID as the value and displayName as the shown text. If the query
 * returns no tables, the previous binding stays, and exceptions are caught and ignored.
 */
using System;

using System.Data;

using ZenbeVia;




namespace ZenleTo

{
	public class BranchCombo : ZenbeVia.Windows.Forms.ComboBox
	{
		public BranchCombo()
		{
			this.Enter += new System.EventHandler(this.BranchCombo_Enter);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BranchCombo_KeyPress);

			AllowEmptyString = false;
		}
		private void BranchCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{	
			ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
		}
		private void BranchCombo_Enter(object sender, System.EventArgs e)
		{
			this.SelectAll();
		}
		private void LoadBranch(long companyID)
		{
			try
			{
				ZenbeVia.Windows.Forms.ComboBox cmbBranch = this;
				// Stored procedure parameters are given as name/value rows, here the single pair
				// companyID.
				object[,] parm = {{"companyID", companyID}};
				DataSet objDataset = new DataSet();
				objDataset = ZenbeVia.DB.ExecuteQuery_SP("companybranchmaster_SELALL_PK",parm);
				// Guards against a result with no tables, which would make Tables[0] throw.
				if(objDataset.Tables.Count>0)
				{
					cmbBranch.DataSource=objDataset.Tables[0];
					cmbBranch.ValueMember ="branchID";
					cmbBranch.DisplayMember ="displayName";
				}
			}
				
			catch(Exception ex)
			{}
		}

		private void LoadBranchWithoutDefault(long companyID)
		{
			try
			{
				ZenbeVia.Windows.Forms.ComboBox cmbBranch = this;
				object[,] parm = {{"companyID", companyID}};
				DataSet objDataset = new DataSet();
				// Same binding as LoadBranch, but it uses the procedure variant named
				// WithoutDefault.
				objDataset = ZenbeVia.DB.ExecuteQuery_SP("companybranchmaster_SELALL_PK_WithoutDefault",parm);
				if(objDataset.Tables.Count>0)
				{
					cmbBranch.DataSource=objDataset.Tables[0];
					cmbBranch.ValueMember ="branchID";
					cmbBranch.DisplayMember ="displayName";
				}
			}
				
			catch(Exception ex)
			{}
		}

		public void RefreshBranch(long companyID)
		{
			this.AllowNonListItem =false;
			LoadBranch(companyID);
		}

		public void RefreshBranchWithoutDeafult(long companyID)
		{
			this.AllowNonListItem =false;
			LoadBranchWithoutDefault(companyID);
		}
	}
}
