/* Using System */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
/* Using BriterelERP Frameworks */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraEditors;

namespace JalroNia.Inventory.Masters
{
    /// <summary>
    /// Moves product groups between purchasers through stored procedures, and every call passes the
    /// current branch ID first. The left panel lists the groups returned for the employee in
    /// cbNewPurchaser, each with a tick column. Add sends each ticked row's ID to an assign
    /// procedure, points the right combo at the same employee and reloads both grids. The right
    /// panel lists the groups assigned to the employee in cbAssignedPurchaser. Remove sends each
    /// ticked row to an unassign procedure, reloads the right grid, and reloads the left grid too
    /// when both combos show the same employee.
    /// </summary>
    public class frmPurchaserAndProductGroups : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        public frmPurchaserAndProductGroups()
        {
            JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.OuLIvVy7c();
            this.components = null;
            this.InitializeComponent();
            // Both combos load their employee lists before their selection is cleared. The change
            // handlers skip index -1, so neither grid is filled until a user picks an employee.
            this.cbNewPurchaser.RefreshEmployees();
            this.cbAssignedPurchaser.RefreshEmployees();
            this.cbNewPurchaser.SelectedIndex = -1;
            this.cbAssignedPurchaser.SelectedIndex = -1;
        }

        #region Methods

        /* List Unassigned Product Groups*/
        private void ListUnAssignedProductGroups()
        {
            DataSet DSet = new DataSet();
            try
            {
                // Convert.ToInt32 turns a null SelectedValue into 0, so the query still runs with
                // purchaser 0.
                object[,] ParaValue = new object[,]{
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058075555), ZenbeVia.General.BRANCHID },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1917984144), Convert.ToInt32(this.cbNewPurchaser.SelectedValue) }
                };
                DSet = ZenbeVia.DB.ExecuteQuery_SP( /* Procecdure Name */ lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378232573), /* Parameter Value*/ ParaValue);
                // Only a non-empty first table is bound. An empty result, or a swallowed
                // exception, leaves whatever rows dgvNewGroups already shows.
                if ((DSet.Tables.Count > 0) && DSet.Tables[0].Rows.Count > 0)
                {
                    this.dgvNewGroups.DataSource = DSet.Tables[0];
                }
            }
            catch (Exception)
            {
            }
        }

        /* List Assigned Product Groups*/
        private void ListAssignedProductGroups(int PurchaserID)
        {
            DataSet DSet = new DataSet();
            try
            {
                object[,] ParaValue = new object[,]{
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894278094), ZenbeVia.General.BRANCHID },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510957584), PurchaserID }
                };
                DSet = ZenbeVia.DB.ExecuteQuery_SP( /* Procecdure Name */ lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 250163728), /* Parameter Value*/ ParaValue);
                if ((DSet.Tables.Count > 0) && DSet.Tables[0].Rows.Count > 0)
                {
                    this.dgvAssignedGroups.DataSource = DSet.Tables[0];
                    // The bound table brings a column that is hidden by name here, so the lookup
                    // fails if the procedure stops returning that column.
                    this.dgvAssignedGroups.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2119115585)].Visible = false;
                }
                else
                {
                    // With no rows to show, the grid is cleared by removing row 0 until Rows.Count
                    // drops below 1.
                    while (!(this.dgvAssignedGroups.Rows.Count < 1))
                    {
                        dgvAssignedGroups.Rows.RemoveAt(0);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /* Assign Product Groups to Purchaser*/
        private int AssignProductGroups(int ProductGroupID)
        {
            int RetVal = 0;
            object[,] ParaValue = new object[,]{
                { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586054461), ZenbeVia.General.BRANCHID },
                { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442585504), Convert.ToInt32(this.cbNewPurchaser.SelectedValue) },
                { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213189654), ProductGroupID }
            };
            // The scalar result goes through Convert.ToInt32, so null gives 0 and DBNull throws.
            // No caller reads the returned value. Exceptions are not caught here; btnAddNew's
            // catch swallows them and skips the remaining rows.
            RetVal = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP( /* Procecdure Name */ lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63382685), /* Parameter Value*/ ParaValue));
            return RetVal;
        }

        /* UnAssign Product Groups to Purchaser*/
        private void UnAssignProductGroups(int ProductGroupID)
        {
            // The purchaser comes from cbAssignedPurchaser here, whereas AssignProductGroups reads
            // cbNewPurchaser.
            object[,] ParaValue = new object[,]{
                { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708486090), ZenbeVia.General.BRANCHID },
                { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -616784989), Convert.ToInt32(this.cbAssignedPurchaser.SelectedValue) },
                { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911617913), ProductGroupID }
            };
            ZenbeVia.DB.ExecuteNonQuery_SP( /* Procecdure Name */ lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378234367), /* Parameter Value*/ ParaValue);
        }
        #endregion

        #region Events
        private void cbNewPurchaser_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbNewPurchaser.SelectedIndex != -1)
            {
                this.ListUnAssignedProductGroups();
            }
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToBoolean gives false for a tick cell that was never touched (null). For
                // example, if rows 0 and 2 are ticked, the assign procedure runs twice, in row
                // order.
                for (int i = 0; i < this.dgvNewGroups.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(this.dgvNewGroups.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 263124923)].Value))
                    {
                        AssignProductGroups(Convert.ToInt32(this.dgvNewGroups.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032724369)].Value));
                    }
                }
                // Setting the right combo may raise its change handler, but it does not fire when
                // the value is unchanged. The explicit reload that follows makes sure the right
                // grid reflects the new assignments either way.
                this.cbAssignedPurchaser.SelectedValue = this.cbNewPurchaser.SelectedValue;
                this.ListAssignedProductGroups(Convert.ToInt32(this.cbNewPurchaser.SelectedValue));
                // The left grid is reloaded so the groups that were just assigned can drop out of
                // it.
                this.ListUnAssignedProductGroups();
            }
            catch (Exception)
            {
            }
        }

        private void cbAssignedPurchaser_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The Items.Count check keeps this handler from loading while the employee list is
                // empty.
                if ((this.cbAssignedPurchaser.Items.Count > 0) && (this.cbAssignedPurchaser.SelectedIndex != -1))
                {
                    this.ListAssignedProductGroups(Convert.ToInt32(this.cbAssignedPurchaser.SelectedValue));
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // There is no try block here, so a failing unassign call propagates out of the click
            // handler.
            if (this.dgvAssignedGroups.Rows.Count > 0)
            {
                for (int i = 0; i < dgvAssignedGroups.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(this.dgvAssignedGroups.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735498262)].Value))
                    {
                        UnAssignProductGroups(Convert.ToInt32(this.dgvAssignedGroups.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1147459)].Value));
                    }
                }
                this.ListAssignedProductGroups(Convert.ToInt32(this.cbAssignedPurchaser.SelectedValue));
                // The left grid is refreshed only when both combos name the same employee, since
                // only then does its list depend on the removal.
                if (Convert.ToInt32(this.cbAssignedPurchaser.SelectedValue) == Convert.ToInt32(this.cbNewPurchaser.SelectedValue))
                {
                    this.ListUnAssignedProductGroups();
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The handlers look up tick and ID cells by column name, so the column names set here must
        /// match those lookups.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbNewPurchaser = new ZenleTo.EmployeeCombo();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.grpBoxNew = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbAssignedPurchaser = new ZenleTo.EmployeeCombo();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.dgvAssignedGroups = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.dgvNewGroups = new ZenbeVia.Windows.Forms.DataGridView();
            this.ProductGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ProductGroupID = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.AssignedGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AssignedProductGroupID = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grpBoxNew.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssignedGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNewGroups)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262679933), 16F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(302, 9);
            this.titleLabel1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393918540);
            this.titleLabel1.Size = new System.Drawing.Size(300, 26);
            this.titleLabel1.TabIndex = 117;
            this.titleLabel1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510797512);
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-22, 36);
            this.lineSeprator1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87728781);
            this.lineSeprator1.Size = new System.Drawing.Size(915, 11);
            this.lineSeprator1.TabIndex = 118;
            this.lineSeprator1.TabStop = false;
            // 
            // cbNewPurchaser
            // 
            this.cbNewPurchaser.AllowDrop = true;
            this.cbNewPurchaser.AllowEmptyString = true;
            this.cbNewPurchaser.AllowNonListItem = false;
            this.cbNewPurchaser.AutoFocusToPreviousControl = true;
            this.cbNewPurchaser.AutoFoucsToNextControl = true;
            this.cbNewPurchaser.ControlCode = null;
            this.cbNewPurchaser.ControlValue = null;
            this.cbNewPurchaser.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbNewPurchaser.FormattingEnabled = true;
            this.cbNewPurchaser.HasControlKeyPressed = false;
            this.cbNewPurchaser.Location = new System.Drawing.Point(80, 19);
            this.cbNewPurchaser.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1367286245);
            this.cbNewPurchaser.RefreshOnFocus = true;
            this.cbNewPurchaser.Size = new System.Drawing.Size(217, 21);
            this.cbNewPurchaser.TabIndex = 146;
            this.cbNewPurchaser.SelectedIndexChanged += this.cbNewPurchaser_SelectedIndexChanged;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(8, 22);
            this.label2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400803857);
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 145;
            this.label2.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517304858);
            // 
            // grpBoxNew
            // 
            this.grpBoxNew.Controls.Add(this.btnAddNew);
            this.grpBoxNew.Controls.Add(this.dgvNewGroups);
            this.grpBoxNew.Controls.Add(this.cbNewPurchaser);
            this.grpBoxNew.Controls.Add(this.label2);
            this.grpBoxNew.Location = new System.Drawing.Point(5, 49);
            this.grpBoxNew.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580256895);
            this.grpBoxNew.Size = new System.Drawing.Size(439, 435);
            this.grpBoxNew.TabIndex = 149;
            this.grpBoxNew.TabStop = false;
            this.grpBoxNew.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7654206);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnRemove);
            this.groupBox1.Controls.Add(this.dgvAssignedGroups);
            this.groupBox1.Controls.Add(this.cbAssignedPurchaser);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(450, 49);
            this.groupBox1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558531040);
            this.groupBox1.Size = new System.Drawing.Size(439, 434);
            this.groupBox1.TabIndex = 150;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -585628421);
            // 
            // cbAssignedPurchaser
            // 
            this.cbAssignedPurchaser.AllowDrop = true;
            this.cbAssignedPurchaser.AllowEmptyString = true;
            this.cbAssignedPurchaser.AllowNonListItem = false;
            this.cbAssignedPurchaser.AutoFocusToPreviousControl = true;
            this.cbAssignedPurchaser.AutoFoucsToNextControl = true;
            this.cbAssignedPurchaser.ControlCode = null;
            this.cbAssignedPurchaser.ControlValue = null;
            this.cbAssignedPurchaser.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbAssignedPurchaser.FormattingEnabled = true;
            this.cbAssignedPurchaser.HasControlKeyPressed = false;
            this.cbAssignedPurchaser.Location = new System.Drawing.Point(80, 19);
            this.cbAssignedPurchaser.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442119674);
            this.cbAssignedPurchaser.RefreshOnFocus = true;
            this.cbAssignedPurchaser.Size = new System.Drawing.Size(217, 21);
            this.cbAssignedPurchaser.TabIndex = 146;
            this.cbAssignedPurchaser.SelectedIndexChanged += this.cbAssignedPurchaser_SelectedIndexChanged;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59825568);
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 145;
            this.label3.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706679137);
            // 
            // dgvAssignedGroups
            // 
            this.dgvAssignedGroups.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvAssignedGroups.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAssignedGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAssignedGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AssignedGroupName,
            this.Remove,
            this.AssignedProductGroupID});
            this.dgvAssignedGroups.ControlCode = null;
            this.dgvAssignedGroups.CustomeErrorText = "";
            this.dgvAssignedGroups.FirstVisibleWritableColumnIndex = 0;
            this.dgvAssignedGroups.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308894919);
            this.dgvAssignedGroups.LastKey = System.Windows.Forms.Keys.None;
            this.dgvAssignedGroups.Location = new System.Drawing.Point(6, 52);
            this.dgvAssignedGroups.MoveToNextOnEnterKey = true;
            this.dgvAssignedGroups.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -557865646);
            this.dgvAssignedGroups.RequiredColumnIndex = 0;
            this.dgvAssignedGroups.ShowAutoSummary = false;
            this.dgvAssignedGroups.ShowSummaryRow = false;
            this.dgvAssignedGroups.Size = new System.Drawing.Size(426, 377);
            this.dgvAssignedGroups.TabIndex = 148;
            this.dgvAssignedGroups.UserNavigation = false;
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(346, 16);
            this.btnAddNew.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442119526);
            this.btnAddNew.Size = new System.Drawing.Size(84, 29);
            this.btnAddNew.TabIndex = 148;
            this.btnAddNew.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479017174);
            this.btnAddNew.Click += this.btnAddNew_Click;
            // 
            // dgvNewGroups
            // 
            this.dgvNewGroups.AllowUserToAddRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvNewGroups.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvNewGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNewGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductGroup,
            this.Sel,
            this.ProductGroupID});
            this.dgvNewGroups.ControlCode = null;
            this.dgvNewGroups.CustomeErrorText = "";
            this.dgvNewGroups.FirstVisibleWritableColumnIndex = 0;
            this.dgvNewGroups.GridViewCode = null;
            this.dgvNewGroups.LastKey = System.Windows.Forms.Keys.None;
            this.dgvNewGroups.Location = new System.Drawing.Point(6, 52);
            this.dgvNewGroups.MoveToNextOnEnterKey = true;
            this.dgvNewGroups.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 38950587);
            this.dgvNewGroups.RequiredColumnIndex = 0;
            this.dgvNewGroups.ShowAutoSummary = false;
            this.dgvNewGroups.ShowSummaryRow = false;
            this.dgvNewGroups.Size = new System.Drawing.Size(426, 377);
            this.dgvNewGroups.TabIndex = 147;
            this.dgvNewGroups.UserNavigation = false;
            // 
            // ProductGroup
            // 
            this.ProductGroup.DataPropertyName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552567671);
            this.ProductGroup.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10436063);
            this.ProductGroup.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1755737878);
            this.ProductGroup.Width = 250;
            // 
            // Sel
            // 
            this.Sel.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1562291816 ^ -1562291777);
            this.Sel.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227089766);
            this.Sel.Width = 40;
            // 
            // ProductGroupID
            // 
            this.ProductGroupID.DataPropertyName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833032091);
            this.ProductGroupID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692125046);
            this.ProductGroupID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227215550);
            this.ProductGroupID.Visible = false;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(348, 15);
            this.btnRemove.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580257575);
            this.btnRemove.Size = new System.Drawing.Size(84, 29);
            this.btnRemove.TabIndex = 149;
            this.btnRemove.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130099406);
            this.btnRemove.Click += this.btnRemove_Click;
            // 
            // AssignedGroupName
            // 
            this.AssignedGroupName.DataPropertyName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833051597);
            this.AssignedGroupName.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617305869);
            this.AssignedGroupName.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424499181);
            this.AssignedGroupName.Width = 250;
            // 
            // Remove
            // 
            this.Remove.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1562291816 ^ -1562254468);
            this.Remove.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262694115);
            this.Remove.Width = 40;
            // 
            // AssignedProductGroupID
            // 
            this.AssignedProductGroupID.DataPropertyName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918511420);
            this.AssignedProductGroupID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563087643);
            this.AssignedProductGroupID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22641451);
            this.AssignedProductGroupID.Visible = false;
            // 
            // frmPurchaserAndProductGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 488);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpBoxNew);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator1);
            this.KeyPreview = true;
            this.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1801137315);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956045896);
            this.grpBoxNew.ResumeLayout(false);
            this.grpBoxNew.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssignedGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNewGroups)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        /// <summary>
        /// Two independent employee pickers: this one drives the left, assign panel, and
        /// cbAssignedPurchaser drives the right, remove panel.
        /// </summary>
        private ZenleTo.EmployeeCombo cbNewPurchaser;
        private ZenbeVia.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grpBoxNew;
        private System.Windows.Forms.GroupBox groupBox1;
        private ZenleTo.EmployeeCombo cbAssignedPurchaser;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DataGridView dgvAssignedGroups;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
        private ZenbeVia.Windows.Forms.DataGridView dgvNewGroups;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductGroup;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Sel;
        /// <summary>
        /// Each ID column is checkbox-typed and hidden, yet its value is read with Convert.ToInt32
        /// as a group ID.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ProductGroupID;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private System.Windows.Forms.DataGridViewTextBoxColumn AssignedGroupName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Remove;
        private System.Windows.Forms.DataGridViewCheckBoxColumn AssignedProductGroupID;
    }
}
