namespace JalroNia.Inventory.Masters
{
	public partial class frmItems : ZenbeVia.Windows.Forms.Form
	{
		private void InitializeComponentPart6()
		{
			//
			// label57
			//
			this.label57.ControlCode = null;
			this.label57.Location = new System.Drawing.Point(400, 189);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(49, 17);
			this.label57.TabIndex = 0;
			this.label57.Text = "Note 7";
			// 
			// txtNote7
			// 
			this.txtNote7.AllowEmptyString = true;
			this.txtNote7.AutoFocusToPreviousControl = true;
			this.txtNote7.AutoFoucsToNextControl = true;
			this.txtNote7.ControlCode = null;
			this.txtNote7.ControlValue = null;
			this.txtNote7.EnableSpecialChar = true;
			this.txtNote7.HideSelection = false;
			this.txtNote7.IsValueChanged = false;
			this.txtNote7.Location = new System.Drawing.Point(62, 264);
			this.txtNote7.MaxLength = 3000;
			this.txtNote7.Multiline = true;
			this.txtNote7.Name = "txtNote7";
			this.txtNote7.Size = new System.Drawing.Size(332, 53);
			this.txtNote7.TabIndex = 7;
			// 
			// txtNote4
			// 
			this.txtNote4.AllowEmptyString = true;
			this.txtNote4.AutoFocusToPreviousControl = true;
			this.txtNote4.AutoFoucsToNextControl = true;
			this.txtNote4.ControlCode = null;
			this.txtNote4.ControlValue = null;
			this.txtNote4.EnableSpecialChar = true;
			this.txtNote4.HideSelection = false;
			this.txtNote4.IsValueChanged = false;
			this.txtNote4.Location = new System.Drawing.Point(454, 108);
			this.txtNote4.MaxLength = 3000;
			this.txtNote4.Multiline = true;
			this.txtNote4.Name = "txtNote4";
			this.txtNote4.Size = new System.Drawing.Size(332, 53);
			this.txtNote4.TabIndex = 4;
			// 
			// label55
			//
			this.label55.AutoSize = true;
			this.label55.ControlCode = null;
			this.label55.Location = new System.Drawing.Point(400, 111);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(49, 17);
			this.label55.TabIndex = 0;
			this.label55.Text = "Note 4";
			//
			// label62
			//
			this.label62.AutoSize = true;
			this.label62.ControlCode = null;
			this.label62.Location = new System.Drawing.Point(8, 345);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(49, 17);
			this.label62.TabIndex = 0;
			this.label62.Text = "Note 10";
			// 
			// txtNote5
			// 
			this.txtNote5.AllowEmptyString = true;
			this.txtNote5.AutoFocusToPreviousControl = true;
			this.txtNote5.AutoFoucsToNextControl = true;
			this.txtNote5.ControlCode = null;
			this.txtNote5.ControlValue = null;
			this.txtNote5.EnableSpecialChar = true;
			this.txtNote5.HideSelection = false;
			this.txtNote5.IsValueChanged = false;
			this.txtNote5.Location = new System.Drawing.Point(62, 186);
			this.txtNote5.MaxLength = 3000;
			this.txtNote5.Multiline = true;
			this.txtNote5.Name = "txtNote5";
			this.txtNote5.Size = new System.Drawing.Size(332, 53);
			this.txtNote5.TabIndex = 5;
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.ControlCode = null;
			this.label60.Location = new System.Drawing.Point(8, 267);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(49, 17);
			this.label60.TabIndex = 0;
			this.label60.Text = "Note 8";
			// 
			// txtNote2
			// 
			this.txtNote2.AllowEmptyString = true;
			this.txtNote2.AutoFocusToPreviousControl = true;
			this.txtNote2.AutoFoucsToNextControl = true;
			this.txtNote2.ControlCode = null;
			this.txtNote2.ControlValue = null;
			this.txtNote2.EnableSpecialChar = true;
			this.txtNote2.HideSelection = false;
			this.txtNote2.IsValueChanged = false;
			this.txtNote2.Location = new System.Drawing.Point(454, 30);
			this.txtNote2.MaxLength = 3000;
			this.txtNote2.Multiline = true;
			this.txtNote2.Name = "txtNote2";
			this.txtNote2.Size = new System.Drawing.Size(332, 53);
			this.txtNote2.TabIndex = 2;
			// 
			// txtNote3
			// 
			this.txtNote3.AllowEmptyString = true;
			this.txtNote3.AutoFocusToPreviousControl = true;
			this.txtNote3.AutoFoucsToNextControl = true;
			this.txtNote3.ControlCode = null;
			this.txtNote3.ControlValue = null;
			this.txtNote3.EnableSpecialChar = true;
			this.txtNote3.HideSelection = false;
			this.txtNote3.IsValueChanged = false;
			this.txtNote3.Location = new System.Drawing.Point(62, 108);
			this.txtNote3.MaxLength = 3000;
			this.txtNote3.Multiline = true;
			this.txtNote3.Name = "txtNote3";
			this.txtNote3.Size = new System.Drawing.Size(332, 53);
			this.txtNote3.TabIndex = 3;
			//
			// label56
			//
			this.label56.AutoSize = true;
			this.label56.ControlCode = null;
			this.label56.Location = new System.Drawing.Point(8, 189);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(49, 17);
			this.label56.TabIndex = 0;
			this.label56.Text = "Note 5";
			// 
			// label28
			//
			this.label28.AutoSize = true;
			this.label28.ControlCode = null;
			this.label28.Location = new System.Drawing.Point(400, 33);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(49, 17);
			this.label28.TabIndex = 0;
			this.label28.Text = "Note 1";
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.ControlCode = null;
			this.label54.Location = new System.Drawing.Point(8, 111);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(49, 17);
			this.label54.TabIndex = 0;
			this.label54.Text = "Note 3";
			// 
			// txtNote1
			// 
			this.txtNote1.AllowEmptyString = true;
			this.txtNote1.AutoFocusToPreviousControl = true;
			this.txtNote1.AutoFoucsToNextControl = true;
			this.txtNote1.ControlCode = null;
			this.txtNote1.ControlValue = null;
			this.txtNote1.EnableSpecialChar = true;
			this.txtNote1.HideSelection = false;
			this.txtNote1.IsValueChanged = false;
			this.txtNote1.Location = new System.Drawing.Point(62, 30);
			this.txtNote1.MaxLength = 3000;
			this.txtNote1.Multiline = true;
			this.txtNote1.Name = "txtNote1";
			this.txtNote1.Size = new System.Drawing.Size(332, 53);
			this.txtNote1.TabIndex = 1;
			//
			// label11
			//
			this.label11.AutoSize = true;
			this.label11.ControlCode = null;
			this.label11.Location = new System.Drawing.Point(8, 33);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(49, 17);
			this.label11.TabIndex = 0;
			this.label11.Text = "Note 2";
			// 
			// lineSeprator3
			//
			this.lineSeprator3.Controls.Add(this.lineSeprator4);
			this.lineSeprator3.Location = new System.Drawing.Point(-13, 21);
			this.lineSeprator3.Name = "lineSeprator3";
			this.lineSeprator3.Size = new System.Drawing.Size(818, 11);
			this.lineSeprator3.TabIndex = 167;
			this.lineSeprator3.TabStop = false;
			//
			// lineSeprator4
			// 
			this.lineSeprator4.Location = new System.Drawing.Point(0, 164);
			this.lineSeprator4.Name = "lineSeprator4";
			this.lineSeprator4.Size = new System.Drawing.Size(1050, 11);
			this.lineSeprator4.TabIndex = 18;
			this.lineSeprator4.TabStop = false;
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.ControlCode = null;
			this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 14F);
			this.lblTitle.ForeColor = System.Drawing.Color.Black;
			this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTitle.Location = new System.Drawing.Point(372, 1);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(92, 23);
			this.lblTitle.TabIndex = 166;
			this.lblTitle.Tag = "";
			this.lblTitle.Text = "Products";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTitle.Click += new System.EventHandler(this.lblTitle_Click);
			// 
			// toolTip1
			// 
			this.toolTip1.ShowAlways = true;
			// 
			// frmItems
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(815, 581);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnUpdatePrice);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnFlavor);
			this.Controls.Add(this.chkFlavor);
			this.Controls.Add(this.chkMultiBarcode);
			this.Controls.Add(this.label36);
			this.Controls.Add(this.txtBarcodeForEdit);
			this.Controls.Add(this.btnBarcode);
			this.Controls.Add(this.btnPLUExport);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.tabItems);
			this.Controls.Add(this.lineSeprator3);
			this.Controls.Add(this.lblTitle);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "frmItems";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Products";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmItems_FormClosing);
			this.Load += new System.EventHandler(this.frmItems_Load);
			this.Shown += new System.EventHandler(this.frmItems_Shown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmItems_KeyUp);
			this.tabItems.ResumeLayout(false);
			this.tpDetails.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.pnlBatch.ResumeLayout(false);
			this.pnlBatch.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvBatches)).EndInit();
			this.tpMultiUnits.ResumeLayout(false);
			this.gpUnits.ResumeLayout(false);
			this.gpUnits.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tpMultiRate.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvMRates)).EndInit();
			this.tabPage1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.tabImage.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbProduct)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabTotalSales.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvSales)).EndInit();
			this.tabTotalPurchase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).EndInit();
			this.tabStock.ResumeLayout(false);
			this.tabStock.PerformLayout();
			this.pnlWarehousewiseStock.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseWiseStock)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvStock)).EndInit();
			this.tabSuppliers.ResumeLayout(false);
			this.tabSuppliers.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSuppliers)).EndInit();
			this.tbNotes.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.lineSeprator3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
