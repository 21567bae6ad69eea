using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Localization;
using DevExpress.Utils.Menu;
using ZenbeVia.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    partial class ReportFormAdvanced
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public ToolStrip tsButtons;
        public ToolStripButton btnAdd;
        public ToolStripButton btnEdit;
        public ToolStripButton btnDelete;
        public ToolStripSplitButton toolStripSplitButton1;
        public ToolStripMenuItem btnExportExcel;
        public ToolStripMenuItem btnExportPDF;
        public ToolStripMenuItem btnExportText;
        public ToolStripButton btnRefresh;
        public ToolStripButton btnPreview;
        public ToolStripButton btnPrint;
        public ToolStripButton tsbClose;
        public GridControl gdMaster;
        public GridView dgvMaster;
        private ToolStripDropDownButton btnSaveLayout;
        private ToolStripMenuItem mnuSaveLayout;
        private ToolStripMenuItem mnuResetLayout;
        public ToolStripButton btnOptions;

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
            tsButtons = new ToolStrip();
            btnAdd = new ToolStripButton();
            btnEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            toolStripSplitButton1 = new ToolStripSplitButton();
            btnExportExcel = new ToolStripMenuItem();
            btnExportPDF = new ToolStripMenuItem();
            btnExportText = new ToolStripMenuItem();
            btnOptions = new ToolStripButton();
            btnRefresh = new ToolStripButton();
            btnPreview = new ToolStripButton();
            btnPrint = new ToolStripButton();
            btnSaveLayout = new ToolStripDropDownButton();
            mnuSaveLayout = new ToolStripMenuItem();
            mnuResetLayout = new ToolStripMenuItem();
            tsbClose = new ToolStripButton();
            gdMaster = new GridControl();
            dgvMaster = new GridView();
            tsButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gdMaster).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvMaster).BeginInit();
            SuspendLayout();
            // 
            // tsButtons
            // 
            tsButtons.Items.AddRange(new ToolStripItem[] { btnAdd, btnEdit, btnDelete, toolStripSplitButton1, btnOptions, btnRefresh, btnPreview, btnPrint, btnSaveLayout, tsbClose });
            tsButtons.Location = new System.Drawing.Point(0, 0);
            tsButtons.Name = "tsButtons";
            tsButtons.Padding = new System.Windows.Forms.Padding(0, 8, 4, 0);
            tsButtons.Size = new System.Drawing.Size(1288, 46);
            tsButtons.TabIndex = 6;
            tsButtons.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            btnAdd.Image = (System.Drawing.Image)JalroNia.Properties.Resources.Add_16x16;
            btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(33, 35);
            btnAdd.Tag = "";
            btnAdd.Text = "&Add";
            btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btnAdd.Visible = false;
            // 
            // btnEdit
            // 
            btnEdit.Image = (System.Drawing.Image)JalroNia.Properties.Resources.Edit;
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(31, 35);
            btnEdit.Tag = "";
            btnEdit.Text = "&Edit";
            btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btnEdit.Visible = false;
            // 
            // btnDelete
            // 
            btnDelete.Image = (System.Drawing.Image)JalroNia.Properties.Resources.Delete_16x16;
            btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(44, 35);
            btnDelete.Tag = "";
            btnDelete.Text = "Delete";
            btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btnDelete.Visible = false;
            // 
            // toolStripSplitButton1
            // 
            toolStripSplitButton1.DropDownItems.AddRange(new ToolStripItem[] { btnExportExcel, btnExportPDF, btnExportText });
            toolStripSplitButton1.Image = (System.Drawing.Image)JalroNia.Properties.Resources.export_import;
            toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripSplitButton1.Name = "toolStripSplitButton1";
            toolStripSplitButton1.Size = new System.Drawing.Size(56, 35);
            toolStripSplitButton1.Text = "Export";
            toolStripSplitButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnExportExcel
            // 
            btnExportExcel.Image = (System.Drawing.Image)JalroNia.Properties.Resources.export_excel;
            btnExportExcel.Name = "btnExportExcel";
            btnExportExcel.Size = new System.Drawing.Size(169, 22);
            btnExportExcel.Text = "Export to Excel";
            btnExportExcel.Click += btnExportExcel_Click;
            // 
            // btnExportPDF
            // 
            btnExportPDF.Image = (System.Drawing.Image)JalroNia.Properties.Resources.exporttopdf;
            btnExportPDF.Name = "btnExportPDF";
            btnExportPDF.Size = new System.Drawing.Size(169, 22);
            btnExportPDF.Text = "Export to PDF";
            btnExportPDF.Click += btnExportPDF_Click;
            // 
            // btnExportText
            // 
            btnExportText.Image = (System.Drawing.Image)JalroNia.Properties.Resources.exporttotext;
            btnExportText.Name = "btnExportText";
            btnExportText.Size = new System.Drawing.Size(169, 22);
            btnExportText.Text = "Export to Text";
            btnExportText.Visible = false;
            // 
            // btnOptions
            // 
            btnOptions.Image = (System.Drawing.Image)JalroNia.Properties.Resources.Edit;
            btnOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnOptions.Name = "btnOptions";
            btnOptions.Size = new System.Drawing.Size(53, 35);
            btnOptions.Text = "Options";
            btnOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btnOptions.Visible = false;
            // 
            // btnRefresh
            // 
            btnRefresh.Image = (System.Drawing.Image)JalroNia.Properties.Resources.refresh;
            btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(50, 35);
            btnRefresh.Tag = "";
            btnRefresh.Text = "Refresh";
            btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btnRefresh.Click += btnRefresh_Click;
            // 
            // btnPreview
            // 
            btnPreview.Image = (System.Drawing.Image)JalroNia.Properties.Resources.Preview;
            btnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPreview.Name = "btnPreview";
            btnPreview.Size = new System.Drawing.Size(52, 35);
            btnPreview.Text = "Preview";
            btnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btnPreview.Visible = false;
            btnPreview.Click += btnPreview_Click;
            // 
            // btnPrint
            // 
            btnPrint.Image = (System.Drawing.Image)JalroNia.Properties.Resources.PrintHS;
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(36, 35);
            btnPrint.Text = "Print";
            btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btnPrint.Click += btnPrint_Click;
            // 
            // btnSaveLayout
            // 
            btnSaveLayout.DropDownItems.AddRange(new ToolStripItem[] { mnuSaveLayout, mnuResetLayout });
            btnSaveLayout.Image = (System.Drawing.Image)JalroNia.Properties.Resources.Shortage_Stock;
            btnSaveLayout.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSaveLayout.Name = "btnSaveLayout";
            btnSaveLayout.Size = new System.Drawing.Size(95, 35);
            btnSaveLayout.Text = "Design";
            btnSaveLayout.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            btnSaveLayout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btnSaveLayout.Click += btnSaveLayout_Click;
            // 
            // mnuSaveLayout
            // 
            mnuSaveLayout.Image = (System.Drawing.Image)JalroNia.Properties.Resources.saveHS;
            mnuSaveLayout.Name = "mnuSaveLayout";
            mnuSaveLayout.Size = new System.Drawing.Size(102, 22);
            mnuSaveLayout.Text = "Save";
            mnuSaveLayout.Click += MnuSaveLayout_Click;
            // 
            // mnuResetLayout
            // 
            mnuResetLayout.Image = (System.Drawing.Image)JalroNia.Properties.Resources.rotation_report;
            mnuResetLayout.Name = "mnuResetLayout";
            mnuResetLayout.Size = new System.Drawing.Size(102, 22);
            mnuResetLayout.Text = "Reset";
            mnuResetLayout.Click += MnuResetLayout_Click;
            // 
            // tsbClose
            // 
            tsbClose.Image = (System.Drawing.Image)JalroNia.Properties.Resources.Close;
            tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbClose.Name = "tsbClose";
            tsbClose.Size = new System.Drawing.Size(40, 35);
            tsbClose.Text = "Close";
            tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            tsbClose.Click += tsbClose_Click;
            // 
            // gdMaster
            // 
            gdMaster.Dock = DockStyle.Fill;
            gdMaster.Location = new System.Drawing.Point(0, 46);
            gdMaster.MainView = dgvMaster;
            gdMaster.Name = "gdMaster";
            gdMaster.Size = new System.Drawing.Size(1288, 468);
            gdMaster.TabIndex = 7;
            gdMaster.ViewCollection.AddRange(new BaseView[] { dgvMaster });
            // 
            // dgvMaster
            // 
            dgvMaster.GridControl = gdMaster;
            dgvMaster.HorzScrollVisibility = ScrollVisibility.Always;
            dgvMaster.Name = "dgvMaster";
            dgvMaster.OptionsBehavior.AutoExpandAllGroups = true;
            dgvMaster.OptionsBehavior.ReadOnly = true;
            dgvMaster.OptionsFind.AlwaysVisible = true;
            dgvMaster.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            dgvMaster.OptionsMenu.ShowFooterItem = true;
            dgvMaster.OptionsPrint.AllowMultilineHeaders = true;
            dgvMaster.OptionsPrint.PrintPreview = true;
            dgvMaster.OptionsView.ColumnAutoWidth = false;
            dgvMaster.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            dgvMaster.OptionsView.ShowAutoFilterRow = true;
            dgvMaster.OptionsView.ShowChildrenInGroupPanel = true;
            dgvMaster.OptionsView.ShowFooter = true;
            dgvMaster.OptionsView.ShowGroupedColumns = true;
            // 
            // ReportFormAdvanced
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1288, 514);
            Controls.Add(gdMaster);
            Controls.Add(tsButtons);
            KeyPreview = true;
            Name = "ReportForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Report";
            Load += frmMasterViewAdvanced_Load;
            tsButtons.ResumeLayout(false);
            tsButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gdMaster).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvMaster).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion


    }
}
