/*
 * A combo box that stays empty until the caller loads projects by party ID or by ledger ID,
 * through Projects. A load that completes sets the RefreshOnFocus flag to false.
 * RefreshWithHeaderRow puts a "--- SELECT ---" row with projectID -1 at the top of the list that
 * is already bound, and selects it. It needs an earlier load to have bound a DataTable.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using ZenbeVia;
using CydaVo.Masters;




namespace ZenleTo

{
	public class ProjectCombo : ZenbeVia.Windows.Forms.ComboBox
	{
		private bool refreshItems;
        private ProjectSiteCombo projectSiteCombo1;

		public ProjectCombo()
		{
			refreshItems = true;
			this.Enter += new System.EventHandler(this.ProjectCombo_Enter);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProjectCombo_KeyPress);
			AllowNonListItem = false;
		}
		private void ProjectCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{	
			ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
		}
		private void ProjectCombo_Enter(object sender, System.EventArgs e)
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
		public void LoadProjects(long PartyID)
		{
			try
			{
				// A local copy is needed because the loader takes the combo by ref.
				ZenbeVia.Windows.Forms.ComboBox cmbP = (ZenbeVia.Windows.Forms.ComboBox)this;
				Projects objP = new Projects();
				objP.LoadProjectsToDropdown(ref cmbP,PartyID);
				refreshItems = false;
			}
				
			catch(Exception ex)
			{}
		}
		public void LoadProjectsByLedgerID(long _LedgerID)
		{
			try
			{
				ZenbeVia.Windows.Forms.ComboBox cmbP = (ZenbeVia.Windows.Forms.ComboBox)this;
				Projects objP = new Projects();
				objP.LoadProjectsToDropdownByLedgerID(ref cmbP,_LedgerID);
				refreshItems = false;
			}
				
			catch(Exception ex)
			{}
		}
		/// <summary>
		/// Only clears AllowNonListItem; it does not reload the list.
		/// </summary>
		public void RefreshCostCentres()
		{
			this.AllowNonListItem =false;
		}

        /// <summary>
        /// Has no try block, so a missing load makes the cast or NewRow throw to the caller.
        /// </summary>
        public void RefreshWithHeaderRow()
        {
            this.RefreshCostCentres();
            // The cast requires the bound source to be a DataTable with displayName and projectID
            // columns.
            DataTable dt = (DataTable)this.DataSource;
            DataRow dr = dt.NewRow();
            dr["displayName"] = "--- SELECT ---";
            dr["projectID"] = -1;
            // The row goes into the same bound table, so each call adds another header row: two
            // calls give two rows with projectID -1.
            dt.Rows.InsertAt(dr, 0);
            this.DataSource = dt;
            // Selecting index 0 makes the header row, value -1, the current choice.
            this.SelectedIndex = 0;
        }

		private void InitializeComponent()
		{
            this.projectSiteCombo1 = new ZenleTo.ProjectSiteCombo();
            this.SuspendLayout();
            // 
            // projectSiteCombo1
            // 
            this.projectSiteCombo1.AllowDrop = true;
            this.projectSiteCombo1.AllowEmptyString = true;
            this.projectSiteCombo1.AllowNonListItem = false;
            this.projectSiteCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.projectSiteCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.projectSiteCombo1.AutoFocusToPreviousControl = true;
            this.projectSiteCombo1.AutoFoucsToNextControl = true;
            this.projectSiteCombo1.ControlCode = null;
            this.projectSiteCombo1.ControlValue = null;
            this.projectSiteCombo1.FormattingEnabled = true;
            this.projectSiteCombo1.HasControlKeyPressed = false;
            this.projectSiteCombo1.Location = new System.Drawing.Point(0, 0);
            this.projectSiteCombo1.Name = "projectSiteCombo1";
            this.projectSiteCombo1.RefreshOnFocus = false;
            this.projectSiteCombo1.Size = new System.Drawing.Size(121, 21);
            this.projectSiteCombo1.TabIndex = 0;
            this.ResumeLayout(false);

		}
	}

}
