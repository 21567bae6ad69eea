using ZenbeVia.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraEditors;
using Microsoft.AspNet.SignalR.Client;
using SpanapiWrapper;
using System.Threading;
using System.IO.Compression;
using Microsoft.Win32;

using Form = ZenbeVia.Windows.Forms.Form;
using Timer = ZenbeVia.Windows.Forms.Timer;
using System.Globalization;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using ClosedXML.Excel;
using System.Net.Http;
using System.Web;
using TaxProEWB.API;
using TaxProEInvoice.API;

namespace JalroNia
{
    public partial class frmMainGlobal : Form
    {
        /// <summary>
        /// Suspends layout and begins init on each panel and grid before setting properties, so
        /// each needs its matching resume or end-init afterwards. The notification and message
        /// panels start hidden.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            this.tmrUserMessages = new ZenbeVia.Windows.Forms.Timer();
            this.tmrLoad = new ZenbeVia.Windows.Forms.Timer();
            this.tmrMinAndMaxStockAlert = new ZenbeVia.Windows.Forms.Timer();
            this.tmrStatusChecking = new ZenbeVia.Windows.Forms.Timer();
            this.timer1 = new ZenbeVia.Windows.Forms.Timer();
            this.tmrGeneral = new ZenbeVia.Windows.Forms.Timer();
            this.User = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Message = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FromUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBTO.SuspendLayout();
            this.tabNotificationForApproval.SuspendLayout();
            this.tabPendingBTO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingBTO)).BeginInit();
            this.tabNonApprovedBTI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingBTI)).BeginInit();
            this.tabPendingSO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingSO)).BeginInit();
            this.tabPendingST.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingST)).BeginInit();
            this.tabRejectedST.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRejectedSt)).BeginInit();
            this.tabRejectedBTI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRejectedBTI)).BeginInit();
            this.tabPItransfer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPiList)).BeginInit();
            this.pnlUserMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserMessages)).BeginInit();
            this.pnlTempStockTransfer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTempStockTransfer)).BeginInit();
            this.pnlMinAndMaxStockAlert.SuspendLayout();
            this.pnlBranch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFinacialYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stBranchID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stSyncDownloadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stSyncUploadTime1)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.pnlRemainder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReminder)).BeginInit();
            this.pnlNotification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotification)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrRemiander
            // 
            this.tmrRemiander.Interval = 6000;
            this.tmrRemiander.Tick += new System.EventHandler(this.tmrRemiander_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "Briterel";
            this.notifyIcon1.Visible = true;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // backgroundWorkerSync
            // 
            this.backgroundWorkerSync.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerSync_DoWork);
            // 
            // pnlBTO
            // 
            this.pnlBTO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBTO.ControlCode = null;
            this.pnlBTO.Controls.Add(this.btnExportPendingBTO);
            this.pnlBTO.Controls.Add(this.label7);
            this.pnlBTO.Controls.Add(this.tabNotificationForApproval);
            this.pnlBTO.Location = new System.Drawing.Point(753, 251);
            this.pnlBTO.Name = "pnlBTO";
            this.pnlBTO.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBTO.Size = new System.Drawing.Size(470, 176);
            this.pnlBTO.TabIndex = 22;
            this.pnlBTO.Visible = false;
            // 
            // btnExportPendingBTO
            // 
            this.btnExportPendingBTO.BackColor = System.Drawing.Color.Transparent;
            this.btnExportPendingBTO.BackgroundImage = global::JalroNia.Properties.Resources.export_excel;
            this.btnExportPendingBTO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExportPendingBTO.FlatAppearance.BorderSize = 0;
            this.btnExportPendingBTO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportPendingBTO.Location = new System.Drawing.Point(387, 4);
            this.btnExportPendingBTO.Name = "btnExportPendingBTO";
            this.btnExportPendingBTO.Size = new System.Drawing.Size(25, 16);
            this.btnExportPendingBTO.TabIndex = 27;
            this.btnExportPendingBTO.UseVisualStyleBackColor = false;
            this.btnExportPendingBTO.Visible = false;
            this.btnExportPendingBTO.Click += new System.EventHandler(this.btnExportPendingBTO_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(422, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 17);
            this.label7.TabIndex = 2;
            this.label7.Text = "X";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // tabNotificationForApproval
            // 
            this.tabNotificationForApproval.Controls.Add(this.tabPendingBTO);
            this.tabNotificationForApproval.Controls.Add(this.tabNonApprovedBTI);
            this.tabNotificationForApproval.Controls.Add(this.tabPendingSO);
            this.tabNotificationForApproval.Controls.Add(this.tabPendingST);
            this.tabNotificationForApproval.Controls.Add(this.tabRejectedST);
            this.tabNotificationForApproval.Controls.Add(this.tabRejectedBTI);
            this.tabNotificationForApproval.Controls.Add(this.tabPItransfer);
            this.tabNotificationForApproval.Location = new System.Drawing.Point(3, 26);
            this.tabNotificationForApproval.Name = "tabNotificationForApproval";
            this.tabNotificationForApproval.SelectedIndex = 0;
            this.tabNotificationForApproval.Size = new System.Drawing.Size(463, 143);
            this.tabNotificationForApproval.TabIndex = 29;
            // 
            // tabPendingBTO
            // 
            this.tabPendingBTO.Controls.Add(this.dgvPendingBTO);
            this.tabPendingBTO.Location = new System.Drawing.Point(4, 22);
            this.tabPendingBTO.Name = "tabPendingBTO";
            this.tabPendingBTO.Padding = new System.Windows.Forms.Padding(3);
            this.tabPendingBTO.Size = new System.Drawing.Size(455, 117);
            this.tabPendingBTO.TabIndex = 0;
            this.tabPendingBTO.Text = "BTO";
            this.tabPendingBTO.UseVisualStyleBackColor = true;
            // 
            // dgvPendingBTO
            // 
            this.dgvPendingBTO.AllowUserToAddRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingBTO.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPendingBTO.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingBTO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPendingBTO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingBTO.ControlCode = null;
            this.dgvPendingBTO.CustomeErrorText = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPendingBTO.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvPendingBTO.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingBTO.GridViewCode = "Grid_F0D61E91-BBEA-4C06-8D65-7760056DDEC1_5809F3EB-73A2-440D-9D25-C5A0F75F9F2E" +
    "";
            this.dgvPendingBTO.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingBTO.Location = new System.Drawing.Point(0, 0);
            this.dgvPendingBTO.MoveToNextOnEnterKey = true;
            this.dgvPendingBTO.Name = "dgvPendingBTO";
            this.dgvPendingBTO.ReadOnly = true;
            this.dgvPendingBTO.RequiredColumnIndex = 0;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingBTO.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvPendingBTO.RowHeadersWidth = 15;
            this.dgvPendingBTO.ShowAutoSummary = false;
            this.dgvPendingBTO.ShowInserRowButton = false;
            this.dgvPendingBTO.ShowSummaryRow = false;
            this.dgvPendingBTO.Size = new System.Drawing.Size(451, 114);
            this.dgvPendingBTO.TabIndex = 1;
            this.dgvPendingBTO.UserNavigation = false;
            this.dgvPendingBTO.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingBTO_CellDoubleClick);
            // 
            // tabNonApprovedBTI
            // 
            this.tabNonApprovedBTI.Controls.Add(this.dgvPendingBTI);
            this.tabNonApprovedBTI.Location = new System.Drawing.Point(4, 22);
            this.tabNonApprovedBTI.Name = "tabNonApprovedBTI";
            this.tabNonApprovedBTI.Padding = new System.Windows.Forms.Padding(3);
            this.tabNonApprovedBTI.Size = new System.Drawing.Size(455, 117);
            this.tabNonApprovedBTI.TabIndex = 4;
            this.tabNonApprovedBTI.Text = "BTI";
            this.tabNonApprovedBTI.UseVisualStyleBackColor = true;
            // 
            // dgvPendingBTI
            // 
            this.dgvPendingBTI.AllowUserToAddRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingBTI.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvPendingBTI.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingBTI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvPendingBTI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingBTI.ControlCode = null;
            this.dgvPendingBTI.CustomeErrorText = "";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPendingBTI.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvPendingBTI.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingBTI.GridViewCode = "Grid_F0D61E91-BBEA-4C06-8D65-7760056DDEC1_F2694D89-E618-49EB-85A6-BD4C470A44E8";
            this.dgvPendingBTI.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingBTI.Location = new System.Drawing.Point(2, 1);
            this.dgvPendingBTI.MoveToNextOnEnterKey = true;
            this.dgvPendingBTI.Name = "dgvPendingBTI";
            this.dgvPendingBTI.ReadOnly = true;
            this.dgvPendingBTI.RequiredColumnIndex = 0;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingBTI.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvPendingBTI.RowHeadersWidth = 15;
            this.dgvPendingBTI.ShowAutoSummary = false;
            this.dgvPendingBTI.ShowInserRowButton = false;
            this.dgvPendingBTI.ShowSummaryRow = false;
            this.dgvPendingBTI.Size = new System.Drawing.Size(425, 114);
            this.dgvPendingBTI.TabIndex = 2;
            this.dgvPendingBTI.UserNavigation = false;
            this.dgvPendingBTI.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingBTI_CellDoubleClick);
            // 
            // tabPendingSO
            // 
            this.tabPendingSO.Controls.Add(this.dgvPendingSO);
            this.tabPendingSO.Location = new System.Drawing.Point(4, 22);
            this.tabPendingSO.Name = "tabPendingSO";
            this.tabPendingSO.Padding = new System.Windows.Forms.Padding(3);
            this.tabPendingSO.Size = new System.Drawing.Size(455, 117);
            this.tabPendingSO.TabIndex = 1;
            this.tabPendingSO.Text = "SO";
            this.tabPendingSO.UseVisualStyleBackColor = true;
            // 
            // dgvPendingSO
            // 
            this.dgvPendingSO.AllowUserToAddRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingSO.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvPendingSO.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingSO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvPendingSO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingSO.ControlCode = null;
            this.dgvPendingSO.CustomeErrorText = "";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPendingSO.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvPendingSO.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingSO.GridViewCode = "Grid_ACB6C34E-84A1-4A57-A051-127BB462B395_5809F3EB-73A2-440D-9D25-C5A0F75F9F2E";
            this.dgvPendingSO.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingSO.Location = new System.Drawing.Point(2, 1);
            this.dgvPendingSO.MoveToNextOnEnterKey = true;
            this.dgvPendingSO.Name = "dgvPendingSO";
            this.dgvPendingSO.ReadOnly = true;
            this.dgvPendingSO.RequiredColumnIndex = 0;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingSO.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvPendingSO.RowHeadersWidth = 15;
            this.dgvPendingSO.ShowAutoSummary = false;
            this.dgvPendingSO.ShowInserRowButton = false;
            this.dgvPendingSO.ShowSummaryRow = false;
            this.dgvPendingSO.Size = new System.Drawing.Size(425, 114);
            this.dgvPendingSO.TabIndex = 2;
            this.dgvPendingSO.UserNavigation = false;
            this.dgvPendingSO.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvPendingSO_CellContentClick);
            // 
            // tabPendingST
            // 
            this.tabPendingST.Controls.Add(this.dgvPendingST);
            this.tabPendingST.Location = new System.Drawing.Point(4, 22);
            this.tabPendingST.Name = "tabPendingST";
            this.tabPendingST.Padding = new System.Windows.Forms.Padding(3);
            this.tabPendingST.Size = new System.Drawing.Size(455, 117);
            this.tabPendingST.TabIndex = 2;
            this.tabPendingST.Text = "ST";
            this.tabPendingST.UseVisualStyleBackColor = true;
            // 
            // dgvPendingST
            // 
            this.dgvPendingST.AllowUserToAddRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingST.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvPendingST.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingST.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvPendingST.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingST.ControlCode = null;
            this.dgvPendingST.CustomeErrorText = "";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPendingST.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvPendingST.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingST.GridViewCode = "Grid_F0D61E91-BBEA-4C06-8D65-7760056DDEC1_0E01DC05-3F6E-4ECF-8D26-8595E243BF48";
            this.dgvPendingST.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingST.Location = new System.Drawing.Point(2, 1);
            this.dgvPendingST.MoveToNextOnEnterKey = true;
            this.dgvPendingST.Name = "dgvPendingST";
            this.dgvPendingST.ReadOnly = true;
            this.dgvPendingST.RequiredColumnIndex = 0;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingST.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvPendingST.RowHeadersWidth = 15;
            this.dgvPendingST.ShowAutoSummary = false;
            this.dgvPendingST.ShowInserRowButton = false;
            this.dgvPendingST.ShowSummaryRow = false;
            this.dgvPendingST.Size = new System.Drawing.Size(425, 114);
            this.dgvPendingST.TabIndex = 3;
            this.dgvPendingST.UserNavigation = false;
            this.dgvPendingST.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvPendingST_CellDoubleClick);
            // 
            // tabRejectedST
            // 
            this.tabRejectedST.Controls.Add(this.dgvRejectedSt);
            this.tabRejectedST.Location = new System.Drawing.Point(4, 22);
            this.tabRejectedST.Name = "tabRejectedST";
            this.tabRejectedST.Padding = new System.Windows.Forms.Padding(3);
            this.tabRejectedST.Size = new System.Drawing.Size(455, 117);
            this.tabRejectedST.TabIndex = 3;
            this.tabRejectedST.Text = "RejectedST";
            this.tabRejectedST.UseVisualStyleBackColor = true;
            // 
            // dgvRejectedSt
            // 
            this.dgvRejectedSt.AllowUserToAddRows = false;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvRejectedSt.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvRejectedSt.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRejectedSt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvRejectedSt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRejectedSt.ControlCode = null;
            this.dgvRejectedSt.CustomeErrorText = "";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRejectedSt.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvRejectedSt.FirstVisibleWritableColumnIndex = 0;
            this.dgvRejectedSt.GridViewCode = "Grid_ACB6C34E-84A1-4A57-A051-127BB462B395_75DE3EBE-EE08-4C4D-A66C-BF4FEEBFBC34";
            this.dgvRejectedSt.LastKey = System.Windows.Forms.Keys.None;
            this.dgvRejectedSt.Location = new System.Drawing.Point(2, 1);
            this.dgvRejectedSt.MoveToNextOnEnterKey = true;
            this.dgvRejectedSt.Name = "dgvRejectedSt";
            this.dgvRejectedSt.ReadOnly = true;
            this.dgvRejectedSt.RequiredColumnIndex = 0;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRejectedSt.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dgvRejectedSt.RowHeadersWidth = 15;
            this.dgvRejectedSt.ShowAutoSummary = false;
            this.dgvRejectedSt.ShowInserRowButton = false;
            this.dgvRejectedSt.ShowSummaryRow = false;
            this.dgvRejectedSt.Size = new System.Drawing.Size(425, 114);
            this.dgvRejectedSt.TabIndex = 4;
            this.dgvRejectedSt.UserNavigation = false;
            this.dgvRejectedSt.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRejectedSt_CellDoubleClick);
            // 
            // tabRejectedBTI
            // 
            this.tabRejectedBTI.Controls.Add(this.dgvRejectedBTI);
            this.tabRejectedBTI.Location = new System.Drawing.Point(4, 22);
            this.tabRejectedBTI.Name = "tabRejectedBTI";
            this.tabRejectedBTI.Size = new System.Drawing.Size(455, 117);
            this.tabRejectedBTI.TabIndex = 5;
            this.tabRejectedBTI.Text = "Rejected BTI";
            this.tabRejectedBTI.UseVisualStyleBackColor = true;
            // 
            // dgvRejectedBTI
            // 
            this.dgvRejectedBTI.AllowUserToAddRows = false;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvRejectedBTI.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvRejectedBTI.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRejectedBTI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvRejectedBTI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRejectedBTI.ControlCode = null;
            this.dgvRejectedBTI.CustomeErrorText = "";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRejectedBTI.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvRejectedBTI.FirstVisibleWritableColumnIndex = 0;
            this.dgvRejectedBTI.GridViewCode = "Grid_F0D61E91-BBEA-4C06-8D65-7760056DDEC1_8FDCC143-555E-4E93-D3A1-FB5AD40DB885";
            this.dgvRejectedBTI.LastKey = System.Windows.Forms.Keys.None;
            this.dgvRejectedBTI.Location = new System.Drawing.Point(2, 1);
            this.dgvRejectedBTI.MoveToNextOnEnterKey = true;
            this.dgvRejectedBTI.Name = "dgvRejectedBTI";
            this.dgvRejectedBTI.ReadOnly = true;
            this.dgvRejectedBTI.RequiredColumnIndex = 0;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRejectedBTI.RowHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvRejectedBTI.RowHeadersWidth = 15;
            this.dgvRejectedBTI.ShowAutoSummary = false;
            this.dgvRejectedBTI.ShowInserRowButton = false;
            this.dgvRejectedBTI.ShowSummaryRow = false;
            this.dgvRejectedBTI.Size = new System.Drawing.Size(428, 114);
            this.dgvRejectedBTI.TabIndex = 5;
            this.dgvRejectedBTI.UserNavigation = false;
            this.dgvRejectedBTI.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRejectedBTI_CellDoubleClick);
            // 
            // tabPItransfer
            // 
            this.tabPItransfer.Controls.Add(this.dgvPiList);
            this.tabPItransfer.Location = new System.Drawing.Point(4, 22);
            this.tabPItransfer.Name = "tabPItransfer";
            this.tabPItransfer.Padding = new System.Windows.Forms.Padding(3);
            this.tabPItransfer.Size = new System.Drawing.Size(455, 117);
            this.tabPItransfer.TabIndex = 7;
            this.tabPItransfer.Text = "PI";
            this.tabPItransfer.UseVisualStyleBackColor = true;
            // 
            // dgvPiList
            // 
            this.dgvPiList.AllowUserToAddRows = false;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPiList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle29;
            this.dgvPiList.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPiList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.dgvPiList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPiList.ControlCode = null;
            this.dgvPiList.CustomeErrorText = "";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPiList.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvPiList.FirstVisibleWritableColumnIndex = 0;
            this.dgvPiList.GridViewCode = "Grid_CCD27847-D195-4834-81B8-07CF29321DA1_98AE3D67-676A-4AD1-9CB7-8068F2C4A4DD";
            this.dgvPiList.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPiList.Location = new System.Drawing.Point(3, 2);
            this.dgvPiList.MoveToNextOnEnterKey = true;
            this.dgvPiList.Name = "dgvPiList";
            this.dgvPiList.ReadOnly = true;
            this.dgvPiList.RequiredColumnIndex = 0;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPiList.RowHeadersDefaultCellStyle = dataGridViewCellStyle32;
            this.dgvPiList.RowHeadersWidth = 15;
            this.dgvPiList.ShowAutoSummary = false;
            this.dgvPiList.ShowInserRowButton = false;
            this.dgvPiList.ShowSummaryRow = false;
            this.dgvPiList.Size = new System.Drawing.Size(447, 112);
            this.dgvPiList.TabIndex = 7;
            this.dgvPiList.UserNavigation = false;
            this.dgvPiList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPiList_CellDoubleClick);
            // 
            // btnShowUsrMsg
            // 
            this.btnShowUsrMsg.BackColor = System.Drawing.Color.Transparent;
            this.btnShowUsrMsg.BackgroundImage = global::JalroNia.Properties.Resources.usermsg1;
            this.btnShowUsrMsg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowUsrMsg.ButtonValue = null;
            this.btnShowUsrMsg.ControlCode = null;
            this.btnShowUsrMsg.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnShowUsrMsg.ForeColor = System.Drawing.Color.White;
            this.btnShowUsrMsg.Location = new System.Drawing.Point(1016, 0);
            this.btnShowUsrMsg.Name = "btnShowUsrMsg";
            this.btnShowUsrMsg.Size = new System.Drawing.Size(39, 23);
            this.btnShowUsrMsg.TabIndex = 38;
            this.btnShowUsrMsg.UseVisualStyleBackColor = false;
            this.btnShowUsrMsg.Visible = false;
            this.btnShowUsrMsg.Click += new System.EventHandler(this.btnShowUsrMsg_Click);
            // 
            // pnlUserMessages
            // 
            this.pnlUserMessages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUserMessages.ControlCode = null;
            this.pnlUserMessages.Controls.Add(this.btnMsgMinimize);
            this.pnlUserMessages.Controls.Add(this.cbMsgUsersTo);
            this.pnlUserMessages.Controls.Add(this.btnSendMessage);
            this.pnlUserMessages.Controls.Add(this.txtUserMessage);
            this.pnlUserMessages.Controls.Add(this.dgvUserMessages);
            this.pnlUserMessages.Controls.Add(this.label9);
            this.pnlUserMessages.Location = new System.Drawing.Point(84, 280);
            this.pnlUserMessages.Name = "pnlUserMessages";
            this.pnlUserMessages.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlUserMessages.Size = new System.Drawing.Size(376, 294);
            this.pnlUserMessages.TabIndex = 36;
            this.pnlUserMessages.Visible = false;
            // 
            // btnMsgMinimize
            // 
            this.btnMsgMinimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMsgMinimize.ButtonValue = null;
            this.btnMsgMinimize.ControlCode = null;
            this.btnMsgMinimize.FlatAppearance.BorderSize = 0;
            this.btnMsgMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMsgMinimize.ForeColor = System.Drawing.SystemColors.Control;
            this.btnMsgMinimize.Image = global::JalroNia.Properties.Resources.LessStock;
            this.btnMsgMinimize.Location = new System.Drawing.Point(342, 3);
            this.btnMsgMinimize.Name = "btnMsgMinimize";
            this.btnMsgMinimize.Size = new System.Drawing.Size(30, 24);
            this.btnMsgMinimize.TabIndex = 125;
            this.btnMsgMinimize.UseVisualStyleBackColor = true;
            this.btnMsgMinimize.Click += new System.EventHandler(this.btnMsgMinimize_Click);
            // 
            // cbMsgUsersTo
            // 
            this.cbMsgUsersTo.AllowDrop = true;
            this.cbMsgUsersTo.AllowEmptyString = true;
            this.cbMsgUsersTo.AllowNonListItem = false;
            this.cbMsgUsersTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMsgUsersTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMsgUsersTo.AutoFocusToPreviousControl = true;
            this.cbMsgUsersTo.AutoFoucsToNextControl = false;
            this.cbMsgUsersTo.ControlCode = null;
            this.cbMsgUsersTo.ControlValue = null;
            this.cbMsgUsersTo.FormattingEnabled = true;
            this.cbMsgUsersTo.HasControlKeyPressed = false;
            this.cbMsgUsersTo.IsValueChanged = false;
            this.cbMsgUsersTo.Location = new System.Drawing.Point(2, 235);
            this.cbMsgUsersTo.Name = "cbMsgUsersTo";
            this.cbMsgUsersTo.RefreshOnFocus = false;
            this.cbMsgUsersTo.Size = new System.Drawing.Size(371, 21);
            this.cbMsgUsersTo.TabIndex = 124;
            this.cbMsgUsersTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbMsgUsersTo_KeyUp);
            // 
            // btnSendMessage
            // 
            this.btnSendMessage.BackColor = System.Drawing.Color.Blue;
            this.btnSendMessage.ButtonValue = null;
            this.btnSendMessage.ControlCode = null;
            this.btnSendMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendMessage.ForeColor = System.Drawing.SystemColors.Control;
            this.btnSendMessage.Location = new System.Drawing.Point(290, 260);
            this.btnSendMessage.Name = "btnSendMessage";
            this.btnSendMessage.Size = new System.Drawing.Size(83, 31);
            this.btnSendMessage.TabIndex = 123;
            this.btnSendMessage.Text = "Send";
            this.btnSendMessage.UseVisualStyleBackColor = false;
            this.btnSendMessage.Click += new System.EventHandler(this.btnSendMessage_Click);
            // 
            // txtUserMessage
            // 
            this.txtUserMessage.AllowEmptyString = true;
            this.txtUserMessage.AutoFocusToPreviousControl = true;
            this.txtUserMessage.AutoFoucsToNextControl = false;
            this.txtUserMessage.ControlCode = null;
            this.txtUserMessage.ControlValue = null;
            this.txtUserMessage.EnableSpecialChar = true;
            this.txtUserMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserMessage.HideSelection = false;
            this.txtUserMessage.IsValueChanged = false;
            this.txtUserMessage.Location = new System.Drawing.Point(2, 262);
            this.txtUserMessage.Name = "txtUserMessage";
            this.txtUserMessage.Size = new System.Drawing.Size(283, 27);
            this.txtUserMessage.TabIndex = 122;
            this.txtUserMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserMessage_KeyDown);
            // 
            // dgvUserMessages
            // 
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvUserMessages.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle33;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUserMessages.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.dgvUserMessages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUserMessages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgvUserMessages.ControlCode = null;
            this.dgvUserMessages.CustomeErrorText = "";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle35.FormatProvider = new System.Globalization.CultureInfo("en-IN");
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUserMessages.DefaultCellStyle = dataGridViewCellStyle35;
            this.dgvUserMessages.FirstVisibleWritableColumnIndex = 0;
            this.dgvUserMessages.GridViewCode = "Grid_75DE3EBE-EE08-4C4D-A66C-BF4FEEBFBC34_F4E2BBF0-11A2-460A-877D-445313893384";
            this.dgvUserMessages.LastKey = System.Windows.Forms.Keys.None;
            this.dgvUserMessages.Location = new System.Drawing.Point(2, 32);
            this.dgvUserMessages.MoveToNextOnEnterKey = true;
            this.dgvUserMessages.Name = "dgvUserMessages";
            this.dgvUserMessages.RequiredColumnIndex = 0;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUserMessages.RowHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.dgvUserMessages.RowHeadersVisible = false;
            this.dgvUserMessages.ShowAutoSummary = false;
            this.dgvUserMessages.ShowInserRowButton = false;
            this.dgvUserMessages.ShowSummaryRow = false;
            this.dgvUserMessages.Size = new System.Drawing.Size(369, 195);
            this.dgvUserMessages.TabIndex = 120;
            this.dgvUserMessages.UserNavigation = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "FromUser";
            this.dataGridViewTextBoxColumn1.HeaderText = "...";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Message";
            this.dataGridViewTextBoxColumn2.HeaderText = "Message";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 180;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Time";
            this.dataGridViewTextBoxColumn3.HeaderText = "Time";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 120;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "FromUserID";
            this.dataGridViewTextBoxColumn4.HeaderText = "FromUserID";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(6, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 13);
        }
    }
}
