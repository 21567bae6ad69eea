using ZenleTo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    /// <summary>
    /// This form is used for creating, editing, viewing itemsGlobal 
    /// </summary>
    public partial class frmItemsGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Sets layout and events for the stock fields and item tabs; every control must already
        /// exist before this runs.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemsGlobal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.numericTextBox2.AutoFoucsToNextControl = true;
            this.numericTextBox2.ControlCode = null;
            this.numericTextBox2.ControlValue = null;
            this.numericTextBox2.Enabled = false;
            this.numericTextBox2.EnableSpecialChar = true;
            this.numericTextBox2.HideSelection = false;
            this.numericTextBox2.IsValueChanged = false;
            this.numericTextBox2.Location = new System.Drawing.Point(311, 216);
            this.numericTextBox2.Name = "numericTextBox2";
            this.numericTextBox2.Size = new System.Drawing.Size(77, 22);
            this.numericTextBox2.TabIndex = 1015;
            this.numericTextBox2.Text = "0.00";
            this.numericTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label55
            // 
            this.label55.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label55.AutoSize = true;
            this.label55.ControlCode = null;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(451, 165);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(79, 13);
            this.label55.TabIndex = 1022;
            this.label55.Text = "REORDER LEVEL";
            // 
            // label78
            // 
            this.label78.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label78.AutoSize = true;
            this.label78.ControlCode = null;
            this.label78.Location = new System.Drawing.Point(207, 220);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(57, 14);
            this.label78.TabIndex = 1017;
            this.label78.Text = "MAX STOCK";
            // 
            // txtReOrderLevel
            // 
            this.txtReOrderLevel.AllowEmptyString = true;
            this.txtReOrderLevel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtReOrderLevel.AutoFocusToPreviousControl = true;
            this.txtReOrderLevel.AutoFoucsToNextControl = true;
            this.txtReOrderLevel.ControlCode = null;
            this.txtReOrderLevel.ControlValue = null;
            this.txtReOrderLevel.EnableSpecialChar = true;
            this.txtReOrderLevel.HideSelection = false;
            this.txtReOrderLevel.IsValueChanged = false;
            this.txtReOrderLevel.Location = new System.Drawing.Point(538, 161);
            this.txtReOrderLevel.Name = "txtReOrderLevel";
            this.txtReOrderLevel.Size = new System.Drawing.Size(77, 22);
            this.txtReOrderLevel.TabIndex = 1012;
            this.txtReOrderLevel.Text = "0.00";
            this.txtReOrderLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkPOFrequency
            // 
            this.chkPOFrequency.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkPOFrequency.AutoFoucsToNextControl = true;
            this.chkPOFrequency.AutoSize = true;
            this.chkPOFrequency.ControlCode = null;
            this.chkPOFrequency.ControlValue = null;
            this.chkPOFrequency.IsValueChanged = false;
            this.chkPOFrequency.Location = new System.Drawing.Point(207, 105);
            this.chkPOFrequency.Name = "chkPOFrequency";
            this.chkPOFrequency.Size = new System.Drawing.Size(103, 18);
            this.chkPOFrequency.TabIndex = 1007;
            this.chkPOFrequency.Text = "PO FREQUENCY";
            this.chkPOFrequency.UseVisualStyleBackColor = true;
            // 
            // numericTextBox3
            // 
            this.numericTextBox3.AllowEmptyString = true;
            this.numericTextBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numericTextBox3.AutoFocusToPreviousControl = true;
            this.numericTextBox3.AutoFoucsToNextControl = true;
            this.numericTextBox3.ControlCode = null;
            this.numericTextBox3.ControlValue = null;
            this.numericTextBox3.EnableSpecialChar = true;
            this.numericTextBox3.HideSelection = false;
            this.numericTextBox3.IsValueChanged = false;
            this.numericTextBox3.Location = new System.Drawing.Point(538, 133);
            this.numericTextBox3.Name = "numericTextBox3";
            this.numericTextBox3.Size = new System.Drawing.Size(77, 22);
            this.numericTextBox3.TabIndex = 1010;
            this.numericTextBox3.Text = "0.00";
            this.numericTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericTextBox4
            // 
            this.numericTextBox4.AllowEmptyString = true;
            this.numericTextBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numericTextBox4.AutoFocusToPreviousControl = true;
            this.numericTextBox4.AutoFoucsToNextControl = true;
            this.numericTextBox4.ControlCode = null;
            this.numericTextBox4.ControlValue = null;
            this.numericTextBox4.Enabled = false;
            this.numericTextBox4.EnableSpecialChar = true;
            this.numericTextBox4.HideSelection = false;
            this.numericTextBox4.IsValueChanged = false;
            this.numericTextBox4.Location = new System.Drawing.Point(538, 189);
            this.numericTextBox4.Name = "numericTextBox4";
            this.numericTextBox4.Size = new System.Drawing.Size(77, 22);
            this.numericTextBox4.TabIndex = 1014;
            this.numericTextBox4.Text = "0.00";
            this.numericTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnPOFrequency
            // 
            this.btnPOFrequency.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPOFrequency.ButtonValue = null;
            this.btnPOFrequency.ControlCode = null;
            this.btnPOFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPOFrequency.Location = new System.Drawing.Point(622, 103);
            this.btnPOFrequency.Name = "btnPOFrequency";
            this.btnPOFrequency.Size = new System.Drawing.Size(24, 22);
            this.btnPOFrequency.TabIndex = 1008;
            this.btnPOFrequency.TabStop = false;
            this.btnPOFrequency.Text = "...";
            this.btnPOFrequency.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label21.AutoSize = true;
            this.label21.ControlCode = null;
            this.label21.Location = new System.Drawing.Point(207, 136);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(64, 14);
            this.label21.TabIndex = 1016;
            this.label21.Text = "MIN STOCK";
            // 
            // numericTextBox5
            // 
            this.numericTextBox5.AllowEmptyString = true;
            this.numericTextBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numericTextBox5.AutoFocusToPreviousControl = true;
            this.numericTextBox5.AutoFoucsToNextControl = true;
            this.numericTextBox5.ControlCode = null;
            this.numericTextBox5.ControlValue = null;
            this.numericTextBox5.Enabled = false;
            this.numericTextBox5.EnableSpecialChar = true;
            this.numericTextBox5.HideSelection = false;
            this.numericTextBox5.IsValueChanged = false;
            this.numericTextBox5.Location = new System.Drawing.Point(311, 188);
            this.numericTextBox5.Name = "numericTextBox5";
            this.numericTextBox5.Size = new System.Drawing.Size(77, 22);
            this.numericTextBox5.TabIndex = 1013;
            this.numericTextBox5.Text = "0.00";
            this.numericTextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label22.AutoSize = true;
            this.label22.ControlCode = null;
            this.label22.Location = new System.Drawing.Point(207, 164);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 14);
            this.label22.TabIndex = 1020;
            this.label22.Text = "PREF QTY LEVEL";
            // 
            // label76
            // 
            this.label76.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label76.AutoSize = true;
            this.label76.ControlCode = null;
            this.label76.Location = new System.Drawing.Point(451, 192);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(56, 14);
            this.label76.TabIndex = 1018;
            this.label76.Text = "ESTIMATED";
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label23.AutoSize = true;
            this.label23.ControlCode = null;
            this.label23.Location = new System.Drawing.Point(451, 136);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(63, 14);
            this.label23.TabIndex = 1021;
            this.label23.Text = "MAX RATE";
            // 
            // numericTextBox6
            // 
            this.numericTextBox6.AllowEmptyString = true;
            this.numericTextBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numericTextBox6.AutoFocusToPreviousControl = true;
            this.numericTextBox6.AutoFoucsToNextControl = true;
            this.numericTextBox6.ControlCode = null;
            this.numericTextBox6.ControlValue = null;
            this.numericTextBox6.EnableSpecialChar = true;
            this.numericTextBox6.HideSelection = false;
            this.numericTextBox6.IsValueChanged = false;
            this.numericTextBox6.Location = new System.Drawing.Point(311, 160);
            this.numericTextBox6.Name = "numericTextBox6";
            this.numericTextBox6.Size = new System.Drawing.Size(77, 22);
            this.numericTextBox6.TabIndex = 1011;
            this.numericTextBox6.Text = "0.00";
            this.numericTextBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label56
            // 
            this.label56.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label56.AutoSize = true;
            this.label56.ControlCode = null;
            this.label56.Location = new System.Drawing.Point(207, 192);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(59, 14);
            this.label56.TabIndex = 1019;
            this.label56.Text = "AVAILABLE";
            // 
            // tabSuppliers
            // 
            this.tabSuppliers.Controls.Add(this.PanelSuppliers);
            this.tabSuppliers.Location = new System.Drawing.Point(4, 23);
            this.tabSuppliers.Name = "tabSuppliers";
            this.tabSuppliers.Size = new System.Drawing.Size(864, 352);
            this.tabSuppliers.TabIndex = 9;
            this.tabSuppliers.Text = "SUPPLIERS";
            this.tabSuppliers.UseVisualStyleBackColor = true;
            // 
            // PanelSuppliers
            // 
            this.PanelSuppliers.Controls.Add(this.txtSupplierCode);
            this.PanelSuppliers.Controls.Add(this.dgvSuppliers);
            this.PanelSuppliers.Controls.Add(this.btnAddSupplierRefereence);
            this.PanelSuppliers.Controls.Add(this.cbProductSupplier);
            this.PanelSuppliers.Controls.Add(this.txtSupplierProductReferenceCode);
            this.PanelSuppliers.Controls.Add(this.label50);
            this.PanelSuppliers.Controls.Add(this.label52);
            this.PanelSuppliers.Controls.Add(this.label51);
            this.PanelSuppliers.Location = new System.Drawing.Point(35, 3);
            this.PanelSuppliers.Name = "PanelSuppliers";
            this.PanelSuppliers.Size = new System.Drawing.Size(795, 346);
            this.PanelSuppliers.TabIndex = 435;
            // 
            // txtSupplierCode
            // 
            this.txtSupplierCode.AllowEmptyString = true;
            this.txtSupplierCode.AutoFocusToPreviousControl = true;
            this.txtSupplierCode.AutoFoucsToNextControl = false;
            this.txtSupplierCode.ControlCode = null;
            this.txtSupplierCode.ControlValue = null;
            this.txtSupplierCode.EnableSpecialChar = true;
            this.txtSupplierCode.HideSelection = false;
            this.txtSupplierCode.IsValueChanged = false;
            this.txtSupplierCode.Location = new System.Drawing.Point(60, 26);
            this.txtSupplierCode.Name = "txtSupplierCode";
            this.txtSupplierCode.Size = new System.Drawing.Size(105, 22);
            this.txtSupplierCode.TabIndex = 0;
            this.txtSupplierCode.TabStop = false;
            this.txtSupplierCode.KeyDown += new System.Windows.Forms.KeyEventHandler(TxtSupplierCode_KeyDown);
            // 
            // dgvSuppliers
            // 
            this.dgvSuppliers.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSuppliers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSuppliers.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvSuppliers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSuppliers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SI,
            this.SupplierLedgerID,
            this.SupplierCode,
            this.Supplier,
            this.ReferenceCode,
            this.RemoveSupplierReference});
            this.dgvSuppliers.ControlCode = null;
            this.dgvSuppliers.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Consolas", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSuppliers.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSuppliers.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvSuppliers.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSuppliers.FirstVisibleWritableColumnIndex = 0;
            this.dgvSuppliers.GridViewCode = "PRODUCT_SUPPLIERREFERENCE";
            this.dgvSuppliers.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSuppliers.Location = new System.Drawing.Point(0, 55);
            this.dgvSuppliers.MoveToNextOnEnterKey = true;
            this.dgvSuppliers.Name = "dgvSuppliers";
            this.dgvSuppliers.RequiredColumnIndex = 0;
            this.dgvSuppliers.RowHeadersWidth = 20;
            this.dgvSuppliers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSuppliers.ShowAutoSummary = false;
            this.dgvSuppliers.ShowEditingIcon = false;
            this.dgvSuppliers.ShowInserRowButton = false;
            this.dgvSuppliers.ShowSummaryRow = false;
            this.dgvSuppliers.Size = new System.Drawing.Size(795, 291);
            this.dgvSuppliers.TabIndex = 35;
            this.dgvSuppliers.UserNavigation = false;
            this.dgvSuppliers.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(DgvSuppliers_CellContentClick);
            // 
            // SI
            // 
            this.SI.HeaderText = "SI";
            this.SI.Name = "SI";
            this.SI.Width = 50;
            // 
            // SupplierLedgerID
            // 
            this.SupplierLedgerID.HeaderText = "SupplierLedgerID";
            this.SupplierLedgerID.Name = "SupplierLedgerID";
            this.SupplierLedgerID.Visible = false;
            // 
            // SupplierCode
            // 
            this.SupplierCode.HeaderText = "Supplier Code";
            this.SupplierCode.Name = "SupplierCode";
            this.SupplierCode.Width = 150;
            // 
            // Supplier
            // 
            this.Supplier.HeaderText = "Supplier";
            this.Supplier.Name = "Supplier";
            this.Supplier.Width = 300;
            // 
            // ReferenceCode
            // 
            this.ReferenceCode.HeaderText = "Reference Code";
            this.ReferenceCode.Name = "ReferenceCode";
            this.ReferenceCode.Width = 150;
            // 
            // RemoveSupplierReference
            // 
            this.RemoveSupplierReference.HeaderText = "...";
            this.RemoveSupplierReference.Name = "RemoveSupplierReference";
            this.RemoveSupplierReference.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RemoveSupplierReference.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // btnAddSupplierRefereence
            // 
            this.btnAddSupplierRefereence.ButtonValue = null;
            this.btnAddSupplierRefereence.ControlCode = null;
            this.btnAddSupplierRefereence.Image = global::JalroNia.Properties.Resources.Add_16x16;
            this.btnAddSupplierRefereence.Location = new System.Drawing.Point(663, 25);
            this.btnAddSupplierRefereence.Name = "btnAddSupplierRefereence";
            this.btnAddSupplierRefereence.Size = new System.Drawing.Size(57, 24);
            this.btnAddSupplierRefereence.TabIndex = 3;
            this.btnAddSupplierRefereence.Text = "ADD";
            this.btnAddSupplierRefereence.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddSupplierRefereence.UseVisualStyleBackColor = true;
            this.btnAddSupplierRefereence.Click += new System.EventHandler(BtnAdd_Click);
            // 
            // cbProductSupplier
            // 
            this.cbProductSupplier.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbProductSupplier.AllowDrop = true;
            this.cbProductSupplier.AllowEmptyString = true;
            this.cbProductSupplier.AllowNonListItem = false;
            this.cbProductSupplier.AutoFocusToPreviousControl = false;
            this.cbProductSupplier.AutoFoucsToNextControl = false;
            this.cbProductSupplier.BackColor = System.Drawing.Color.White;
            this.cbProductSupplier.ControlCode = null;
            this.cbProductSupplier.ControlValue = null;
            this.cbProductSupplier.DisplayMember = "BINDINGDISPLAYCODE";
            this.cbProductSupplier.FormattingEnabled = true;
            this.cbProductSupplier.HasControlKeyPressed = false;
            this.cbProductSupplier.IsValueChanged = false;
            this.cbProductSupplier.Location = new System.Drawing.Point(171, 26);
            this.cbProductSupplier.MaxDropDownItems = 15;
            this.cbProductSupplier.Name = "cbProductSupplier";
            this.cbProductSupplier.RefreshOnFocus = false;
            this.cbProductSupplier.Size = new System.Drawing.Size(344, 22);
            this.cbProductSupplier.TabIndex = 1;
            this.cbProductSupplier.TabStop = false;
            this.cbProductSupplier.ValueMember = "BINDINGVALUE";
            // 
            // txtSupplierProductReferenceCode
            // 
            this.txtSupplierProductReferenceCode.AllowEmptyString = true;
            this.txtSupplierProductReferenceCode.AutoFocusToPreviousControl = false;
            this.txtSupplierProductReferenceCode.AutoFoucsToNextControl = true;
            this.txtSupplierProductReferenceCode.BackColor = System.Drawing.Color.White;
            this.txtSupplierProductReferenceCode.ControlCode = null;
            this.txtSupplierProductReferenceCode.ControlValue = null;
            this.txtSupplierProductReferenceCode.EnableSpecialChar = true;
            this.txtSupplierProductReferenceCode.HideSelection = false;
            this.txtSupplierProductReferenceCode.IsValueChanged = true;
            this.txtSupplierProductReferenceCode.Location = new System.Drawing.Point(521, 26);
            this.txtSupplierProductReferenceCode.Name = "txtSupplierProductReferenceCode";
            this.txtSupplierProductReferenceCode.Size = new System.Drawing.Size(136, 22);
            this.txtSupplierProductReferenceCode.TabIndex = 2;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ControlCode = null;
            this.label50.Location = new System.Drawing.Point(57, 9);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(82, 14);
            this.label50.TabIndex = 432;
            this.label50.Text = "SUPPLIER CODE";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ControlCode = null;
            this.label52.Location = new System.Drawing.Point(528, 9);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(129, 14);
            this.label52.TabIndex = 434;
            this.label52.Text = "SUPPLIER REFERENCE*";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ControlCode = null;
            this.label51.Location = new System.Drawing.Point(168, 9);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(85, 14);
            this.label51.TabIndex = 433;
            this.label51.Text = "SUPPLIER NAME";
            // 
            // tabStock
            // 
            this.tabStock.Controls.Add(this.pnlWarehousewiseStock);
            this.tabStock.Controls.Add(this.btnWarehouseSingleShort);
            this.tabStock.Controls.Add(this.btnShowStock);
            this.tabStock.Controls.Add(this.cbWarehouse_Stock);
            this.tabStock.Controls.Add(this.chkWarehouseStk);
            this.tabStock.Controls.Add(this.dgvStock);
            this.tabStock.Location = new System.Drawing.Point(4, 23);
            this.tabStock.Name = "tabStock";
            this.tabStock.Padding = new System.Windows.Forms.Padding(3);
            this.tabStock.Size = new System.Drawing.Size(864, 352);
            this.tabStock.TabIndex = 8;
            this.tabStock.Text = "STOCK";
            this.tabStock.UseVisualStyleBackColor = true;
            this.tabStock.Click += new System.EventHandler(this.tabStock_Click);
            // 
            // pnlWarehousewiseStock
            // 
            this.pnlWarehousewiseStock.ControlCode = null;
            this.pnlWarehousewiseStock.Controls.Add(this.dgvWarehouseWiseStock);
            this.pnlWarehousewiseStock.Location = new System.Drawing.Point(247, 98);
            this.pnlWarehousewiseStock.Name = "pnlWarehousewiseStock";
            this.pnlWarehousewiseStock.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlWarehousewiseStock.Size = new System.Drawing.Size(349, 200);
            this.pnlWarehousewiseStock.TabIndex = 143;
            this.pnlWarehousewiseStock.Visible = false;
            // 
            // dgvWarehouseWiseStock
            // 
            this.dgvWarehouseWiseStock.AllowUserToAddRows = false;
            this.dgvWarehouseWiseStock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvWarehouseWiseStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvWarehouseWiseStock.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvWarehouseWiseStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWarehouseWiseStock.ControlCode = null;
            this.dgvWarehouseWiseStock.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle4.FormatProvider")));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWarehouseWiseStock.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvWarehouseWiseStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWarehouseWiseStock.FirstVisibleWritableColumnIndex = 0;
            this.dgvWarehouseWiseStock.GridViewCode = "ITEM_WAREHOUSE_STOCK";
            this.dgvWarehouseWiseStock.LastKey = System.Windows.Forms.Keys.None;
            this.dgvWarehouseWiseStock.Location = new System.Drawing.Point(0, 0);
            this.dgvWarehouseWiseStock.MoveToNextOnEnterKey = true;
            this.dgvWarehouseWiseStock.Name = "dgvWarehouseWiseStock";
            this.dgvWarehouseWiseStock.ReadOnly = true;
            this.dgvWarehouseWiseStock.RequiredColumnIndex = 0;
            this.dgvWarehouseWiseStock.RowHeadersVisible = false;
            this.dgvWarehouseWiseStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWarehouseWiseStock.ShowAutoSummary = false;
            this.dgvWarehouseWiseStock.ShowInserRowButton = false;
            this.dgvWarehouseWiseStock.ShowSummaryRow = false;
            this.dgvWarehouseWiseStock.Size = new System.Drawing.Size(349, 200);
            this.dgvWarehouseWiseStock.TabIndex = 112;
            this.dgvWarehouseWiseStock.UserNavigation = false;
            // 
            // btnWarehouseSingleShort
            // 
            this.btnWarehouseSingleShort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnWarehouseSingleShort.ButtonValue = null;
            this.btnWarehouseSingleShort.ControlCode = null;
            this.btnWarehouseSingleShort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWarehouseSingleShort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWarehouseSingleShort.ForeColor = System.Drawing.Color.White;
            this.btnWarehouseSingleShort.Location = new System.Drawing.Point(750, 8);
            this.btnWarehouseSingleShort.Name = "btnWarehouseSingleShort";
            this.btnWarehouseSingleShort.Size = new System.Drawing.Size(76, 27);
            this.btnWarehouseSingleShort.TabIndex = 4;
            this.btnWarehouseSingleShort.Text = "SingleStrip";
            this.btnWarehouseSingleShort.UseVisualStyleBackColor = false;
            this.btnWarehouseSingleShort.Click += new System.EventHandler(this.btnWarehouseSingleShort_Click);
            // 
            // btnShowStock
            // 
            this.btnShowStock.BackColor = System.Drawing.Color.Navy;
            this.btnShowStock.ButtonValue = null;
            this.btnShowStock.ControlCode = null;
            this.btnShowStock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowStock.ForeColor = System.Drawing.Color.White;
            this.btnShowStock.Location = new System.Drawing.Point(655, 7);
            this.btnShowStock.Name = "btnShowStock";
            this.btnShowStock.Size = new System.Drawing.Size(87, 28);
            this.btnShowStock.TabIndex = 3;
            this.btnShowStock.Text = "Show stock";
            this.btnShowStock.UseVisualStyleBackColor = false;
            this.btnShowStock.Click += new System.EventHandler(this.btnShowStock_Click);
            // 
            // cbWarehouse_Stock
            // 
            this.cbWarehouse_Stock.AllowDrop = true;
            this.cbWarehouse_Stock.AllowEmptyString = true;
            this.cbWarehouse_Stock.AllowNonListItem = false;
            this.cbWarehouse_Stock.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWarehouse_Stock.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWarehouse_Stock.AutoFocusToPreviousControl = true;
            this.cbWarehouse_Stock.AutoFoucsToNextControl = true;
            this.cbWarehouse_Stock.ControlCode = null;
            this.cbWarehouse_Stock.ControlValue = null;
            this.cbWarehouse_Stock.Enabled = false;
            this.cbWarehouse_Stock.FormattingEnabled = true;
            this.cbWarehouse_Stock.HasControlKeyPressed = false;
            this.cbWarehouse_Stock.IsValueChanged = false;
            this.cbWarehouse_Stock.Location = new System.Drawing.Point(479, 10);
            this.cbWarehouse_Stock.Name = "cbWarehouse_Stock";
            this.cbWarehouse_Stock.RefreshOnFocus = false;
            this.cbWarehouse_Stock.Size = new System.Drawing.Size(165, 22);
            this.cbWarehouse_Stock.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            this.cbWarehouse_Stock.TabIndex = 2;
            // 
            // chkWarehouseStk
            // 
            this.chkWarehouseStk.AutoFoucsToNextControl = true;
            this.chkWarehouseStk.AutoSize = true;
            this.chkWarehouseStk.ControlCode = null;
            this.chkWarehouseStk.ControlValue = null;
            this.chkWarehouseStk.IsValueChanged = false;
            this.chkWarehouseStk.Location = new System.Drawing.Point(372, 12);
            this.chkWarehouseStk.Name = "chkWarehouseStk";
            this.chkWarehouseStk.Size = new System.Drawing.Size(88, 18);
            this.chkWarehouseStk.TabIndex = 1;
            this.chkWarehouseStk.Text = "WAREHOUSE";
            this.chkWarehouseStk.UseVisualStyleBackColor = true;
            this.chkWarehouseStk.CheckedChanged += new System.EventHandler(this.chkWarehouseStk_CheckedChanged);
            // 
            // dgvStock
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvStock.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStock.ControlCode = null;
            this.dgvStock.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Consolas", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle6.FormatProvider")));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStock.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvStock.FirstVisibleWritableColumnIndex = 0;
            this.dgvStock.GridViewCode = "ITEM_GROUPCOUNTER";
            this.dgvStock.LastKey = System.Windows.Forms.Keys.None;
            this.dgvStock.Location = new System.Drawing.Point(29, 43);
            this.dgvStock.MoveToNextOnEnterKey = true;
            this.dgvStock.Name = "dgvStock";
            this.dgvStock.RequiredColumnIndex = 0;
            this.dgvStock.ShowAutoSummary = false;
            this.dgvStock.ShowInserRowButton = false;
            this.dgvStock.ShowSummaryRow = false;
            this.dgvStock.Size = new System.Drawing.Size(796, 307);
            this.dgvStock.TabIndex = 0;
            this.dgvStock.UserNavigation = false;
            // 
            // tabTotalPurchase
            // 
            this.tabTotalPurchase.Controls.Add(this.dgvPurchase);
            this.tabTotalPurchase.Location = new System.Drawing.Point(4, 23);
            this.tabTotalPurchase.Name = "tabTotalPurchase";
            this.tabTotalPurchase.Padding = new System.Windows.Forms.Padding(3);
            this.tabTotalPurchase.Size = new System.Drawing.Size(864, 352);
            this.tabTotalPurchase.TabIndex = 7;
            this.tabTotalPurchase.Text = "PURCHASE";
            this.tabTotalPurchase.UseVisualStyleBackColor = true;
            // 
            // dgvPurchase
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPurchase.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvPurchase.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvPurchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchase.ControlCode = null;
            this.dgvPurchase.CustomeErrorText = "";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Consolas", 9F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle8.FormatProvider")));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurchase.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvPurchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPurchase.FirstVisibleWritableColumnIndex = 0;
            this.dgvPurchase.GridViewCode = "ITEM_WISEPURCHASE";
            this.dgvPurchase.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPurchase.Location = new System.Drawing.Point(3, 3);
            this.dgvPurchase.MoveToNextOnEnterKey = true;
            this.dgvPurchase.Name = "dgvPurchase";
            this.dgvPurchase.RequiredColumnIndex = 0;
            this.dgvPurchase.ShowAutoSummary = false;
            this.dgvPurchase.ShowInserRowButton = false;
            this.dgvPurchase.ShowSummaryRow = false;
            this.dgvPurchase.Size = new System.Drawing.Size(858, 346);
            this.dgvPurchase.TabIndex = 0;
            this.dgvPurchase.UserNavigation = false;
            // 
            // tabTotalSales
            // 
            this.tabTotalSales.Controls.Add(this.dgvSales);
            this.tabTotalSales.Location = new System.Drawing.Point(4, 23);
            this.tabTotalSales.Name = "tabTotalSales";
            this.tabTotalSales.Padding = new System.Windows.Forms.Padding(3);
            this.tabTotalSales.Size = new System.Drawing.Size(864, 352);
            this.tabTotalSales.TabIndex = 6;
            this.tabTotalSales.Text = "SALES";
            this.tabTotalSales.UseVisualStyleBackColor = true;
            // 
            // dgvSales
            // 
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSales.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvSales.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvSales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSales.ControlCode = null;
            this.dgvSales.CustomeErrorText = "";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Consolas", 9F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle10.FormatProvider")));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSales.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSales.FirstVisibleWritableColumnIndex = 0;
            this.dgvSales.GridViewCode = "ITEM_WISESALESOUTLET";
            this.dgvSales.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSales.Location = new System.Drawing.Point(3, 3);
            this.dgvSales.MoveToNextOnEnterKey = true;
            this.dgvSales.Name = "dgvSales";
            this.dgvSales.ReadOnly = true;
            this.dgvSales.RequiredColumnIndex = 0;
            this.dgvSales.ShowAutoSummary = false;
            this.dgvSales.ShowInserRowButton = false;
            this.dgvSales.ShowSummaryRow = false;
            this.dgvSales.Size = new System.Drawing.Size(858, 346);
            this.dgvSales.TabIndex = 0;
            this.dgvSales.UserNavigation = false;
            this.dgvSales.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSales_CellContentClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.PanelOthers);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(864, 352);
            this.tabPage2.TabIndex = 5;
            this.tabPage2.Text = "OTHER";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // PanelOthers
            // 
            this.PanelOthers.Controls.Add(this.chkShowDisplayCost);
            this.PanelOthers.Controls.Add(this.chkCalculateMarkup);
            this.PanelOthers.Controls.Add(this.btnPOSFastMovingitem);
            this.PanelOthers.Controls.Add(this.chkBlockConverttoUppercase);
            this.PanelOthers.Controls.Add(this.chkShowProductDetailsAfterSave);
            this.PanelOthers.Controls.Add(this.chkProductDuplicationMsg);
            this.PanelOthers.Controls.Add(this.btnPriceEditor);
            this.PanelOthers.Controls.Add(this.btnChangeAutoBarcode);
            this.PanelOthers.Location = new System.Drawing.Point(3, 6);
            this.PanelOthers.Name = "PanelOthers";
            this.PanelOthers.Size = new System.Drawing.Size(795, 346);
            this.PanelOthers.TabIndex = 7;
            // 
            // chkShowDisplayCost
            // 
            this.chkShowDisplayCost.AutoFoucsToNextControl = true;
            this.chkShowDisplayCost.AutoSize = true;
            this.chkShowDisplayCost.ControlCode = null;
            this.chkShowDisplayCost.ControlValue = null;
            this.chkShowDisplayCost.IsValueChanged = false;
            this.chkShowDisplayCost.Location = new System.Drawing.Point(226, 70);
            this.chkShowDisplayCost.Name = "chkShowDisplayCost";
            this.chkShowDisplayCost.Size = new System.Drawing.Size(125, 18);
            this.chkShowDisplayCost.TabIndex = 13;
            this.chkShowDisplayCost.Text = "SHOW DISPLAY COST";
            this.chkShowDisplayCost.UseVisualStyleBackColor = true;
            this.chkShowDisplayCost.CheckedChanged += new System.EventHandler(this.chkShowDisplayCost_CheckedChanged);
            // 
            // chkCalculateMarkup
            // 
            this.chkCalculateMarkup.AutoFoucsToNextControl = true;
            this.chkCalculateMarkup.AutoSize = true;
            this.chkCalculateMarkup.ControlCode = null;
            this.chkCalculateMarkup.ControlValue = null;
            this.chkCalculateMarkup.IsValueChanged = false;
            this.chkCalculateMarkup.Location = new System.Drawing.Point(226, 46);
            this.chkCalculateMarkup.Name = "chkCalculateMarkup";
            this.chkCalculateMarkup.Size = new System.Drawing.Size(151, 18);
            this.chkCalculateMarkup.TabIndex = 14;
            this.chkCalculateMarkup.Text = "CALCULATE MARK UP";
            this.chkCalculateMarkup.UseVisualStyleBackColor = true;
            this.chkCalculateMarkup.CheckedChanged += new System.EventHandler(this.chkCalculateMarkup_CheckedChanged);
            // 
            // btnPOSFastMovingitem
            // 
            this.btnPOSFastMovingitem.ButtonValue = null;
            this.btnPOSFastMovingitem.ControlCode = null;
            this.btnPOSFastMovingitem.Location = new System.Drawing.Point(17, 22);
            this.btnPOSFastMovingitem.Name = "btnPOSFastMovingitem";
            this.btnPOSFastMovingitem.Size = new System.Drawing.Size(173, 30);
            this.btnPOSFastMovingitem.TabIndex = 12;
            this.btnPOSFastMovingitem.Text = "POS FAST MOVING ITEM";
            this.btnPOSFastMovingitem.UseVisualStyleBackColor = true;
            this.btnPOSFastMovingitem.Click += new System.EventHandler(this.btnPOSFastMovingitem_Click);
            // 
            // chkBlockConverttoUppercase
            // 
            this.chkBlockConverttoUppercase.AutoFoucsToNextControl = true;
            this.chkBlockConverttoUppercase.AutoSize = true;
            this.chkBlockConverttoUppercase.ControlCode = null;
            this.chkBlockConverttoUppercase.ControlValue = null;
            this.chkBlockConverttoUppercase.IsValueChanged = false;
            this.chkBlockConverttoUppercase.Location = new System.Drawing.Point(226, 22);
            this.chkBlockConverttoUppercase.Name = "chkBlockConverttoUppercase";
            this.chkBlockConverttoUppercase.Size = new System.Drawing.Size(262, 18);
            this.chkBlockConverttoUppercase.TabIndex = 11;
            this.chkBlockConverttoUppercase.Text = "MUST NOT CONVERT TO UPPERCASE";
            this.chkBlockConverttoUppercase.UseVisualStyleBackColor = true;
            this.chkBlockConverttoUppercase.CheckedChanged += new System.EventHandler(this.chkBlockConverttoUppercase_CheckedChanged);
            // 
            // chkShowProductDetailsAfterSave
            // 
            this.chkShowProductDetailsAfterSave.AutoFoucsToNextControl = true;
            this.chkShowProductDetailsAfterSave.AutoSize = true;
            this.chkShowProductDetailsAfterSave.ControlCode = null;
            this.chkShowProductDetailsAfterSave.ControlValue = null;
            this.chkShowProductDetailsAfterSave.IsValueChanged = false;
            this.chkShowProductDetailsAfterSave.Location = new System.Drawing.Point(504, 47);
            this.chkShowProductDetailsAfterSave.Name = "chkShowProductDetailsAfterSave";
            this.chkShowProductDetailsAfterSave.Size = new System.Drawing.Size(205, 18);
            this.chkShowProductDetailsAfterSave.TabIndex = 10;
            this.chkShowProductDetailsAfterSave.Text = "SHOW DETAILS AFTER SAVING";
            this.chkShowProductDetailsAfterSave.UseVisualStyleBackColor = true;
            this.chkShowProductDetailsAfterSave.CheckedChanged += new System.EventHandler(this.chkShowProductDetailsAfterSave_CheckedChanged);
            // 
            // chkProductDuplicationMsg
            // 
            this.chkProductDuplicationMsg.AutoFoucsToNextControl = true;
            this.chkProductDuplicationMsg.AutoSize = true;
            this.chkProductDuplicationMsg.Checked = true;
            this.chkProductDuplicationMsg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkProductDuplicationMsg.ControlCode = null;
            this.chkProductDuplicationMsg.ControlValue = null;
            this.chkProductDuplicationMsg.IsValueChanged = false;
            this.chkProductDuplicationMsg.Location = new System.Drawing.Point(504, 22);
            this.chkProductDuplicationMsg.Name = "chkProductDuplicationMsg";
            this.chkProductDuplicationMsg.Size = new System.Drawing.Size(255, 18);
            this.chkProductDuplicationMsg.TabIndex = 9;
            this.chkProductDuplicationMsg.Text = "PRODUCT DUPLICATION MESSAGE";
            this.chkProductDuplicationMsg.UseVisualStyleBackColor = true;
            this.chkProductDuplicationMsg.CheckedChanged += new System.EventHandler(this.chkProductDuplicationMsg_CheckedChanged);
            // 
            // btnPriceEditor
            // 
            this.btnPriceEditor.ButtonValue = null;
            this.btnPriceEditor.ControlCode = null;
            this.btnPriceEditor.Location = new System.Drawing.Point(17, 108);
            this.btnPriceEditor.Name = "btnPriceEditor";
            this.btnPriceEditor.Size = new System.Drawing.Size(173, 30);
            this.btnPriceEditor.TabIndex = 8;
            this.btnPriceEditor.Text = "PRICE EDITOR";
            this.btnPriceEditor.UseVisualStyleBackColor = true;
            this.btnPriceEditor.Visible = false;
            this.btnPriceEditor.Click += new System.EventHandler(this.btnPriceEditor_Click);
            // 
            // btnChangeAutoBarcode
            // 
            this.btnChangeAutoBarcode.ButtonValue = null;
            this.btnChangeAutoBarcode.ControlCode = null;
            this.btnChangeAutoBarcode.Location = new System.Drawing.Point(17, 65);
            this.btnChangeAutoBarcode.Name = "btnChangeAutoBarcode";
            this.btnChangeAutoBarcode.Size = new System.Drawing.Size(173, 30);
            this.btnChangeAutoBarcode.TabIndex = 7;
            this.btnChangeAutoBarcode.Text = "CHANGE AUTO BARCODE";
            this.btnChangeAutoBarcode.UseVisualStyleBackColor = true;
            this.btnChangeAutoBarcode.Visible = false;
            this.btnChangeAutoBarcode.Click += new System.EventHandler(this.btnChangeAutoBarcode_Click);
            // 
            // tabImage
            // 
            this.tabImage.Controls.Add(this.panel4);
            this.tabImage.Location = new System.Drawing.Point(4, 23);
            this.tabImage.Name = "tabImage";
            this.tabImage.Padding = new System.Windows.Forms.Padding(3);
            this.tabImage.Size = new System.Drawing.Size(864, 352);
            this.tabImage.TabIndex = 4;
            this.tabImage.Text = "IMAGE";
            this.tabImage.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.ControlCode = null;
            this.panel4.Controls.Add(this.llnkwebcam);
            this.panel4.Controls.Add(this.itemimage);
            this.panel4.Controls.Add(this.upload);
            this.panel4.Controls.Add(this.btnSaveImage);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.lnkWebCam);
            this.panel4.Controls.Add(this.lnkUploadPhoto);
            this.panel4.Location = new System.Drawing.Point(3, 2);
            this.panel4.Name = "panel4";
            this.panel4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel4.Size = new System.Drawing.Size(858, 348);
            this.panel4.TabIndex = 0;
            // 
            // llnkwebcam
            // 
            this.llnkwebcam.AutoSize = true;
            this.llnkwebcam.ControlCode = null;
            this.llnkwebcam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.llnkwebcam.Location = new System.Drawing.Point(608, 181);
            this.llnkwebcam.Name = "llnkwebcam";
            this.llnkwebcam.Size = new System.Drawing.Size(72, 16);
            this.llnkwebcam.TabIndex = 130;
            this.llnkwebcam.TabStop = true;
            this.llnkwebcam.Text = "WEB CAM";
            this.llnkwebcam.Visible = false;
            this.llnkwebcam.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // itemimage
            // 
            this.itemimage.BackColor = System.Drawing.Color.Transparent;
            this.itemimage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.itemimage.Location = new System.Drawing.Point(284, 26);
            this.itemimage.Name = "itemimage";
            this.itemimage.Size = new System.Drawing.Size(291, 266);
            this.itemimage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.itemimage.TabIndex = 128;
            this.itemimage.TabStop = false;
            // 
            // upload
            // 
            this.upload.AutoSize = true;
            this.upload.ControlCode = null;
            this.upload.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.upload.Location = new System.Drawing.Point(397, 310);
            this.upload.Name = "upload";
            this.upload.Size = new System.Drawing.Size(64, 16);
            this.upload.TabIndex = 129;
            this.upload.TabStop = true;
            this.upload.Text = "UPLOAD";
            this.upload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.upload_LinkClicked);
            // 
            // btnSaveImage
            // 
            this.btnSaveImage.ButtonValue = null;
            this.btnSaveImage.ControlCode = null;
            this.btnSaveImage.Location = new System.Drawing.Point(548, 374);
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Size = new System.Drawing.Size(87, 25);
            this.btnSaveImage.TabIndex = 127;
            this.btnSaveImage.Text = "SAVE";
            this.btnSaveImage.UseVisualStyleBackColor = true;
            this.btnSaveImage.Visible = false;
            this.btnSaveImage.Click += new System.EventHandler(this.btnSaveImage_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(364, 364);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 15);
            this.label1.TabIndex = 126;
            this.label1.Text = "or";
            // 
            // lnkWebCam
            // 
            this.lnkWebCam.AutoSize = true;
            this.lnkWebCam.ControlCode = null;
            this.lnkWebCam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkWebCam.Location = new System.Drawing.Point(335, 383);
            this.lnkWebCam.Name = "lnkWebCam";
            this.lnkWebCam.Size = new System.Drawing.Size(62, 15);
            this.lnkWebCam.TabIndex = 124;
            this.lnkWebCam.TabStop = true;
            this.lnkWebCam.Text = "Web Cam";
            this.lnkWebCam.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebCam_LinkClicked);
            // 
            // lnkUploadPhoto
            // 
            this.lnkUploadPhoto.AutoSize = true;
            this.lnkUploadPhoto.ControlCode = null;
            this.lnkUploadPhoto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkUploadPhoto.Location = new System.Drawing.Point(348, 345);
        }
    }
}
