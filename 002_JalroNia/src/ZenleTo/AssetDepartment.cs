/*
 * Supplies a combo box of asset departments for the current branch. The constructor wires Enter to
 * select all text and KeyPress to General.SetFocustoNextControl, sets AllowNonListItem to false
 * and loads the list immediately. LoadAssetDepartmentDropdown runs stored procedure
 * PosAssetDepartment with the branch ID and binds the first returned table, showing NAME and using
 * ID as the value. RefreshAssetDepartment repeats the same load.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;

namespace ZenleTo
{
    public class AssetDepartment : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;       
        public AssetDepartment()
        {
            InitializeComponent();
            refreshItems = true;
            this.Enter += new System.EventHandler(AssetDepartment_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(AssetDepartment_KeyPress);
            AllowNonListItem = false;
            LoadAssetDepartment();
        }

        private void AssetDepartment_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        private void AssetDepartment_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }

        public bool RefreshOnFocus
        {
            get { return refreshItems; }
            set { refreshItems = value; }
        }

        private void LoadAssetDepartment()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cb = this;
                LoadAssetDepartmentDropdown(ref cb);                
                // Set to false only when the load above completes without throwing.
                refreshItems = false;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Public and takes the combo by ref, so it can fill any ComboBox, not only this one. If
        /// the procedure returns no tables, the existing binding is left as it was. Exceptions from
        /// the call are swallowed.
        /// </summary>
        public void LoadAssetDepartmentDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbAssetType)
        {
            // The initial 1 is overwritten at once. A branch of 0 is then sent as 1: with
            // General.BRANCHID 0 the procedure gets pBranchID 1, and with 5 it gets 5.
            long vBranchID = 1;
            vBranchID = General.BRANCHID;
            if (vBranchID == 0) vBranchID = 1;
            DataSet ds = new DataSet();
            object[,] paramValue = { { "pBranchID", vBranchID } };
            try
            {
                ds = DB.ExecuteQuery_SP("PosAssetDepartment", paramValue);
                if (ds.Tables.Count > 0)
                {
                    cbAssetType.DataSource = ds.Tables[0];
                    cbAssetType.DisplayMember = "NAME";
                    cbAssetType.ValueMember = "ID";
                }
            }
            catch (Exception) { }
        }

        public void RefreshAssetDepartment()
        {
            AllowNonListItem = false;
            LoadAssetDepartment();
        }
    }
}
