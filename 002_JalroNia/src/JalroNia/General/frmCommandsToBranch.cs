/*
 * Lets the user pick a branch and save command text for it through a stored procedure. The
 * constructor fills the branch list, selection changes mirror the value into a label, and saving
 * checks the selection before sending branch value and text as parameters.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.General
{
	public partial class frmCommandsToBranch : ZenbeVia.Windows.Forms.Form
	{
		public frmCommandsToBranch()
		{
			InitializeComponent();
			cbBranch.RefreshBranch(1L);
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{               
				// A null or empty value means no branch is chosen, so nothing is sent.
				if(cbBranch.SelectedValue == null || cbBranch.SelectedValue.ToString()=="")
				{
					ZenbeVia.General.ShowMessageBox("Please select branch", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
					return; 
				}
					object[,] SearchParameter ={
												{lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048450774), cbBranch.SelectedValue.ToString()},
												{lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1801478770), txtCommand.Text}                                                            
											  };

				// Its result is ignored; success is shown only if this does not throw, else the
				// catch shows the error.
				ZenbeVia.DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360701691), SearchParameter);
				ZenbeVia.General.ShowMessageBox("Save Success", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
			}
			catch (Exception ex)
			{
				ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
			}
		}

		private void cbBranch_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A null selection yields an empty label, not an exception.
			lblBranchID.Text = Convert.ToString(cbBranch.SelectedValue);
		}
	}
}
