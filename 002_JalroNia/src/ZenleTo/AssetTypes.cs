/*
 * Supplies a combo box of asset types for the current branch. The list is loaded once in the
 * constructor and again on RefreshAssetTypes. Enter selects all text, KeyPress forwards the
 * character to General.SetFocustoNextControl, and AllowNonListItem is set to false before loading.
 * LoadAssetTypesDropdown calls stored procedure POS_ASSETTypes with the branch ID and binds the
 * first result table, showing NAME and using ID as the value.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;

namespace ZenleTo
{
    public class AssetTypes : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
       
        public AssetTypes()
        {
            InitializeComponent();
            refreshItems = true;
            this.Enter += new System.EventHandler(AssetTypes_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(AssetTypes_KeyPress);
            AllowNonListItem = false;
            LoadAssetTypes();
        }

        private void AssetTypes_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        private void AssetTypes_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }

        public bool RefreshOnFocus
        {
            get { return refreshItems; }
            set { refreshItems = value; }
        }

        private void LoadAssetTypes()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cb = this;
                LoadAssetTypesDropdown(ref cb);                
                // Reached only when the load finished without an exception.
                refreshItems = false;
            }
            catch (Exception) { }
        }

        public void LoadAssetTypesDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbAssetType)
        {
            long vBranchID = 1;
            vBranchID = General.BRANCHID;
            // A branch ID of 0 is replaced by 1 before the call, so pBranchID is never 0. Any
            // other value, such as 3, is passed unchanged.
            if (vBranchID == 0) vBranchID = 1;
            DataSet ds = new DataSet();
            object[,] paramValue = { { "pBranchID", vBranchID } };
            try
            {
                ds = DB.ExecuteQuery_SP("POS_ASSETTypes", paramValue);
                // With no result table, the control keeps whatever it was bound to before.
                if (ds.Tables.Count > 0)
                {
                    cbAssetType.DataSource = ds.Tables[0];
                    cbAssetType.DisplayMember = "NAME";
                    cbAssetType.ValueMember = "ID";
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Has no try of its own. LoadAssetTypes already catches any exception from the load.
        /// </summary>
        public void RefreshAssetTypes()
        {
            AllowNonListItem = false;
            LoadAssetTypes();
        }
    }
}
