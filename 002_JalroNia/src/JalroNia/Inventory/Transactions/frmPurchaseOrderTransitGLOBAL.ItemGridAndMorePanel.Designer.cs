using DevExpress.XtraEditors;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Masters;
using JalroNia.Inventory.Masters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TaxProEInvoice.API;
using TaxProEWB.API;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Windows;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic.PowerPacks;
using System.Web.Hosting;
using System.Xml.Linq;
using System.Security;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using System.Web.Services.Description;
using System.Web;
using DevExpress.XtraReports.UI;
using Microsoft.AspNetCore.StaticFiles;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmPurchaseOrderTransitGLOBAL : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Continues the designer layout. The grid's RequiredColumnIndex 0 (PCode) and
		/// FirstVisibleWritableColumnIndex 1 (BarCode) refer to positions in the AddRange list, so
		/// reordering that list changes which columns they point to. pnlMore starts hidden.
		/// </summary>
		private void InitializeComponentPart3()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
			dtpRefDate.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ControlCode = null;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(642, 98);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(52, 15);
			this.label4.TabIndex = 70;
			this.label4.Text = "Ref No";
			// 
			// cbParty
			// 
			this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
			this.cbParty.AllowDrop = true;
			this.cbParty.AllowEmptyString = true;
			this.cbParty.AllowNonListItem = false;
			this.cbParty.AutoFocusToPreviousControl = true;
			this.cbParty.AutoFoucsToNextControl = true;
			this.cbParty.ControlCode = null;
			this.cbParty.ControlValue = null;
			this.cbParty.DisplayMember = "Text";
			this.cbParty.FormattingEnabled = true;
			this.cbParty.HasControlKeyPressed = false;
			this.cbParty.IsValueChanged = false;
			this.cbParty.Location = new System.Drawing.Point(516, 3);
			this.cbParty.MaxDropDownItems = 15;
			this.cbParty.Name = "cbParty";
			this.cbParty.RefreshOnFocus = true;
			this.cbParty.Size = new System.Drawing.Size(311, 21);
			this.cbParty.TabIndex = 38;
			this.cbParty.ValueMember = "Value";
			this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
			// 
			// lblParty
			// 
			this.lblParty.AutoSize = true;
			this.lblParty.ControlCode = null;
			this.lblParty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblParty.Location = new System.Drawing.Point(451, 5);
			this.lblParty.Name = "lblParty";
			this.lblParty.Size = new System.Drawing.Size(62, 15);
			this.lblParty.TabIndex = 67;
			this.lblParty.Text = "Supplier *";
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
			this.cbSalesMan.IsValueChanged = false;
			this.cbSalesMan.Location = new System.Drawing.Point(293, 78);
			this.cbSalesMan.Name = "cbSalesMan";
			this.cbSalesMan.RefreshOnFocus = false;
			this.cbSalesMan.Size = new System.Drawing.Size(141, 21);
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
			this.txtMannualInvoiceNumber.EnableSpecialChar = true;
			this.txtMannualInvoiceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMannualInvoiceNumber.HideSelection = false;
			this.txtMannualInvoiceNumber.IsValueChanged = false;
			this.txtMannualInvoiceNumber.Location = new System.Drawing.Point(293, 55);
			this.txtMannualInvoiceNumber.Name = "txtMannualInvoiceNumber";
			this.txtMannualInvoiceNumber.Size = new System.Drawing.Size(123, 21);
			this.txtMannualInvoiceNumber.TabIndex = 36;
			// 
			// lblSalesman
			// 
			this.lblSalesman.AutoSize = true;
			this.lblSalesman.ControlCode = null;
			this.lblSalesman.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSalesman.Location = new System.Drawing.Point(241, 78);
			this.lblSalesman.Name = "lblSalesman";
			this.lblSalesman.Size = new System.Drawing.Size(24, 15);
			this.lblSalesman.TabIndex = 52;
			this.lblSalesman.Text = "BY";
			this.lblSalesman.Click += new System.EventHandler(this.lblSalesman_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.ControlCode = null;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new System.Drawing.Point(227, 57);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(62, 15);
			this.label8.TabIndex = 50;
			this.label8.Text = "Inv/Bill No";
			// 
			// dtpTransDate
			// 
			this.dtpTransDate.AutoFoucsToNextControl = true;
			this.dtpTransDate.ControlCode = null;
			this.dtpTransDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpTransDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpTransDate.Location = new System.Drawing.Point(293, 7);
			this.dtpTransDate.Name = "dtpTransDate";
			this.dtpTransDate.Size = new System.Drawing.Size(141, 21);
			this.dtpTransDate.TabIndex = 34;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ControlCode = null;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(254, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(33, 15);
			this.label3.TabIndex = 38;
			this.label3.Text = "Date";
			// 
			// btnChangeStatus
			// 
			this.btnChangeStatus.ButtonValue = null;
			this.btnChangeStatus.ControlCode = null;
			this.btnChangeStatus.Location = new System.Drawing.Point(133, 127);
			this.btnChangeStatus.Name = "btnChangeStatus";
			this.btnChangeStatus.Size = new System.Drawing.Size(85, 23);
			this.btnChangeStatus.TabIndex = 216;
			this.btnChangeStatus.Text = "Change &Status";
			this.btnChangeStatus.UseVisualStyleBackColor = true;
			this.btnChangeStatus.Click += new System.EventHandler(this.btnChangeStatus_Click);
			// 
			// cbStatus
			// 
			this.cbStatus.AllowDrop = true;
			this.cbStatus.AllowEmptyString = true;
			this.cbStatus.AllowNonListItem = false;
			this.cbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbStatus.AutoFocusToPreviousControl = true;
			this.cbStatus.AutoFoucsToNextControl = true;
			this.cbStatus.ControlCode = null;
			this.cbStatus.ControlValue = null;
			this.cbStatus.FormattingEnabled = true;
			this.cbStatus.HasControlKeyPressed = false;
			this.cbStatus.IsValueChanged = false;
			this.cbStatus.Location = new System.Drawing.Point(9, 127);
			this.cbStatus.Name = "cbStatus";
			this.cbStatus.Size = new System.Drawing.Size(121, 21);
			this.cbStatus.TabIndex = 215;
			this.cbStatus.SelectedIndexChanged += new System.EventHandler(this.cbStatus_SelectedIndexChanged);
			// 
			// dgvInventory
			// 
			this.dgvInventory.AllowUserToOrderColumns = true;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.BarCode,
            this.ProductBatchID,
            this.Product,
            this.ProductID,
            this.Brand,
            this.BrandID,
            this.Qty,
            this.Unit,
            this.UnitID,
            this.RatePlusTax,
            this.UnitPrice,
            this.Gross,
            this.DiscPerc,
            this.Discount,
            this.NetValue,
            this.Total,
            this.StockDetails,
            this.MBarcode,
            this.Margin,
            this.VatPerc,
            this.VatAmount,
            this.CSTPerc,
            this.CST,
            this.SalesPrice,
            this.Size,
            this.StickerQty,
            this.Cost,
            this.BatchCreated,
            this.BarcodePrinted,
            this.SMCode,
            this.SalesMan,
            this.PurchasePrice,
            this.Stock,
            this.RemoveCol,
            this.MinSalePrice,
            this.Free,
            this.ProductDescription,
            this.Serial,
            this.AdjQty,
            this.BatchNo,
            this.CGSTPerc,
            this.CGST,
            this.SGSTPerc,
            this.SGST,
            this.IGSTPerc,
            this.IGST,
            this.CessPerc,
            this.CessAmt,
            this.AddnlCessPerc,
            this.AddnlCessAmt,
            this.MRP,
            this.FCNetAmount,
            this.FCGrossAmount});
			this.dgvInventory.ControlCode = null;
			this.dgvInventory.CustomeErrorText = "";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgvInventory.FirstVisibleWritableColumnIndex = 1;
			this.dgvInventory.GridViewCode = null;
			this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
			this.dgvInventory.Location = new System.Drawing.Point(2, 168);
			this.dgvInventory.MoveToNextOnEnterKey = true;
			this.dgvInventory.Name = "dgvInventory";
			this.dgvInventory.RequiredColumnIndex = 0;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
			this.dgvInventory.RowHeadersWidth = 55;
			this.dgvInventory.RowTemplate.Height = 30;
			this.dgvInventory.ShowAutoSummary = false;
			this.dgvInventory.ShowCellErrors = false;
			this.dgvInventory.ShowInserRowButton = false;
			this.dgvInventory.ShowSummaryRow = true;
			this.dgvInventory.Size = new System.Drawing.Size(1003, 262);
			this.dgvInventory.TabIndex = 42;
			this.dgvInventory.UserNavigation = true;
			this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
			this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
			this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter_1);
			this.dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellLeave);
			this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValidated_1);
			this.dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValueChanged);
			this.dgvInventory.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInventory_ColumnHeaderMouseDoubleClick);
			this.dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvInventory_EditingControlShowing);
			this.dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
			this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvInventory_Scroll);
			this.dgvInventory.SelectionChanged += new System.EventHandler(this.dgvInventory_SelectionChanged);
			this.dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyDown);
			this.dgvInventory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyUp);
			// 
			// PCode
			// 
			this.PCode.HeaderText = "Prod_Code";
			this.PCode.Name = "PCode";
			this.PCode.Visible = false;
			this.PCode.Width = 50;
			// 
			// BarCode
			// 
			this.BarCode.HeaderText = "Barcode";
			this.BarCode.Name = "BarCode";
			// 
			// ProductBatchID
			// 
			this.ProductBatchID.HeaderText = "ProductBatchID";
			this.ProductBatchID.Name = "ProductBatchID";
			this.ProductBatchID.Visible = false;
			// 
			// Product
			// 
			this.Product.HeaderText = "Product";
			this.Product.Name = "Product";
			this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Product.Width = 250;
			// 
			// ProductID
			// 
			this.ProductID.HeaderText = "ProductID";
			this.ProductID.Name = "ProductID";
			this.ProductID.Visible = false;
			// 
			// Brand
			// 
			this.Brand.HeaderText = "Brand";
			this.Brand.Name = "Brand";
			this.Brand.Visible = false;
			this.Brand.Width = 40;
			// 
			// BrandID
			// 
			this.BrandID.HeaderText = "BrandID";
			this.BrandID.Name = "BrandID";
			this.BrandID.Visible = false;
			// 
			// Qty
			// 
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle19.Format = "n3";
			dataGridViewCellStyle19.NullValue = null;
			this.Qty.DefaultCellStyle = dataGridViewCellStyle19;
			this.Qty.HeaderText = "QTY";
			this.Qty.Name = "Qty";
			this.Qty.Width = 50;
			// 
			// Unit
			// 
			this.Unit.HeaderText = "Unit";
			this.Unit.Name = "Unit";
			this.Unit.ReadOnly = true;
			this.Unit.Width = 50;
			// 
			// UnitID
			// 
			this.UnitID.HeaderText = "UnitID";
			this.UnitID.Name = "UnitID";
			this.UnitID.Visible = false;
			// 
			// RatePlusTax
			// 
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.RatePlusTax.DefaultCellStyle = dataGridViewCellStyle20;
			this.RatePlusTax.HeaderText = "Rate+Tax";
			this.RatePlusTax.Name = "RatePlusTax";
			this.RatePlusTax.Visible = false;
			// 
			// UnitPrice
			// 
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle21.Format = "n2";
			this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle21;
			this.UnitPrice.HeaderText = "Rate";
			this.UnitPrice.Name = "UnitPrice";
			// 
			// Gross
			// 
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle22.Format = "n2";
			dataGridViewCellStyle22.NullValue = null;
			this.Gross.DefaultCellStyle = dataGridViewCellStyle22;
			this.Gross.HeaderText = "Gross Amt";
			this.Gross.Name = "Gross";
			this.Gross.ReadOnly = true;
			this.Gross.Width = 75;
			// 
			// DiscPerc
			// 
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle23.Format = "n2";
			dataGridViewCellStyle23.NullValue = null;
			this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle23;
			this.DiscPerc.HeaderText = "Disc%";
			this.DiscPerc.Name = "DiscPerc";
			this.DiscPerc.Width = 40;
			// 
			// Discount
			// 
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle25.Format = "n2";
			dataGridViewCellStyle25.NullValue = null;
			this.Discount.DefaultCellStyle = dataGridViewCellStyle25;
			this.Discount.HeaderText = "Disc Amt";
			this.Discount.Name = "Discount";
			this.Discount.Width = 55;
			// 
			// NetValue
			// 
			dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle27.Format = "n2";
			dataGridViewCellStyle27.NullValue = null;
			this.NetValue.DefaultCellStyle = dataGridViewCellStyle27;
			this.NetValue.HeaderText = "Taxable Amt";
			this.NetValue.Name = "NetValue";
			this.NetValue.ReadOnly = true;
			this.NetValue.Visible = false;
			this.NetValue.Width = 75;
			// 
			// Total
			// 
			dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle28.ForeColor = System.Drawing.Color.Red;
			dataGridViewCellStyle28.Format = "n2";
			dataGridViewCellStyle28.NullValue = null;
			this.Total.DefaultCellStyle = dataGridViewCellStyle28;
			this.Total.HeaderText = "NET VALUE";
			this.Total.Name = "Total";
			this.Total.ReadOnly = true;
			this.Total.Width = 80;
			// 
			// StockDetails
			// 
			this.StockDetails.HeaderText = "StockDetails";
			this.StockDetails.Name = "StockDetails";
			this.StockDetails.ReadOnly = true;
			this.StockDetails.Visible = false;
			// 
			// MBarcode
			// 
			this.MBarcode.HeaderText = "Model";
			this.MBarcode.Name = "MBarcode";
			this.MBarcode.ReadOnly = true;
			this.MBarcode.Visible = false;
			// 
			// Margin
			// 
			this.Margin.HeaderText = "Margin";
			this.Margin.Name = "Margin";
			this.Margin.Visible = false;
			this.Margin.Width = 50;
			// 
			// VatPerc
			// 
			dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle29.Format = "n2";
			dataGridViewCellStyle29.NullValue = null;
			this.VatPerc.DefaultCellStyle = dataGridViewCellStyle29;
			this.VatPerc.HeaderText = "VAT%";
			this.VatPerc.Name = "VatPerc";
			this.VatPerc.ReadOnly = true;
			this.VatPerc.Visible = false;
			this.VatPerc.Width = 35;
			// 
			// VatAmount
			// 
			dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle30.Format = "n2";
			this.VatAmount.DefaultCellStyle = dataGridViewCellStyle30;
			this.VatAmount.HeaderText = "VAT Amt";
			this.VatAmount.Name = "VatAmount";
			this.VatAmount.ReadOnly = true;
			this.VatAmount.Visible = false;
			this.VatAmount.Width = 55;
			// 
			// CSTPerc
			// 
			this.CSTPerc.HeaderText = "CST%";
			this.CSTPerc.Name = "CSTPerc";
			this.CSTPerc.Visible = false;
			this.CSTPerc.Width = 75;
			// 
			// CST
			// 
			this.CST.HeaderText = "CST";
			this.CST.Name = "CST";
			this.CST.Visible = false;
			this.CST.Width = 75;
			// 
			// SalesPrice
			// 
			this.SalesPrice.HeaderText = "Sal Rate";
			this.SalesPrice.Name = "SalesPrice";
			this.SalesPrice.Visible = false;
			this.SalesPrice.Width = 60;
			// 
			// Size
			// 
			this.Size.HeaderText = "Colour/Size";
			this.Size.Name = "Size";
			this.Size.ReadOnly = true;
			this.Size.Visible = false;
			this.Size.Width = 30;
			// 
			// StickerQty
			// 
			this.StickerQty.HeaderText = "StickerQty";
			this.StickerQty.Name = "StickerQty";
			this.StickerQty.Visible = false;
			this.StickerQty.Width = 20;
			// 
			// Cost
			// 
			this.Cost.HeaderText = "Cost";
			this.Cost.Name = "Cost";
			this.Cost.ReadOnly = true;
			this.Cost.Visible = false;
			this.Cost.Width = 60;
			// 
			// BatchCreated
			// 
			this.BatchCreated.HeaderText = "BatchCreated";
			this.BatchCreated.Name = "BatchCreated";
			this.BatchCreated.Visible = false;
			// 
			// BarcodePrinted
			// 
			this.BarcodePrinted.HeaderText = "BarCodePrinted";
			this.BarcodePrinted.Name = "BarcodePrinted";
			this.BarcodePrinted.Visible = false;
			// 
			// SMCode
			// 
			this.SMCode.HeaderText = "SMCode";
			this.SMCode.Name = "SMCode";
			this.SMCode.Visible = false;
			this.SMCode.Width = 50;
			// 
			// SalesMan
			// 
			this.SalesMan.HeaderText = "SalesMan";
			this.SalesMan.Name = "SalesMan";
			this.SalesMan.Visible = false;
			this.SalesMan.Width = 90;
			// 
			// PurchasePrice
			// 
			this.PurchasePrice.HeaderText = "Gross Amt";
			this.PurchasePrice.Name = "PurchasePrice";
			this.PurchasePrice.Visible = false;
			// 
			// Stock
			// 
			this.Stock.HeaderText = "Stock";
			this.Stock.Name = "Stock";
			this.Stock.Visible = false;
			// 
			// RemoveCol
			// 
			this.RemoveCol.HeaderText = "Column1";
			this.RemoveCol.Name = "RemoveCol";
			this.RemoveCol.ReadOnly = true;
			this.RemoveCol.Text = "X";
			this.RemoveCol.ToolTipText = "Remove row";
			this.RemoveCol.UseColumnTextForLinkValue = true;
			this.RemoveCol.Width = 20;
			// 
			// MinSalePrice
			// 
			this.MinSalePrice.HeaderText = "Min Sale Price";
			this.MinSalePrice.Name = "MinSalePrice";
			this.MinSalePrice.ReadOnly = true;
			this.MinSalePrice.Visible = false;
			// 
			// Free
			// 
			this.Free.HeaderText = "Free";
			this.Free.Name = "Free";
			this.Free.Visible = false;
			this.Free.Width = 40;
			// 
			// ProductDescription
			// 
			this.ProductDescription.HeaderText = "ProductDescription";
			this.ProductDescription.Name = "ProductDescription";
			this.ProductDescription.Visible = false;
			// 
			// Serial
			// 
			this.Serial.HeaderText = "Serial";
			this.Serial.Name = "Serial";
			this.Serial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Serial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Serial.Visible = false;
			this.Serial.Width = 30;
			// 
			// AdjQty
			// 
			this.AdjQty.HeaderText = "AdjQty";
			this.AdjQty.Name = "AdjQty";
			this.AdjQty.Visible = false;
			// 
			// BatchNo
			// 
			this.BatchNo.HeaderText = "Batch No";
			this.BatchNo.Name = "BatchNo";
			this.BatchNo.Visible = false;
			// 
			// CGSTPerc
			// 
			this.CGSTPerc.HeaderText = "CGST%";
			this.CGSTPerc.Name = "CGSTPerc";
			// 
			// CGST
			// 
			this.CGST.HeaderText = "CGST";
			this.CGST.Name = "CGST";
			// 
			// SGSTPerc
			// 
			this.SGSTPerc.HeaderText = "SGST%";
			this.SGSTPerc.Name = "SGSTPerc";
			// 
			// SGST
			// 
			this.SGST.HeaderText = "SGST";
			this.SGST.Name = "SGST";
			// 
			// IGSTPerc
			// 
			this.IGSTPerc.HeaderText = "IGST%";
			this.IGSTPerc.Name = "IGSTPerc";
			// 
			// IGST
			// 
			this.IGST.HeaderText = "IGST";
			this.IGST.Name = "IGST";
			// 
			// CessPerc
			// 
			this.CessPerc.HeaderText = "Cess%";
			this.CessPerc.Name = "CessPerc";
			// 
			// CessAmt
			// 
			this.CessAmt.HeaderText = "CessAmt";
			this.CessAmt.Name = "CessAmt";
			// 
			// AddnlCessPerc
			// 
			this.AddnlCessPerc.HeaderText = "AddnlCess%";
			this.AddnlCessPerc.Name = "AddnlCessPerc";
			// 
			// AddnlCessAmt
			// 
			this.AddnlCessAmt.HeaderText = "AddnlCessAmt";
			this.AddnlCessAmt.Name = "AddnlCessAmt";
			// 
			// MRP
			// 
			this.MRP.HeaderText = "MRP";
			this.MRP.Name = "MRP";
			this.FCNetAmount.Name = "FCNetAmount";
			this.FCNetAmount.Visible = false;
			this.FCGrossAmount.Name = "FCGrossAmount";
			this.FCGrossAmount.Visible = false;
			// 
			// pnlMore
			// 
			this.pnlMore.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.pnlMore.ControlCode = null;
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
			this.pnlMore.Location = new System.Drawing.Point(762, 183);
			this.pnlMore.Name = "pnlMore";
			this.pnlMore.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlMore.Size = new System.Drawing.Size(586, 343);
			this.pnlMore.TabIndex = 126;
			this.pnlMore.Visible = false;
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
			this.label37.Text = "Salesman Incentive %";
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
			this.label36.Text = "Vehicle :";
			// 
			// dtpDueDate
			// 
			this.dtpDueDate.AutoFoucsToNextControl = true;
			this.dtpDueDate.ControlCode = null;
			this.dtpDueDate.CustomFormat = "dd/MMM/yyyy";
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
			this.label35.Text = "Due Date :";
			// 
			// lblDueDate
			// 
			this.lblDueDate.AutoSize = true;
			this.lblDueDate.ControlCode = null;
			this.lblDueDate.Location = new System.Drawing.Point(276, 168);
			this.lblDueDate.Name = "lblDueDate";
			this.lblDueDate.Size = new System.Drawing.Size(60, 13);
			this.lblDueDate.TabIndex = 34;
			this.lblDueDate.Text = "Due Days *";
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
			this.label34.Text = "Gate Pass No :";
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
			this.label33.Text = "Others";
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
			this.label32.Text = "Driver :";
			// 
			// dtpPurchase
			// 
			this.dtpPurchase.AutoFoucsToNextControl = true;
			this.dtpPurchase.ControlCode = null;
			this.dtpPurchase.CustomFormat = "dd/MMM/yyyy";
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
			this.label31.Text = "Purchase Dt :";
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
			this.txtPINo.Text = "PI-";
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
			this.label30.Text = "PINo No :";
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
			this.label29.Text = "Other Detail";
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
			this.label27.Text = "Delivery Man :";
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
			this.label24.Text = "Delivery Note No :";
			// 
			// dtpDelivery
			// 
			this.dtpDelivery.AutoFoucsToNextControl = true;
			this.dtpDelivery.ControlCode = null;
			this.dtpDelivery.CustomFormat = "dd/MMM/yyyy";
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
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(80, 13);
			this.label25.TabIndex = 16;
			this.label25.Text = "Delivery Date :";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
		}
	}
}
