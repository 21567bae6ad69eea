namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotationGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesQuotationGlobal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvPurchaseDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvPurchaseDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchaseDetails.ControlCode = null;
            this.dgvPurchaseDetails.CustomeErrorText = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle5.FormatProvider")));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurchaseDetails.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPurchaseDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvPurchaseDetails.GridViewCode = "PurchaseInvoiceDetails";
            this.dgvPurchaseDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPurchaseDetails.Location = new System.Drawing.Point(3, 24);
            this.dgvPurchaseDetails.MoveToNextOnEnterKey = true;
            this.dgvPurchaseDetails.Name = "dgvPurchaseDetails";
            this.dgvPurchaseDetails.ReadOnly = true;
            this.dgvPurchaseDetails.RequiredColumnIndex = 0;
            this.dgvPurchaseDetails.ShowAutoSummary = false;
            this.dgvPurchaseDetails.ShowInserRowButton = false;
            this.dgvPurchaseDetails.ShowSummaryRow = false;
            this.dgvPurchaseDetails.Size = new System.Drawing.Size(471, 179);
            this.dgvPurchaseDetails.TabIndex = 6;
            this.dgvPurchaseDetails.UserNavigation = false;
            // 
            // pnlBatchUnitDetails
            // 
            this.pnlBatchUnitDetails.ControlCode = null;
            this.pnlBatchUnitDetails.Controls.Add(this.dgvProductUnitDetails);
            this.pnlBatchUnitDetails.Location = new System.Drawing.Point(138, 394);
            this.pnlBatchUnitDetails.Name = "pnlBatchUnitDetails";
            this.pnlBatchUnitDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBatchUnitDetails.Size = new System.Drawing.Size(46, 56);
            this.pnlBatchUnitDetails.TabIndex = 153;
            this.pnlBatchUnitDetails.Visible = false;
            // 
            // dgvProductUnitDetails
            // 
            this.dgvProductUnitDetails.AllowUserToAddRows = false;
            this.dgvProductUnitDetails.AllowUserToDeleteRows = false;
            this.dgvProductUnitDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvProductUnitDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProductUnitDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProductUnitDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductUnitDetails.ControlCode = null;
            this.dgvProductUnitDetails.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle3.FormatProvider")));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductUnitDetails.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProductUnitDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductUnitDetails.GridViewCode = "ProductBatchDetails";
            this.dgvProductUnitDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductUnitDetails.Location = new System.Drawing.Point(3, 3);
            this.dgvProductUnitDetails.MoveToNextOnEnterKey = true;
            this.dgvProductUnitDetails.Name = "dgvProductUnitDetails";
            this.dgvProductUnitDetails.RequiredColumnIndex = 0;
            this.dgvProductUnitDetails.ShowAutoSummary = false;
            this.dgvProductUnitDetails.ShowInserRowButton = false;
            this.dgvProductUnitDetails.ShowSummaryRow = false;
            this.dgvProductUnitDetails.Size = new System.Drawing.Size(27, 97);
            this.dgvProductUnitDetails.TabIndex = 0;
            this.dgvProductUnitDetails.UserNavigation = false;
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSearch.ControlCode = null;
            this.pnlSearch.Controls.Add(this.txtFindBarcode);
            this.pnlSearch.Controls.Add(this.lblFindBarcode);
            this.pnlSearch.Location = new System.Drawing.Point(155, 48);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSearch.Size = new System.Drawing.Size(209, 40);
            this.pnlSearch.TabIndex = 155;
            this.pnlSearch.Visible = false;
            // 
            // txtFindBarcode
            // 
            this.txtFindBarcode.AllowEmptyString = true;
            this.txtFindBarcode.AutoFocusToPreviousControl = false;
            this.txtFindBarcode.AutoFoucsToNextControl = false;
            this.txtFindBarcode.ControlCode = null;
            this.txtFindBarcode.ControlValue = null;
            this.txtFindBarcode.EnableSpecialChar = true;
            this.txtFindBarcode.HideSelection = false;
            this.txtFindBarcode.IsValueChanged = false;
            this.txtFindBarcode.Location = new System.Drawing.Point(66, 9);
            this.txtFindBarcode.Name = "txtFindBarcode";
            this.txtFindBarcode.Size = new System.Drawing.Size(130, 20);
            this.txtFindBarcode.TabIndex = 1182;
            this.txtFindBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFindBarcode_KeyDown);
            // 
            // lblFindBarcode
            // 
            this.lblFindBarcode.AutoSize = true;
            this.lblFindBarcode.ControlCode = null;
            this.lblFindBarcode.Location = new System.Drawing.Point(3, 12);
            this.lblFindBarcode.Name = "lblFindBarcode";
            this.lblFindBarcode.Size = new System.Drawing.Size(50, 13);
            this.lblFindBarcode.TabIndex = 1181;
            this.lblFindBarcode.Text = "BarCode :";
            // 
            // rlButton1
            // 
            this.rlButton1.Location = new System.Drawing.Point(953, 148);
            this.rlButton1.Maximum = 999999999;
            this.rlButton1.Minimum = -999999999;
            this.rlButton1.Name = "rlButton1";
            this.rlButton1.Size = new System.Drawing.Size(50, 27);
            this.rlButton1.TabIndex = 241;
            this.rlButton1.RightClick += new ZenbeVia.Windows.Forms.RLButton.RLClickHandler(this.rlButton1_RightClick);
            this.rlButton1.LeftClick += new ZenbeVia.Windows.Forms.RLButton.RLClickHandler(this.rlButton1_LeftClick);
            // 
            // pnlLoadVoucher
            // 
            this.pnlLoadVoucher.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLoadVoucher.ControlCode = null;
            this.pnlLoadVoucher.Controls.Add(this.labelControl1);
            this.pnlLoadVoucher.Controls.Add(this.btnpnlclear);
            this.pnlLoadVoucher.Controls.Add(this.btnPnlClose);
            this.pnlLoadVoucher.Controls.Add(this.label50);
            this.pnlLoadVoucher.Controls.Add(this.cbprefix);
            this.pnlLoadVoucher.Controls.Add(this.cbvouchertype);
            this.pnlLoadVoucher.Controls.Add(this.cbFormType);
            this.pnlLoadVoucher.Controls.Add(this.txtPIVno);
            this.pnlLoadVoucher.Controls.Add(this.label51);
            this.pnlLoadVoucher.Controls.Add(this.label52);
            this.pnlLoadVoucher.Controls.Add(this.label53);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadOrder);
            this.pnlLoadVoucher.Location = new System.Drawing.Point(269, 182);
            this.pnlLoadVoucher.Name = "pnlLoadVoucher";
            this.pnlLoadVoucher.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlLoadVoucher.Size = new System.Drawing.Size(582, 191);
            this.pnlLoadVoucher.TabIndex = 242;
            this.pnlLoadVoucher.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(580, 48);
            this.labelControl1.TabIndex = 188;
            this.labelControl1.Text = "Load Quotation";
            // 
            // btnpnlclear
            // 
            this.btnpnlclear.ButtonValue = null;
            this.btnpnlclear.ControlCode = null;
            this.btnpnlclear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnpnlclear.Location = new System.Drawing.Point(397, 130);
            this.btnpnlclear.Name = "btnpnlclear";
            this.btnpnlclear.Size = new System.Drawing.Size(80, 32);
            this.btnpnlclear.TabIndex = 187;
            this.btnpnlclear.Text = "Clear";
            this.btnpnlclear.UseVisualStyleBackColor = true;
            this.btnpnlclear.Click += new System.EventHandler(this.btnpnlclear_Click);
            // 
            // btnPnlClose
            // 
            this.btnPnlClose.ButtonValue = null;
            this.btnPnlClose.ControlCode = null;
            this.btnPnlClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPnlClose.Location = new System.Drawing.Point(488, 130);
            this.btnPnlClose.Name = "btnPnlClose";
            this.btnPnlClose.Size = new System.Drawing.Size(80, 32);
            this.btnPnlClose.TabIndex = 186;
            this.btnPnlClose.Text = "Cancel";
            this.btnPnlClose.UseVisualStyleBackColor = true;
            this.btnPnlClose.Click += new System.EventHandler(this.btnPnlClose_Click);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ControlCode = null;
            this.label50.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(52, 60);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(99, 18);
            this.label50.TabIndex = 185;
            this.label50.Text = "Voucher Type";
            // 
            // cbprefix
            // 
            this.cbprefix.AllowDrop = true;
            this.cbprefix.AllowEmptyString = true;
            this.cbprefix.AllowNonListItem = false;
            this.cbprefix.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbprefix.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbprefix.AutoFocusToPreviousControl = true;
            this.cbprefix.AutoFoucsToNextControl = true;
            this.cbprefix.ControlCode = null;
            this.cbprefix.ControlValue = null;
            this.cbprefix.FormattingEnabled = true;
            this.cbprefix.HasControlKeyPressed = false;
            this.cbprefix.IsValueChanged = false;
            this.cbprefix.Location = new System.Drawing.Point(316, 92);
            this.cbprefix.Name = "cbprefix";
            this.cbprefix.Size = new System.Drawing.Size(121, 21);
            this.cbprefix.TabIndex = 183;
            // 
            // cbvouchertype
            // 
            this.cbvouchertype.AllowDrop = true;
            this.cbvouchertype.AllowEmptyString = true;
            this.cbvouchertype.AllowNonListItem = false;
            this.cbvouchertype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbvouchertype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbvouchertype.AutoFocusToPreviousControl = true;
            this.cbvouchertype.AutoFoucsToNextControl = true;
            this.cbvouchertype.ControlCode = null;
            this.cbvouchertype.ControlValue = null;
            this.cbvouchertype.FormattingEnabled = true;
            this.cbvouchertype.HasControlKeyPressed = false;
            this.cbvouchertype.IsValueChanged = false;
            this.cbvouchertype.Items.AddRange(new object[] {
            "Quotation"});
            this.cbvouchertype.Location = new System.Drawing.Point(14, 92);
            this.cbvouchertype.Name = "cbvouchertype";
            this.cbvouchertype.Size = new System.Drawing.Size(159, 21);
            this.cbvouchertype.TabIndex = 182;
            this.cbvouchertype.SelectedIndexChanged += new System.EventHandler(this.cbvouchertype_SelectedIndexChanged);
            // 
            // cbFormType
            // 
            this.cbFormType.AllowDrop = true;
            this.cbFormType.AllowEmptyString = true;
            this.cbFormType.AllowNonListItem = false;
            this.cbFormType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFormType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFormType.AutoFocusToPreviousControl = true;
            this.cbFormType.AutoFoucsToNextControl = true;
            this.cbFormType.ControlCode = null;
            this.cbFormType.ControlValue = null;
            this.cbFormType.FormattingEnabled = true;
            this.cbFormType.HasControlKeyPressed = false;
            this.cbFormType.IsValueChanged = false;
            this.cbFormType.Location = new System.Drawing.Point(184, 92);
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.RefreshOnFocus = false;
            this.cbFormType.Size = new System.Drawing.Size(121, 21);
            this.cbFormType.TabIndex = 181;
            this.cbFormType.SelectedIndexChanged += new System.EventHandler(this.cbFormType_SelectedIndexChanged);
            // 
            // txtPIVno
            // 
            this.txtPIVno.AllowEmptyString = true;
            this.txtPIVno.AutoFocusToPreviousControl = true;
            this.txtPIVno.AutoFoucsToNextControl = true;
            this.txtPIVno.ControlCode = null;
            this.txtPIVno.ControlValue = null;
            this.txtPIVno.EnableSpecialChar = true;
            this.txtPIVno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPIVno.HideSelection = false;
            this.txtPIVno.IsValueChanged = false;
            this.txtPIVno.Location = new System.Drawing.Point(448, 92);
            this.txtPIVno.Name = "txtPIVno";
            this.txtPIVno.Size = new System.Drawing.Size(121, 21);
            this.txtPIVno.TabIndex = 180;
            this.txtPIVno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPIVno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPIVno_KeyDown);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ControlCode = null;
            this.label51.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(476, 60);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(74, 18);
            this.label51.TabIndex = 179;
            this.label51.Text = "Voucher No";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ControlCode = null;
            this.label52.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(351, 60);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(52, 18);
            this.label52.TabIndex = 178;
            this.label52.Text = "Prefix";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ControlCode = null;
            this.label53.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(207, 60);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(76, 18);
            this.label53.TabIndex = 177;
            this.label53.Text = "Form Type";
            // 
            // btnLoadOrder
            // 
            this.btnLoadOrder.ButtonValue = null;
            this.btnLoadOrder.ControlCode = null;
            this.btnLoadOrder.Location = new System.Drawing.Point(309, 131);
            this.btnLoadOrder.Name = "btnLoadOrder";
            this.btnLoadOrder.Size = new System.Drawing.Size(80, 32);
            this.btnLoadOrder.TabIndex = 113;
            this.btnLoadOrder.Text = "Ok";
            this.btnLoadOrder.UseVisualStyleBackColor = true;
            this.btnLoadOrder.Click += new System.EventHandler(this.btnLoadOrder_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // btnPdf
            // 
            this.btnPdf.ButtonValue = null;
            this.btnPdf.ControlCode = null;
            this.btnPdf.Image = global::JalroNia.Properties.Resources.exporttopdf;
            this.btnPdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPdf.Location = new System.Drawing.Point(528, 173);
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new System.Drawing.Size(75, 23);
            this.btnPdf.TabIndex = 243;
            this.btnPdf.Text = "PDF";
            this.btnPdf.UseVisualStyleBackColor = true;
            this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            // 
            // frmSalesQuotationGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1053, 615);
            this.CloseOnEscape = false;
            this.Controls.Add(this.pnlLoadVoucher);
            this.Controls.Add(this.rlButton1);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnPdf);
            this.Controls.Add(this.pnlBatchUnitDetails);
            this.Controls.Add(this.pnlProductInfo);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.updnGridScroll);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.pnlPrivilage);
            this.Controls.Add(this.pnlAmountSummary);
            this.Controls.Add(this.lblPosted);
            this.Controls.Add(this.btnMore);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pnlMasters);
            this.Controls.Add(this.dgvInventory);
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.pnlMore);
            this.KeyPreview = true;
            this.Name = "frmSalesQuotationGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Quotation [Global]";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalesInvoices_FormClosing);
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSalesQuotationGlobal_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.Resize += new System.EventHandler(this.frmSalesInvoices_Resize);
            this.pnlProductBatches.ResumeLayout(false);
            this.pnlProductBatches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlAmountSummary.ResumeLayout(false);
            this.pnlAmountSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotTax.Properties)).EndInit();
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.pnlMore.ResumeLayout(false);
            this.pnlMore.PerformLayout();
            this.pnlPrivilage.ResumeLayout(false);
            this.pnlPrivilage.PerformLayout();
            this.pnlProductInfo.ResumeLayout(false);
            this.pnlProductInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseDetails)).EndInit();
            this.pnlBatchUnitDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductUnitDetails)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.pnlLoadVoucher.ResumeLayout(false);
            this.pnlLoadVoucher.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
