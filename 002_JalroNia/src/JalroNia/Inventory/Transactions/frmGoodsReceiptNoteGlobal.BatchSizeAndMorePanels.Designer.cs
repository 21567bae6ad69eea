using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Transactions;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNoteGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Sets up the form's second group of controls; the product batch, batch, size and
        /// reference detail panels start hidden.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsReceiptNoteGlobal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.AllowEmptyString = true;
            this.txtExchangeRate.AutoFocusToPreviousControl = true;
            this.txtExchangeRate.AutoFoucsToNextControl = true;
            this.txtExchangeRate.ControlCode = null;
            this.txtExchangeRate.ControlValue = null;
            this.txtExchangeRate.EnableSpecialChar = true;
            this.txtExchangeRate.HideSelection = false;
            this.txtExchangeRate.IsValueChanged = false;
            this.txtExchangeRate.Location = new System.Drawing.Point(55, 25);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.Size = new System.Drawing.Size(73, 20);
            this.txtExchangeRate.TabIndex = 137;
            this.txtExchangeRate.Text = "0.00";
            this.txtExchangeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExchangeRate.TextChanged += new System.EventHandler(this.txtExchangeRate_TextChanged);
            // 
            // updnGridScroll
            // 
            this.updnGridScroll.Location = new System.Drawing.Point(943, 60);
            this.updnGridScroll.Maximum = 999999999;
            this.updnGridScroll.Minimum = -999999999;
            this.updnGridScroll.Name = "updnGridScroll";
            this.updnGridScroll.Size = new System.Drawing.Size(32, 50);
            this.updnGridScroll.TabIndex = 134;
            this.updnGridScroll.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
            this.updnGridScroll.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);
            this.updnGridScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.updnGridScroll_Scroll);
            // 
            // pnlProductBatches
            // 
            this.pnlProductBatches.ControlCode = null;
            this.pnlProductBatches.Controls.Add(this.lblproductName);
            this.pnlProductBatches.Controls.Add(this.dgvProduct);
            this.pnlProductBatches.Controls.Add(this.dgvProductBatches);
            this.pnlProductBatches.Location = new System.Drawing.Point(140, 323);
            this.pnlProductBatches.Name = "pnlProductBatches";
            this.pnlProductBatches.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductBatches.Size = new System.Drawing.Size(562, 157);
            this.pnlProductBatches.TabIndex = 122;
            this.pnlProductBatches.Visible = false;
            // 
            // lblproductName
            // 
            this.lblproductName.AutoSize = true;
            this.lblproductName.ControlCode = null;
            this.lblproductName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblproductName.Location = new System.Drawing.Point(3, 136);
            this.lblproductName.Name = "lblproductName";
            this.lblproductName.Size = new System.Drawing.Size(30, 16);
            this.lblproductName.TabIndex = 114;
            this.lblproductName.Text = "";
            // 
            // dgvProduct
            // 
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProduct.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = "GRNG.dgvProduct";
            this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProduct.Location = new System.Drawing.Point(0, 0);
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.RequiredColumnIndex = 0;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.ShowAutoSummary = false;
            this.dgvProduct.ShowInserRowButton = false;
            this.dgvProduct.ShowSummaryRow = false;
            this.dgvProduct.Size = new System.Drawing.Size(242, 133);
            this.dgvProduct.TabIndex = 112;
            this.dgvProduct.UserNavigation = false;
            this.dgvProduct.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProduct_CellContentClick);
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
            // 
            // dgvProductBatches
            // 
            this.dgvProductBatches.AllowUserToAddRows = false;
            this.dgvProductBatches.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatches.ControlCode = null;
            this.dgvProductBatches.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle4.FormatProvider")));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductBatches.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatches.GridViewCode = "FCD.GHJ";
            this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatches.Location = new System.Drawing.Point(270, 0);
            this.dgvProductBatches.MoveToNextOnEnterKey = true;
            this.dgvProductBatches.Name = "dgvProductBatches";
            this.dgvProductBatches.ReadOnly = true;
            this.dgvProductBatches.RequiredColumnIndex = 0;
            this.dgvProductBatches.RowHeadersVisible = false;
            this.dgvProductBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductBatches.ShowAutoSummary = false;
            this.dgvProductBatches.ShowInserRowButton = false;
            this.dgvProductBatches.ShowSummaryRow = false;
            this.dgvProductBatches.Size = new System.Drawing.Size(98, 133);
            this.dgvProductBatches.TabIndex = 111;
            this.dgvProductBatches.UserNavigation = false;
            this.dgvProductBatches.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellContentClick_1);
            this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
            // 
            // pnlBatch
            // 
            this.pnlBatch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pnlBatch.ControlCode = null;
            this.pnlBatch.Controls.Add(this.btnSetExpDateAsBatch);
            this.pnlBatch.Controls.Add(this.btnSetBatch);
            this.pnlBatch.Controls.Add(this.txtMRP);
            this.pnlBatch.Controls.Add(this.label41);
            this.pnlBatch.Controls.Add(this.txtExpDays);
            this.pnlBatch.Controls.Add(this.label40);
            this.pnlBatch.Controls.Add(this.dtpMfr);
            this.pnlBatch.Controls.Add(this.dtpExpDate);
            this.pnlBatch.Controls.Add(this.label39);
            this.pnlBatch.Controls.Add(this.label38);
            this.pnlBatch.Controls.Add(this.txtBatchNo);
            this.pnlBatch.Controls.Add(this.lblBatchNo);
            this.pnlBatch.Location = new System.Drawing.Point(656, 158);
            this.pnlBatch.Name = "pnlBatch";
            this.pnlBatch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBatch.Size = new System.Drawing.Size(245, 130);
            this.pnlBatch.TabIndex = 130;
            this.pnlBatch.Visible = false;
            // 
            // btnSetExpDateAsBatch
            // 
            this.btnSetExpDateAsBatch.ButtonValue = null;
            this.btnSetExpDateAsBatch.ControlCode = null;
            this.btnSetExpDateAsBatch.Location = new System.Drawing.Point(165, 6);
            this.btnSetExpDateAsBatch.Name = "btnSetExpDateAsBatch";
            this.btnSetExpDateAsBatch.Size = new System.Drawing.Size(74, 67);
            this.btnSetExpDateAsBatch.TabIndex = 140;
            this.btnSetExpDateAsBatch.Text = "Set ExpDate As Batch";
            this.btnSetExpDateAsBatch.UseVisualStyleBackColor = true;
            this.btnSetExpDateAsBatch.Click += new System.EventHandler(this.btnSetExpDateAsBatch_Click);
            // 
            // btnSetBatch
            // 
            this.btnSetBatch.ButtonValue = null;
            this.btnSetBatch.ControlCode = null;
            this.btnSetBatch.Location = new System.Drawing.Point(180, 98);
            this.btnSetBatch.Name = "btnSetBatch";
            this.btnSetBatch.Size = new System.Drawing.Size(59, 23);
            this.btnSetBatch.TabIndex = 139;
            this.btnSetBatch.Text = "Apply";
            this.btnSetBatch.UseVisualStyleBackColor = true;
            this.btnSetBatch.Click += new System.EventHandler(this.btnSetBatch_Click);
            // 
            // txtMRP
            // 
            this.txtMRP.AllowEmptyString = true;
            this.txtMRP.AutoFocusToPreviousControl = true;
            this.txtMRP.AutoFoucsToNextControl = true;
            this.txtMRP.ControlCode = null;
            this.txtMRP.ControlValue = null;
            this.txtMRP.EnableSpecialChar = true;
            this.txtMRP.HideSelection = false;
            this.txtMRP.IsValueChanged = false;
            this.txtMRP.Location = new System.Drawing.Point(70, 101);
            this.txtMRP.Name = "txtMRP";
            this.txtMRP.Size = new System.Drawing.Size(67, 20);
            this.txtMRP.TabIndex = 138;
            this.txtMRP.Text = "0";
            this.txtMRP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMRP.Visible = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ControlCode = null;
            this.label41.Location = new System.Drawing.Point(35, 106);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(31, 13);
            this.label41.TabIndex = 137;
            this.label41.Text = "MRP";
            this.label41.Visible = false;
            // 
            // txtExpDays
            // 
            this.txtExpDays.AllowEmptyString = true;
            this.txtExpDays.AutoFocusToPreviousControl = true;
            this.txtExpDays.AutoFoucsToNextControl = true;
            this.txtExpDays.ControlCode = null;
            this.txtExpDays.ControlValue = null;
            this.txtExpDays.EnableSpecialChar = true;
            this.txtExpDays.HideSelection = false;
            this.txtExpDays.IsValueChanged = false;
            this.txtExpDays.Location = new System.Drawing.Point(70, 77);
            this.txtExpDays.Name = "txtExpDays";
            this.txtExpDays.Size = new System.Drawing.Size(47, 20);
            this.txtExpDays.TabIndex = 136;
            this.txtExpDays.Text = "0";
            this.txtExpDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ControlCode = null;
            this.label40.Location = new System.Drawing.Point(14, 81);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(52, 13);
            this.label40.TabIndex = 135;
            this.label40.Text = "Exp Days";
            // 
            // dtpMfr
            // 
            this.dtpMfr.AutoFoucsToNextControl = true;
            this.dtpMfr.ControlCode = null;
            this.dtpMfr.CustomFormat = "dd-MMM-yyyy";
            this.dtpMfr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMfr.Location = new System.Drawing.Point(70, 53);
            this.dtpMfr.Name = "dtpMfr";
            this.dtpMfr.Size = new System.Drawing.Size(89, 20);
            this.dtpMfr.TabIndex = 134;
            // 
            // dtpExpDate
            // 
            this.dtpExpDate.AutoFoucsToNextControl = true;
            this.dtpExpDate.ControlCode = null;
            this.dtpExpDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpExpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpDate.Location = new System.Drawing.Point(70, 29);
            this.dtpExpDate.Name = "dtpExpDate";
            this.dtpExpDate.Size = new System.Drawing.Size(89, 20);
            this.dtpExpDate.TabIndex = 133;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ControlCode = null;
            this.label39.Location = new System.Drawing.Point(18, 58);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(48, 13);
            this.label39.TabIndex = 132;
            this.label39.Text = "Mfr Date";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ControlCode = null;
            this.label38.Location = new System.Drawing.Point(15, 34);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(51, 13);
            this.label38.TabIndex = 131;
            this.label38.Text = "Exp Date";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.AllowEmptyString = true;
            this.txtBatchNo.AutoFocusToPreviousControl = true;
            this.txtBatchNo.AutoFoucsToNextControl = true;
            this.txtBatchNo.ControlCode = null;
            this.txtBatchNo.ControlValue = null;
            this.txtBatchNo.EnableSpecialChar = true;
            this.txtBatchNo.HideSelection = false;
            this.txtBatchNo.IsValueChanged = false;
            this.txtBatchNo.Location = new System.Drawing.Point(70, 6);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(89, 20);
            this.txtBatchNo.TabIndex = 1;
            // 
            // lblBatchNo
            // 
            this.lblBatchNo.AutoSize = true;
            this.lblBatchNo.ControlCode = null;
            this.lblBatchNo.Location = new System.Drawing.Point(12, 12);
            this.lblBatchNo.Name = "lblBatchNo";
            this.lblBatchNo.Size = new System.Drawing.Size(52, 13);
            this.lblBatchNo.TabIndex = 0;
            this.lblBatchNo.Text = "Batch No";
            // 
            // cbDummyCode
            // 
            this.cbDummyCode.AllowDrop = true;
            this.cbDummyCode.AllowEmptyString = false;
            this.cbDummyCode.AllowNonListItem = false;
            this.cbDummyCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDummyCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDummyCode.AutoFocusToPreviousControl = false;
            this.cbDummyCode.AutoFoucsToNextControl = false;
            this.cbDummyCode.ControlCode = null;
            this.cbDummyCode.ControlValue = null;
            this.cbDummyCode.FormattingEnabled = true;
            this.cbDummyCode.HasControlKeyPressed = false;
            this.cbDummyCode.IsValueChanged = false;
            this.cbDummyCode.Location = new System.Drawing.Point(60, 303);
            this.cbDummyCode.Name = "cbDummyCode";
            this.cbDummyCode.Size = new System.Drawing.Size(50, 21);
            this.cbDummyCode.TabIndex = 129;
            this.cbDummyCode.Visible = false;
            this.cbDummyCode.Enter += new System.EventHandler(this.cbDummyCode_Enter);
            this.cbDummyCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbDummyCode_KeyDown);
            // 
            // pnlSize
            // 
            this.pnlSize.ControlCode = null;
            this.pnlSize.Controls.Add(this.btnSizeClose);
            this.pnlSize.Controls.Add(this.txtSizeMargin);
            this.pnlSize.Controls.Add(this.txtSizeRateDiff);
            this.pnlSize.Controls.Add(this.label10);
            this.pnlSize.Controls.Add(this.btnSizeGenerate);
            this.pnlSize.Controls.Add(this.btnSizeApply);
            this.pnlSize.Controls.Add(this.dgvSize);
            this.pnlSize.Controls.Add(this.txtSizeTo);
            this.pnlSize.Controls.Add(this.txtSizeStep);
            this.pnlSize.Controls.Add(this.txtSizeFrom);
            this.pnlSize.Controls.Add(this.label9);
            this.pnlSize.Controls.Add(this.cbSizeTypes);
            this.pnlSize.Controls.Add(this.label7);
            this.pnlSize.Location = new System.Drawing.Point(654, 164);
            this.pnlSize.Name = "pnlSize";
            this.pnlSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSize.Size = new System.Drawing.Size(222, 239);
            this.pnlSize.TabIndex = 126;
            this.pnlSize.Visible = false;
            // 
            // btnSizeClose
            // 
            this.btnSizeClose.ButtonValue = null;
            this.btnSizeClose.ControlCode = null;
            this.btnSizeClose.Location = new System.Drawing.Point(178, 212);
            this.btnSizeClose.Name = "btnSizeClose";
            this.btnSizeClose.Size = new System.Drawing.Size(42, 23);
            this.btnSizeClose.TabIndex = 127;
            this.btnSizeClose.Text = "Close";
            this.btnSizeClose.UseVisualStyleBackColor = true;
            this.btnSizeClose.Click += new System.EventHandler(this.btnSizeClose_Click);
            // 
            // txtSizeMargin
            // 
            this.txtSizeMargin.AllowEmptyString = true;
            this.txtSizeMargin.AutoFocusToPreviousControl = true;
            this.txtSizeMargin.AutoFoucsToNextControl = true;
            this.txtSizeMargin.ControlCode = null;
            this.txtSizeMargin.ControlValue = null;
            this.txtSizeMargin.EnableSpecialChar = true;
            this.txtSizeMargin.HideSelection = false;
            this.txtSizeMargin.IsValueChanged = false;
            this.txtSizeMargin.Location = new System.Drawing.Point(152, 3);
            this.txtSizeMargin.Name = "txtSizeMargin";
            this.txtSizeMargin.Size = new System.Drawing.Size(43, 20);
            this.txtSizeMargin.TabIndex = 121;
            this.txtSizeMargin.Text = "0";
            this.txtSizeMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSizeRateDiff
            // 
            this.txtSizeRateDiff.AllowEmptyString = true;
            this.txtSizeRateDiff.AutoFocusToPreviousControl = true;
            this.txtSizeRateDiff.AutoFoucsToNextControl = true;
            this.txtSizeRateDiff.ControlCode = null;
            this.txtSizeRateDiff.ControlValue = null;
            this.txtSizeRateDiff.EnableSpecialChar = true;
            this.txtSizeRateDiff.HideSelection = false;
            this.txtSizeRateDiff.IsValueChanged = false;
            this.txtSizeRateDiff.Location = new System.Drawing.Point(125, 46);
            this.txtSizeRateDiff.Name = "txtSizeRateDiff";
            this.txtSizeRateDiff.Size = new System.Drawing.Size(43, 20);
            this.txtSizeRateDiff.TabIndex = 125;
            this.txtSizeRateDiff.Text = "0";
            this.txtSizeRateDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(103, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 16);
            this.label10.TabIndex = 115;
            this.label10.Text = "Margin";
            // 
            // btnSizeGenerate
            // 
            this.btnSizeGenerate.ButtonValue = null;
            this.btnSizeGenerate.ControlCode = null;
            this.btnSizeGenerate.Location = new System.Drawing.Point(179, 71);
            this.btnSizeGenerate.Name = "btnSizeGenerate";
            this.btnSizeGenerate.Size = new System.Drawing.Size(39, 22);
            this.btnSizeGenerate.TabIndex = 126;
            this.btnSizeGenerate.Text = "Go";
            this.btnSizeGenerate.UseVisualStyleBackColor = true;
            this.btnSizeGenerate.Click += new System.EventHandler(this.btnSizeGenerate_Click);
            // 
            // btnSizeApply
            // 
            this.btnSizeApply.ButtonValue = null;
            this.btnSizeApply.ControlCode = null;
            this.btnSizeApply.Location = new System.Drawing.Point(178, 153);
            this.btnSizeApply.Name = "btnSizeApply";
            this.btnSizeApply.Size = new System.Drawing.Size(42, 23);
            this.btnSizeApply.TabIndex = 113;
            this.btnSizeApply.Text = "Apply";
            this.btnSizeApply.UseVisualStyleBackColor = true;
            this.btnSizeApply.Click += new System.EventHandler(this.btnSizeApply_Click);
            // 
            // dgvSize
            // 
            this.dgvSize.AllowUserToAddRows = false;
            this.dgvSize.AllowUserToDeleteRows = false;
            this.dgvSize.AllowUserToOrderColumns = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSize.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSize.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSize.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSize.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sizeName,
            this.sizeQty,
            this.sizeRate,
            this.SizeMargin});
            this.dgvSize.ControlCode = null;
            this.dgvSize.CustomeErrorText = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSize.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvSize.FirstVisibleWritableColumnIndex = 0;
            this.dgvSize.GridViewCode = "GRN_G.Size";
            this.dgvSize.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSize.Location = new System.Drawing.Point(6, 67);
            this.dgvSize.MoveToNextOnEnterKey = true;
            this.dgvSize.Name = "dgvSize";
            this.dgvSize.RequiredColumnIndex = 0;
            this.dgvSize.RowHeadersVisible = false;
            this.dgvSize.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSize.ShowAutoSummary = false;
            this.dgvSize.ShowInserRowButton = false;
            this.dgvSize.ShowSummaryRow = false;
            this.dgvSize.Size = new System.Drawing.Size(167, 170);
            this.dgvSize.TabIndex = 112;
            this.dgvSize.UserNavigation = false;
            // 
            // sizeName
            // 
            this.sizeName.HeaderText = "Size";
            this.sizeName.Name = "sizeName";
            this.sizeName.Width = 40;
            // 
            // sizeQty
            // 
            this.sizeQty.HeaderText = "Qty";
            this.sizeQty.Name = "sizeQty";
            this.sizeQty.Width = 25;
            // 
            // sizeRate
            // 
            this.sizeRate.HeaderText = "Rate";
            this.sizeRate.Name = "sizeRate";
            this.sizeRate.Width = 45;
            // 
            // SizeMargin
            // 
            this.SizeMargin.HeaderText = "Margin";
            this.SizeMargin.Name = "SizeMargin";
            this.SizeMargin.Width = 35;
            // 
            // txtSizeTo
            // 
            this.txtSizeTo.AllowEmptyString = true;
            this.txtSizeTo.AutoFocusToPreviousControl = true;
            this.txtSizeTo.AutoFoucsToNextControl = true;
            this.txtSizeTo.ControlCode = null;
            this.txtSizeTo.ControlValue = null;
            this.txtSizeTo.EnableSpecialChar = true;
            this.txtSizeTo.HideSelection = false;
            this.txtSizeTo.IsValueChanged = false;
            this.txtSizeTo.Location = new System.Drawing.Point(43, 44);
            this.txtSizeTo.Name = "txtSizeTo";
            this.txtSizeTo.Size = new System.Drawing.Size(37, 20);
            this.txtSizeTo.TabIndex = 123;
            // 
            // txtSizeStep
            // 
            this.txtSizeStep.AllowEmptyString = true;
            this.txtSizeStep.AutoFocusToPreviousControl = true;
            this.txtSizeStep.AutoFoucsToNextControl = true;
            this.txtSizeStep.ControlCode = null;
            this.txtSizeStep.ControlValue = null;
            this.txtSizeStep.EnableSpecialChar = true;
            this.txtSizeStep.HideSelection = false;
            this.txtSizeStep.IsValueChanged = false;
            this.txtSizeStep.Location = new System.Drawing.Point(82, 44);
            this.txtSizeStep.Name = "txtSizeStep";
            this.txtSizeStep.Size = new System.Drawing.Size(37, 20);
            this.txtSizeStep.TabIndex = 124;
            this.txtSizeStep.Text = "1";
            // 
            // txtSizeFrom
            // 
            this.txtSizeFrom.AllowEmptyString = true;
            this.txtSizeFrom.AutoFocusToPreviousControl = true;
            this.txtSizeFrom.AutoFoucsToNextControl = true;
            this.txtSizeFrom.ControlCode = null;
            this.txtSizeFrom.ControlValue = null;
            this.txtSizeFrom.EnableSpecialChar = true;
            this.txtSizeFrom.HideSelection = false;
            this.txtSizeFrom.IsValueChanged = false;
            this.txtSizeFrom.Location = new System.Drawing.Point(6, 44);
            this.txtSizeFrom.Name = "txtSizeFrom";
            this.txtSizeFrom.Size = new System.Drawing.Size(37, 20);
            this.txtSizeFrom.TabIndex = 122;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(6, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(170, 16);
            this.label9.TabIndex = 2;
            this.label9.Text = "Generate Sizes From/To/Step";
            // 
            // cbSizeTypes
            // 
            this.cbSizeTypes.AllowDrop = true;
            this.cbSizeTypes.AllowEmptyString = true;
            this.cbSizeTypes.AllowNonListItem = false;
            this.cbSizeTypes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSizeTypes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSizeTypes.AutoFocusToPreviousControl = true;
            this.cbSizeTypes.AutoFoucsToNextControl = true;
            this.cbSizeTypes.ControlCode = null;
            this.cbSizeTypes.ControlValue = null;
            this.cbSizeTypes.FormattingEnabled = true;
            this.cbSizeTypes.HasControlKeyPressed = false;
            this.cbSizeTypes.IsValueChanged = false;
            this.cbSizeTypes.Items.AddRange(new object[] {
            "US",
            "UK",
            "EU",
            "MM",
            "CHEST"});
            this.cbSizeTypes.Location = new System.Drawing.Point(45, 3);
            this.cbSizeTypes.Name = "cbSizeTypes";
            this.cbSizeTypes.Size = new System.Drawing.Size(57, 21);
            this.cbSizeTypes.TabIndex = 120;
            this.cbSizeTypes.Leave += new System.EventHandler(this.cbSizeTypes_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(6, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 16);
            this.label7.TabIndex = 0;
            this.label7.Text = "Type";
            // 
            // pnlMore
            // 
            this.pnlMore.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlMore.ControlCode = null;
            this.pnlMore.Controls.Add(this.btnLoadPO);
            this.pnlMore.Controls.Add(this.txtDueDays);
            this.pnlMore.Controls.Add(this.lblpnlClose);
            this.pnlMore.Controls.Add(this.txtSalesmanInc);
            this.pnlMore.Controls.Add(this.label37);
            this.pnlMore.Controls.Add(this.cbVehicle);
            this.pnlMore.Controls.Add(this.label36);
            this.pnlMore.Controls.Add(this.dtpDueDate);
            this.pnlMore.Controls.Add(this.label35);
            this.pnlMore.Controls.Add(this.lblDueDate);
            this.pnlMore.Controls.Add(this.txtGatePassNo);
            this.pnlMore.Controls.Add(this.label34);
            this.pnlMore.Controls.Add(this.label33);
            this.pnlMore.Controls.Add(this.cbDriver);
            this.pnlMore.Controls.Add(this.label32);
            this.pnlMore.Controls.Add(this.dtpPurchase);
            this.pnlMore.Controls.Add(this.label31);
            this.pnlMore.Controls.Add(this.txtPINo);
            this.pnlMore.Controls.Add(this.label30);
            this.pnlMore.Controls.Add(this.label29);
            this.pnlMore.Controls.Add(this.cbDeliveryman);
            this.pnlMore.Controls.Add(this.label27);
            this.pnlMore.Controls.Add(this.txtDeliveryNo);
            this.pnlMore.Controls.Add(this.label24);
            this.pnlMore.Controls.Add(this.dtpDelivery);
            this.pnlMore.Controls.Add(this.label25);
            this.pnlMore.Controls.Add(this.label26);
            this.pnlMore.Controls.Add(this.txtQuotationNo);
            this.pnlMore.Controls.Add(this.label22);
            this.pnlMore.Controls.Add(this.dtpQuotation);
            this.pnlMore.Controls.Add(this.label23);
            this.pnlMore.Controls.Add(this.label21);
            this.pnlMore.Controls.Add(this.txtOrderNo);
            this.pnlMore.Controls.Add(this.label16);
            this.pnlMore.Controls.Add(this.dtpOrder);
            this.pnlMore.Controls.Add(this.label17);
            this.pnlMore.Controls.Add(this.label15);
            this.pnlMore.Controls.Add(this.txtDespatchNo);
            this.pnlMore.Controls.Add(this.label14);
            this.pnlMore.Controls.Add(this.dtpDespatch);
            this.pnlMore.Controls.Add(this.label13);
            this.pnlMore.Controls.Add(this.label12);
            this.pnlMore.Controls.Add(this.shapeContainer1);
            this.pnlMore.Location = new System.Drawing.Point(259, 160);
            this.pnlMore.Name = "pnlMore";
            this.pnlMore.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMore.Size = new System.Drawing.Size(586, 343);
            this.pnlMore.TabIndex = 127;
            this.pnlMore.Visible = false;
            // 
            // btnLoadPO
            // 
            this.btnLoadPO.ButtonValue = null;
            this.btnLoadPO.ControlCode = null;
            this.btnLoadPO.Location = new System.Drawing.Point(218, 137);
            this.btnLoadPO.Name = "btnLoadPO";
            this.btnLoadPO.Size = new System.Drawing.Size(22, 23);
            this.btnLoadPO.TabIndex = 143;
            this.btnLoadPO.Text = ">";
            this.btnLoadPO.UseVisualStyleBackColor = true;
            this.btnLoadPO.Click += new System.EventHandler(this.btnLoadPO_Click);
            // 
            // txtDueDays
            // 
            this.txtDueDays.AllowEmptyString = true;
            this.txtDueDays.AutoFocusToPreviousControl = true;
            this.txtDueDays.AutoFoucsToNextControl = true;
            this.txtDueDays.ControlCode = null;
            this.txtDueDays.ControlValue = null;
            this.txtDueDays.EnableSpecialChar = true;
            this.txtDueDays.HideSelection = false;
            this.txtDueDays.IsValueChanged = false;
            this.txtDueDays.Location = new System.Drawing.Point(389, 162);
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Size = new System.Drawing.Size(91, 20);
            this.txtDueDays.TabIndex = 214;
            this.txtDueDays.Text = "0";
            this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblpnlClose
            // 
            this.lblpnlClose.AutoSize = true;
            this.lblpnlClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblpnlClose.ControlCode = null;
            this.lblpnlClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpnlClose.Location = new System.Drawing.Point(560, 9);
            this.lblpnlClose.Name = "lblpnlClose";
            this.lblpnlClose.Size = new System.Drawing.Size(19, 19);
            this.lblpnlClose.TabIndex = 218;
            this.lblpnlClose.Text = "X";
            this.lblpnlClose.Click += new System.EventHandler(this.lblpnlClose_Click);
            // 
            // txtSalesmanInc
            // 
            this.txtSalesmanInc.AllowEmptyString = true;
            this.txtSalesmanInc.AutoFocusToPreviousControl = true;
            this.txtSalesmanInc.AutoFoucsToNextControl = true;
            this.txtSalesmanInc.ControlCode = null;
            this.txtSalesmanInc.ControlValue = null;
            this.txtSalesmanInc.EnableSpecialChar = true;
            this.txtSalesmanInc.HideSelection = false;
            this.txtSalesmanInc.IsValueChanged = false;
            this.txtSalesmanInc.Location = new System.Drawing.Point(389, 233);
            this.txtSalesmanInc.Name = "txtSalesmanInc";
            this.txtSalesmanInc.Size = new System.Drawing.Size(90, 20);
            this.txtSalesmanInc.TabIndex = 217;
            this.txtSalesmanInc.Text = "0";
            this.txtSalesmanInc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalesmanInc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesmanInc_KeyDown);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ControlCode = null;
            this.label37.Location = new System.Drawing.Point(276, 238);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(106, 13);
            this.label37.TabIndex = 40;
            this.label37.Text = "Salesman Increment";
            // 
            // cbVehicle
            // 
            this.cbVehicle.AllowDrop = true;
            this.cbVehicle.AllowEmptyString = true;
            this.cbVehicle.AllowNonListItem = false;
            this.cbVehicle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVehicle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVehicle.AutoFocusToPreviousControl = true;
            this.cbVehicle.AutoFoucsToNextControl = true;
            this.cbVehicle.ControlCode = null;
            this.cbVehicle.ControlValue = null;
            this.cbVehicle.FormattingEnabled = true;
            this.cbVehicle.HasControlKeyPressed = false;
            this.cbVehicle.IsValueChanged = false;
            this.cbVehicle.Location = new System.Drawing.Point(389, 209);
            this.cbVehicle.Name = "cbVehicle";
            this.cbVehicle.RefreshOnFocus = false;
            this.cbVehicle.Size = new System.Drawing.Size(121, 21);
            this.cbVehicle.TabIndex = 216;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ControlCode = null;
            this.label36.Location = new System.Drawing.Point(276, 215);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(48, 13);
            this.label36.TabIndex = 38;
            this.label36.Text = "Vehicle #";
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.AutoFoucsToNextControl = true;
            this.dtpDueDate.ControlCode = null;
            this.dtpDueDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(389, 185);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDueDate.TabIndex = 215;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ControlCode = null;
            this.label35.Location = new System.Drawing.Point(276, 191);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(59, 13);
            this.label35.TabIndex = 36;
            this.label35.Text = "Due Days";
            // 
            // lblDueDate
            // 
            this.lblDueDate.AutoSize = true;
            this.lblDueDate.ControlCode = null;
            this.lblDueDate.Location = new System.Drawing.Point(276, 168);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Size = new System.Drawing.Size(60, 13);
            this.lblDueDate.TabIndex = 34;
            this.lblDueDate.Text = "Due Date";
            // 
            // txtGatePassNo
            // 
            this.txtGatePassNo.AllowEmptyString = true;
            this.txtGatePassNo.AutoFocusToPreviousControl = true;
            this.txtGatePassNo.AutoFoucsToNextControl = true;
            this.txtGatePassNo.ControlCode = null;
            this.txtGatePassNo.ControlValue = null;
            this.txtGatePassNo.EnableSpecialChar = true;
            this.txtGatePassNo.HideSelection = false;
            this.txtGatePassNo.IsValueChanged = false;
            this.txtGatePassNo.Location = new System.Drawing.Point(389, 140);
            this.txtGatePassNo.Name = "txtGatePassNo";
            this.txtGatePassNo.Size = new System.Drawing.Size(91, 20);
            this.txtGatePassNo.TabIndex = 213;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ControlCode = null;
            this.label34.Location = new System.Drawing.Point(276, 144);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(76, 13);
            this.label34.TabIndex = 32;
            this.label34.Text = "Gate Pass No";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ControlCode = null;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(276, 123);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(39, 15);
            this.label33.TabIndex = 31;
            this.label33.Text = "Notes";
            // 
            // cbDriver
            // 
            this.cbDriver.AllowDrop = true;
            this.cbDriver.AllowEmptyString = true;
            this.cbDriver.AllowNonListItem = false;
            this.cbDriver.AutoFocusToPreviousControl = true;
            this.cbDriver.AutoFoucsToNextControl = true;
            this.cbDriver.ControlCode = null;
            this.cbDriver.ControlValue = null;
            this.cbDriver.EmpType = ZenleTo.EmployeeCombo.EmployeeType.Driver;
            this.cbDriver.FormattingEnabled = true;
            this.cbDriver.HasControlKeyPressed = false;
            this.cbDriver.IsValueChanged = false;
            this.cbDriver.Location = new System.Drawing.Point(115, 100);
            this.cbDriver.Name = "cbDriver";
            this.cbDriver.RefreshOnFocus = true;
            this.cbDriver.Size = new System.Drawing.Size(142, 21);
            this.cbDriver.TabIndex = 203;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ControlCode = null;
            this.label32.Location = new System.Drawing.Point(10, 102);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(44, 13);
            this.label32.TabIndex = 29;
            this.label32.Text = "Driver #";
            // 
            // dtpPurchase
            // 
            this.dtpPurchase.AutoFoucsToNextControl = true;
            this.dtpPurchase.ControlCode = null;
            this.dtpPurchase.CustomFormat = "dd-MMM-yyyy";
            this.dtpPurchase.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPurchase.Location = new System.Drawing.Point(115, 310);
            this.dtpPurchase.Name = "dtpPurchase";
            this.dtpPurchase.Size = new System.Drawing.Size(120, 20);
            this.dtpPurchase.TabIndex = 209;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ControlCode = null;
            this.label31.Location = new System.Drawing.Point(10, 312);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(67, 13);
            this.label31.TabIndex = 27;
            this.label31.Text = "Purchase Dt";
            // 
            // txtPINo
            // 
            this.txtPINo.AllowEmptyString = true;
            this.txtPINo.AutoFocusToPreviousControl = true;
            this.txtPINo.AutoFoucsToNextControl = true;
            this.txtPINo.ControlCode = null;
            this.txtPINo.ControlValue = null;
            this.txtPINo.EnableSpecialChar = true;
            this.txtPINo.HideSelection = false;
            this.txtPINo.IsValueChanged = false;
            this.txtPINo.Location = new System.Drawing.Point(115, 287);
            this.txtPINo.Name = "txtPINo";
            this.txtPINo.Size = new System.Drawing.Size(73, 20);
            this.txtPINo.TabIndex = 208;
            this.txtPINo.Text = "0";
            this.txtPINo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ControlCode = null;
            this.label30.Location = new System.Drawing.Point(10, 293);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(58, 13);
            this.label30.TabIndex = 25;
            this.label30.Text = "Purchase #";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ControlCode = null;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(8, 267);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(86, 15);
            this.label29.TabIndex = 24;
            this.label29.Text = "Other Info";
            // 
            // cbDeliveryman
            // 
            this.cbDeliveryman.AllowDrop = true;
            this.cbDeliveryman.AllowEmptyString = true;
            this.cbDeliveryman.AllowNonListItem = false;
            this.cbDeliveryman.AutoFocusToPreviousControl = true;
            this.cbDeliveryman.AutoFoucsToNextControl = true;
            this.cbDeliveryman.ControlCode = null;
            this.cbDeliveryman.ControlValue = null;
            this.cbDeliveryman.EmpType = ZenleTo.EmployeeCombo.EmployeeType.Deliveryman;
            this.cbDeliveryman.FormattingEnabled = true;
            this.cbDeliveryman.HasControlKeyPressed = false;
            this.cbDeliveryman.IsValueChanged = false;
            this.cbDeliveryman.Location = new System.Drawing.Point(389, 95);
            this.cbDeliveryman.Name = "cbDeliveryman";
            this.cbDeliveryman.RefreshOnFocus = true;
            this.cbDeliveryman.Size = new System.Drawing.Size(146, 21);
            this.cbDeliveryman.TabIndex = 212;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Location = new System.Drawing.Point(276, 98);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(72, 13);
            this.label27.TabIndex = 20;
            this.label27.Text = "Deliveryman";
            // 
            // txtDeliveryNo
            // 
            this.txtDeliveryNo.AllowEmptyString = true;
            this.txtDeliveryNo.AutoFocusToPreviousControl = true;
            this.txtDeliveryNo.AutoFoucsToNextControl = true;
            this.txtDeliveryNo.ControlCode = null;
            this.txtDeliveryNo.ControlValue = null;
            this.txtDeliveryNo.EnableSpecialChar = true;
            this.txtDeliveryNo.HideSelection = false;
            this.txtDeliveryNo.IsValueChanged = false;
            this.txtDeliveryNo.Location = new System.Drawing.Point(389, 49);
            this.txtDeliveryNo.Name = "txtDeliveryNo";
            this.txtDeliveryNo.Size = new System.Drawing.Size(120, 20);
            this.txtDeliveryNo.TabIndex = 210;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ControlCode = null;
            this.label24.Location = new System.Drawing.Point(276, 53);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(91, 13);
            this.label24.TabIndex = 18;
            this.label24.Text = "Delivery Challan #";
            // 
            // dtpDelivery
            // 
            this.dtpDelivery.AutoFoucsToNextControl = true;
            this.dtpDelivery.ControlCode = null;
            this.dtpDelivery.CustomFormat = "dd-MMM-yyyy";
            this.dtpDelivery.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDelivery.Location = new System.Drawing.Point(389, 72);
            this.dtpDelivery.Name = "dtpDelivery";
            this.dtpDelivery.Size = new System.Drawing.Size(120, 20);
            this.dtpDelivery.TabIndex = 211;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Location = new System.Drawing.Point(276, 76);
        }
    }
}
