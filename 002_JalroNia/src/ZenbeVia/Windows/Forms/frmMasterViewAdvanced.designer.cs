namespace ZenbeVia.Windows.Forms
{
    partial class frmMasterViewAdvanced
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            this.tsButtons = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportText = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnVoucherUpdate = new System.Windows.Forms.ToolStripButton();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuSaveLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResetLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.gdMaster = new DevExpress.XtraGrid.GridControl();
            this.dgvMaster = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
            this.chkAutoRefresh = new CheckBox();
            this.SuspendLayout();
            // 
            // tsButtons
            // 
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSplitButton1,
            this.btnRefresh,
            this.btnPreview,
            this.btnPrint,
            this.tsbClose,
            this.toolStripDropDownButton1,
            this.btnVoucherUpdate});
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 8, 4, 0);
            this.tsButtons.Size = new System.Drawing.Size(1288, 46);
            this.tsButtons.TabIndex = 6;
            this.tsButtons.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = JalroNia.Properties.Resources.Add_16x16;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(33, 35);
            this.btnAdd.Tag = "";
            this.btnAdd.Text = "New";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;           
            // 
            // btnEdit
            // 
            this.btnEdit.Image = JalroNia.Properties.Resources.Edit;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(31, 35);
            this.btnEdit.Tag = "Edit";
            this.btnEdit.Text = "Edit";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = JalroNia.Properties.Resources.Delete_16x16;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(44, 35);
            this.btnDelete.Tag = "Delete";
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExportExcel,
            this.btnExportPDF,this.btnExportText});
            this.toolStripSplitButton1.Image = JalroNia.Properties.Resources.export_import;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(57, 35);
            this.toolStripSplitButton1.Text = "Export";
            this.toolStripSplitButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = JalroNia.Properties.Resources.export_excel;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(170, 22);
            this.btnExportExcel.Text = "Export To Excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.Image = JalroNia.Properties.Resources.exporttopdf;
            this.btnExportPDF.Name = "btnExportPDF";
            this.btnExportPDF.Size = new System.Drawing.Size(170, 22);
            this.btnExportPDF.Text = "Export To PDF";
            this.btnExportPDF.Visible = false;
            this.btnExportPDF.Click += new System.EventHandler(this.btnExportPDF_Click);
            // 
            // btnExportText
            // 
            this.btnExportText.Image = JalroNia.Properties.Resources.exporttotext;
            this.btnExportText.Name = "btnExportText";
            this.btnExportText.Size = new System.Drawing.Size(170, 22);
            this.btnExportText.Text = "Export To TEXT";
            this.btnExportText.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 35);
            this.btnRefresh.Tag = "Edit";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnPreview
            // 
            this.btnPreview.Image = JalroNia.Properties.Resources.Preview;
            this.btnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(52, 35);
            this.btnPreview.Text = "Preview";
            this.btnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPreview.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(36, 35);
            this.btnPrint.Text = "Print";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Visible = false;
            // 
            // btnVoucherUpdate
            // 
            this.btnVoucherUpdate.Image = JalroNia.Properties.Resources.Refresh2;
            this.btnVoucherUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVoucherUpdate.Name = "btnVoucherUpdate";
            this.btnVoucherUpdate.Visible = false;
            this.btnVoucherUpdate.Size = new System.Drawing.Size(36, 35);
            this.btnVoucherUpdate.Text = "Update";
            this.btnVoucherUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVoucherUpdate.Visible = false;
            this.btnVoucherUpdate.Click += new System.EventHandler(this.btnVoucherUpdate_Click);

            // 
            // tsbClose
            // 
            this.tsbClose.Image = JalroNia.Properties.Resources.Close;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(40, 35);
            this.tsbClose.Text = "Close";
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { 
            this.mnuSaveLayout, 
            this.mnuResetLayout});
            this.toolStripDropDownButton1.Image = JalroNia.Properties.Resources.Shortage_Stock;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(95, 35);
            this.toolStripDropDownButton1.Text = "Design";
            this.toolStripDropDownButton1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnuSaveLayout
            // 
            this.mnuSaveLayout.Image = JalroNia.Properties.Resources.saveHS;
            this.mnuSaveLayout.Name = "mnuSaveLayout";
            this.mnuSaveLayout.Size = new System.Drawing.Size(102, 22);
            this.mnuSaveLayout.Text = "Save";
            this.mnuSaveLayout.Click += new System.EventHandler(this.MnuSaveLayout_Click);
            // 
            // mnuResetLayout
            // 
            this.mnuResetLayout.Image = JalroNia.Properties.Resources.rotation_report;
            this.mnuResetLayout.Name = "mnuResetLayout";
            this.mnuResetLayout.Size = new System.Drawing.Size(102, 22);
            this.mnuResetLayout.Text = "Reset";
            this.mnuResetLayout.Click += new System.EventHandler(this.MnuResetLayout_Click);
            // 

            // gdMaster
            // 
            this.gdMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdMaster.Location = new System.Drawing.Point(0, 46);
            this.gdMaster.MainView = this.dgvMaster;
            this.gdMaster.Name = "gdMaster";
            this.gdMaster.Size = new System.Drawing.Size(1288, 468);
            this.gdMaster.TabIndex = 7;
            this.gdMaster.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMaster});
            // 
            // dgvMaster
            // 
            this.dgvMaster.GridControl = this.gdMaster;
            this.dgvMaster.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvMaster.Name = "dgvMaster";
            this.dgvMaster.OptionsBehavior.AutoExpandAllGroups = true;
            this.dgvMaster.OptionsBehavior.ReadOnly = true;
            this.dgvMaster.OptionsFind.AlwaysVisible = true;
            this.dgvMaster.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.dgvMaster.OptionsMenu.ShowFooterItem = true;
            this.dgvMaster.OptionsPrint.AllowMultilineHeaders = true;
            this.dgvMaster.OptionsPrint.PrintPreview = true;
            this.dgvMaster.OptionsView.ColumnAutoWidth = false;
            this.dgvMaster.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.dgvMaster.OptionsView.ShowAutoFilterRow = true;
            this.dgvMaster.OptionsView.ShowChildrenInGroupPanel = true;
            this.dgvMaster.OptionsView.ShowFooter = true;
            this.dgvMaster.OptionsView.ShowGroupedColumns = true;
            // chkAutoRefresh
            // 
            this.chkAutoRefresh.AutoFoucsToNextControl = true;
            this.chkAutoRefresh.AutoSize = true;
            this.chkAutoRefresh.Checked = true;
            this.chkAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoRefresh.ControlCode = null;
            this.chkAutoRefresh.ControlValue = null;
            this.chkAutoRefresh.IsValueChanged = false;
            this.chkAutoRefresh.Location = new System.Drawing.Point(632, 20);
            this.chkAutoRefresh.Name = "chkAutoRefresh";
            this.chkAutoRefresh.Size = new System.Drawing.Size(88, 17);
            this.chkAutoRefresh.TabIndex = 8;
            this.chkAutoRefresh.Text = "Auto Refresh";
            this.chkAutoRefresh.UseVisualStyleBackColor = true;          
            // 

            // frmMasterViewAdvanced
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1288, 514);
            this.Controls.Add(this.chkAutoRefresh);
            this.Controls.Add(this.gdMaster);
            this.Controls.Add(this.tsButtons);
            this.KeyPreview = true;
            this.Name = "frmMasterViewAdvanced";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Master";
            this.Load += new System.EventHandler(this.frmMasterViewAdvanced_Load);
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        public System.Windows.Forms.ToolStrip tsButtons;
        public System.Windows.Forms.ToolStripButton btnAdd;
        public System.Windows.Forms.ToolStripButton btnEdit;
        public System.Windows.Forms.ToolStripButton btnDelete;
        public System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        public System.Windows.Forms.ToolStripMenuItem btnExportExcel;
        public System.Windows.Forms.ToolStripMenuItem btnExportPDF;
        public System.Windows.Forms.ToolStripMenuItem btnExportText;
        public System.Windows.Forms.ToolStripButton btnRefresh;
        public System.Windows.Forms.ToolStripButton btnPreview;
        public System.Windows.Forms.ToolStripButton btnPrint;
        public System.Windows.Forms.ToolStripButton btnVoucherUpdate;
        public System.Windows.Forms.ToolStripButton tsbClose;
        public DevExpress.XtraGrid.GridControl gdMaster;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvMaster;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveLayout;
        private System.Windows.Forms.ToolStripMenuItem mnuResetLayout;
        public CheckBox chkAutoRefresh;
    }
}
