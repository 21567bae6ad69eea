using System;
using System.Windows.Forms;
using System.Data;

namespace ZenleTo
{
    /// <summary>
    /// User Control DepartmentCombo. Contains a Combo box. Methods to fetch values and refresh
    /// </summary>
    /// <remarks>
    /// @Version: 2.0.0
    /// </remarks>
    public class DepartmentCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Variable refresh item on focus
        /// </summary>
        private bool refreshItems;

        /// <summary>
        /// Constructor function
        /// </summary>
        public DepartmentCombo()
            :
            base()
        {
            refreshItems = true;
            this.Enter += new EventHandler(DepartmentCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(DepartmentCombo_KeyPress);
            // Loaded in the constructor; AllowNonListItem is not set here, so it keeps the base
            // default until a refresh.
            LoadDepartment();
        }
        /// <summary>
        /// Move on to the next control.
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void DepartmentCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        /// <summary>
        /// Called when combo box gets focus. Selects all texts inisde combo box
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">EventArgs</param>
        private void DepartmentCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
        /// <summary>
        /// On RefreshOnFocus=True Refresh department combo box
        /// </summary>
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
        /// <summary>
        /// Loads all department names
        /// </summary>
        private void LoadDepartment()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox ObjCmb = this;
                // Exceptions from the loader are swallowed, leaving the previous item list in
                // place.
                new CydaVo.Masters.Departments().LoadDepartmentsToDropdown(ref ObjCmb);
            }
            catch (Exception )
            {
               
            }
            // Cleared even after a failed load, so the flag says nothing about whether data
            // arrived.
            refreshItems = false;
        }
        /// <summary>
        /// Refresh all department names
        /// </summary>
        public void RefreshDepartments()
        {
            AllowNonListItem = false;
            LoadDepartment();
        }
        /// <summary>
        /// Refresh all department names with [--select department--] at first row
        /// </summary>
        public void RefreshWithHeaderRow()
        {
            RefreshDepartments();
            // Requires the bound source to be a DataTable with DPTID and NAME columns, or the cast
            // and indexers throw.
            DataTable dt = (DataTable)this.DataSource;
            DataRow dr = dt.NewRow();
            dr["DPTID"] = "0";
            dr["NAME"] = "--select department--";
            // The placeholder goes to index 0, so real departments start at index 1 after this
            // call.
            dt.Rows.InsertAt(dr, 0);
            this.DataSource = dt;
            // Selecting index 0 shows the placeholder with DPTID 0 as the chosen value.
            this.SelectedIndex = 0;
        }
        
    }
}
