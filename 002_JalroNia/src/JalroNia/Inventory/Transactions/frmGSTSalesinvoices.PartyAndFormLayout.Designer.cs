using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JalroNia;
using JalroNia.Properties;
using TaxProEInvoice;
using TaxProEWB;

namespace JalroNia.Inventory.Transactions {
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form {
        /// <summary>
        /// Finishes the form's layout: panels resume layout and grids end initialization here, so
        /// this runs last. KeyPreview lets the form's key handlers see keystrokes before the
        /// focused control.
        /// </summary>
        private void InitializeComponentPart6() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyDown);
            this.txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(397, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 15);
            this.label6.TabIndex = 73;
            this.label6.Text = "Address";
            // 
            // txtPartyName
            // 
            this.txtPartyName.AllowEmptyString = true;
            this.txtPartyName.AutoFocusToPreviousControl = true;
            this.txtPartyName.AutoFoucsToNextControl = true;
            this.txtPartyName.ControlCode = null;
            this.txtPartyName.ControlValue = null;
            this.txtPartyName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartyName.HideSelection = false;
            this.txtPartyName.Location = new System.Drawing.Point(453, 27);
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(354, 22);
            this.txtPartyName.TabIndex = 39;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(408, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 15);
            this.label5.TabIndex = 71;
            this.label5.Text = "Name";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // dtpRefDate
            // 
            this.dtpRefDate.AutoFoucsToNextControl = true;
            this.dtpRefDate.ControlCode = null;
            this.dtpRefDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpRefDate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefDate.Location = new System.Drawing.Point(734, 74);
            this.dtpRefDate.Name = "dtpRefDate";
            this.dtpRefDate.Size = new System.Drawing.Size(97, 21);
            this.dtpRefDate.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(559, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 15);
            this.label4.TabIndex = 70;
            this.label4.Text = "Ref. Number";
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = "";
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.Location = new System.Drawing.Point(453, 2);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(354, 21);
            this.cbParty.TabIndex = 38;
            this.cbParty.ValueMember = "";
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.lblParty.ControlCode = null;
            this.lblParty.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParty.Location = new System.Drawing.Point(388, 4);
            this.lblParty.Name = "lblParty";
            this.lblParty.Size = new System.Drawing.Size(62, 15);
            this.lblParty.TabIndex = 67;
            this.lblParty.Text = "Customer :";
            this.lblParty.Click += new System.EventHandler(this.lblParty_Click);
            // 
            // cbSalesMan
            // 
            this.cbSalesMan.AllowDrop = true;
            this.cbSalesMan.AllowEmptyString = false;
            this.cbSalesMan.AllowNonListItem = false;
            this.cbSalesMan.AutoFocusToPreviousControl = true;
            this.cbSalesMan.AutoFoucsToNextControl = false;
            this.cbSalesMan.ControlCode = null;
            this.cbSalesMan.ControlValue = null;
            this.cbSalesMan.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbSalesMan.FormattingEnabled = true;
            this.cbSalesMan.HasControlKeyPressed = false;
            this.cbSalesMan.Location = new System.Drawing.Point(230, 77);
            this.cbSalesMan.Name = "cbSalesMan";
            this.cbSalesMan.RefreshOnFocus = false;
            this.cbSalesMan.Size = new System.Drawing.Size(147, 21);
            this.cbSalesMan.TabIndex = 37;
            this.cbSalesMan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSalesMan_KeyDown);
            this.cbSalesMan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbEmployee_KeyUp);
            // 
            // txtMannualInvoiceNumber
            // 
            this.txtMannualInvoiceNumber.AllowEmptyString = true;
            this.txtMannualInvoiceNumber.AutoFocusToPreviousControl = true;
            this.txtMannualInvoiceNumber.AutoFoucsToNextControl = true;
            this.txtMannualInvoiceNumber.ControlCode = null;
            this.txtMannualInvoiceNumber.ControlValue = null;
            this.txtMannualInvoiceNumber.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMannualInvoiceNumber.HideSelection = false;
            this.txtMannualInvoiceNumber.Location = new System.Drawing.Point(230, 54);
            this.txtMannualInvoiceNumber.Name = "txtMannualInvoiceNumber";
            this.txtMannualInvoiceNumber.Size = new System.Drawing.Size(123, 21);
            this.txtMannualInvoiceNumber.TabIndex = 36;
            // 
            // lblSalesman
            // 
            this.lblSalesman.AutoSize = true;
            this.lblSalesman.ControlCode = null;
            this.lblSalesman.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesman.Location = new System.Drawing.Point(178, 77);
            this.lblSalesman.Name = "lblSalesman";
            this.lblSalesman.Size = new System.Drawing.Size(24, 15);
            this.lblSalesman.TabIndex = 52;
            this.lblSalesman.Text = "Sm :";
            this.lblSalesman.Click += new System.EventHandler(this.lblSalesman_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(164, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 15);
            this.label8.TabIndex = 50;
            this.label8.Text = "Invoice No.";
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.AutoFoucsToNextControl = true;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpTransDate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new System.Drawing.Point(230, 6);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Size = new System.Drawing.Size(147, 21);
            this.dtpTransDate.TabIndex = 34;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(191, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 15);
            this.label3.TabIndex = 38;
            this.label3.Text = "Date";
            // 
            // pnlProductBatches
            // 
            this.pnlProductBatches.ControlCode = null;
            this.pnlProductBatches.Controls.Add(this.lblproductName);
            this.pnlProductBatches.Controls.Add(this.dgvProduct);
            this.pnlProductBatches.Controls.Add(this.dgvProductBatches);
            this.pnlProductBatches.Location = new System.Drawing.Point(21, 207);
            this.pnlProductBatches.Name = "pnlProductBatches";
            this.pnlProductBatches.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductBatches.Size = new System.Drawing.Size(763, 170);
            this.pnlProductBatches.TabIndex = 122;
            this.pnlProductBatches.Visible = false;
            // 
            // lblproductName
            // 
            this.lblproductName.AutoSize = true;
            this.lblproductName.ControlCode = null;
            this.lblproductName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblproductName.Location = new System.Drawing.Point(3, 153);
            this.lblproductName.Name = "lblproductName";
            this.lblproductName.Size = new System.Drawing.Size(31, 16);
            this.lblproductName.TabIndex = 113;
            this.lblproductName.Text = "Test";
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProduct.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = "";
            this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProduct.Location = new System.Drawing.Point(2, 3);
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.RequiredColumnIndex = 0;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.ShowAutoSummary = false;
            this.dgvProduct.ShowSummaryRow = false;
            this.dgvProduct.Size = new System.Drawing.Size(262, 150);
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
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductBatches.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatches.GridViewCode = "";
            this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatches.Location = new System.Drawing.Point(270, 3);
            this.dgvProductBatches.MoveToNextOnEnterKey = true;
            this.dgvProductBatches.Name = "dgvProductBatches";
            this.dgvProductBatches.ReadOnly = true;
            this.dgvProductBatches.RequiredColumnIndex = 0;
            this.dgvProductBatches.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvProductBatches.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvProductBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductBatches.ShowAutoSummary = false;
            this.dgvProductBatches.ShowSummaryRow = false;
            this.dgvProductBatches.Size = new System.Drawing.Size(222, 150);
            this.dgvProductBatches.TabIndex = 111;
            this.dgvProductBatches.UserNavigation = false;
            this.dgvProductBatches.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellContentClick_1);
            this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
            // 
            // frmGSTSalesinvoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1126, 583);
            this.CloseOnEscape = false;
            this.Controls.Add(this.pnlBatchUnitDetails);
            this.Controls.Add(this.pnlLoadVoucher);
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.pnlCashCredit);
            this.Controls.Add(this.pnlWarehouseStock);
            this.Controls.Add(this.chkVouhcerPrefixNo);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.pnlProductInfo);
            this.Controls.Add(this.pnlPrivilage);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.updnGridScroll);
            this.Controls.Add(this.pnlAmountSummary);
            this.Controls.Add(this.lblPosted);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.dgvInventory);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.pnlMasters);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.pnlMore);
            this.KeyPreview = true;
            this.Name = "frmGSTSalesinvoices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tax Invoices";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGSTSalesinvoices_FormClosing);
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGSTSalesinvoices_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.Resize += new System.EventHandler(this.frmGSTSalesinvoices_Resize);
            this.pnlLoadVoucher.ResumeLayout(false);
            this.pnlLoadVoucher.PerformLayout();
            this.pnlCashCredit.ResumeLayout(false);
            this.pnlWarehouseStock.ResumeLayout(false);
            this.pnlWarehouseStock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseStock)).EndInit();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.pnlProductInfo.ResumeLayout(false);
            this.pnlProductInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseDetails)).EndInit();
            this.pnlPrivilage.ResumeLayout(false);
            this.pnlPrivilage.PerformLayout();
            this.pnlRedeem.ResumeLayout(false);
            this.pnlMore.ResumeLayout(false);
            this.pnlMore.PerformLayout();
            this.pnlAmountSummary.ResumeLayout(false);
            this.pnlAmountSummary.PerformLayout();
            this.pnlBatchUnitDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductUnitDetails)).EndInit();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            this.pnlProductBatches.ResumeLayout(false);
            this.pnlProductBatches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
    }
}
