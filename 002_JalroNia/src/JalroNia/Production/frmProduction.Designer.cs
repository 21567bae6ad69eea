using System;
using System.Collections.Generic;
using System.Windows.Forms;
using empTypeSpecial = ZenleTo.EmployeeCombo.EmployeeType;

using Elements = ZenleTo;
using Controls = ZenbeVia.Windows.Forms;
using System.IO.Compression;
using System.Data.SqlClient;
using Dapper;

namespace JalroNia.Production
{
    public partial class frmProduction : ZenbeVia.Windows.Forms.Form
    {
        #region Designer
        /// <summary>
        /// Builds the form's controls. The lookup panels and search boxes start hidden. Each
        /// SuspendLayout or BeginInit must keep its matching ResumeLayout or EndInit at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProduction));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            pnlDMGPrdBatch = new ZenbeVia.Windows.Forms.Panel();
            dgvDMGProduct = new ZenbeVia.Windows.Forms.DataGridView();
            dgvDMGPrdBatches = new ZenbeVia.Windows.Forms.DataGridView();
            pnlProducts = new ZenbeVia.Windows.Forms.Panel();
            dgvRmProduct = new ZenbeVia.Windows.Forms.DataGridView();
            dgvRmPrdBatch = new ZenbeVia.Windows.Forms.DataGridView();
            chkUpdateCost = new ZenbeVia.Windows.Forms.CheckBox();
            pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
            dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            tabControl1 = new ZenbeVia.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            pnlRawMat = new ZenbeVia.Windows.Forms.Panel();
            txtRmData = new System.Windows.Forms.TextBox();
            tLbRowMaterial = new ZenbeVia.Windows.Forms.TitleLabel();
            dgvRawMat = new ZenbeVia.Windows.Forms.DataGridView();
            RmItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RmItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RmQty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            RmUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RmPURate = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            RmTotal = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            RmProductID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            RmBatchID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            RmUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RmBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RmRemCol = new System.Windows.Forms.DataGridViewLinkColumn();
            RmStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RMBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RmSalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabPage2 = new System.Windows.Forms.TabPage();
            pnlByPrd = new ZenbeVia.Windows.Forms.Panel();
            pnlBYProducts = new ZenbeVia.Windows.Forms.Panel();
            dgvBYProduct = new ZenbeVia.Windows.Forms.DataGridView();
            dgvBYProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            txtBYData = new System.Windows.Forms.TextBox();
            titleLabel2 = new ZenbeVia.Windows.Forms.TitleLabel();
            dgvByProducts = new ZenbeVia.Windows.Forms.DataGridView();
            BPCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BPItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BPQty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            BPUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BPPURate = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            BPVatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BPTotal = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            BPProductID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            BPBatchID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            BPUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BPBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BPX = new System.Windows.Forms.DataGridViewLinkColumn();
            ByBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabPage3 = new System.Windows.Forms.TabPage();
            pnlDamage = new ZenbeVia.Windows.Forms.Panel();
            txtDMGData = new System.Windows.Forms.TextBox();
            titleLabel3 = new ZenbeVia.Windows.Forms.TitleLabel();
            dgvDamage = new ZenbeVia.Windows.Forms.DataGridView();
            DMGCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DMGItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DMGQty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            DMGUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DMGPURate = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            DMGVATPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DMGTotal = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            DMGProductID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            DMGBatchID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            DMGUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DMGBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DMGX = new System.Windows.Forms.DataGridViewLinkColumn();
            DmgBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            btnSave = new System.Windows.Forms.ToolStripButton();
            btnEdit = new System.Windows.Forms.ToolStripButton();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            btnclear = new System.Windows.Forms.ToolStripButton();
            btnPrint = new System.Windows.Forms.ToolStripButton();
            btntsBarCode = new System.Windows.Forms.ToolStripButton();
            btnSettings = new System.Windows.Forms.ToolStripButton();
            btnClose = new System.Windows.Forms.ToolStripButton();
            pnlFinneshGd = new ZenbeVia.Windows.Forms.Panel();
            dtpSalesTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            chkLoadSemiFinishedGoods = new ZenbeVia.Windows.Forms.CheckBox();
            label8 = new ZenbeVia.Windows.Forms.Label();
            btnLoadSales = new ZenbeVia.Windows.Forms.Button();
            btnLoad = new ZenbeVia.Windows.Forms.Button();
            txtData = new System.Windows.Forms.TextBox();
            titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            dgvFGood = new ZenbeVia.Windows.Forms.DataGridView();
            FgItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            FgItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            FgQty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            FgUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            FgPURate = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            FgTotal = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            FgProductID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            FgBatchID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            FgUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            FgBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btnBatch = new System.Windows.Forms.DataGridViewButtonColumn();
            btnBarcode = new System.Windows.Forms.DataGridViewButtonColumn();
            FgRemCol = new System.Windows.Forms.DataGridViewLinkColumn();
            BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PackDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ExpDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BatchCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BarcodePrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ExpDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            upDownBtn = new ZenbeVia.Windows.Forms.UpDownButton();
            txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            pnlHeader = new ZenbeVia.Windows.Forms.Panel();
            btnDate = new ZenbeVia.Windows.Forms.Button();
            cbWarehouse = new ZenleTo.WarehouseCombo();
            label28 = new ZenbeVia.Windows.Forms.Label();
            txtPackDate = new ZenbeVia.Windows.Forms.TextBox();
            txtExpDesc = new ZenbeVia.Windows.Forms.TextBox();
            label5 = new ZenbeVia.Windows.Forms.Label();
            label6 = new ZenbeVia.Windows.Forms.Label();
            cbBarcode = new ZenleTo.BarcodeLabelCombo();
            label7 = new ZenbeVia.Windows.Forms.Label();
            label4 = new ZenbeVia.Windows.Forms.Label();
            cbEmployee = new ZenleTo.EmployeeCombo();
            txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            label1 = new ZenbeVia.Windows.Forms.Label();
            dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            label2 = new ZenbeVia.Windows.Forms.Label();
            label3 = new ZenbeVia.Windows.Forms.Label();
            lblFinishedUnitCost = new ZenbeVia.Windows.Forms.Label();
            MinSalePrice = new DataGridViewTextBoxColumn();
            pnlDMGPrdBatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvDMGProduct).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvDMGPrdBatches).BeginInit();
            pnlProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvRmProduct).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvRmPrdBatch).BeginInit();
            pnlProductBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvProduct).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvProductBatches).BeginInit();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            pnlRawMat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvRawMat).BeginInit();
            tabPage2.SuspendLayout();
            pnlByPrd.SuspendLayout();
            pnlBYProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvBYProduct).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvBYProductBatches).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvByProducts).BeginInit();
            tabPage3.SuspendLayout();
            pnlDamage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvDamage).BeginInit();
            tsButtons.SuspendLayout();
            pnlFinneshGd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvFGood).BeginInit();
            pnlHeader.SuspendLayout();
            SuspendLayout();
            // 
            // pnlDMGPrdBatch
            // 
            pnlDMGPrdBatch.ControlCode = null;
            pnlDMGPrdBatch.Controls.Add(dgvDMGProduct);
            pnlDMGPrdBatch.Controls.Add(dgvDMGPrdBatches);
            pnlDMGPrdBatch.Location = new System.Drawing.Point(276, 53);
            pnlDMGPrdBatch.Name = "pnlDMGPrdBatch";
            pnlDMGPrdBatch.RightToLeft = RightToLeft.No;
            pnlDMGPrdBatch.Size = new System.Drawing.Size(599, 87);
            pnlDMGPrdBatch.TabIndex = 15;
            pnlDMGPrdBatch.Visible = false;
            // 
            // dgvDMGProduct
            // 
            dgvDMGProduct.AllowUserToAddRows = false;
            dgvDMGProduct.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvDMGProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvDMGProduct.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDMGProduct.ControlCode = null;
            dgvDMGProduct.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = (IFormatProvider)resources.GetObject("dgvDMGProduct.DefaultCellStyle.FormatProvider");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvDMGProduct.DefaultCellStyle = dataGridViewCellStyle2;
            dgvDMGProduct.FirstVisibleWritableColumnIndex = 0;
            dgvDMGProduct.GridViewCode = "GCD3-CE55-0C08-9702";
            dgvDMGProduct.LastKey = Keys.None;
            dgvDMGProduct.Location = new System.Drawing.Point(0, 0);
            dgvDMGProduct.MoveToNextOnEnterKey = true;
            dgvDMGProduct.Name = "dgvDMGProduct";
            dgvDMGProduct.ReadOnly = true;
            dgvDMGProduct.RequiredColumnIndex = 0;
            dgvDMGProduct.RowHeadersVisible = false;
            dgvDMGProduct.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDMGProduct.ShowAutoSummary = false;
            dgvDMGProduct.ShowInserRowButton = false;
            dgvDMGProduct.ShowSummaryRow = false;
            dgvDMGProduct.Size = new System.Drawing.Size(238, 84);
            dgvDMGProduct.TabIndex = 14;
            dgvDMGProduct.UserNavigation = false;
            dgvDMGProduct.KeyDown += dgvDMGProduct_KeyDown;
            // 
            // dgvDMGPrdBatches
            // 
            dgvDMGPrdBatches.AllowUserToAddRows = false;
            dgvDMGPrdBatches.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvDMGPrdBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dgvDMGPrdBatches.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDMGPrdBatches.ControlCode = null;
            dgvDMGPrdBatches.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = (IFormatProvider)resources.GetObject("dgvDMGPrdBatches.DefaultCellStyle.FormatProvider");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            dgvDMGPrdBatches.DefaultCellStyle = dataGridViewCellStyle4;
            dgvDMGPrdBatches.FirstVisibleWritableColumnIndex = 0;
            dgvDMGPrdBatches.GridViewCode = "B094-A73F-E28A-6B99";
            dgvDMGPrdBatches.LastKey = Keys.None;
            dgvDMGPrdBatches.Location = new System.Drawing.Point(260, 0);
            dgvDMGPrdBatches.MoveToNextOnEnterKey = true;
            dgvDMGPrdBatches.Name = "dgvDMGPrdBatches";
            dgvDMGPrdBatches.ReadOnly = true;
            dgvDMGPrdBatches.RequiredColumnIndex = 0;
            dgvDMGPrdBatches.RowHeadersVisible = false;
            dgvDMGPrdBatches.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDMGPrdBatches.ShowAutoSummary = false;
            dgvDMGPrdBatches.ShowInserRowButton = false;
            dgvDMGPrdBatches.ShowSummaryRow = false;
            dgvDMGPrdBatches.Size = new System.Drawing.Size(98, 84);
            dgvDMGPrdBatches.TabIndex = 16;
            dgvDMGPrdBatches.UserNavigation = false;
            dgvDMGPrdBatches.CellContentClick += dgvDMGPrdBatches_CellContentClick;
            dgvDMGPrdBatches.KeyDown += dgvDMGPrdBatches_KeyDown;
            dgvDMGPrdBatches.Leave += dgvDMGPrdBatches_Leave;
            // 
            // pnlProducts
            // 
            pnlProducts.ControlCode = null;
            pnlProducts.Controls.Add(dgvRmProduct);
            pnlProducts.Controls.Add(dgvRmPrdBatch);
            pnlProducts.Location = new System.Drawing.Point(64, 55);
            pnlProducts.Name = "pnlProducts";
            pnlProducts.RightToLeft = RightToLeft.No;
            pnlProducts.Size = new System.Drawing.Size(606, 95);
            pnlProducts.TabIndex = 15;
            pnlProducts.Visible = false;
            // 
            // dgvRmProduct
            // 
            dgvRmProduct.AllowUserToAddRows = false;
            dgvRmProduct.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvRmProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            dgvRmProduct.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvRmProduct.ControlCode = null;
            dgvRmProduct.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.FormatProvider = (IFormatProvider)resources.GetObject("dgvRmProduct.DefaultCellStyle.FormatProvider");
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            dgvRmProduct.DefaultCellStyle = dataGridViewCellStyle6;
            dgvRmProduct.FirstVisibleWritableColumnIndex = 0;
            dgvRmProduct.GridViewCode = "90DA-3250-404C-6B2D";
            dgvRmProduct.LastKey = Keys.None;
            dgvRmProduct.Location = new System.Drawing.Point(0, 4);
            dgvRmProduct.MoveToNextOnEnterKey = true;
            dgvRmProduct.Name = "dgvRmProduct";
            dgvRmProduct.ReadOnly = true;
            dgvRmProduct.RequiredColumnIndex = 0;
            dgvRmProduct.RowHeadersVisible = false;
            dgvRmProduct.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvRmProduct.ShowAutoSummary = false;
            dgvRmProduct.ShowInserRowButton = false;
            dgvRmProduct.ShowSummaryRow = false;
            dgvRmProduct.Size = new System.Drawing.Size(238, 105);
            dgvRmProduct.TabIndex = 112;
            dgvRmProduct.UserNavigation = false;
            dgvRmProduct.KeyDown += dgvRmProduct_KeyDown;
            // 
            // dgvRmPrdBatch
            // 
            dgvRmPrdBatch.AllowUserToAddRows = false;
            dgvRmPrdBatch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvRmPrdBatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            dgvRmPrdBatch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvRmPrdBatch.ControlCode = null;
            dgvRmPrdBatch.CustomeErrorText = "";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.FormatProvider = (IFormatProvider)resources.GetObject("dgvRmPrdBatch.DefaultCellStyle.FormatProvider");
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            dgvRmPrdBatch.DefaultCellStyle = dataGridViewCellStyle8;
            dgvRmPrdBatch.FirstVisibleWritableColumnIndex = 0;
            dgvRmPrdBatch.GridViewCode = "4A2F-3B8E-A0F6-E894";
            dgvRmPrdBatch.LastKey = Keys.None;
            dgvRmPrdBatch.Location = new System.Drawing.Point(260, 0);
            dgvRmPrdBatch.MoveToNextOnEnterKey = true;
            dgvRmPrdBatch.Name = "dgvRmPrdBatch";
            dgvRmPrdBatch.ReadOnly = true;
            dgvRmPrdBatch.RequiredColumnIndex = 0;
            dgvRmPrdBatch.RowHeadersVisible = false;
            dgvRmPrdBatch.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvRmPrdBatch.ShowAutoSummary = false;
            dgvRmPrdBatch.ShowInserRowButton = false;
            dgvRmPrdBatch.ShowSummaryRow = false;
            dgvRmPrdBatch.Size = new System.Drawing.Size(98, 105);
            dgvRmPrdBatch.TabIndex = 16;
            dgvRmPrdBatch.UserNavigation = false;
            dgvRmPrdBatch.CellContentClick += dgvRmPrdBatch_CellContentClick;
            dgvRmPrdBatch.KeyDown += dgvRmPrdBatch_KeyDown;
            dgvRmPrdBatch.Leave += dgvRmPrdBatch_Leave;
            // 
            // chkUpdateCost
            // 
            chkUpdateCost.AutoFoucsToNextControl = true;
            chkUpdateCost.AutoSize = true;
            chkUpdateCost.ControlCode = null;
            chkUpdateCost.ControlValue = null;
            chkUpdateCost.IsValueChanged = false;
            chkUpdateCost.Location = new System.Drawing.Point(3, 574);
            chkUpdateCost.Name = "chkUpdateCost";
            chkUpdateCost.Size = new System.Drawing.Size(85, 17);
            chkUpdateCost.TabIndex = 121;
            chkUpdateCost.Text = "Update Cost";
            chkUpdateCost.UseVisualStyleBackColor = true;
            // 
            // pnlProductBatches
            // 
            pnlProductBatches.ControlCode = null;
            pnlProductBatches.Controls.Add(dgvProduct);
            pnlProductBatches.Controls.Add(dgvProductBatches);
            pnlProductBatches.Location = new System.Drawing.Point(145, 184);
            pnlProductBatches.Name = "pnlProductBatches";
            pnlProductBatches.RightToLeft = RightToLeft.No;
            pnlProductBatches.Size = new System.Drawing.Size(674, 110);
            pnlProductBatches.TabIndex = 9;
            pnlProductBatches.Visible = false;
            // 
            // dgvProduct
            // 
            dgvProduct.AllowUserToAddRows = false;
            dgvProduct.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            dgvProduct.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvProduct.ControlCode = null;
            dgvProduct.CustomeErrorText = "";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.FormatProvider = (IFormatProvider)resources.GetObject("dgvProduct.DefaultCellStyle.FormatProvider");
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            dgvProduct.DefaultCellStyle = dataGridViewCellStyle10;
            dgvProduct.FirstVisibleWritableColumnIndex = 0;
            dgvProduct.GridViewCode = "B3B8-5DE3-8E2C-C365B";
            dgvProduct.LastKey = Keys.None;
            dgvProduct.Location = new System.Drawing.Point(3, 0);
            dgvProduct.MoveToNextOnEnterKey = true;
            dgvProduct.Name = "dgvProduct";
            dgvProduct.ReadOnly = true;
            dgvProduct.RequiredColumnIndex = 0;
            dgvProduct.RowHeadersVisible = false;
            dgvProduct.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvProduct.ShowAutoSummary = false;
            dgvProduct.ShowInserRowButton = false;
            dgvProduct.ShowSummaryRow = false;
            dgvProduct.Size = new System.Drawing.Size(262, 105);
            dgvProduct.TabIndex = 10;
            dgvProduct.UserNavigation = false;
            dgvProduct.KeyDown += dgvProduct_KeyDown;
            // 
            // dgvProductBatches
            // 
            dgvProductBatches.AllowUserToAddRows = false;
            dgvProductBatches.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            dgvProductBatches.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvProductBatches.ControlCode = null;
            dgvProductBatches.CustomeErrorText = "";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.FormatProvider = (IFormatProvider)resources.GetObject("dgvProductBatches.DefaultCellStyle.FormatProvider");
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.False;
            dgvProductBatches.DefaultCellStyle = dataGridViewCellStyle12;
            dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
            dgvProductBatches.GridViewCode = "72A5-429D-E2A7-A473A";
            dgvProductBatches.LastKey = Keys.None;
            dgvProductBatches.Location = new System.Drawing.Point(270, 0);
            dgvProductBatches.MoveToNextOnEnterKey = true;
            dgvProductBatches.Name = "dgvProductBatches";
            dgvProductBatches.ReadOnly = true;
            dgvProductBatches.RequiredColumnIndex = 0;
            dgvProductBatches.RowHeadersVisible = false;
            dgvProductBatches.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvProductBatches.ShowAutoSummary = false;
            dgvProductBatches.ShowInserRowButton = false;
            dgvProductBatches.ShowSummaryRow = false;
            dgvProductBatches.Size = new System.Drawing.Size(98, 105);
            dgvProductBatches.TabIndex = 11;
            dgvProductBatches.UserNavigation = false;
            dgvProductBatches.KeyDown += dgvProductBatches_KeyDown;
            dgvProductBatches.Leave += dgvProductBatches_Leave;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Location = new System.Drawing.Point(6, 313);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(978, 255);
            tabControl1.TabIndex = 119;
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(pnlRawMat);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new System.Drawing.Size(970, 229);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Row Materials";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnlRawMat
            // 
            pnlRawMat.ControlCode = null;
            pnlRawMat.Controls.Add(pnlProducts);
            pnlRawMat.Controls.Add(txtRmData);
            pnlRawMat.Controls.Add(tLbRowMaterial);
            pnlRawMat.Controls.Add(dgvRawMat);
            pnlRawMat.Location = new System.Drawing.Point(2, 6);
            pnlRawMat.Name = "pnlRawMat";
            pnlRawMat.RightToLeft = RightToLeft.No;
            pnlRawMat.Size = new System.Drawing.Size(960, 217);
            pnlRawMat.TabIndex = 12;
            // 
            // txtRmData
            // 
            txtRmData.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            txtRmData.BorderStyle = BorderStyle.None;
            txtRmData.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRmData.HideSelection = false;
            txtRmData.Location = new System.Drawing.Point(8, 36);
            txtRmData.Name = "txtRmData";
            txtRmData.Size = new System.Drawing.Size(100, 15);
            txtRmData.TabIndex = 14;
            txtRmData.Visible = false;
            txtRmData.TextChanged += txtRmData_TextChanged;
            txtRmData.KeyDown += txtRmData_KeyDown;
            // 
            // tLbRowMaterial
            // 
            tLbRowMaterial.AutoSize = true;
            tLbRowMaterial.ControlCode = null;
            tLbRowMaterial.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tLbRowMaterial.ForeColor = System.Drawing.Color.Maroon;
            tLbRowMaterial.Location = new System.Drawing.Point(5, 5);
            tLbRowMaterial.Name = "tLbRowMaterial";
            tLbRowMaterial.Size = new System.Drawing.Size(136, 18);
            tLbRowMaterial.TabIndex = 3;
            tLbRowMaterial.Text = "Raw Materials";
            // 
            // dgvRawMat
            // 
            dgvRawMat.AllowUserToAddRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvRawMat.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            dgvRawMat.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvRawMat.Columns.AddRange(new DataGridViewColumn[] { RmItemCode, RmItemName, RmQty, RmUnit, RmPURate, RmTotal, RmProductID, RmBatchID, RmUnitID, RmBarCode, RmRemCol, RmStock, RMBatchNo, RmSalesPrice });
            dgvRawMat.ControlCode = null;
            dgvRawMat.CustomeErrorText = "";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.FormatProvider = (IFormatProvider)resources.GetObject("dgvRawMat.DefaultCellStyle.FormatProvider");
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.False;
            dgvRawMat.DefaultCellStyle = dataGridViewCellStyle14;
            dgvRawMat.FirstVisibleWritableColumnIndex = 0;
            dgvRawMat.GridViewCode = null;
            dgvRawMat.LastKey = Keys.None;
            dgvRawMat.Location = new System.Drawing.Point(3, 26);
            dgvRawMat.MoveToNextOnEnterKey = true;
            dgvRawMat.Name = "dgvRawMat";
            dgvRawMat.RequiredColumnIndex = 0;
            dgvRawMat.RowHeadersWidth = 20;
            dgvRawMat.ShowAutoSummary = false;
            dgvRawMat.ShowInserRowButton = false;
            dgvRawMat.ShowSummaryRow = true;
            dgvRawMat.Size = new System.Drawing.Size(954, 128);
            dgvRawMat.TabIndex = 13;
            dgvRawMat.UserNavigation = false;
            dgvRawMat.CellClick += dgvRawMat_CellClick;
            dgvRawMat.CellEnter += dgvRawMat_CellEnter;
            dgvRawMat.CellValidated += dgvRawMat_CellValidated;
            // 
            // RmItemCode
            // 
            RmItemCode.HeaderText = "Item Code";
            RmItemCode.Name = "RmItemCode";
            RmItemCode.Width = 60;
            // 
            // RmItemName
            // 
            RmItemName.HeaderText = "Item Name";
            RmItemName.Name = "RmItemName";
            RmItemName.Width = 180;
            // 
            // RmQty
            // 
            RmQty.HeaderText = "Qty";
            RmQty.Name = "RmQty";
            RmQty.Width = 70;
            // 
            // RmUnit
            // 
            RmUnit.HeaderText = "Unit";
            RmUnit.Name = "RmUnit";
            RmUnit.ReadOnly = true;
            RmUnit.Width = 60;
            // 
            // RmPURate
            // 
            RmPURate.HeaderText = "P.U.Rate";
            RmPURate.Name = "RmPURate";
            RmPURate.Width = 80;
            // 
            // RmTotal
            // 
            RmTotal.HeaderText = "Amount";
            RmTotal.Name = "RmTotal";
            RmTotal.ReadOnly = true;
            RmTotal.Width = 80;
            // 
            // RmProductID
            // 
            RmProductID.HeaderText = "RmProductID";
            RmProductID.Name = "RmProductID";
            RmProductID.Visible = false;
            // 
            // RmBatchID
            // 
            RmBatchID.HeaderText = "RmBatchID";
            RmBatchID.Name = "RmBatchID";
            RmBatchID.Visible = false;
            // 
            // RmUnitID
            // 
            RmUnitID.HeaderText = "RmUnitID";
            RmUnitID.Name = "RmUnitID";
            RmUnitID.Visible = false;
            // 
            // RmBarCode
            // 
            RmBarCode.HeaderText = "BarCode";
            RmBarCode.Name = "RmBarCode";
            RmBarCode.Visible = false;
            // 
            // RmRemCol
            // 
            RmRemCol.HeaderText = "";
            RmRemCol.MinimumWidth = 10;
            RmRemCol.Name = "RmRemCol";
            RmRemCol.ReadOnly = true;
            RmRemCol.Resizable = DataGridViewTriState.True;
            RmRemCol.SortMode = DataGridViewColumnSortMode.Automatic;
            RmRemCol.Text = "X";
            RmRemCol.UseColumnTextForLinkValue = true;
            RmRemCol.Width = 20;
            // 
            // RmStock
            // 
            RmStock.HeaderText = "RmStock";
            RmStock.Name = "RmStock";
            // 
            // RMBatchNo
            // 
            RMBatchNo.HeaderText = "Batch No";
            RMBatchNo.Name = "RMBatchNo";
            // 
            // RmSalesPrice
            // 
            RmSalesPrice.HeaderText = "";
            RmSalesPrice.Name = "RmSalesPrice";
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(pnlByPrd);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new System.Drawing.Size(970, 229);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "By Products";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlByPrd
            // 
            pnlByPrd.AutoScroll = true;
            pnlByPrd.ControlCode = null;
            pnlByPrd.Controls.Add(pnlBYProducts);
            pnlByPrd.Controls.Add(txtBYData);
            pnlByPrd.Controls.Add(titleLabel2);
            pnlByPrd.Controls.Add(dgvByProducts);
            pnlByPrd.Location = new System.Drawing.Point(3, 6);
            pnlByPrd.Name = "pnlByPrd";
            pnlByPrd.RightToLeft = RightToLeft.No;
            pnlByPrd.Size = new System.Drawing.Size(961, 217);
            pnlByPrd.TabIndex = 13;
            // 
            // pnlBYProducts
            // 
            pnlBYProducts.ControlCode = null;
            pnlBYProducts.Controls.Add(dgvBYProduct);
            pnlBYProducts.Controls.Add(dgvBYProductBatches);
            pnlBYProducts.Location = new System.Drawing.Point(99, 52);
            pnlBYProducts.Name = "pnlBYProducts";
            pnlBYProducts.RightToLeft = RightToLeft.No;
            pnlBYProducts.Size = new System.Drawing.Size(626, 80);
            pnlBYProducts.TabIndex = 15;
            pnlBYProducts.Visible = false;
            // 
            // dgvBYProduct
            // 
            dgvBYProduct.AllowUserToAddRows = false;
            dgvBYProduct.AllowUserToDeleteRows = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvBYProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            dgvBYProduct.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvBYProduct.ControlCode = null;
            dgvBYProduct.CustomeErrorText = "";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.FormatProvider = (IFormatProvider)resources.GetObject("dgvBYProduct.DefaultCellStyle.FormatProvider");
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.False;
            dgvBYProduct.DefaultCellStyle = dataGridViewCellStyle16;
            dgvBYProduct.FirstVisibleWritableColumnIndex = 0;
            dgvBYProduct.GridViewCode = "5D17-72E8-A23B-9B76";
            dgvBYProduct.LastKey = Keys.None;
            dgvBYProduct.Location = new System.Drawing.Point(0, 0);
            dgvBYProduct.MoveToNextOnEnterKey = true;
            dgvBYProduct.Name = "dgvBYProduct";
            dgvBYProduct.ReadOnly = true;
            dgvBYProduct.RequiredColumnIndex = 0;
            dgvBYProduct.RowHeadersVisible = false;
            dgvBYProduct.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvBYProduct.ShowAutoSummary = false;
            dgvBYProduct.ShowInserRowButton = false;
            dgvBYProduct.ShowSummaryRow = false;
            dgvBYProduct.Size = new System.Drawing.Size(238, 80);
            dgvBYProduct.TabIndex = 14;
            dgvBYProduct.UserNavigation = false;
            dgvBYProduct.KeyDown += dgvBYProduct_KeyDown;
            // 
            // dgvBYProductBatches
            // 
            dgvBYProductBatches.AllowUserToAddRows = false;
            dgvBYProductBatches.AllowUserToDeleteRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvBYProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            dgvBYProductBatches.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvBYProductBatches.ControlCode = null;
            dgvBYProductBatches.CustomeErrorText = "";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.FormatProvider = (IFormatProvider)resources.GetObject("dgvBYProductBatches.DefaultCellStyle.FormatProvider");
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.False;
            dgvBYProductBatches.DefaultCellStyle = dataGridViewCellStyle18;
            dgvBYProductBatches.FirstVisibleWritableColumnIndex = 0;
            dgvBYProductBatches.GridViewCode = "302B-2290-247E-263C4";
            dgvBYProductBatches.LastKey = Keys.None;
            dgvBYProductBatches.Location = new System.Drawing.Point(260, 0);
            dgvBYProductBatches.MoveToNextOnEnterKey = true;
            dgvBYProductBatches.Name = "dgvBYProductBatches";
            dgvBYProductBatches.ReadOnly = true;
            dgvBYProductBatches.RequiredColumnIndex = 0;
            dgvBYProductBatches.RowHeadersVisible = false;
            dgvBYProductBatches.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvBYProductBatches.ShowAutoSummary = false;
            dgvBYProductBatches.ShowInserRowButton = false;
            dgvBYProductBatches.ShowSummaryRow = false;
            dgvBYProductBatches.Size = new System.Drawing.Size(98, 80);
            dgvBYProductBatches.TabIndex = 16;
            dgvBYProductBatches.UserNavigation = false;
            dgvBYProductBatches.CellContentClick += dgvBYProductBatches_CellContentClick;
            dgvBYProductBatches.CellLeave += dgvBYProductBatches_CellLeave;
            dgvBYProductBatches.KeyDown += dgvBYProductBatches_KeyDown;
            // 
            // txtBYData
            // 
            txtBYData.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            txtBYData.BorderStyle = BorderStyle.None;
            txtBYData.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtBYData.HideSelection = false;
            txtBYData.Location = new System.Drawing.Point(594, 31);
            txtBYData.Name = "txtBYData";
            txtBYData.Size = new System.Drawing.Size(100, 15);
            txtBYData.TabIndex = 14;
            txtBYData.Visible = false;
            txtBYData.TextChanged += txtBYData_TextChanged;
            txtBYData.KeyDown += txtBYData_KeyDown;
            // 
            // titleLabel2
            // 
            titleLabel2.AutoSize = true;
            titleLabel2.ControlCode = null;
            titleLabel2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            titleLabel2.ForeColor = System.Drawing.Color.Maroon;
            titleLabel2.Location = new System.Drawing.Point(5, 5);
            titleLabel2.Name = "titleLabel2";
            titleLabel2.Size = new System.Drawing.Size(121, 18);
            titleLabel2.TabIndex = 3;
            titleLabel2.Text = "By Products";
            // 
            // dgvByProducts
            // 
            dgvByProducts.AllowUserToAddRows = false;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvByProducts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            dgvByProducts.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvByProducts.Columns.AddRange(new DataGridViewColumn[] { BPCode, BPItemName, BPQty, BPUnit, BPPURate, BPVatPerc, BPTotal, BPProductID, BPBatchID, BPUnitID, BPBarcode, BPX, ByBatchNo });
            dgvByProducts.ControlCode = null;
            dgvByProducts.CustomeErrorText = "";
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.FormatProvider = (IFormatProvider)resources.GetObject("dgvByProducts.DefaultCellStyle.FormatProvider");
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = DataGridViewTriState.False;
            dgvByProducts.DefaultCellStyle = dataGridViewCellStyle20;
            dgvByProducts.FirstVisibleWritableColumnIndex = 0;
            dgvByProducts.GridViewCode = "F2C5-3893-2007-9343";
            dgvByProducts.LastKey = Keys.None;
            dgvByProducts.Location = new System.Drawing.Point(3, 24);
            dgvByProducts.MoveToNextOnEnterKey = true;
            dgvByProducts.Name = "dgvByProducts";
            dgvByProducts.RequiredColumnIndex = 0;
            dgvByProducts.RowHeadersWidth = 20;
            dgvByProducts.ShowAutoSummary = false;
            dgvByProducts.ShowInserRowButton = false;
            dgvByProducts.ShowSummaryRow = true;
            dgvByProducts.Size = new System.Drawing.Size(955, 108);
            dgvByProducts.TabIndex = 13;
            dgvByProducts.UserNavigation = false;
            dgvByProducts.CellContentClick += dgvByProducts_CellContentClick;
            dgvByProducts.CellEnter += dgvByProducts_CellEnter;
            dgvByProducts.CellValidated += dgvByProducts_CellValidated;
            // 
            // BPCode
            // 
            BPCode.HeaderText = "Item Code";
            BPCode.Name = "BPCode";
            BPCode.Width = 60;
            // 
            // BPItemName
            // 
            BPItemName.HeaderText = "Item Name";
            BPItemName.Name = "BPItemName";
            BPItemName.Width = 180;
            // 
            // BPQty
            // 
            BPQty.HeaderText = "Qty";
            BPQty.Name = "BPQty";
            BPQty.Width = 70;
            // 
            // BPUnit
            // 
            BPUnit.HeaderText = "Unit";
            BPUnit.Name = "BPUnit";
            BPUnit.ReadOnly = true;
            BPUnit.Width = 60;
            // 
            // BPPURate
            // 
            BPPURate.HeaderText = "P.U.Rate";
            BPPURate.Name = "BPPURate";
            BPPURate.Width = 80;
            // 
            // BPVatPerc
            // 
            BPVatPerc.HeaderText = "VAT%";
            BPVatPerc.Name = "BPVatPerc";
            BPVatPerc.Visible = false;
            // 
            // BPTotal
            // 
            BPTotal.HeaderText = "Amount";
            BPTotal.Name = "BPTotal";
            BPTotal.ReadOnly = true;
            BPTotal.Width = 80;
            // 
            // BPProductID
            // 
            BPProductID.HeaderText = "ByProductID";
            BPProductID.Name = "BPProductID";
            BPProductID.Visible = false;
            // 
            // BPBatchID
            // 
            BPBatchID.HeaderText = "BatchID";
            BPBatchID.Name = "BPBatchID";
            BPBatchID.Visible = false;
            // 
            // BPUnitID
            // 
            BPUnitID.HeaderText = "UnitID";
            BPUnitID.Name = "BPUnitID";
            BPUnitID.Visible = false;
            // 
            // BPBarcode
            // 
            BPBarcode.HeaderText = "Barcode";
            BPBarcode.Name = "BPBarcode";
            BPBarcode.Visible = false;
            // 
            // BPX
            // 
            BPX.HeaderText = "";
            BPX.MinimumWidth = 10;
            BPX.Name = "BPX";
            BPX.ReadOnly = true;
            BPX.Resizable = DataGridViewTriState.True;
            BPX.SortMode = DataGridViewColumnSortMode.Automatic;
            BPX.Text = "X";
            BPX.UseColumnTextForLinkValue = true;
            BPX.Width = 20;
            // 
            // ByBatchNo
            // 
            ByBatchNo.HeaderText = "Batch No";
            ByBatchNo.Name = "ByBatchNo";
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(pnlDamage);
            tabPage3.Location = new System.Drawing.Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new System.Drawing.Size(970, 229);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Damaged Materials";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // pnlDamage
            // 
            pnlDamage.AutoScroll = true;
            pnlDamage.ControlCode = null;
            pnlDamage.Controls.Add(txtDMGData);
            pnlDamage.Controls.Add(pnlDMGPrdBatch);
            pnlDamage.Controls.Add(titleLabel3);
            pnlDamage.Controls.Add(dgvDamage);
            pnlDamage.Location = new System.Drawing.Point(2, 6);
            pnlDamage.Name = "pnlDamage";
            pnlDamage.RightToLeft = RightToLeft.No;
            pnlDamage.Size = new System.Drawing.Size(965, 220);
            pnlDamage.TabIndex = 14;
            // 
            // txtDMGData
            // 
            txtDMGData.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            txtDMGData.BorderStyle = BorderStyle.None;
            txtDMGData.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtDMGData.HideSelection = false;
            txtDMGData.Location = new System.Drawing.Point(160, 66);
            txtDMGData.Name = "txtDMGData";
            txtDMGData.Size = new System.Drawing.Size(100, 15);
            txtDMGData.TabIndex = 14;
            txtDMGData.Visible = false;
            txtDMGData.TextChanged += txtDMGData_TextChanged;
            txtDMGData.KeyDown += txtDMGData_KeyDown;
            // 
            // titleLabel3
            // 
            titleLabel3.AutoSize = true;
            titleLabel3.ControlCode = null;
            titleLabel3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            titleLabel3.ForeColor = System.Drawing.Color.Maroon;
            titleLabel3.Location = new System.Drawing.Point(5, 5);
            titleLabel3.Name = "titleLabel3";
            titleLabel3.Size = new System.Drawing.Size(78, 18);
            titleLabel3.TabIndex = 3;
            titleLabel3.Text = "Damaged";
            // 
            // dgvDamage
            // 
            dgvDamage.AllowUserToAddRows = false;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvDamage.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            dgvDamage.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDamage.Columns.AddRange(new DataGridViewColumn[] { DMGCode, DMGItemName, DMGQty, DMGUnit, DMGPURate, DMGVATPerc, DMGTotal, DMGProductID, DMGBatchID, DMGUnitID, DMGBarcode, DMGX, DmgBatchNo });
            dgvDamage.ControlCode = null;
            dgvDamage.CustomeErrorText = "";
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.FormatProvider = (IFormatProvider)resources.GetObject("dgvDamage.DefaultCellStyle.FormatProvider");
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = DataGridViewTriState.False;
            dgvDamage.DefaultCellStyle = dataGridViewCellStyle22;
            dgvDamage.FirstVisibleWritableColumnIndex = 0;
            dgvDamage.GridViewCode = "AB88-9B7B-4B8F-B5EC";
            dgvDamage.LastKey = Keys.None;
            dgvDamage.Location = new System.Drawing.Point(3, 24);
            dgvDamage.MoveToNextOnEnterKey = true;
            dgvDamage.Name = "dgvDamage";
            dgvDamage.RequiredColumnIndex = 0;
            dgvDamage.RowHeadersWidth = 20;
            dgvDamage.ShowAutoSummary = false;
            dgvDamage.ShowInserRowButton = false;
            dgvDamage.ShowSummaryRow = true;
            dgvDamage.Size = new System.Drawing.Size(957, 125);
            dgvDamage.TabIndex = 13;
            dgvDamage.UserNavigation = false;
            dgvDamage.CellContentClick += dgvDamage_CellContentClick;
            dgvDamage.CellEnter += dgvDamage_CellEnter;
            dgvDamage.CellValidated += dgvDamage_CellValidated;
            dgvDamage.Scroll += dgvDamage_Scroll;
            dgvDamage.KeyDown += dgvDamage_KeyDown;
            // 
            // DMGCode
            // 
            DMGCode.HeaderText = "Item Code";
            DMGCode.Name = "DMGCode";
            DMGCode.Width = 60;
            // 
            // DMGItemName
            // 
            DMGItemName.HeaderText = "Item Name";
            DMGItemName.Name = "DMGItemName";
            DMGItemName.Width = 180;
            // 
            // DMGQty
            // 
            DMGQty.HeaderText = "Qty";
            DMGQty.Name = "DMGQty";
            DMGQty.Width = 70;
            // 
            // DMGUnit
            // 
            DMGUnit.HeaderText = "Unit";
            DMGUnit.Name = "DMGUnit";
            DMGUnit.ReadOnly = true;
            DMGUnit.Width = 60;
            // 
            // DMGPURate
            // 
            DMGPURate.HeaderText = "P.U.Rate";
            DMGPURate.Name = "DMGPURate";
            DMGPURate.Width = 80;
            // 
            // DMGVATPerc
            // 
            DMGVATPerc.HeaderText = "VAT%";
            DMGVATPerc.Name = "DMGVATPerc";
            DMGVATPerc.Visible = false;
            // 
            // DMGTotal
            // 
            DMGTotal.HeaderText = "Amount";
            DMGTotal.Name = "DMGTotal";
            DMGTotal.ReadOnly = true;
            DMGTotal.Width = 80;
            // 
            // DMGProductID
            // 
            DMGProductID.HeaderText = "DMGProductID";
            DMGProductID.Name = "DMGProductID";
            DMGProductID.Visible = false;
            // 
            // DMGBatchID
            // 
            DMGBatchID.HeaderText = "DMGBatchID";
            DMGBatchID.Name = "DMGBatchID";
            DMGBatchID.Visible = false;
            // 
            // DMGUnitID
            // 
            DMGUnitID.HeaderText = "DMGUntiID";
            DMGUnitID.Name = "DMGUnitID";
            DMGUnitID.Visible = false;
            // 
            // DMGBarcode
            // 
            DMGBarcode.HeaderText = "Barcode";
            DMGBarcode.Name = "DMGBarcode";
            DMGBarcode.Visible = false;
            // 
            // DMGX
            // 
            DMGX.HeaderText = "";
            DMGX.MinimumWidth = 10;
            DMGX.Name = "DMGX";
            DMGX.ReadOnly = true;
            DMGX.Resizable = DataGridViewTriState.True;
            DMGX.SortMode = DataGridViewColumnSortMode.Automatic;
            DMGX.Text = "X";
            DMGX.UseColumnTextForLinkValue = true;
            DMGX.Width = 20;
            // 
            // DmgBatchNo
            // 
            DmgBatchNo.HeaderText = "BatchNo";
            DmgBatchNo.Name = "DmgBatchNo";
            // 
            // tsButtons
            // 
            tsButtons.AutoSize = false;
            tsButtons.BackgroundImageLayout = ImageLayout.Center;
            tsButtons.ControlCode = null;
            tsButtons.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tsButtons.Items.AddRange(new ToolStripItem[] { btnSave, btnEdit, btnDelete, btnclear, btnPrint, btntsBarCode, btnSettings, btnClose });
            tsButtons.LayoutStyle = ToolStripLayoutStyle.Flow;
            tsButtons.Location = new System.Drawing.Point(0, 0);
            tsButtons.Margin = new Padding(100, 0, 0, 0);
            tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            tsButtons.Name = "tsButtons";
            tsButtons.Padding = new Padding(0, 10, 1, 0);
            tsButtons.Size = new System.Drawing.Size(984, 35);
            tsButtons.TabIndex = 118;
            tsButtons.Text = "toolStrip1";
            // 
            // btnSave
            // 
            btnSave.AutoSize = false;
            btnSave.Font = new System.Drawing.Font("Tahoma", 9.5F);
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(53, 20);
            btnSave.Text = "&Save";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.TextDirection = ToolStripTextDirection.Horizontal;
            btnSave.Click += btnSave_Click;
            // 
            // btnEdit
            // 
            btnEdit.Font = new System.Drawing.Font("Tahoma", 9.5F);
            btnEdit.Image = (System.Drawing.Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(51, 20);
            btnEdit.Text = "&Edit";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.Font = new System.Drawing.Font("Tahoma", 9.5F);
            btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(65, 20);
            btnDelete.Text = "&Delete";
            btnDelete.Click += btnDelete_Click;
            // 
            // btnclear
            // 
            btnclear.Font = new System.Drawing.Font("Tahoma", 9.5F);
            btnclear.Image = (System.Drawing.Image)resources.GetObject("btnclear.Image");
            btnclear.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnclear.Name = "btnclear";
            btnclear.Size = new System.Drawing.Size(58, 20);
            btnclear.Text = "&Clear";
            btnclear.Click += btnClear_Click;
            // 
            // btnPrint
            // 
            btnPrint.Font = new System.Drawing.Font("Tahoma", 9.5F);
            btnPrint.Image = (System.Drawing.Image)resources.GetObject("btnPrint.Image");
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(55, 20);
            btnPrint.Text = "&Print";
            btnPrint.Click += btnPrint_Click;
            // 
            // btntsBarCode
            // 
            btntsBarCode.Font = new System.Drawing.Font("Tahoma", 9.5F);
            btntsBarCode.Image = (System.Drawing.Image)resources.GetObject("btntsBarCode.Image");
            btntsBarCode.ImageTransparentColor = System.Drawing.Color.Magenta;
            btntsBarCode.Name = "btntsBarCode";
            btntsBarCode.Size = new System.Drawing.Size(76, 20);
            btntsBarCode.Text = "&Barcode";
            btntsBarCode.Click += btnBcode_Click;
            // 
            // btnSettings
            // 
            btnSettings.Font = new System.Drawing.Font("Tahoma", 9.5F);
            btnSettings.Image = (System.Drawing.Image)resources.GetObject("btnSettings.Image");
            btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSettings.Name = "btnSettings";
            btnSettings.Size = new System.Drawing.Size(76, 20);
            btnSettings.Text = "&Settings";
            // 
            // btnClose
            // 
            btnClose.Font = new System.Drawing.Font("Tahoma", 9.5F);
            btnClose.Image = (System.Drawing.Image)resources.GetObject("btnClose.Image");
            btnClose.ImageScaling = ToolStripItemImageScaling.None;
            btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(61, 20);
            btnClose.Text = "&Close";
            btnClose.Click += btnClose_Click;
            // 
            // pnlFinneshGd
            // 
            pnlFinneshGd.ControlCode = null;
            pnlFinneshGd.Controls.Add(dtpSalesTransDate);
            pnlFinneshGd.Controls.Add(chkLoadSemiFinishedGoods);
            pnlFinneshGd.Controls.Add(label8);
            pnlFinneshGd.Controls.Add(btnLoadSales);
            pnlFinneshGd.Controls.Add(btnLoad);
            pnlFinneshGd.Controls.Add(txtData);
            pnlFinneshGd.Controls.Add(titleLabel1);
            pnlFinneshGd.Controls.Add(dgvFGood);
            pnlFinneshGd.Location = new System.Drawing.Point(8, 130);
            pnlFinneshGd.Name = "pnlFinneshGd";
            pnlFinneshGd.RightToLeft = RightToLeft.No;
            pnlFinneshGd.Size = new System.Drawing.Size(976, 180);
            pnlFinneshGd.TabIndex = 6;
            // 
            // dtpSalesTransDate
            // 
            dtpSalesTransDate.AutoFoucsToNextControl = true;
            dtpSalesTransDate.ControlCode = null;
            dtpSalesTransDate.CustomFormat = "dd/MM/yyyy";
            dtpSalesTransDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpSalesTransDate.Format = DateTimePickerFormat.Custom;
            dtpSalesTransDate.Location = new System.Drawing.Point(696, 3);
            dtpSalesTransDate.Name = "dtpSalesTransDate";
            dtpSalesTransDate.Size = new System.Drawing.Size(119, 21);
            dtpSalesTransDate.TabIndex = 124;
            // 
            // chkLoadSemiFinishedGoods
            // 
            chkLoadSemiFinishedGoods.AutoFoucsToNextControl = true;
            chkLoadSemiFinishedGoods.AutoSize = true;
            chkLoadSemiFinishedGoods.Checked = true;
            chkLoadSemiFinishedGoods.CheckState = CheckState.Checked;
            chkLoadSemiFinishedGoods.ControlCode = null;
            chkLoadSemiFinishedGoods.ControlValue = null;
            chkLoadSemiFinishedGoods.IsValueChanged = false;
            chkLoadSemiFinishedGoods.Location = new System.Drawing.Point(294, 9);
            chkLoadSemiFinishedGoods.Name = "chkLoadSemiFinishedGoods";
            chkLoadSemiFinishedGoods.Size = new System.Drawing.Size(152, 17);
            chkLoadSemiFinishedGoods.TabIndex = 121;
            chkLoadSemiFinishedGoods.Text = "Load Semi Finished Goods";
            chkLoadSemiFinishedGoods.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ControlCode = null;
            label8.Font = new System.Drawing.Font("Tahoma", 10F);
            label8.Location = new System.Drawing.Point(654, 6);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(36, 17);
            label8.TabIndex = 125;
            label8.Text = "Date:";
            // 
            // btnLoadSales
            // 
            btnLoadSales.ButtonValue = null;
            btnLoadSales.ControlCode = null;
            btnLoadSales.Location = new System.Drawing.Point(821, 1);
            btnLoadSales.Name = "btnLoadSales";
            btnLoadSales.Size = new System.Drawing.Size(119, 23);
            btnLoadSales.TabIndex = 123;
            btnLoadSales.Text = "Load From Sales";
            btnLoadSales.UseVisualStyleBackColor = true;
            btnLoadSales.Click += btnLoadSales_Click;
            // 
            // btnLoad
            // 
            btnLoad.ButtonValue = null;
            btnLoad.ControlCode = null;
            btnLoad.Location = new System.Drawing.Point(501, 3);
            btnLoad.Name = "btnLoad";
            btnLoad.Size = new System.Drawing.Size(119, 23);
            btnLoad.TabIndex = 123;
            btnLoad.Text = "Load From BOM";
            btnLoad.UseVisualStyleBackColor = true;
            btnLoad.Click += btnLoad_Click;
            // 
            // txtData
            // 
            txtData.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            txtData.BorderStyle = BorderStyle.None;
            txtData.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtData.HideSelection = false;
            txtData.Location = new System.Drawing.Point(30, 66);
            txtData.Name = "txtData";
            txtData.Size = new System.Drawing.Size(100, 15);
            txtData.TabIndex = 8;
            txtData.Visible = false;
            txtData.TextChanged += txtData_TextChanged;
            txtData.KeyDown += txtData_KeyDown;
            // 
            // titleLabel1
            // 
            titleLabel1.AutoSize = true;
            titleLabel1.ControlCode = null;
            titleLabel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            titleLabel1.ForeColor = System.Drawing.Color.Maroon;
            titleLabel1.Location = new System.Drawing.Point(5, 6);
            titleLabel1.Name = "titleLabel1";
            titleLabel1.Size = new System.Drawing.Size(143, 18);
            titleLabel1.TabIndex = 3;
            titleLabel1.Text = "Finished Goods";
            // 
            // dgvFGood
            // 
            dgvFGood.AllowUserToOrderColumns = true;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvFGood.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle23;
            dgvFGood.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvFGood.Columns.AddRange(new DataGridViewColumn[] { FgItemCode, FgItemName, FgQty, FgUnit, FgPURate, FgTotal, FgProductID, FgBatchID, FgUnitID, FgBarCode, StickerQty, btnBatch, btnBarcode, FgRemCol, BatchNo, PackDate, ExpDate, SalesPrice, MRP, BatchCreated, BarcodePrinted, ExpDays, MinSalePrice });
            dgvFGood.ControlCode = null;
            dgvFGood.CustomeErrorText = "";
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.FormatProvider = (IFormatProvider)resources.GetObject("dataGridViewCellStyle24.FormatProvider");
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = DataGridViewTriState.False;
            dgvFGood.DefaultCellStyle = dataGridViewCellStyle24;
            dgvFGood.FirstVisibleWritableColumnIndex = 0;
            dgvFGood.GridViewCode = null;
            dgvFGood.LastKey = Keys.None;
            dgvFGood.Location = new System.Drawing.Point(4, 30);
            dgvFGood.MoveToNextOnEnterKey = true;
            dgvFGood.Name = "dgvFGood";
            dgvFGood.RequiredColumnIndex = 0;
            dgvFGood.RowHeadersWidth = 20;
            dgvFGood.ShowAutoSummary = false;
            dgvFGood.ShowInserRowButton = false;
            dgvFGood.ShowSummaryRow = true;
            dgvFGood.Size = new System.Drawing.Size(960, 120);
            dgvFGood.TabIndex = 7;
            dgvFGood.UserNavigation = true;
            dgvFGood.CellClick += dgvFGood_CellClick;
            dgvFGood.CellEnter += dgvFGood_CellEnter;
            dgvFGood.CellValidated += dgvFGood_CellValidated;
            dgvFGood.Scroll += dgvFGood_Scroll;
            dgvFGood.KeyDown += dgvFGood_KeyDown;
            // 
            // FgItemCode
            // 
            FgItemCode.HeaderText = "Item Code";
            FgItemCode.Name = "FgItemCode";
            FgItemCode.Width = 60;
            // 
            // FgItemName
            // 
            FgItemName.HeaderText = "Item Name";
            FgItemName.Name = "FgItemName";
            FgItemName.Width = 180;
            // 
            // FgQty
            // 
            FgQty.HeaderText = "Qty";
            FgQty.Name = "FgQty";
            FgQty.Width = 70;
            // 
            // FgUnit
            // 
            FgUnit.HeaderText = "Unit";
            FgUnit.Name = "FgUnit";
            FgUnit.ReadOnly = true;
            FgUnit.Width = 60;
            // 
            // FgPURate
            // 
            FgPURate.HeaderText = "P.U.Cost";
            FgPURate.Name = "FgPURate";
            FgPURate.Width = 80;
            // 
            // FgTotal
            // 
            FgTotal.HeaderText = "Amount";
            FgTotal.Name = "FgTotal";
            FgTotal.ReadOnly = true;
            FgTotal.Width = 80;
            // 
            // FgProductID
            // 
            FgProductID.HeaderText = "FgProductID";
            FgProductID.Name = "FgProductID";
            FgProductID.Visible = false;
            // 
            // FgBatchID
            // 
            FgBatchID.HeaderText = "FgBatchID";
            FgBatchID.Name = "FgBatchID";
            FgBatchID.Visible = false;
            // 
            // FgUnitID
            // 
            FgUnitID.HeaderText = "FgUnitID";
            FgUnitID.Name = "FgUnitID";
            FgUnitID.Visible = false;
            // 
            // FgBarCode
            // 
            FgBarCode.HeaderText = "FgBarCode";
            FgBarCode.Name = "FgBarCode";
            FgBarCode.Visible = false;
            // 
            // StickerQty
            // 
            StickerQty.HeaderText = "Labels";
            StickerQty.Name = "StickerQty";
            StickerQty.Width = 50;
            // 
            // btnBatch
            // 
            btnBatch.HeaderText = "";
            btnBatch.Name = "btnBatch";
            btnBatch.Resizable = DataGridViewTriState.True;
            btnBatch.SortMode = DataGridViewColumnSortMode.Automatic;
            btnBatch.Width = 40;
            // 
            // btnBarcode
            // 
            btnBarcode.HeaderText = "Barcode";
            btnBarcode.Name = "btnBarcode";
            btnBarcode.Width = 30;
            // 
            // FgRemCol
            // 
            FgRemCol.HeaderText = "";
            FgRemCol.MinimumWidth = 10;
            FgRemCol.Name = "FgRemCol";
            FgRemCol.ReadOnly = true;
            FgRemCol.Text = "X";
            FgRemCol.UseColumnTextForLinkValue = true;
            FgRemCol.Width = 20;
            // 
            // BatchNo
            // 
            BatchNo.HeaderText = "BatchNo>";
            BatchNo.Name = "BatchNo";
            BatchNo.Visible = false;
            // 
            // PackDate
            // 
            PackDate.HeaderText = "Pack Date";
            PackDate.Name = "PackDate";
            PackDate.Visible = false;
            // 
            // ExpDate
            // 
            ExpDate.HeaderText = "Exp Date";
            ExpDate.Name = "ExpDate";
            ExpDate.Visible = false;
            // 
            // SalesPrice
            // 
            SalesPrice.HeaderText = "SP";
            SalesPrice.Name = "SalesPrice";
            SalesPrice.Visible = false;
            // 
            // MRP
            // 
            MRP.HeaderText = "MRP";
            MRP.Name = "MRP";
            MRP.Visible = false;
            // 
            // BatchCreated
            // 
            BatchCreated.HeaderText = "BatchCreated";
            BatchCreated.Name = "BatchCreated";
            BatchCreated.Visible = false;
            // 
            // BarcodePrinted
            // 
            BarcodePrinted.HeaderText = "BarcodePrinted";
            BarcodePrinted.Name = "BarcodePrinted";
            BarcodePrinted.Visible = false;
            // 
            // ExpDays
            // 
            ExpDays.HeaderText = "ExpDays";
            ExpDays.Name = "ExpDays";
            ExpDays.Visible = false;
            // 
            // upDownBtn
            // 
            upDownBtn.Location = new System.Drawing.Point(145, 68);
            upDownBtn.Maximum = 999999999;
            upDownBtn.Minimum = -999999999;
            upDownBtn.Name = "upDownBtn";
            upDownBtn.Size = new System.Drawing.Size(16, 20);
            upDownBtn.TabIndex = 112;
            upDownBtn.UpClick += upDownBtn_UpClick;
            upDownBtn.DownClick += upDownBtn_DownClick;
            upDownBtn.Scroll += upDownBtn_Scroll_1;
            // 
            // txtVrNumber
            // 
            txtVrNumber.AllowEmptyString = true;
            txtVrNumber.AutoFocusToPreviousControl = true;
            txtVrNumber.AutoFoucsToNextControl = false;
            txtVrNumber.ControlCode = null;
            txtVrNumber.ControlValue = null;
            txtVrNumber.EnableSpecialChar = true;
            txtVrNumber.HideSelection = false;
            txtVrNumber.IsValueChanged = false;
            txtVrNumber.Location = new System.Drawing.Point(66, 69);
            txtVrNumber.Name = "txtVrNumber";
            txtVrNumber.Size = new System.Drawing.Size(77, 20);
            txtVrNumber.TabIndex = 2;
            txtVrNumber.Text = "0";
            txtVrNumber.TextAlign = HorizontalAlignment.Right;
            txtVrNumber.TextChanged += txtVrNumber_TextChanged;
            txtVrNumber.KeyDown += txtData_KeyDown;
            txtVrNumber.KeyUp += txtVrNumber_KeyUp;
            // 
            // txtVrPrefix
            // 
            txtVrPrefix.AllowEmptyString = true;
            txtVrPrefix.AutoFocusToPreviousControl = true;
            txtVrPrefix.AutoFoucsToNextControl = true;
            txtVrPrefix.CharacterCasing = CharacterCasing.Upper;
            txtVrPrefix.ControlCode = null;
            txtVrPrefix.ControlValue = null;
            txtVrPrefix.EnableSpecialChar = true;
            txtVrPrefix.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtVrPrefix.HideSelection = false;
            txtVrPrefix.IsValueChanged = false;
            txtVrPrefix.Location = new System.Drawing.Point(21, 68);
            txtVrPrefix.MaxLength = 3;
            txtVrPrefix.Name = "txtVrPrefix";
            txtVrPrefix.Size = new System.Drawing.Size(42, 21);
            txtVrPrefix.TabIndex = 1;
            // 
            // lineSeprator1
            // 
            lineSeprator1.Location = new System.Drawing.Point(-18, 25);
            lineSeprator1.Name = "lineSeprator1";
            lineSeprator1.Size = new System.Drawing.Size(756, 11);
            lineSeprator1.TabIndex = 0;
            lineSeprator1.TabStop = false;
            // 
            // pnlHeader
            // 
            pnlHeader.BorderStyle = BorderStyle.Fixed3D;
            pnlHeader.ControlCode = null;
            pnlHeader.Controls.Add(btnDate);
            pnlHeader.Controls.Add(cbWarehouse);
            pnlHeader.Controls.Add(label28);
            pnlHeader.Controls.Add(txtPackDate);
            pnlHeader.Controls.Add(txtExpDesc);
            pnlHeader.Controls.Add(label5);
            pnlHeader.Controls.Add(label6);
            pnlHeader.Controls.Add(cbBarcode);
            pnlHeader.Controls.Add(label7);
            pnlHeader.Controls.Add(label4);
            pnlHeader.Controls.Add(cbEmployee);
            pnlHeader.Controls.Add(txtRemarks);
            pnlHeader.Controls.Add(label1);
            pnlHeader.Controls.Add(dtpTransDate);
            pnlHeader.Controls.Add(label2);
            pnlHeader.Controls.Add(label3);
            pnlHeader.Location = new System.Drawing.Point(9, 41);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.RightToLeft = RightToLeft.No;
            pnlHeader.Size = new System.Drawing.Size(975, 84);
            pnlHeader.TabIndex = 114;
            // 
            // btnDate
            // 
            btnDate.ButtonValue = null;
            btnDate.ControlCode = null;
            btnDate.Location = new System.Drawing.Point(438, 55);
            btnDate.Name = "btnDate";
            btnDate.Size = new System.Drawing.Size(38, 23);
            btnDate.TabIndex = 124;
            btnDate.Text = "Date";
            btnDate.UseVisualStyleBackColor = true;
            btnDate.Click += btnDate_Click;
            // 
            // cbWarehouse
            // 
            cbWarehouse.AllowDrop = true;
            cbWarehouse.AllowEmptyString = true;
            cbWarehouse.AllowNonListItem = false;
            cbWarehouse.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbWarehouse.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbWarehouse.AutoFocusToPreviousControl = true;
            cbWarehouse.AutoFoucsToNextControl = true;
            cbWarehouse.ControlCode = null;
            cbWarehouse.ControlValue = null;
            cbWarehouse.FormattingEnabled = true;
            cbWarehouse.HasControlKeyPressed = false;
            cbWarehouse.IsValueChanged = false;
            cbWarehouse.Location = new System.Drawing.Point(496, 30);
            cbWarehouse.Name = "cbWarehouse";
            cbWarehouse.RefreshOnFocus = false;
            cbWarehouse.Size = new System.Drawing.Size(151, 21);
            cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            cbWarehouse.TabIndex = 119;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.ControlCode = null;
            label28.Font = new System.Drawing.Font("Tahoma", 10F);
            label28.Location = new System.Drawing.Point(13, 59);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(82, 17);
            label28.TabIndex = 116;
            label28.Text = "Barcode Type:";
            // 
            // txtPackDate
            // 
            txtPackDate.AllowEmptyString = true;
            txtPackDate.AutoFocusToPreviousControl = true;
            txtPackDate.AutoFoucsToNextControl = true;
            txtPackDate.ControlCode = null;
            txtPackDate.ControlValue = null;
            txtPackDate.EnableSpecialChar = true;
            txtPackDate.HideSelection = false;
            txtPackDate.IsValueChanged = false;
            txtPackDate.Location = new System.Drawing.Point(310, 59);
            txtPackDate.Name = "txtPackDate";
            txtPackDate.Size = new System.Drawing.Size(122, 20);
            txtPackDate.TabIndex = 122;
            // 
            // txtExpDesc
            // 
            txtExpDesc.AllowEmptyString = true;
            txtExpDesc.AutoFocusToPreviousControl = true;
            txtExpDesc.AutoFoucsToNextControl = true;
            txtExpDesc.ControlCode = null;
            txtExpDesc.ControlValue = null;
            txtExpDesc.EnableSpecialChar = true;
            txtExpDesc.HideSelection = false;
            txtExpDesc.IsValueChanged = false;
            txtExpDesc.Location = new System.Drawing.Point(552, 59);
            txtExpDesc.Name = "txtExpDesc";
            txtExpDesc.Size = new System.Drawing.Size(160, 20);
            txtExpDesc.TabIndex = 123;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ControlCode = null;
            label5.Location = new System.Drawing.Point(432, 32);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(62, 13);
            label5.TabIndex = 118;
            label5.Text = "Warehouse :";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ControlCode = null;
            label6.Location = new System.Drawing.Point(246, 59);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(58, 13);
            label6.TabIndex = 120;
            label6.Text = "Pack Date:";
            // 
            // cbBarcode
            // 
            cbBarcode.AllowDrop = true;
            cbBarcode.AllowEmptyString = true;
            cbBarcode.AllowNonListItem = false;
            cbBarcode.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbBarcode.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbBarcode.AutoFocusToPreviousControl = true;
            cbBarcode.AutoFoucsToNextControl = true;
            cbBarcode.ControlCode = null;
            cbBarcode.ControlValue = null;
            cbBarcode.FormattingEnabled = true;
            cbBarcode.HasControlKeyPressed = false;
            cbBarcode.IsValueChanged = false;
            cbBarcode.Location = new System.Drawing.Point(101, 59);
            cbBarcode.Name = "cbBarcode";
            cbBarcode.Size = new System.Drawing.Size(111, 21);
            cbBarcode.TabIndex = 115;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ControlCode = null;
            label7.Location = new System.Drawing.Point(493, 59);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 13);
            label7.TabIndex = 121;
            label7.Text = "Exp Days:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ControlCode = null;
            label4.Location = new System.Drawing.Point(755, 7);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(53, 13);
            label4.TabIndex = 117;
            label4.Text = "Employee:";
            // 
            // cbEmployee
            // 
            cbEmployee.AllowDrop = true;
            cbEmployee.AllowEmptyString = true;
            cbEmployee.AllowNonListItem = false;
            cbEmployee.AutoFocusToPreviousControl = true;
            cbEmployee.AutoFoucsToNextControl = true;
            cbEmployee.ControlCode = null;
            cbEmployee.ControlValue = null;
            cbEmployee.EmpType = empTypeSpecial.All;
            cbEmployee.FormattingEnabled = true;
            cbEmployee.HasControlKeyPressed = false;
            cbEmployee.IsValueChanged = false;
            cbEmployee.Location = new System.Drawing.Point(810, 4);
            cbEmployee.Name = "cbEmployee";
            cbEmployee.RefreshOnFocus = true;
            cbEmployee.Size = new System.Drawing.Size(151, 21);
            cbEmployee.TabIndex = 4;
            // 
            // txtRemarks
            // 
            txtRemarks.AllowEmptyString = true;
            txtRemarks.AutoFocusToPreviousControl = true;
            txtRemarks.AutoFoucsToNextControl = true;
            txtRemarks.ControlCode = null;
            txtRemarks.ControlValue = null;
            txtRemarks.EnableSpecialChar = true;
            txtRemarks.HideSelection = false;
            txtRemarks.IsValueChanged = false;
            txtRemarks.Location = new System.Drawing.Point(257, 31);
            txtRemarks.Name = "txtRemarks";
            txtRemarks.Size = new System.Drawing.Size(161, 20);
            txtRemarks.TabIndex = 5;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ControlCode = null;
            label1.Font = new System.Drawing.Font("Tahoma", 10F);
            label1.Location = new System.Drawing.Point(189, 32);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(60, 17);
            label1.TabIndex = 114;
            label1.Text = "Remarks:";
            // 
            // dtpTransDate
            // 
            dtpTransDate.AutoFoucsToNextControl = true;
            dtpTransDate.ControlCode = null;
            dtpTransDate.CustomFormat = "dd/MM/yyyy";
            dtpTransDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpTransDate.Format = DateTimePickerFormat.Custom;
            dtpTransDate.Location = new System.Drawing.Point(257, 5);
            dtpTransDate.Name = "dtpTransDate";
            dtpTransDate.Size = new System.Drawing.Size(119, 21);
            dtpTransDate.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ControlCode = null;
            label2.Font = new System.Drawing.Font("Tahoma", 10F);
            label2.Location = new System.Drawing.Point(13, 6);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(123, 17);
            label2.TabIndex = 113;
            label2.Text = "Production Date:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ControlCode = null;
            label3.Font = new System.Drawing.Font("Tahoma", 10F);
            label3.Location = new System.Drawing.Point(191, 7);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(36, 17);
            label3.TabIndex = 40;
            label3.Text = "No.:";
            // 
            // lblFinishedUnitCost
            // 
            lblFinishedUnitCost.ControlCode = null;
            lblFinishedUnitCost.Font = new System.Drawing.Font("Tahoma", 10F);
            lblFinishedUnitCost.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            lblFinishedUnitCost.Location = new System.Drawing.Point(265, 569);
            lblFinishedUnitCost.Name = "lblFinishedUnitCost";
            lblFinishedUnitCost.Size = new System.Drawing.Size(295, 22);
            lblFinishedUnitCost.TabIndex = 122;
            lblFinishedUnitCost.Text = "0.000";
            lblFinishedUnitCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MinSalePrice
            // 
            MinSalePrice.HeaderText = "Min Sale Price";
            MinSalePrice.Name = "MinSalePrice";
            MinSalePrice.ReadOnly = true;
            // 
            // frmProduction
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(984, 613);
            Controls.Add(lblFinishedUnitCost);
            Controls.Add(chkUpdateCost);
            Controls.Add(pnlProductBatches);
            Controls.Add(tabControl1);
            Controls.Add(tsButtons);
            Controls.Add(pnlFinneshGd);
            Controls.Add(upDownBtn);
            Controls.Add(txtVrNumber);
            Controls.Add(txtVrPrefix);
            Controls.Add(lineSeprator1);
            Controls.Add(pnlHeader);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            Name = "Production";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Production Screen";
            Load += frmProduction_Load;
            pnlDMGPrdBatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvDMGProduct).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvDMGPrdBatches).EndInit();
            pnlProducts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvRmProduct).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvRmPrdBatch).EndInit();
            pnlProductBatches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvProduct).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvProductBatches).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            pnlRawMat.ResumeLayout(false);
            pnlRawMat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvRawMat).EndInit();
            tabPage2.ResumeLayout(false);
            pnlByPrd.ResumeLayout(false);
            pnlByPrd.PerformLayout();
            pnlBYProducts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvBYProduct).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvBYProductBatches).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvByProducts).EndInit();
            tabPage3.ResumeLayout(false);
            pnlDamage.ResumeLayout(false);
            pnlDamage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvDamage).EndInit();
            tsButtons.ResumeLayout(false);
            tsButtons.PerformLayout();
            pnlFinneshGd.ResumeLayout(false);
            pnlFinneshGd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvFGood).EndInit();
            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
