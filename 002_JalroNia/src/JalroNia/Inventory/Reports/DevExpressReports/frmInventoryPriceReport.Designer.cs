namespace JalroNia.Inventory.Reports.DevExpressReports
{
    partial class frmInventoryPriceReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInventoryPriceReport));
            this.gdMaster = new DevExpress.XtraGrid.GridControl();
            this.dgvMaster = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuSaveLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResetLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.btnVoucherUpdate = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.cbVType = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbForm = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbPerfix = new ZenbeVia.Windows.Forms.ComboBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtvoucherNo = new ZenbeVia.Windows.Forms.TextBox();
            this.showButton = new ZenbeVia.Windows.Forms.ShowButton();
            ((System.ComponentModel.ISupportInitialize)(this.gdMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
            this.tsButtons.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gdMaster
            // 
            this.gdMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdMaster.Location = new System.Drawing.Point(0, 100);
            this.gdMaster.MainView = this.dgvMaster;
            this.gdMaster.Name = "gdMaster";
            this.gdMaster.Size = new System.Drawing.Size(800, 350);
            this.gdMaster.TabIndex = 8;
            this.gdMaster.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMaster});
            // 
            // dgvMaster
            // 
            this.dgvMaster.GridControl = this.gdMaster;
            this.dgvMaster.Name = "dgvMaster";
            this.dgvMaster.OptionsBehavior.AutoExpandAllGroups = true;
            this.dgvMaster.OptionsBehavior.Editable = false;
            this.dgvMaster.OptionsBehavior.ReadOnly = true;
            this.dgvMaster.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.ExtendedMasterTabs;
            this.dgvMaster.OptionsDetail.ShowDetailTabs = false;
            this.dgvMaster.OptionsFind.AllowFindPanel = false;
            this.dgvMaster.OptionsFind.AlwaysVisible = true;
            this.dgvMaster.OptionsFind.SearchInPreview = true;
            this.dgvMaster.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.dgvMaster.OptionsMenu.ShowFooterItem = true;
            this.dgvMaster.OptionsPrint.AllowMultilineHeaders = true;
            this.dgvMaster.OptionsPrint.PrintPreview = true;
            this.dgvMaster.OptionsView.ColumnAutoWidth = false;
            this.dgvMaster.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.dgvMaster.OptionsView.ShowAutoFilterRow = true;
            this.dgvMaster.OptionsView.ShowChildrenInGroupPanel = true;
            this.dgvMaster.OptionsView.ShowGroupedColumns = true;
            this.dgvMaster.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.dgvMaster_MasterRowEmpty);
            this.dgvMaster.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.dgvMaster_MasterRowGetChildList);
            this.dgvMaster.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.dgvMaster_MasterRowGetRelationName);
            this.dgvMaster.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.dgvMaster_MasterRowGetRelationCount);
            this.dgvMaster.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.dgvMaster_MasterRowExpanded);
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
            this.tsButtons.Size = new System.Drawing.Size(800, 46);
            this.tsButtons.TabIndex = 9;
            this.tsButtons.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::JalroNia.Properties.Resources.Add_16x16;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(33, 35);
            this.btnAdd.Tag = "";
            this.btnAdd.Text = "&Add";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::JalroNia.Properties.Resources.Edit;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(31, 35);
            this.btnEdit.Tag = "2";
            this.btnEdit.Text = "&Edit";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::JalroNia.Properties.Resources.Delete_16x16;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(44, 35);
            this.btnDelete.Tag = "3";
            this.btnDelete.Text = "&Delete";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Visible = false;
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExportExcel,
            this.btnExportPDF,
            this.btnExportText});
            this.toolStripSplitButton1.Image = global::JalroNia.Properties.Resources.export_import;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(57, 35);
            this.toolStripSplitButton1.Text = "Export";
            this.toolStripSplitButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(180, 22);
            this.btnExportExcel.Text = "Export To Excel";
            this.btnExportExcel.Visible = false;
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.Image = global::JalroNia.Properties.Resources.exporttopdf;
            this.btnExportPDF.Name = "btnExportPDF";
            this.btnExportPDF.Size = new System.Drawing.Size(180, 22);
            this.btnExportPDF.Text = "Export To PDF";
            this.btnExportPDF.Visible = false;
            // 
            // btnExportText
            // 
            this.btnExportText.Image = global::JalroNia.Properties.Resources.exporttotext;
            this.btnExportText.Name = "btnExportText";
            this.btnExportText.Size = new System.Drawing.Size(180, 22);
            this.btnExportText.Text = "Export To Text";
            this.btnExportText.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 35);
            this.btnRefresh.Tag = "4";
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Image = global::JalroNia.Properties.Resources.Preview;
            this.btnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(52, 35);
            this.btnPreview.Text = "&Preview";
            this.btnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPreview.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(36, 35);
            this.btnPrint.Text = "&Print";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Visible = false;
            // 
            // tsbClose
            // 
            this.tsbClose.Image = global::JalroNia.Properties.Resources.Close;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(40, 35);
            this.tsbClose.Text = "&Close";
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSaveLayout,
            this.mnuResetLayout});
            this.toolStripDropDownButton1.Image = global::JalroNia.Properties.Resources.Shortage_Stock;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(95, 35);
            this.toolStripDropDownButton1.Text = "Layout";
            this.toolStripDropDownButton1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripDropDownButton1.Visible = false;
            // 
            // mnuSaveLayout
            // 
            this.mnuSaveLayout.Image = global::JalroNia.Properties.Resources.saveHS;
            this.mnuSaveLayout.Name = "mnuSaveLayout";
            this.mnuSaveLayout.Size = new System.Drawing.Size(102, 22);
            this.mnuSaveLayout.Text = "Save";
            // 
            // mnuResetLayout
            // 
            this.mnuResetLayout.Image = global::JalroNia.Properties.Resources.rotation_report;
            this.mnuResetLayout.Name = "mnuResetLayout";
            this.mnuResetLayout.Size = new System.Drawing.Size(102, 22);
            this.mnuResetLayout.Text = "Reset";
            // 
            // btnVoucherUpdate
            // 
            this.btnVoucherUpdate.Image = global::JalroNia.Properties.Resources.Refresh2;
            this.btnVoucherUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVoucherUpdate.Name = "btnVoucherUpdate";
            this.btnVoucherUpdate.Size = new System.Drawing.Size(95, 35);
            this.btnVoucherUpdate.Text = "Voucher";
            this.btnVoucherUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVoucherUpdate.Visible = false;
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.cbVType);
            this.panel1.Controls.Add(this.cbForm);
            this.panel1.Controls.Add(this.cbPerfix);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtvoucherNo);
            this.panel1.Controls.Add(this.showButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 46);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(800, 54);
            this.panel1.TabIndex = 14;
            // 
            // cbVType
            // 
            this.cbVType.AllowDrop = true;
            this.cbVType.AllowEmptyString = true;
            this.cbVType.AllowNonListItem = false;
            this.cbVType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbVType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVType.AutoFocusToPreviousControl = true;
            this.cbVType.AutoFoucsToNextControl = true;
            this.cbVType.ControlCode = null;
            this.cbVType.ControlValue = null;
            this.cbVType.FormattingEnabled = true;
            this.cbVType.HasControlKeyPressed = false;
            this.cbVType.IsValueChanged = false;
            this.cbVType.Items.AddRange(new object[] {
            "ALL",
            "GRN"});
            this.cbVType.Location = new System.Drawing.Point(133, 18);
            this.cbVType.Name = "cbVType";
            this.cbVType.Size = new System.Drawing.Size(72, 21);
            this.cbVType.TabIndex = 1;
            // 
            // cbForm
            // 
            this.cbForm.AllowDrop = true;
            this.cbForm.AllowEmptyString = true;
            this.cbForm.AllowNonListItem = false;
            this.cbForm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbForm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbForm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbForm.AutoFocusToPreviousControl = true;
            this.cbForm.AutoFoucsToNextControl = true;
            this.cbForm.ControlCode = null;
            this.cbForm.ControlValue = null;
            this.cbForm.FormattingEnabled = true;
            this.cbForm.HasControlKeyPressed = false;
            this.cbForm.IsValueChanged = false;
            this.cbForm.Items.AddRange(new object[] {
            "ALL",
            "Goods Transfer"});
            this.cbForm.Location = new System.Drawing.Point(379, 18);
            this.cbForm.Name = "cbForm";
            this.cbForm.Size = new System.Drawing.Size(72, 21);
            this.cbForm.TabIndex = 4;
            // 
            // cbPerfix
            // 
            this.cbPerfix.AllowDrop = true;
            this.cbPerfix.AllowEmptyString = true;
            this.cbPerfix.AllowNonListItem = false;
            this.cbPerfix.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbPerfix.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPerfix.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPerfix.AutoFocusToPreviousControl = true;
            this.cbPerfix.AutoFoucsToNextControl = true;
            this.cbPerfix.ControlCode = null;
            this.cbPerfix.ControlValue = null;
            this.cbPerfix.FormattingEnabled = true;
            this.cbPerfix.HasControlKeyPressed = false;
            this.cbPerfix.IsValueChanged = false;
            this.cbPerfix.Items.AddRange(new object[] {
            "ALL",
            "IME-KLM"});
            this.cbPerfix.Location = new System.Drawing.Point(215, 18);
            this.cbPerfix.Name = "cbPerfix";
            this.cbPerfix.Size = new System.Drawing.Size(72, 21);
            this.cbPerfix.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(22, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 13);
            this.label3.TabIndex = 510;
            this.label3.Text = "Voucher Type/No:";
            // 
            // txtvoucherNo
            // 
            this.txtvoucherNo.AllowEmptyString = true;
            this.txtvoucherNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtvoucherNo.AutoFocusToPreviousControl = true;
            this.txtvoucherNo.AutoFoucsToNextControl = true;
            this.txtvoucherNo.ControlCode = null;
            this.txtvoucherNo.ControlValue = null;
            this.txtvoucherNo.EnableSpecialChar = true;
            this.txtvoucherNo.HideSelection = false;
            this.txtvoucherNo.IsValueChanged = false;
            this.txtvoucherNo.Location = new System.Drawing.Point(297, 18);
            this.txtvoucherNo.Name = "txtvoucherNo";
            this.txtvoucherNo.Size = new System.Drawing.Size(72, 20);
            this.txtvoucherNo.TabIndex = 3;
            // 
            // showButton
            // 
            this.showButton.ButtonValue = null;
            this.showButton.ControlCode = null;
            this.showButton.Image = ((System.Drawing.Image)(resources.GetObject("showButton.Image")));
            this.showButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.showButton.Location = new System.Drawing.Point(534, 14);
            this.showButton.Name = "showButton";
            this.showButton.Size = new System.Drawing.Size(80, 28);
            this.showButton.TabIndex = 5;
            this.showButton.Tag = "8";
            this.showButton.Text = "&Show";
            this.showButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.showButton.UseVisualStyleBackColor = true;
            this.showButton.Click += new System.EventHandler(this.showButton_Click);
            // 
            // frmInventoryPriceReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gdMaster);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tsButtons);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmInventoryPriceReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRICE LIST REPORT";
            this.Load += new System.EventHandler(this.frmInventoryPriceReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gdMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DevExpress.XtraGrid.GridControl gdMaster;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvMaster;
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
        public System.Windows.Forms.ToolStripButton tsbClose;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveLayout;
        private System.Windows.Forms.ToolStripMenuItem mnuResetLayout;
        public System.Windows.Forms.ToolStripButton btnVoucherUpdate;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.ShowButton showButton;
        private ZenbeVia.Windows.Forms.ComboBox cbForm;
        private ZenbeVia.Windows.Forms.ComboBox cbPerfix;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TextBox txtvoucherNo;
        private ZenbeVia.Windows.Forms.ComboBox cbVType;
    }
}
