namespace JalroNia.Inventory.Masters
{
    partial class frmItemPopupSelection
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gdMaster = new DevExpress.XtraGrid.GridControl();
            this.dgvMaster = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.menuStrip1 = new ZenbeVia.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSearch = new ZenbeVia.Windows.Forms.Button();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.pnlWarehousewiseStock = new ZenbeVia.Windows.Forms.Panel();
            this.pnlBatchUnitDetails = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProductUnitDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvWarehouseWiseStock = new ZenbeVia.Windows.Forms.DataGridView();
            this.chkShowProductDetails = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAllwarehouseProducts = new ZenbeVia.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.gdMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.pnlWarehousewiseStock.SuspendLayout();
            this.pnlBatchUnitDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductUnitDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseWiseStock)).BeginInit();
            this.SuspendLayout();
            // 
            // gdMaster
            // 
            this.gdMaster.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gdMaster.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gdMaster.Location = new System.Drawing.Point(0, 24);
            this.gdMaster.MainView = this.dgvMaster;
            this.gdMaster.Name = "gdMaster";
            this.gdMaster.Size = new System.Drawing.Size(893, 360);
            this.gdMaster.TabIndex = 8;
            this.gdMaster.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMaster});
            this.gdMaster.PaintEx += new DevExpress.XtraGrid.PaintExEventHandler(this.gdMaster_PaintEx);
            this.gdMaster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gdMaster_KeyDown);
            this.gdMaster.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gdMaster_MouseDown);
            // 
            // dgvMaster
            // 
            this.dgvMaster.Appearance.HeaderPanel.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.dgvMaster.Appearance.HeaderPanel.Options.UseFont = true;
            this.dgvMaster.Appearance.HideSelectionRow.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11F);
            this.dgvMaster.Appearance.HideSelectionRow.Options.UseFont = true;
            this.dgvMaster.Appearance.Row.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F);
            this.dgvMaster.Appearance.Row.Options.UseFont = true;
            this.dgvMaster.Appearance.SelectedRow.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11F);
            this.dgvMaster.Appearance.SelectedRow.Options.UseFont = true;
            this.dgvMaster.GridControl = this.gdMaster;
            this.dgvMaster.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvMaster.Name = "dgvMaster";
            this.dgvMaster.OptionsBehavior.AutoExpandAllGroups = true;
            this.dgvMaster.OptionsBehavior.Editable = false;
            this.dgvMaster.OptionsBehavior.ReadOnly = true;
            this.dgvMaster.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.True;
            this.dgvMaster.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.dgvMaster.OptionsMenu.ShowFooterItem = true;
            this.dgvMaster.OptionsPrint.AllowMultilineHeaders = true;
            this.dgvMaster.OptionsPrint.PrintPreview = true;
            this.dgvMaster.OptionsSelection.CheckBoxSelectorColumnWidth = 50;
            this.dgvMaster.OptionsSelection.MultiSelect = true;
            this.dgvMaster.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.dgvMaster.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.dgvMaster.OptionsView.ShowAutoFilterRow = true;
            this.dgvMaster.OptionsView.ShowChildrenInGroupPanel = true;
            this.dgvMaster.OptionsView.ShowFooter = true;
            this.dgvMaster.OptionsView.ShowGroupedColumns = true;
            this.dgvMaster.OptionsView.ShowGroupPanel = false;
            this.dgvMaster.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.dgvMaster.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.dgvMaster.ShownEditor += new System.EventHandler(this.dgvMaster_ShownEditor);
            this.dgvMaster.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgvMaster_FocusedRowChanged);
            this.dgvMaster.ColumnFilterChanged += new System.EventHandler(this.dgvMaster_ColumnFilterChanged);
            this.dgvMaster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMaster_KeyDown);
            this.dgvMaster.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvMaster_MouseDown);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ControlCode = null;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(887, 24);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveLayoutToolStripMenuItem,
            this.resetLayoutToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveLayoutToolStripMenuItem
            // 
            this.saveLayoutToolStripMenuItem.Name = "saveLayoutToolStripMenuItem";
            this.saveLayoutToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.saveLayoutToolStripMenuItem.Text = "Save Layout";
            this.saveLayoutToolStripMenuItem.Click += new System.EventHandler(this.saveLayoutToolStripMenuItem_Click);
            // 
            // resetLayoutToolStripMenuItem
            // 
            this.resetLayoutToolStripMenuItem.Name = "resetLayoutToolStripMenuItem";
            this.resetLayoutToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.resetLayoutToolStripMenuItem.Text = "Reset Layout";
            this.resetLayoutToolStripMenuItem.Click += new System.EventHandler(this.resetLayoutToolStripMenuItem_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonValue = null;
            this.btnSearch.ControlCode = null;
            this.btnSearch.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F);
            this.btnSearch.Location = new System.Drawing.Point(220, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 24);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F);
            this.btnRefresh.Location = new System.Drawing.Point(373, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(133, 24);
            this.btnRefresh.TabIndex = 10;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // pnlWarehousewiseStock
            // 
            this.pnlWarehousewiseStock.ControlCode = null;
            this.pnlWarehousewiseStock.Controls.Add(this.pnlBatchUnitDetails);
            this.pnlWarehousewiseStock.Controls.Add(this.dgvWarehouseWiseStock);
            this.pnlWarehousewiseStock.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlWarehousewiseStock.Location = new System.Drawing.Point(0, 384);
            this.pnlWarehousewiseStock.Name = "pnlWarehousewiseStock";
            this.pnlWarehousewiseStock.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlWarehousewiseStock.Size = new System.Drawing.Size(887, 103);
            this.pnlWarehousewiseStock.TabIndex = 12;
            // 
            // pnlBatchUnitDetails
            // 
            this.pnlBatchUnitDetails.ControlCode = null;
            this.pnlBatchUnitDetails.Controls.Add(this.dgvProductUnitDetails);
            this.pnlBatchUnitDetails.Location = new System.Drawing.Point(3, 6);
            this.pnlBatchUnitDetails.Name = "pnlBatchUnitDetails";
            this.pnlBatchUnitDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBatchUnitDetails.Size = new System.Drawing.Size(484, 94);
            this.pnlBatchUnitDetails.TabIndex = 153;
            this.pnlBatchUnitDetails.Visible = false;
            // 
            // dgvProductUnitDetails
            // 
            this.dgvProductUnitDetails.AllowUserToAddRows = false;
            this.dgvProductUnitDetails.AllowUserToDeleteRows = false;
            this.dgvProductUnitDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductUnitDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProductUnitDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProductUnitDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductUnitDetails.ControlCode = null;
            this.dgvProductUnitDetails.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductUnitDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProductUnitDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductUnitDetails.GridViewCode = "ItemPopupProductUnitDetails";
            this.dgvProductUnitDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductUnitDetails.Location = new System.Drawing.Point(3, 3);
            this.dgvProductUnitDetails.MoveToNextOnEnterKey = true;
            this.dgvProductUnitDetails.Name = "dgvProductUnitDetails";
            this.dgvProductUnitDetails.RequiredColumnIndex = 0;
            this.dgvProductUnitDetails.ShowAutoSummary = false;
            this.dgvProductUnitDetails.ShowSummaryRow = false;
            this.dgvProductUnitDetails.Size = new System.Drawing.Size(478, 97);
            this.dgvProductUnitDetails.TabIndex = 0;
            this.dgvProductUnitDetails.UserNavigation = false;
            // 
            // dgvWarehouseWiseStock
            // 
            this.dgvWarehouseWiseStock.AllowUserToAddRows = false;
            this.dgvWarehouseWiseStock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvWarehouseWiseStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvWarehouseWiseStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWarehouseWiseStock.ControlCode = null;
            this.dgvWarehouseWiseStock.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWarehouseWiseStock.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvWarehouseWiseStock.FirstVisibleWritableColumnIndex = 0;
            this.dgvWarehouseWiseStock.GridViewCode = "ItemPopupWarehouseWiseStock";
            this.dgvWarehouseWiseStock.LastKey = System.Windows.Forms.Keys.None;
            this.dgvWarehouseWiseStock.Location = new System.Drawing.Point(493, 2);
            this.dgvWarehouseWiseStock.MoveToNextOnEnterKey = true;
            this.dgvWarehouseWiseStock.Name = "dgvWarehouseWiseStock";
            this.dgvWarehouseWiseStock.ReadOnly = true;
            this.dgvWarehouseWiseStock.RequiredColumnIndex = 0;
            this.dgvWarehouseWiseStock.RowHeadersVisible = false;
            this.dgvWarehouseWiseStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWarehouseWiseStock.ShowAutoSummary = false;
            this.dgvWarehouseWiseStock.ShowSummaryRow = false;
            this.dgvWarehouseWiseStock.Size = new System.Drawing.Size(394, 100);
            this.dgvWarehouseWiseStock.TabIndex = 113;
            this.dgvWarehouseWiseStock.UserNavigation = false;
            // 
            // chkShowProductDetails
            // 
            this.chkShowProductDetails.AutoFoucsToNextControl = true;
            this.chkShowProductDetails.AutoSize = true;
            this.chkShowProductDetails.Checked = true;
            this.chkShowProductDetails.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowProductDetails.ControlCode = null;
            this.chkShowProductDetails.ControlValue = null;
            this.chkShowProductDetails.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8F);
            this.chkShowProductDetails.Location = new System.Drawing.Point(589, 5);
            this.chkShowProductDetails.Name = "chkShowProductDetails";
            this.chkShowProductDetails.Size = new System.Drawing.Size(116, 17);
            this.chkShowProductDetails.TabIndex = 13;
            this.chkShowProductDetails.Text = "Show Product Details";
            this.chkShowProductDetails.UseVisualStyleBackColor = true;
            this.chkShowProductDetails.CheckedChanged += new System.EventHandler(this.chkShowProductDetails_CheckedChanged);
            // 
            // chkAllwarehouseProducts
            // 
            this.chkAllwarehouseProducts.AutoFoucsToNextControl = true;
            this.chkAllwarehouseProducts.AutoSize = true;
            this.chkAllwarehouseProducts.Checked = true;
            this.chkAllwarehouseProducts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllwarehouseProducts.ControlCode = null;
            this.chkAllwarehouseProducts.ControlValue = null;
            this.chkAllwarehouseProducts.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8F);
            this.chkAllwarehouseProducts.Location = new System.Drawing.Point(737, 5);
            this.chkAllwarehouseProducts.Name = "chkAllwarehouseProducts";
            this.chkAllwarehouseProducts.Size = new System.Drawing.Size(138, 17);
            this.chkAllwarehouseProducts.TabIndex = 13;
            this.chkAllwarehouseProducts.Text = "All Warehouse Products";
            this.chkAllwarehouseProducts.UseVisualStyleBackColor = true;
            this.chkAllwarehouseProducts.Visible = false;
            this.chkAllwarehouseProducts.CheckedChanged += new System.EventHandler(this.chkDefaultMultiwarehouse_CheckedChanged);
            // 
            // frmItemPopupSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 487);
            this.Controls.Add(this.chkAllwarehouseProducts);
            this.Controls.Add(this.chkShowProductDetails);
            this.Controls.Add(this.pnlWarehousewiseStock);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.gdMaster);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmItemPopupSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Items";
            this.Shown += new System.EventHandler(this.frmItemPopupSelection_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmItemPopupSelection_KeyUp);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.frmItemPopupSelection_Layout);
            ((System.ComponentModel.ISupportInitialize)(this.gdMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlWarehousewiseStock.ResumeLayout(false);
            this.pnlBatchUnitDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductUnitDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseWiseStock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public DevExpress.XtraGrid.GridControl gdMaster;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvMaster;
        private ZenbeVia.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetLayoutToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Button btnSearch;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private ZenbeVia.Windows.Forms.Panel pnlWarehousewiseStock;
        private ZenbeVia.Windows.Forms.DataGridView dgvWarehouseWiseStock;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkAllwarehouseProducts;
        private ZenbeVia.Windows.Forms.Panel pnlBatchUnitDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductUnitDetails;
    }
}
