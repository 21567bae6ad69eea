/*
 * Maps employees to warehouses for the current branch through stored procedures and shows the
 * mappings in a grid. Add saves the selected employee and warehouse, then writes both names and
 * the returned id into the first free grid row. Load fills the grid with the branch's saved
 * mappings. Each row keeps its mapping id in the hidden EmpWarehouseID column, and the Delete link
 * reads that id to remove the mapping from the database. Rows are filled by index in place rather
 * than appended, so the grid starts with 100 empty rows.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    public class frmWarehousesAndEmployees : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenleTo.EmployeeCombo cbEmployees;
        private ZenleTo.WarehouseCombo cbWarehouses;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Button btnAdd;
        private ZenbeVia.Windows.Forms.DataGridView dgvWarehousesAndEmployees;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private DataGridViewTextBoxColumn Employee;
        private DataGridViewTextBoxColumn Warehouse;
        private DataGridViewTextBoxColumn WarehouseID;
        private DataGridViewTextBoxColumn EmployeeID;
        private DataGridViewTextBoxColumn EmpWarehouseID;
        private DataGridViewLinkColumn Delete;

        public frmWarehousesAndEmployees()
        {
            InitializeComponent();
            cbEmployees.RefreshEmployees();
            cbWarehouses.RefreshWarehouse(true);
            // Load and SetGrid only assign cells in existing rows and never add rows, so the empty
            // rows must exist first.
            dgvWarehousesAndEmployees.Rows.Add(100);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            int iId = 0;
            try
            {
                // An @InMitId of 0 is sent with the chosen ids; Convert.ToInt32 turns a null
                // SelectedValue into 0.
                object[,] sqlParameters = { { "@InMitBranchID", ZenbeVia.General.BRANCHID }, { "@InMitId", 0 }, {"@InMitWarehouseID",Convert.ToInt32(cbWarehouses.SelectedValue) },
                    { "@InMitEmpID",Convert.ToInt32(cbEmployees.SelectedValue)} };
                iId = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Sproc_InsertUpdateMappedWarehouseEmployees", sqlParameters));
                // Only a positive returned id counts as a saved mapping; zero, a negative value or
                // an exception leaves the grid unchanged.
                if (iId > 0)
                {
                    SetGrid(cbEmployees.Text, cbWarehouses.Text, iId);
                }
            }
            catch (Exception)
            { }
        }

        private void SetGrid(string Employee, string Warehouse, long ID)
        {
            int iFreeRow = 0;
            try
            {
                iFreeRow = dgvWarehousesAndEmployees.FirstFreeRow;
                dgvWarehousesAndEmployees.Rows[iFreeRow].Cells["Warehouse"].Value = Warehouse;
                dgvWarehousesAndEmployees.Rows[iFreeRow].Cells["Employee"].Value = Employee;
                // The id is stored as text, and the Delete handler parses it back with
                // int.TryParse.
                dgvWarehousesAndEmployees.Rows[iFreeRow].Cells["EmpWarehouseID"].Value = ID.ToString();
            }
            catch (Exception)
            { }
        }

        private bool DeleteRecord(int id)
        {
            bool isDeleted = false;
            try
            {
                object[,] sqlParameters = { { "@InMitId", id } } ;
                // If this call throws, the exception is swallowed and false is returned.
                isDeleted = ZenbeVia.DB.ExecuteNonQuery_SP("Sproc_DeleteWareHouseandEmloyee", sqlParameters);

            }
            catch (Exception) { }

            return isDeleted;
        }

        private void dgvWarehousesAndEmployees_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvWarehousesAndEmployees.Columns[e.ColumnIndex].Name == "Delete")
                {
                    int id;
                    // Header clicks have a RowIndex of -1, and empty rows hold no parsable id, so
                    // Delete on a blank row does nothing.
                    if (e.RowIndex < 0 || !int.TryParse(dgvWarehousesAndEmployees.Rows[e.RowIndex].Cells["EmpWarehouseID"].FormattedValue.ToString(), out id))
                    {
                        return;
                    }
                    if (DeleteRecord(id))
                    {
                        // The row is removed only when the delete reports success, so a failed
                        // delete leaves the row in place.
                        dgvWarehousesAndEmployees.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }

        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                dgvWarehousesAndEmployees.ClearGridView();
                DataSet ds = new DataSet();
                object[,] sqlParameters = { { "@InMitBranchID", ZenbeVia.General.BRANCHID } };

                ds = ZenbeVia.DB.ExecuteQuery_SP("Sproc_GetMappedWarehouseEmployees", sqlParameters);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Cell indexes follow the column order in InitializeComponent: 0 is
                        // Employee, 1 is Warehouse and 4 is EmpWarehouseID. Reordering those
                        // columns would put values in the wrong cells.
                        dgvWarehousesAndEmployees.Rows[i].Cells[0].Value = ds.Tables[0].Rows[i]["CustomName"].ToString();
                        dgvWarehousesAndEmployees.Rows[i].Cells[1].Value = ds.Tables[0].Rows[i]["Warehouse"].ToString();
                        dgvWarehousesAndEmployees.Rows[i].Cells[4].Value = ds.Tables[0].Rows[i]["InMitId"].ToString();
                    }
                }
            }
            catch (Exception)
            { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and columns and attaches the Add, Load and grid click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbEmployees = new ZenleTo.EmployeeCombo();
            this.cbWarehouses = new ZenleTo.WarehouseCombo();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.btnAdd = new ZenbeVia.Windows.Forms.Button();
            this.dgvWarehousesAndEmployees = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnLoad = new ZenbeVia.Windows.Forms.Button();
            this.Employee = new DataGridViewTextBoxColumn();
            this.Warehouse = new DataGridViewTextBoxColumn();
            this.WarehouseID = new DataGridViewTextBoxColumn();
            this.EmployeeID = new DataGridViewTextBoxColumn();
            this.EmpWarehouseID = new DataGridViewTextBoxColumn();
            this.Delete = new DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehousesAndEmployees)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(167, 7);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(303, 26);
            this.titleLabel1.TabIndex = 117;
            this.titleLabel1.Text = "Warehouses And Employees";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-4, 36);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(647, 11);
            this.lineSeprator1.TabIndex = 118;
            this.lineSeprator1.TabStop = false;
            // 
            // cbEmployees
            // 
            this.cbEmployees.AllowDrop = true;
            this.cbEmployees.AllowEmptyString = true;
            this.cbEmployees.AllowNonListItem = false;
            this.cbEmployees.AutoFocusToPreviousControl = true;
            this.cbEmployees.AutoFoucsToNextControl = true;
            this.cbEmployees.ControlCode = null;
            this.cbEmployees.ControlValue = null;
            this.cbEmployees.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployees.FormattingEnabled = true;
            this.cbEmployees.HasControlKeyPressed = false;
            this.cbEmployees.Location = new System.Drawing.Point(12, 70);
            this.cbEmployees.Name = "cbEmployees";
            this.cbEmployees.RefreshOnFocus = true;
            this.cbEmployees.Size = new System.Drawing.Size(263, 21);
            this.cbEmployees.TabIndex = 119;
            // 
            // cbWarehouses
            // 
            this.cbWarehouses.AllowDrop = true;
            this.cbWarehouses.AllowEmptyString = true;
            this.cbWarehouses.AllowNonListItem = false;
            this.cbWarehouses.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbWarehouses.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbWarehouses.AutoFocusToPreviousControl = true;
            this.cbWarehouses.AutoFoucsToNextControl = true;
            this.cbWarehouses.ControlCode = null;
            this.cbWarehouses.ControlValue = null;
            this.cbWarehouses.FormattingEnabled = true;
            this.cbWarehouses.HasControlKeyPressed = false;
            this.cbWarehouses.Location = new System.Drawing.Point(288, 70);
            this.cbWarehouses.Name = "cbWarehouses";
            this.cbWarehouses.RefreshOnFocus = false;
            this.cbWarehouses.Size = new System.Drawing.Size(146, 21);
            this.cbWarehouses.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouses.TabIndex = 120;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(9, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 121;
            this.label1.Text = "Employee";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(285, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 121;
            this.label2.Text = "Warehouse";
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonValue = null;
            this.btnAdd.ControlCode = null;
            this.btnAdd.Location = new System.Drawing.Point(452, 55);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(92, 37);
            this.btnAdd.TabIndex = 122;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // dgvWarehousesAndEmployees
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvWarehousesAndEmployees.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvWarehousesAndEmployees.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWarehousesAndEmployees.Columns.AddRange(new DataGridViewColumn[] {
            this.Employee,
            this.Warehouse,
            this.WarehouseID,
            this.EmployeeID,
            this.EmpWarehouseID,
            this.Delete});
            this.dgvWarehousesAndEmployees.ControlCode = null;
            this.dgvWarehousesAndEmployees.CustomeErrorText = "";
            this.dgvWarehousesAndEmployees.FirstVisibleWritableColumnIndex = 0;
            this.dgvWarehousesAndEmployees.GridViewCode = "dgvWarehousesAndEmployees";
            this.dgvWarehousesAndEmployees.LastKey = Keys.None;
            this.dgvWarehousesAndEmployees.Location = new System.Drawing.Point(12, 97);
            this.dgvWarehousesAndEmployees.MoveToNextOnEnterKey = true;
            this.dgvWarehousesAndEmployees.Name = "dgvWarehousesAndEmployees";
            this.dgvWarehousesAndEmployees.RequiredColumnIndex = 0;
            this.dgvWarehousesAndEmployees.ShowAutoSummary = false;
            this.dgvWarehousesAndEmployees.ShowSummaryRow = false;
            this.dgvWarehousesAndEmployees.Size = new System.Drawing.Size(614, 308);
            this.dgvWarehousesAndEmployees.TabIndex = 123;
            this.dgvWarehousesAndEmployees.UserNavigation = false;
            this.dgvWarehousesAndEmployees.CellContentClick += new DataGridViewCellEventHandler(this.dgvWarehousesAndEmployees_CellContentClick);
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.Location = new System.Drawing.Point(550, 54);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(76, 37);
            this.btnLoad.TabIndex = 122;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            // 
            // Employee
            // 
            this.Employee.HeaderText = "Employee";
            this.Employee.Name = "Employee";
            this.Employee.Width = 300;
            // 
            // Warehouse
            // 
            this.Warehouse.HeaderText = "Warehouse";
            this.Warehouse.Name = "Warehouse";
            this.Warehouse.Width = 200;
            // 
            // WarehouseID
            // 
            this.WarehouseID.HeaderText = "WarehouseID";
            this.WarehouseID.Name = "WarehouseID";
            this.WarehouseID.Visible = false;
            // 
            // EmployeeID
            // 
            this.EmployeeID.HeaderText = "EmployeeID";
            this.EmployeeID.Name = "EmployeeID";
            this.EmployeeID.Visible = false;
            // 
            // EmpWarehouseID
            // 
            this.EmpWarehouseID.HeaderText = "EmpWarehouseID";
            this.EmpWarehouseID.Name = "EmpWarehouseID";
            this.EmpWarehouseID.Visible = false;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "";
            this.Delete.Name = "Delete";
            this.Delete.Text = "Delete";
            this.Delete.UseColumnTextForLinkValue = true;
            this.Delete.Width = 50;
            // 
            // frmWarehousesAndEmployees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 417);
            this.Controls.Add(this.dgvWarehousesAndEmployees);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbWarehouses);
            this.Controls.Add(this.cbEmployees);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator1);
            this.KeyPreview = true;
            this.Name = "frmWarehousesAndEmployees";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Warehouses And Employees";
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehousesAndEmployees)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
