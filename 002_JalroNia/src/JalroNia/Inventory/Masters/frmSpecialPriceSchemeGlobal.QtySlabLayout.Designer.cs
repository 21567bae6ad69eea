#pragma warning disable CS0109

namespace JalroNia.Inventory.Masters
{
    public partial class frmSpecialPriceSchemeGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // txtSlabValue
            // 
            this.txtSlabValue.IsValueChanged = false;
            this.txtSlabValue.Location = new System.Drawing.Point(461, 60);
            this.txtSlabValue.Name = "txtSlabValue";
            this.txtSlabValue.Size = new System.Drawing.Size(95, 21);
            this.txtSlabValue.TabIndex = 451;
            this.txtSlabValue.Text = "0";
            this.txtSlabValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ControlCode = null;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label29.Location = new System.Drawing.Point(127, 35);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(75, 16);
            this.label29.TabIndex = 449;
            this.label29.Text = "Product";
            // 
            // txtSlabItem
            // 
            this.txtSlabItem.AllowDrop = true;
            this.txtSlabItem.AllowEmptyString = true;
            this.txtSlabItem.AllowNonListItem = true;
            this.txtSlabItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtSlabItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtSlabItem.AutoFocusToPreviousControl = true;
            this.txtSlabItem.AutoFoucsToNextControl = true;
            this.txtSlabItem.ControlCode = null;
            this.txtSlabItem.ControlValue = null;
            this.txtSlabItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSlabItem.FormattingEnabled = true;
            this.txtSlabItem.HasControlKeyPressed = false;
            this.txtSlabItem.IsValueChanged = false;
            this.txtSlabItem.Location = new System.Drawing.Point(14, 59);
            this.txtSlabItem.MaxDropDownItems = 15;
            this.txtSlabItem.Name = "txtSlabItem";
            this.txtSlabItem.Size = new System.Drawing.Size(288, 23);
            this.txtSlabItem.TabIndex = 448;
            // 
            // dgvQtySlabOffer
            // 
            this.dgvQtySlabOffer.AllowUserToAddRows = false;
            this.dgvQtySlabOffer.AllowUserToOrderColumns = true;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvQtySlabOffer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvQtySlabOffer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvQtySlabOffer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvQtySlabOffer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvQtySlabOffer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colQtySlabSlNo,
            this.SlabSelectAll,
            this.colProductid,
            this.colProduct,
            this.colAmtOrPerc,
            this.colValue,
            this.colQtyFrom,
            this.colQtyTo,
            this.colQtySlabRemove,
            this.QtySlabID});
            this.dgvQtySlabOffer.ControlCode = null;
            this.dgvQtySlabOffer.CustomeErrorText = "";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvQtySlabOffer.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvQtySlabOffer.FirstVisibleWritableColumnIndex = 0;
            this.dgvQtySlabOffer.GridViewCode = null;
            this.dgvQtySlabOffer.LastKey = System.Windows.Forms.Keys.None;
            this.dgvQtySlabOffer.Location = new System.Drawing.Point(8, 100);
            this.dgvQtySlabOffer.MoveToNextOnEnterKey = true;
            this.dgvQtySlabOffer.Name = "dgvQtySlabOffer";
            this.dgvQtySlabOffer.RequiredColumnIndex = 0;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvQtySlabOffer.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvQtySlabOffer.RowHeadersVisible = false;
            this.dgvQtySlabOffer.RowHeadersWidth = 45;
            this.dgvQtySlabOffer.ShowAutoSummary = false;
            this.dgvQtySlabOffer.ShowCellErrors = false;
            this.dgvQtySlabOffer.ShowInserRowButton = true;
            this.dgvQtySlabOffer.ShowSummaryRow = false;
            this.dgvQtySlabOffer.Size = new System.Drawing.Size(872, 327);
            this.dgvQtySlabOffer.TabIndex = 132;
            this.dgvQtySlabOffer.UserNavigation = true;
            this.dgvQtySlabOffer.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvQtySlabOffer_CellClick);
            // 
            // colQtySlabSlNo
            // 
            this.colQtySlabSlNo.HeaderText = "Sl No";
            this.colQtySlabSlNo.Name = "colQtySlabSlNo";
            this.colQtySlabSlNo.Width = 30;
            // 
            // SlabSelectAll
            // 
            this.SlabSelectAll.HeaderText = "Select";
            this.SlabSelectAll.Name = "SlabSelectAll";
            this.SlabSelectAll.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SlabSelectAll.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colProductid
            // 
            this.colProductid.HeaderText = "Product ID";
            this.colProductid.Name = "colProductid";
            this.colProductid.Visible = false;
            this.colProductid.Width = 60;
            // 
            // colProduct
            // 
            this.colProduct.HeaderText = "Product";
            this.colProduct.Name = "colProduct";
            this.colProduct.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colProduct.Width = 350;
            // 
            // colAmtOrPerc
            // 
            this.colAmtOrPerc.HeaderText = "Amt/Perc";
            this.colAmtOrPerc.Name = "colAmtOrPerc";
            this.colAmtOrPerc.Width = 60;
            // 
            // colValue
            // 
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            this.colValue.Width = 70;
            // 
            // colQtyFrom
            // 
            this.colQtyFrom.HeaderText = "Qty From";
            this.colQtyFrom.Name = "colQtyFrom";
            this.colQtyFrom.Width = 50;
            // 
            // colQtyTo
            // 
            this.colQtyTo.HeaderText = "Qty To";
            this.colQtyTo.Name = "colQtyTo";
            this.colQtyTo.Width = 50;
            // 
            // colQtySlabRemove
            // 
            this.colQtySlabRemove.HeaderText = "";
            this.colQtySlabRemove.Name = "colQtySlabRemove";
            this.colQtySlabRemove.ReadOnly = true;
            this.colQtySlabRemove.Text = "X";
            this.colQtySlabRemove.ToolTipText = "Remove";
            this.colQtySlabRemove.UseColumnTextForLinkValue = true;
            this.colQtySlabRemove.Width = 20;
            // 
            // QtySlabID
            // 
            this.QtySlabID.HeaderText = "QtySlabID";
            this.QtySlabID.Name = "QtySlabID";
            this.QtySlabID.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(894, 43);
            this.labelControl1.TabIndex = 164;
            this.labelControl1.Text = "Special Price Scheme";
            // 
            // frmSpecialPriceSchemeGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 554);
            this.Controls.Add(this.tabSchems);
            this.Controls.Add(this.labelControl1);
            this.FormCode = "SpecialPriceSchemeGlobal";
            this.KeyPreview = true;
            this.Name = "frmSpecialPriceSchemeGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Special Price";
            this.Load += new System.EventHandler(this.frmSpecialPriceScheme_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSpecialPriceScheme_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceScheme)).EndInit();
            this.tabSchems.ResumeLayout(false);
            this.tabSpecialPrice.ResumeLayout(false);
            this.tabSpecialPrice.PerformLayout();
            this.pnlProductBatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatch)).EndInit();
            this.pnlProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            this.tabQtyScheme.ResumeLayout(false);
            this.tabQtyScheme.PerformLayout();
            this.pnlFOCProductBatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFOCProductBatch)).EndInit();
            this.pnlFOCProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFOCProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyOneGet)).EndInit();
            this.tabmultiFoc.ResumeLayout(false);
            this.tabmultiFoc.PerformLayout();
            
            this.MultiFOCBarcodePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MultiFOCBatchGrid)).EndInit();
            this.GrFreeDtls.ResumeLayout(false);
            this.GrFreeDtls.PerformLayout();
            this.GrProductdts.ResumeLayout(false);
            this.GrProductdts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMultiFOCDetails)).EndInit();
            this.tabgiftonbilling.ResumeLayout(false);
            this.tabgiftonbilling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGift)).EndInit();
            this.tabQtyLimit.ResumeLayout(false);
            this.tabQtyLimit.PerformLayout();
            this.pnlQLProductBatches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvQLProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQLProductBatches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductQtyLimit)).EndInit();
            this.tabQtySlab.ResumeLayout(false);
            this.tabQtySlab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQtySlabOffer)).EndInit();
            this.ResumeLayout(false);

        }
    }

}
