using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    partial class frmItemsGlobal
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemsGlobal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // lnkUploadPhoto
            // 
            this.lnkUploadPhoto.Name = "lnkUploadPhoto";
            this.lnkUploadPhoto.Size = new System.Drawing.Size(49, 15);
            this.lnkUploadPhoto.TabIndex = 123;
            this.lnkUploadPhoto.TabStop = true;
            this.lnkUploadPhoto.Text = "Upload";
            this.lnkUploadPhoto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUploadPhoto_LinkClicked);
            // 
            // tpMultiRate
            // 
            this.tpMultiRate.Controls.Add(this.Panelmulti);
            this.tpMultiRate.Location = new System.Drawing.Point(4, 23);
            this.tpMultiRate.Name = "tpMultiRate";
            this.tpMultiRate.Size = new System.Drawing.Size(864, 352);
            this.tpMultiRate.TabIndex = 2;
            this.tpMultiRate.Text = "Multi Rate";
            this.tpMultiRate.UseVisualStyleBackColor = true;
            // 
            // Panelmulti
            // 
            this.Panelmulti.ControlCode = null;
            this.Panelmulti.Controls.Add(this.txtData);
            this.Panelmulti.Controls.Add(this.dgvMRates);
            this.Panelmulti.Location = new System.Drawing.Point(3, 3);
            this.Panelmulti.Name = "Panelmulti";
            this.Panelmulti.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Panelmulti.Size = new System.Drawing.Size(865, 451);
            this.Panelmulti.TabIndex = 0;
            // 
            // txtData
            // 
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(330, 74);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(117, 15);
            this.txtData.TabIndex = 9;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            // 
            // dgvMRates
            // 
            this.dgvMRates.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvMRates.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMRates.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvMRates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMRates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SlNo,
            this.PriceCategory,
            this.Unit,
            this.SalesRate,
            this.SalesDiscPerc,
            this.PurchaseRate,
            this.UnitID,
            this.PriceCategoryID,
            this.ProfitAmt,
            this.MRP,
            this.MRRemoveLine});
            this.dgvMRates.ControlCode = null;
            this.dgvMRates.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMRates.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMRates.FirstVisibleWritableColumnIndex = 0;
            this.dgvMRates.GridViewCode = "0";
            this.dgvMRates.LastKey = System.Windows.Forms.Keys.None;
            this.dgvMRates.Location = new System.Drawing.Point(11, 7);
            this.dgvMRates.MoveToNextOnEnterKey = true;
            this.dgvMRates.Name = "dgvMRates";
            this.dgvMRates.RequiredColumnIndex = 0;
            this.dgvMRates.RowHeadersWidth = 20;
            this.dgvMRates.ShowAutoSummary = false;
            this.dgvMRates.ShowInserRowButton = false;
            this.dgvMRates.ShowSummaryRow = false;
            this.dgvMRates.Size = new System.Drawing.Size(859, 346);
            this.dgvMRates.TabIndex = 0;
            this.dgvMRates.UserNavigation = false;
            this.dgvMRates.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMRates_CellEnter);
            this.dgvMRates.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMRates_CellValueChanged);
            // 
            // SlNo
            // 
            this.SlNo.HeaderText = "SlNo";
            this.SlNo.Name = "SlNo";
            this.SlNo.ReadOnly = true;
            this.SlNo.Width = 40;
            // 
            // PriceCategory
            // 
            this.PriceCategory.HeaderText = "Price Category";
            this.PriceCategory.Name = "PriceCategory";
            this.PriceCategory.ReadOnly = true;
            this.PriceCategory.Width = 150;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 80;
            // 
            // SalesRate
            // 
            this.SalesRate.HeaderText = "Sales Rate";
            this.SalesRate.Name = "SalesRate";
            this.SalesRate.Width = 80;
            // 
            // SalesDiscPerc
            // 
            this.SalesDiscPerc.HeaderText = "Discount %";
            this.SalesDiscPerc.Name = "SalesDiscPerc";
            this.SalesDiscPerc.ReadOnly = true;
            this.SalesDiscPerc.Visible = false;
            this.SalesDiscPerc.Width = 80;
            // 
            // PurchaseRate
            // 
            this.PurchaseRate.HeaderText = "Pur. Rate";
            this.PurchaseRate.Name = "PurchaseRate";
            this.PurchaseRate.Visible = false;
            this.PurchaseRate.Width = 80;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
            // 
            // PriceCategoryID
            // 
            this.PriceCategoryID.HeaderText = "PriceCategoryID";
            this.PriceCategoryID.Name = "PriceCategoryID";
            this.PriceCategoryID.Visible = false;
            // 
            // ProfitAmt
            // 
            this.ProfitAmt.HeaderText = "ProfitAmt";
            this.ProfitAmt.Name = "ProfitAmt";
            this.ProfitAmt.Visible = false;
            // 
            // MRP
            // 
            this.MRP.HeaderText = "MRP";
            this.MRP.Name = "MRP";
            // 
            // MRRemoveLine
            // 
            this.MRRemoveLine.HeaderText = "X";
            this.MRRemoveLine.Name = "MRRemoveLine";
            this.MRRemoveLine.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MRRemoveLine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MRRemoveLine.Text = "X";
            // 
            // tpMultiUnits
            // 
            this.tpMultiUnits.Controls.Add(this.gpUnits);
            this.tpMultiUnits.Location = new System.Drawing.Point(4, 23);
            this.tpMultiUnits.Name = "tpMultiUnits";
            this.tpMultiUnits.Padding = new System.Windows.Forms.Padding(3);
            this.tpMultiUnits.Size = new System.Drawing.Size(864, 352);
            this.tpMultiUnits.TabIndex = 1;
            this.tpMultiUnits.Text = "Multi Units";
            this.tpMultiUnits.UseVisualStyleBackColor = true;
            // 
            // gpUnits
            // 
            this.gpUnits.ControlCode = null;
            this.gpUnits.Controls.Add(this.btnMultiUnitsAdd);
            this.gpUnits.Controls.Add(this.txtMUDescriptionFL);
            this.gpUnits.Controls.Add(this.label86);
            this.gpUnits.Controls.Add(this.groupBox3);
            this.gpUnits.Controls.Add(this.groupBox2);
            this.gpUnits.Location = new System.Drawing.Point(7, 6);
            this.gpUnits.Name = "gpUnits";
            this.gpUnits.Size = new System.Drawing.Size(796, 340);
            this.gpUnits.TabIndex = 0;
            this.gpUnits.TabStop = false;
            // 
            // btnMultiUnitsAdd
            // 
            this.btnMultiUnitsAdd.ButtonValue = null;
            this.btnMultiUnitsAdd.ControlCode = null;
            this.btnMultiUnitsAdd.Location = new System.Drawing.Point(704, 37);
            this.btnMultiUnitsAdd.Name = "btnMultiUnitsAdd";
            this.btnMultiUnitsAdd.Size = new System.Drawing.Size(47, 23);
            this.btnMultiUnitsAdd.TabIndex = 8;
            this.btnMultiUnitsAdd.Text = "Add";
            this.btnMultiUnitsAdd.UseVisualStyleBackColor = true;
            this.btnMultiUnitsAdd.Click += new System.EventHandler(this.btnMultiUnitsAdd_Click);
            // 
            // txtMUDescriptionFL
            // 
            this.txtMUDescriptionFL.AllowEmptyString = true;
            this.txtMUDescriptionFL.AutoFocusToPreviousControl = true;
            this.txtMUDescriptionFL.AutoFoucsToNextControl = false;
            this.txtMUDescriptionFL.ControlCode = null;
            this.txtMUDescriptionFL.ControlValue = null;
            this.txtMUDescriptionFL.EnableSpecialChar = true;
            this.txtMUDescriptionFL.HideSelection = false;
            this.txtMUDescriptionFL.IsValueChanged = false;
            this.txtMUDescriptionFL.Location = new System.Drawing.Point(597, 38);
            this.txtMUDescriptionFL.MaxLength = 20;
            this.txtMUDescriptionFL.Name = "txtMUDescriptionFL";
            this.txtMUDescriptionFL.Size = new System.Drawing.Size(102, 22);
            this.txtMUDescriptionFL.TabIndex = 1;
            this.txtMUDescriptionFL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMUDescriptionFL_KeyDown);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.ControlCode = null;
            this.label86.Location = new System.Drawing.Point(416, 21);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(30, 14);
            this.label86.TabIndex = 437;
            this.label86.Text = "ALIAS";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox3.ControlCode = null;
            this.groupBox3.Controls.Add(this.panlMultiBarcode);
            this.groupBox3.Controls.Add(this.txtMSP2);
            this.groupBox3.Controls.Add(this.dgvMultiUnits);
            this.groupBox3.Controls.Add(this.label41);
            this.groupBox3.Controls.Add(this.txtMRP2);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.txtSalesPrice2);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.txtUnit2);
            this.groupBox3.Controls.Add(this.lblUnit2);
            this.groupBox3.Controls.Add(this.lblMultiFL);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.txtMUDescription);
            this.groupBox3.Controls.Add(this.txtBarcode2);
            this.groupBox3.Controls.Add(this.cbUnit2);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txtMultiMU);
            this.groupBox3.Controls.Add(this.label83);
            this.groupBox3.Location = new System.Drawing.Point(9, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox3.Size = new System.Drawing.Size(778, 257);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // panlMultiBarcode
            // 
            this.panlMultiBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panlMultiBarcode.ControlCode = null;
            this.panlMultiBarcode.Controls.Add(this.dgvMultiBarcode);
            this.panlMultiBarcode.Controls.Add(this.panel5);
            this.panlMultiBarcode.Location = new System.Drawing.Point(185, 64);
            this.panlMultiBarcode.Name = "panlMultiBarcode";
            this.panlMultiBarcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panlMultiBarcode.Size = new System.Drawing.Size(408, 182);
            this.panlMultiBarcode.TabIndex = 8;
            this.panlMultiBarcode.Visible = false;
            // 
            // dgvMultiBarcode
            // 
            this.dgvMultiBarcode.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvMultiBarcode.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMultiBarcode.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvMultiBarcode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMultiBarcode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUnit,
            this.colBarcode});
            this.dgvMultiBarcode.ControlCode = null;
            this.dgvMultiBarcode.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle4.FormatProvider")));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMultiBarcode.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMultiBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMultiBarcode.FirstVisibleWritableColumnIndex = 0;
            this.dgvMultiBarcode.GridViewCode = null;
            this.dgvMultiBarcode.LastKey = System.Windows.Forms.Keys.None;
            this.dgvMultiBarcode.Location = new System.Drawing.Point(0, 0);
            this.dgvMultiBarcode.MoveToNextOnEnterKey = true;
            this.dgvMultiBarcode.Name = "dgvMultiBarcode";
            this.dgvMultiBarcode.RequiredColumnIndex = 0;
            this.dgvMultiBarcode.ShowAutoSummary = false;
            this.dgvMultiBarcode.ShowInserRowButton = false;
            this.dgvMultiBarcode.ShowSummaryRow = false;
            this.dgvMultiBarcode.Size = new System.Drawing.Size(406, 144);
            this.dgvMultiBarcode.TabIndex = 0;
            this.dgvMultiBarcode.UserNavigation = false;
            this.dgvMultiBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMultiBarcode_KeyDown);
            // 
            // colUnit
            // 
            this.colUnit.HeaderText = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.ReadOnly = true;
            // 
            // colBarcode
            // 
            this.colBarcode.HeaderText = "Barcode";
            this.colBarcode.Name = "colBarcode";
            // 
            // panel5
            // 
            this.panel5.ControlCode = null;
            this.panel5.Controls.Add(this.MultiBarcode);
            this.panel5.Controls.Add(this.saveButtonMultiBarcode);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 144);
            this.panel5.Name = "panel5";
            this.panel5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel5.Size = new System.Drawing.Size(406, 36);
            this.panel5.TabIndex = 1;
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            // 
            // MultiBarcode
            // 
            this.MultiBarcode.ButtonValue = null;
            this.MultiBarcode.ControlCode = null;
            this.MultiBarcode.Image = ((System.Drawing.Image)(resources.GetObject("MultiBarcode.Image")));
            this.MultiBarcode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MultiBarcode.Location = new System.Drawing.Point(321, 3);
            this.MultiBarcode.Name = "MultiBarcode";
            this.MultiBarcode.Size = new System.Drawing.Size(80, 28);
            this.MultiBarcode.TabIndex = 1;
            this.MultiBarcode.Tag = "";
            this.MultiBarcode.Text = "&Cancel";
            this.MultiBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MultiBarcode.UseVisualStyleBackColor = true;
            this.MultiBarcode.Click += new System.EventHandler(this.MultiBarcode_Click);
            // 
            // saveButtonMultiBarcode
            // 
            this.saveButtonMultiBarcode.ButtonValue = null;
            this.saveButtonMultiBarcode.ControlCode = null;
            this.saveButtonMultiBarcode.Image = ((System.Drawing.Image)(resources.GetObject("saveButtonMultiBarcode.Image")));
            this.saveButtonMultiBarcode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveButtonMultiBarcode.Location = new System.Drawing.Point(238, 3);
            this.saveButtonMultiBarcode.Name = "saveButtonMultiBarcode";
            this.saveButtonMultiBarcode.Size = new System.Drawing.Size(80, 28);
            this.saveButtonMultiBarcode.TabIndex = 0;
            this.saveButtonMultiBarcode.Tag = "";
            this.saveButtonMultiBarcode.Text = "&Okay";
            this.saveButtonMultiBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveButtonMultiBarcode.UseVisualStyleBackColor = true;
            this.saveButtonMultiBarcode.Click += new System.EventHandler(this.saveButtonMultiBarcode_Click);
            // 
            // txtMSP2
            // 
            this.txtMSP2.AllowEmptyString = true;
            this.txtMSP2.AutoFocusToPreviousControl = true;
            this.txtMSP2.AutoFoucsToNextControl = true;
            this.txtMSP2.ControlCode = null;
            this.txtMSP2.ControlValue = null;
            this.txtMSP2.EnableSpecialChar = true;
            this.txtMSP2.HideSelection = false;
            this.txtMSP2.IsValueChanged = false;
            this.txtMSP2.Location = new System.Drawing.Point(402, 26);
            this.txtMSP2.MaxLength = 30;
            this.txtMSP2.Name = "txtMSP2";
            this.txtMSP2.Size = new System.Drawing.Size(53, 22);
            this.txtMSP2.TabIndex = 5;
            this.txtMSP2.Text = "0.00";
            this.txtMSP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dgvMultiUnits
            // 
            this.dgvMultiUnits.AllowUserToAddRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvMultiUnits.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvMultiUnits.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvMultiUnits.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMultiUnits.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UOM,
            this.MultiUnitID,
            this.MultiFactor,
            this.Packing,
            this.Barcode,
            this.SalesPrice,
            this.MuMRP,
            this.MuMSP,
            this.Description,
            this.DescriptionFL,
            this.MU,
            this.MulGP,
            this.MulMD,
            this.BC,
            this.MultiBarcodes,
            this.GatePass,
            this.X});
            this.dgvMultiUnits.ControlCode = "";
            this.dgvMultiUnits.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle6.FormatProvider")));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMultiUnits.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvMultiUnits.FirstVisibleWritableColumnIndex = 0;
            this.dgvMultiUnits.GridViewCode = "0";
            this.dgvMultiUnits.LastKey = System.Windows.Forms.Keys.None;
            this.dgvMultiUnits.Location = new System.Drawing.Point(6, 57);
            this.dgvMultiUnits.Margin = new System.Windows.Forms.Padding(2);
            this.dgvMultiUnits.MoveToNextOnEnterKey = true;
            this.dgvMultiUnits.Name = "dgvMultiUnits";
            this.dgvMultiUnits.RequiredColumnIndex = 0;
            this.dgvMultiUnits.ShowAutoSummary = false;
            this.dgvMultiUnits.ShowInserRowButton = false;
            this.dgvMultiUnits.ShowSummaryRow = false;
            this.dgvMultiUnits.Size = new System.Drawing.Size(767, 189);
            this.dgvMultiUnits.TabIndex = 7;
            this.dgvMultiUnits.UserNavigation = false;
            this.dgvMultiUnits.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMultiUnits_CellClick);
            this.dgvMultiUnits.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMultiUnits_CellContentClick);
            // 
            // UOM
            // 
            this.UOM.HeaderText = "UOM";
            this.UOM.Name = "UOM";
            this.UOM.Width = 55;
            // 
            // MultiUnitID
            // 
            this.MultiUnitID.HeaderText = "MultiUnitID";
            this.MultiUnitID.Name = "MultiUnitID";
            this.MultiUnitID.Visible = false;
            // 
            // MultiFactor
            // 
            this.MultiFactor.HeaderText = "Factor";
            this.MultiFactor.Name = "MultiFactor";
            this.MultiFactor.Visible = false;
            this.MultiFactor.Width = 55;
            // 
            // Packing
            // 
            this.Packing.HeaderText = "Packing";
            this.Packing.Name = "Packing";
            this.Packing.Width = 55;
            // 
            // Barcode
            // 
            this.Barcode.HeaderText = "Barcode";
            this.Barcode.Name = "Barcode";
            // 
            // SalesPrice
            // 
            this.SalesPrice.HeaderText = "Sales Price";
            this.SalesPrice.Name = "SalesPrice";
            this.SalesPrice.Width = 75;
            // 
            // MuMRP
            // 
            this.MuMRP.HeaderText = "MRP";
            this.MuMRP.Name = "MuMRP";
            this.MuMRP.Width = 75;
            // 
            // MuMSP
            // 
            this.MuMSP.HeaderText = "MSP";
            this.MuMSP.Name = "MuMSP";
            this.MuMSP.Visible = false;
            this.MuMSP.Width = 70;
            // 
            // Description
            // 
            this.Description.HeaderText = "Alias";
            this.Description.Name = "Description";
            this.Description.Width = 150;
            // 
            // DescriptionFL
            // 
            this.DescriptionFL.HeaderText = "Alias FL";
            this.DescriptionFL.Name = "DescriptionFL";
            this.DescriptionFL.Width = 150;
            // 
            // MU
            // 
            this.MU.HeaderText = "MU";
            this.MU.Name = "MU";
            this.MU.ReadOnly = true;
            this.MU.Visible = false;
            this.MU.Width = 50;
            // 
            // MulGP
            // 
            this.MulGP.HeaderText = "GP";
            this.MulGP.Name = "MulGP";
            this.MulGP.ReadOnly = true;
            this.MulGP.Visible = false;
            this.MulGP.Width = 50;
            // 
            // MulMD
            // 
            this.MulMD.HeaderText = "MDisc";
            this.MulMD.Name = "MulMD";
            this.MulMD.Visible = false;
            // 
            // BC
            // 
            this.BC.HeaderText = "BC";
            this.BC.Name = "BC";
            this.BC.Width = 30;
            // 
            // MultiBarcodes
            // 
            this.MultiBarcodes.HeaderText = "...";
            this.MultiBarcodes.Name = "MultiBarcodes";
            this.MultiBarcodes.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MultiBarcodes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MultiBarcodes.Visible = false;
            // 
            // GatePass
            // 
            this.GatePass.HeaderText = "GatePass";
            this.GatePass.Name = "GatePass";
            this.GatePass.Visible = false;
            // 
            // X
            // 
            this.X.HeaderText = "X";
            this.X.Name = "X";
            this.X.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.X.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.X.Text = "X";
            this.X.ToolTipText = "Remove Line";
            this.X.Width = 30;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ControlCode = null;
            this.label41.Location = new System.Drawing.Point(361, 9);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(30, 14);
            this.label41.TabIndex = 93;
            this.label41.Text = "MSP:";
            // 
            // txtMRP2
            // 
            this.txtMRP2.AllowEmptyString = true;
            this.txtMRP2.AutoFocusToPreviousControl = true;
            this.txtMRP2.AutoFoucsToNextControl = true;
            this.txtMRP2.ControlCode = null;
            this.txtMRP2.ControlValue = null;
            this.txtMRP2.EnableSpecialChar = true;
            this.txtMRP2.HideSelection = false;
            this.txtMRP2.IsValueChanged = false;
            this.txtMRP2.Location = new System.Drawing.Point(346, 26);
            this.txtMRP2.MaxLength = 30;
            this.txtMRP2.Name = "txtMRP2";
            this.txtMRP2.Size = new System.Drawing.Size(53, 22);
            this.txtMRP2.TabIndex = 4;
            this.txtMRP2.Text = "0.00";
            this.txtMRP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMRP2.Validated += new System.EventHandler(this.txtMRP2_Validated);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(284, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 14);
            this.label11.TabIndex = 75;
            this.label11.Text = "Sales Price<Alt+S>:";
            // 
            // txtSalesPrice2
            // 
            this.txtSalesPrice2.AllowEmptyString = true;
            this.txtSalesPrice2.AutoFocusToPreviousControl = true;
            this.txtSalesPrice2.AutoFoucsToNextControl = true;
            this.txtSalesPrice2.ControlCode = null;
            this.txtSalesPrice2.ControlValue = null;
            this.txtSalesPrice2.EnableSpecialChar = true;
            this.txtSalesPrice2.HideSelection = false;
            this.txtSalesPrice2.IsValueChanged = false;
            this.txtSalesPrice2.Location = new System.Drawing.Point(289, 26);
            this.txtSalesPrice2.MaxLength = 30;
            this.txtSalesPrice2.Name = "txtSalesPrice2";
            this.txtSalesPrice2.Size = new System.Drawing.Size(53, 22);
            this.txtSalesPrice2.TabIndex = 3;
            this.txtSalesPrice2.Text = "0.00";
            this.txtSalesPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalesPrice2.Validated += new System.EventHandler(this.txtSalesPrice2_Validated);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Bisque;
            this.label35.ControlCode = null;
            this.label35.Location = new System.Drawing.Point(88, 30);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(16, 14);
            this.label35.TabIndex = 1;
            this.label35.Text = "=1";
            // 
            // txtUnit2
            // 
            this.txtUnit2.AllowEmptyString = true;
            this.txtUnit2.AutoFocusToPreviousControl = true;
            this.txtUnit2.AutoFoucsToNextControl = true;
            this.txtUnit2.ControlCode = null;
            this.txtUnit2.ControlValue = null;
            this.txtUnit2.EnableSpecialChar = true;
            this.txtUnit2.HideSelection = false;
            this.txtUnit2.IsValueChanged = false;
            this.txtUnit2.Location = new System.Drawing.Point(106, 26);
            this.txtUnit2.Name = "txtUnit2";
            this.txtUnit2.Size = new System.Drawing.Size(48, 22);
            this.txtUnit2.TabIndex = 1;
            this.txtUnit2.Text = "1";
            this.txtUnit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblUnit2
            // 
            this.lblUnit2.AutoSize = true;
            this.lblUnit2.BackColor = System.Drawing.Color.Bisque;
            this.lblUnit2.ControlCode = null;
            this.lblUnit2.Location = new System.Drawing.Point(287, 30);
            this.lblUnit2.Name = "lblUnit2";
            this.lblUnit2.Size = new System.Drawing.Size(0, 14);
            this.lblUnit2.TabIndex = 2;
            // 
            // lblMultiFL
            // 
            this.lblMultiFL.AutoSize = true;
            this.lblMultiFL.ControlCode = null;
            this.lblMultiFL.Location = new System.Drawing.Point(596, 9);
            this.lblMultiFL.Name = "lblMultiFL";
            this.lblMultiFL.Size = new System.Drawing.Size(83, 14);
            this.lblMultiFL.TabIndex = 39;
            this.lblMultiFL.Text = "Alt : (المنتخب)";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Location = new System.Drawing.Point(155, 9);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(56, 14);
            this.label28.TabIndex = 39;
            this.label28.Text = "Barcode<Alt+O>:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(463, 9);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 14);
            this.label17.TabIndex = 39;
            this.label17.Text = "ALIAS<Alt+L>:";
            // 
            // txtMUDescription
            // 
            this.txtMUDescription.AllowEmptyString = true;
            this.txtMUDescription.AutoFocusToPreviousControl = true;
            this.txtMUDescription.AutoFoucsToNextControl = false;
            this.txtMUDescription.ControlCode = null;
            this.txtMUDescription.ControlValue = null;
            this.txtMUDescription.EnableSpecialChar = true;
            this.txtMUDescription.HideSelection = false;
            this.txtMUDescription.IsValueChanged = false;
            this.txtMUDescription.Location = new System.Drawing.Point(458, 26);
            this.txtMUDescription.MaxLength = 20;
            this.txtMUDescription.Name = "txtMUDescription";
            this.txtMUDescription.Size = new System.Drawing.Size(127, 22);
            this.txtMUDescription.TabIndex = 6;
            this.txtMUDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMUDescription_KeyDown);
            // 
            // txtBarcode2
            // 
            this.txtBarcode2.AllowEmptyString = true;
            this.txtBarcode2.AutoFocusToPreviousControl = true;
            this.txtBarcode2.AutoFoucsToNextControl = true;
            this.txtBarcode2.ControlCode = null;
            this.txtBarcode2.ControlValue = null;
            this.txtBarcode2.EnableSpecialChar = true;
            this.txtBarcode2.HideSelection = false;
            this.txtBarcode2.IsValueChanged = false;
            this.txtBarcode2.Location = new System.Drawing.Point(156, 26);
            this.txtBarcode2.MaxLength = 20;
            this.txtBarcode2.Name = "txtBarcode2";
            this.txtBarcode2.Size = new System.Drawing.Size(129, 22);
            this.txtBarcode2.TabIndex = 2;
            this.txtBarcode2.Validating += new System.ComponentModel.CancelEventHandler(this.txtBarcode2_Validating);
            // 
            // cbUnit2
            // 
            this.cbUnit2.AllowDrop = true;
            this.cbUnit2.AllowEmptyString = true;
            this.cbUnit2.AllowNonListItem = false;
            this.cbUnit2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUnit2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUnit2.AutoFocusToPreviousControl = true;
            this.cbUnit2.AutoFoucsToNextControl = true;
            this.cbUnit2.ControlCode = null;
            this.cbUnit2.ControlValue = null;
            this.cbUnit2.FormattingEnabled = true;
            this.cbUnit2.HasControlKeyPressed = false;
            this.cbUnit2.IsValueChanged = false;
            this.cbUnit2.Location = new System.Drawing.Point(9, 26);
            this.cbUnit2.Name = "cbUnit2";
            this.cbUnit2.ProductBatchID = ((long)(0));
            this.cbUnit2.RefreshOnFocus = false;
            this.cbUnit2.Size = new System.Drawing.Size(77, 22);
            this.cbUnit2.TabIndex = 0;
            this.cbUnit2.SelectedIndexChanged += new System.EventHandler(this.cbUnit2_SelectedIndexChanged_1);
            this.cbUnit2.Leave += new System.EventHandler(this.cbUnit2_Leave_1);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Location = new System.Drawing.Point(102, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 14);
            this.label18.TabIndex = 6;
            this.label18.Text = "Factor<Alt+F>:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Location = new System.Drawing.Point(9, 9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 14);
            this.label19.TabIndex = 6;
            this.label19.Text = "Unit:";
            // 
            // txtMultiMU
            // 
            this.txtMultiMU.AllowEmptyString = true;
            this.txtMultiMU.AutoFocusToPreviousControl = true;
            this.txtMultiMU.AutoFoucsToNextControl = true;
            this.txtMultiMU.ControlCode = null;
            this.txtMultiMU.ControlValue = null;
            this.txtMultiMU.EnableSpecialChar = true;
            this.txtMultiMU.HideSelection = false;
            this.txtMultiMU.IsValueChanged = false;
            this.txtMultiMU.Location = new System.Drawing.Point(589, 72);
            this.txtMultiMU.Multiline = true;
            this.txtMultiMU.Name = "txtMultiMU";
            this.txtMultiMU.Size = new System.Drawing.Size(46, 20);
            this.txtMultiMU.TabIndex = 432;
            this.txtMultiMU.Text = "0";
            this.txtMultiMU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMultiMU.Visible = false;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.ControlCode = null;
            this.label83.Location = new System.Drawing.Point(621, 79);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(36, 14);
            this.label83.TabIndex = 433;
            this.label83.Text = "MU % :";
            this.label83.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.ControlCode = null;
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.cbDefReportUnit);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.cbDefPurchaseUnit);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.cbDefSalesUnit);
            this.groupBox2.Location = new System.Drawing.Point(9, 272);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(779, 66);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Default Units";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ControlCode = null;
            this.label31.Location = new System.Drawing.Point(314, 35);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(44, 14);
            this.label31.TabIndex = 72;
            this.label31.Text = "&Reports:";
            // 
            // cbDefReportUnit
            // 
            this.cbDefReportUnit.AllowDrop = true;
            this.cbDefReportUnit.AllowEmptyString = true;
            this.cbDefReportUnit.AllowNonListItem = false;
            this.cbDefReportUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDefReportUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDefReportUnit.AutoFocusToPreviousControl = true;
            this.cbDefReportUnit.AutoFoucsToNextControl = false;
            this.cbDefReportUnit.ControlCode = null;
            this.cbDefReportUnit.ControlValue = null;
            this.cbDefReportUnit.FormattingEnabled = true;
            this.cbDefReportUnit.HasControlKeyPressed = false;
            this.cbDefReportUnit.IsValueChanged = false;
            this.cbDefReportUnit.Location = new System.Drawing.Point(368, 31);
            this.cbDefReportUnit.Name = "cbDefReportUnit";
            this.cbDefReportUnit.ProductBatchID = ((long)(0));
            this.cbDefReportUnit.RefreshOnFocus = false;
            this.cbDefReportUnit.Size = new System.Drawing.Size(89, 22);
            this.cbDefReportUnit.TabIndex = 2;
            this.cbDefReportUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbDefReportUnit_KeyDown);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ControlCode = null;
            this.label30.Location = new System.Drawing.Point(149, 35);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(56, 14);
            this.label30.TabIndex = 70;
            this.label30.Text = "&Purchase:";
            // 
            // cbDefPurchaseUnit
            // 
            this.cbDefPurchaseUnit.AllowDrop = true;
            this.cbDefPurchaseUnit.AllowEmptyString = true;
            this.cbDefPurchaseUnit.AllowNonListItem = false;
            this.cbDefPurchaseUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDefPurchaseUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDefPurchaseUnit.AutoFocusToPreviousControl = true;
            this.cbDefPurchaseUnit.AutoFoucsToNextControl = true;
            this.cbDefPurchaseUnit.ControlCode = null;
            this.cbDefPurchaseUnit.ControlValue = null;
            this.cbDefPurchaseUnit.FormattingEnabled = true;
            this.cbDefPurchaseUnit.HasControlKeyPressed = false;
            this.cbDefPurchaseUnit.IsValueChanged = false;
            this.cbDefPurchaseUnit.Location = new System.Drawing.Point(215, 31);
            this.cbDefPurchaseUnit.Name = "cbDefPurchaseUnit";
            this.cbDefPurchaseUnit.ProductBatchID = ((long)(0));
            this.cbDefPurchaseUnit.RefreshOnFocus = false;
            this.cbDefPurchaseUnit.Size = new System.Drawing.Size(89, 22);
            this.cbDefPurchaseUnit.TabIndex = 1;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ControlCode = null;
            this.label29.Location = new System.Drawing.Point(6, 35);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(34, 14);
            this.label29.TabIndex = 68;
            this.label29.Text = "S&ales:";
            // 
            // cbDefSalesUnit
            // 
            this.cbDefSalesUnit.AllowDrop = true;
            this.cbDefSalesUnit.AllowEmptyString = true;
            this.cbDefSalesUnit.AllowNonListItem = false;
            this.cbDefSalesUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDefSalesUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDefSalesUnit.AutoFocusToPreviousControl = true;
            this.cbDefSalesUnit.AutoFoucsToNextControl = true;
            this.cbDefSalesUnit.ControlCode = null;
            this.cbDefSalesUnit.ControlValue = null;
            this.cbDefSalesUnit.FormattingEnabled = true;
            this.cbDefSalesUnit.HasControlKeyPressed = false;
            this.cbDefSalesUnit.IsValueChanged = false;
            this.cbDefSalesUnit.Location = new System.Drawing.Point(50, 31);
            this.cbDefSalesUnit.Name = "cbDefSalesUnit";
            this.cbDefSalesUnit.ProductBatchID = ((long)(0));
            this.cbDefSalesUnit.RefreshOnFocus = false;
            this.cbDefSalesUnit.Size = new System.Drawing.Size(89, 22);
            this.cbDefSalesUnit.TabIndex = 0;
            // 
            // tpDetails
            // 
            this.tpDetails.Controls.Add(this.groupBox1);
            this.tpDetails.Location = new System.Drawing.Point(4, 23);
            this.tpDetails.Name = "tpDetails";
            this.tpDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetails.Size = new System.Drawing.Size(864, 352);
            this.tpDetails.TabIndex = 0;
            this.tpDetails.Text = "Details";
            this.tpDetails.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.pnlBatch);
            this.groupBox1.Controls.Add(this.dgvBatches);
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(838, 337);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // pnlBatch
            // 
            this.pnlBatch.ControlCode = null;
            this.pnlBatch.Controls.Add(this.label26);
            this.pnlBatch.Controls.Add(this.txtUnit);
            this.pnlBatch.Controls.Add(this.label20);
            this.pnlBatch.Controls.Add(this.lblUnit);
            this.pnlBatch.Controls.Add(this.groupBox5);
            this.pnlBatch.Controls.Add(this.lblNetWt);
            this.pnlBatch.Controls.Add(this.txtNetWt);
            this.pnlBatch.Controls.Add(this.cbLocation);
            this.pnlBatch.Controls.Add(this.label48);
            this.pnlBatch.Controls.Add(this.dtpMnfDate);
            this.pnlBatch.Controls.Add(this.label37);
            this.pnlBatch.Controls.Add(this.label9);
            this.pnlBatch.Controls.Add(this.txtAutoBarcode);
            this.pnlBatch.Controls.Add(this.dtpExpDate);
            this.pnlBatch.Controls.Add(this.label14);
            this.pnlBatch.Controls.Add(this.label16);
            this.pnlBatch.Controls.Add(this.txtSpecification);
            this.pnlBatch.Controls.Add(this.txtReOrderQty);
            this.pnlBatch.Controls.Add(this.label7);
            this.pnlBatch.Controls.Add(this.lblreorderqty);
            this.pnlBatch.Controls.Add(this.btnManufacture);
            this.pnlBatch.Controls.Add(this.lblStockMin);
            this.pnlBatch.Controls.Add(this.btnGodown);
            this.pnlBatch.Controls.Add(this.txtMaximumStock);
            this.pnlBatch.Controls.Add(this.txtMinimumStock);
            this.pnlBatch.Controls.Add(this.txtitemaliasname);
            this.pnlBatch.Controls.Add(this.lblaliasname);
            this.pnlBatch.Controls.Add(this.txtHsnCode);
            this.pnlBatch.Controls.Add(this.label13);
            this.pnlBatch.Controls.Add(this.txtCommodity);
            this.pnlBatch.Controls.Add(this.lblCommodity);
            this.pnlBatch.Controls.Add(this.cbBrands);
            this.pnlBatch.Controls.Add(this.lblBrand);
            this.pnlBatch.Controls.Add(this.label12);
            this.pnlBatch.Controls.Add(this.txtBatch);
            this.pnlBatch.Controls.Add(this.cbWarehouseCombo);
            this.pnlBatch.Controls.Add(this.label8);
            this.pnlBatch.Location = new System.Drawing.Point(3, 10);
            this.pnlBatch.Name = "pnlBatch";
            this.pnlBatch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBatch.Size = new System.Drawing.Size(832, 179);
            this.pnlBatch.TabIndex = 16;
            this.pnlBatch.Visible = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 6.5F);
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(24, 123);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(47, 12);
            this.label26.TabIndex = 448;
            this.label26.Text = "ITEM REFERENCE";
            // 
            // txtUnit
            // 
            this.txtUnit.AllowEmptyString = true;
            this.txtUnit.AutoFocusToPreviousControl = true;
            this.txtUnit.AutoFoucsToNextControl = true;
            this.txtUnit.ControlCode = null;
            this.txtUnit.ControlValue = null;
            this.txtUnit.EnableSpecialChar = true;
            this.txtUnit.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtUnit.HideSelection = false;
            this.txtUnit.IsValueChanged = false;
            this.txtUnit.Location = new System.Drawing.Point(252, 108);
            this.txtUnit.MaxLength = 20;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(47, 22);
            this.txtUnit.TabIndex = 13;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 6.5F);
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(191, 123);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(56, 12);
            this.label20.TabIndex = 446;
            this.label20.Text = "UNITS (SMALL)";
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.ControlCode = null;
            this.lblUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnit.Location = new System.Drawing.Point(186, 110);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(64, 14);
            this.lblUnit.TabIndex = 445;
            this.lblUnit.Text = "EXTRA INFO";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkGatepass);
            this.groupBox5.Controls.Add(this.chkFinishedGoods);
            this.groupBox5.Controls.Add(this.chkCanSell);
            this.groupBox5.Controls.Add(this.chkHold);
            this.groupBox5.Controls.Add(this.chkCanPurchase);
            this.groupBox5.Controls.Add(this.chkRawMaterial);
            this.groupBox5.Controls.Add(this.chkIsActive);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.groupBox5.Location = new System.Drawing.Point(23, 132);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(794, 43);
            this.groupBox5.TabIndex = 35;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Can";
            // 
            // chkGatepass
            // 
            this.chkGatepass.AutoFoucsToNextControl = true;
            this.chkGatepass.AutoSize = true;
            this.chkGatepass.ControlCode = null;
            this.chkGatepass.ControlValue = null;
        }

        #endregion
    }
}
