/*
 * Shows the branch's warehouses in a read-only grid and opens a detail form for the chosen row.
 * Both constructors build the controls, then call LoadGroupsForUserType, which picks a load method
 * from the purchaser flag and the user type code. Every one of those load methods reloads the same
 * warehouse list. Double-click or Enter reads an ID and a name from the selected row and opens the
 * detail form beside this one, passing this form so the detail form can call the public load
 * methods back.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Lists the locations (warehouses of the branch) that stock alerts are grouped by. Opening a
    /// row shows frmStockAlertItemDetails for that location, which loads the alert items for the
    /// user's type; after a save there it calls back one of the Load*Groups methods here.
    /// Constructed with true it is the purchaser alert list.
    /// </summary>
    public partial class frmStockAlert_Group : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by the second constructor. It decides both the load branch and which
        /// detail-form constructor is used.
        /// </summary>
        private bool v_IsPurchaserAlert = false;

        public frmStockAlert_Group()
        {
            InitializeComponent();
            this.Text = "Stock Alert";
            LoadGroupsForUserType();
        }

        public frmStockAlert_Group(bool IsPurchaserAlert)
        {
            InitializeComponent();
            // Assigned before the first load so the purchaser branch is taken.
            v_IsPurchaserAlert = IsPurchaserAlert;
            this.Text = "Purchaser Stock Alert";
            LoadGroupsForUserType();
        }

        private void LoadGroupsForUserType()
        {
            if (v_IsPurchaserAlert)
            {
                // In purchaser mode only code "13" gets the verify list. Outside it, codes 4, 5, 6
                // and 7 have their own lists, and any other code falls through to
                // LoadMinStockGroups.
                if (ZenbeVia.General.USERTYPECODE == "13") LoadPurchaserAlertGroupsToVerify();
                else LoadPurchaserAlertGroups();
            }
            else if (ZenbeVia.General.USERTYPECODE == "4") LoadMinStockGroups_Showroom();
            else if (ZenbeVia.General.USERTYPECODE == "5") LoadAlertGeneratedGroupsForVerification();
            else if (ZenbeVia.General.USERTYPECODE == "6" || ZenbeVia.General.USERTYPECODE == "7") LoadAlertGeneratedGroupsForSTT();
            else LoadMinStockGroups();
        }

        public void LoadMinStockGroups()
        {
            LoadLocations();
        }

        public void LoadMinStockGroups_Showroom()
        {
            LoadLocations();
        }

        public void LoadAlertGeneratedGroupsForVerification()
        {
            LoadLocations();
        }

        public void LoadAlertGeneratedGroupsForSTT()
        {
            LoadLocations();
        }

        public void LoadPurchaserAlertGroups()
        {
            LoadLocations();
        }

        public void LoadPurchaserAlertGroupsToVerify()
        {
            LoadLocations();
        }

        private void LoadLocations()
        {
            try
            {
                DataSet ds = new IxdeNex.Masters.Warehouse().LoadWarehouse();
                // A result with no tables leaves the grid empty.
                dgvGroups.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            catch (Exception)
            {
                // Any exception while loading also leaves the grid empty, and no message is shown.
                dgvGroups.DataSource = null;
            }
        }

        private void OpenSelectedGroup()
        {
            if (dgvGroups.CurrentRow == null || !(dgvGroups.CurrentRow.DataBoundItem is DataRowView row)) return;
            DataTable dt = row.Row.Table;
            int WarehouseID = 0;
            string Location = "";
            // For columns WarehouseID (int) and Name (string), the first column whose name
            // contains "id" in any case is parsed into WarehouseID. The first string column after
            // that becomes Location. If parsing fails, the ID stays 0 and the next "id" column is
            // tried.
            foreach (DataColumn col in dt.Columns)
            {
                if (WarehouseID == 0 && col.ColumnName.ToLower().Contains("id"))
                    int.TryParse(row[col.ColumnName].ToString(), out WarehouseID);
                else if (Location == "" && col.DataType == typeof(string))
                    Location = row[col.ColumnName].ToString();
            }
            frmStockAlertItemDetails frm = v_IsPurchaserAlert
                ? new frmStockAlertItemDetails(Location, WarehouseID, true, this)
                : new frmStockAlertItemDetails(Location, WarehouseID, this);
            // Gives the detail form the same MDI container as this form.
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        private void dgvGroups_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header, so it is ignored.
            if (e.RowIndex >= 0) OpenSelectedGroup();
        }

        private void dgvGroups_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { OpenSelectedGroup(); e.Handled = true; }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadGroupsForUserType();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.dgvGroups = new System.Windows.Forms.DataGridView();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).BeginInit();
            this.SuspendLayout();
            this.dgvGroups.AllowUserToAddRows = false;
            this.dgvGroups.AllowUserToDeleteRows = false;
            this.dgvGroups.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvGroups.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGroups.Location = new System.Drawing.Point(12, 12);
            this.dgvGroups.MultiSelect = false;
            this.dgvGroups.Name = "dgvGroups";
            this.dgvGroups.ReadOnly = true;
            this.dgvGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroups.Size = new System.Drawing.Size(560, 380);
            this.dgvGroups.TabIndex = 0;
            this.dgvGroups.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroups_CellDoubleClick);
            this.dgvGroups.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvGroups_KeyDown);
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnRefresh.Location = new System.Drawing.Point(416, 402);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 28);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Location = new System.Drawing.Point(497, 402);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(584, 442);
            this.Controls.Add(this.dgvGroups);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnClose);
            this.Name = "frmStockAlert_Group";
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvGroups;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnClose;
    }
}
