using JalroNia.Properties;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTouchSalesGlobal));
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
            this.label53.Text = "UPI";
            this.txtUPITotal.AllowEmptyString = true;
            this.txtUPITotal.AutoFocusToPreviousControl = true;
            this.txtUPITotal.AutoFoucsToNextControl = true;
            this.txtUPITotal.ControlCode = null;
            this.txtUPITotal.ControlValue = null;
            this.txtUPITotal.EnableSpecialChar = true;
            this.txtUPITotal.Font = new System.Drawing.Font("Consolas", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUPITotal.HideSelection = false;
            this.txtUPITotal.IsNumericTextBox = true;
            this.txtUPITotal.IsValueChanged = false;
            this.txtUPITotal.Location = new System.Drawing.Point(111, 71);
            this.txtUPITotal.Name = "txtUPITotal";
            this.txtUPITotal.Size = new System.Drawing.Size(159, 32);
            this.txtUPITotal.TabIndex = 286;
            this.txtUPITotal.Text = "0.00";
            this.txtUPITotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUPITotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUPITotal_KeyDown);
            //
            // btnUPIadd
            // 
            this.btnUPIadd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnUPIadd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUPIadd.ButtonValue = null;
            this.btnUPIadd.ControlCode = null;
            this.btnUPIadd.FlatAppearance.BorderSize = 0;
            this.btnUPIadd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUPIadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnUPIadd.ForeColor = System.Drawing.Color.Transparent;
            this.btnUPIadd.Location = new System.Drawing.Point(96, 157);
            this.btnUPIadd.Name = "btnUPIadd";
            this.btnUPIadd.Size = new System.Drawing.Size(86, 39);
            this.btnUPIadd.TabIndex = 285;
            this.btnUPIadd.Text = "UPI";
            this.btnUPIadd.UseVisualStyleBackColor = false;
            this.btnUPIadd.Click += new System.EventHandler(this.btnUPIadd_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.ButtonValue = null;
            this.button3.ControlCode = null;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.button3.ForeColor = System.Drawing.Color.Transparent;
            this.button3.Location = new System.Drawing.Point(4, 157);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(87, 39);
            this.button3.TabIndex = 284;
            this.button3.Text = "Print";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label19.Location = new System.Drawing.Point(11, 43);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 17);
            this.label19.TabIndex = 1;
            this.label19.Text = "Item Data";
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(281, 36);
            this.lblTitle.TabIndex = 283;
            this.lblTitle.Text = "Edit Order Line";
            // 
            // txtGridItemData
            // 
            this.txtGridItemData.AllowEmptyString = true;
            this.txtGridItemData.AutoFocusToPreviousControl = true;
            this.txtGridItemData.AutoFoucsToNextControl = true;
            this.txtGridItemData.ControlCode = null;
            this.txtGridItemData.ControlValue = null;
            this.txtGridItemData.EnableSpecialChar = true;
            this.txtGridItemData.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGridItemData.HideSelection = false;
            this.txtGridItemData.IsNumericTextBox = false;
            this.txtGridItemData.IsValueChanged = false;
            this.txtGridItemData.Location = new System.Drawing.Point(259, 147);
            this.txtGridItemData.Name = "txtGridItemData";
            this.txtGridItemData.Size = new System.Drawing.Size(88, 29);
            this.txtGridItemData.TabIndex = 11;
            this.txtGridItemData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGridItemData.Visible = false;
            this.txtGridItemData.TextChanged += new System.EventHandler(this.txtGridItemData_TextChanged);
            // 
            // btnNextToSeat
            // 
            this.btnNextToSeat.BackColor = System.Drawing.Color.Transparent;
            this.btnNextToSeat.BackgroundImage = global::JalroNia.Properties.Resources.LoadBtn;
            this.btnNextToSeat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNextToSeat.ButtonValue = null;
            this.btnNextToSeat.ControlCode = null;
            this.btnNextToSeat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextToSeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNextToSeat.ForeColor = System.Drawing.Color.White;
            this.btnNextToSeat.Location = new System.Drawing.Point(421, 4);
            this.btnNextToSeat.Name = "btnNextToSeat";
            this.btnNextToSeat.Size = new System.Drawing.Size(32, 28);
            this.btnNextToSeat.TabIndex = 36;
            this.btnNextToSeat.Text = ">>";
            this.btnNextToSeat.UseVisualStyleBackColor = false;
            this.btnNextToSeat.Click += new System.EventHandler(this.btnNextToSeat_Click);
            // 
            // btnNextFromSeat
            // 
            this.btnNextFromSeat.BackColor = System.Drawing.Color.Transparent;
            this.btnNextFromSeat.BackgroundImage = global::JalroNia.Properties.Resources.LoadBtn;
            this.btnNextFromSeat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNextFromSeat.ButtonValue = null;
            this.btnNextFromSeat.ControlCode = null;
            this.btnNextFromSeat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextFromSeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNextFromSeat.ForeColor = System.Drawing.Color.White;
            this.btnNextFromSeat.Location = new System.Drawing.Point(222, 3);
            this.btnNextFromSeat.Name = "btnNextFromSeat";
            this.btnNextFromSeat.Size = new System.Drawing.Size(32, 28);
            this.btnNextFromSeat.TabIndex = 35;
            this.btnNextFromSeat.Text = ">>";
            this.btnNextFromSeat.UseVisualStyleBackColor = false;
            this.btnNextFromSeat.Click += new System.EventHandler(this.btnNextFromSeat_Click);
            // 
            // rbtnInvoiceToSeat
            // 
            this.rbtnInvoiceToSeat.AutoFoucsToNextControl = true;
            this.rbtnInvoiceToSeat.AutoSize = true;
            this.rbtnInvoiceToSeat.Checked = true;
            this.rbtnInvoiceToSeat.ControlCode = null;
            this.rbtnInvoiceToSeat.ControlValue = null;
            this.rbtnInvoiceToSeat.Location = new System.Drawing.Point(236, 277);
            this.rbtnInvoiceToSeat.Name = "rbtnInvoiceToSeat";
            this.rbtnInvoiceToSeat.Size = new System.Drawing.Size(95, 17);
            this.rbtnInvoiceToSeat.TabIndex = 34;
            this.rbtnInvoiceToSeat.TabStop = true;
            this.rbtnInvoiceToSeat.Text = "Split To Seat";
            this.rbtnInvoiceToSeat.UseVisualStyleBackColor = true;
            // 
            // rbtnInvoiceFromSeat
            // 
            this.rbtnInvoiceFromSeat.AutoFoucsToNextControl = true;
            this.rbtnInvoiceFromSeat.AutoSize = true;
            this.rbtnInvoiceFromSeat.ControlCode = null;
            this.rbtnInvoiceFromSeat.ControlValue = null;
            this.rbtnInvoiceFromSeat.Location = new System.Drawing.Point(116, 277);
            this.rbtnInvoiceFromSeat.Name = "rbtnInvoiceFromSeat";
            this.rbtnInvoiceFromSeat.Size = new System.Drawing.Size(105, 17);
            this.rbtnInvoiceFromSeat.TabIndex = 33;
            this.rbtnInvoiceFromSeat.Text = "Split From Seat";
            this.rbtnInvoiceFromSeat.UseVisualStyleBackColor = true;
            // 
            // btnSplitClose
            // 
            this.btnSplitClose.BackColor = System.Drawing.Color.Transparent;
            this.btnSplitClose.BackgroundImage = global::JalroNia.Properties.Resources.LoadBtn;
            this.btnSplitClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSplitClose.ButtonValue = null;
            this.btnSplitClose.ControlCode = null;
            this.btnSplitClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSplitClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnSplitClose.ForeColor = System.Drawing.Color.White;
            this.btnSplitClose.Location = new System.Drawing.Point(536, 4);
            this.btnSplitClose.Name = "btnSplitClose";
            this.btnSplitClose.Size = new System.Drawing.Size(65, 28);
            this.btnSplitClose.TabIndex = 32;
            this.btnSplitClose.Text = "Close";
            this.btnSplitClose.UseVisualStyleBackColor = false;
            this.btnSplitClose.Click += new System.EventHandler(this.btnSplitClose_Click_1);
            // 
            // btnShowItemToSplit
            // 
            this.btnShowItemToSplit.BackColor = System.Drawing.Color.Transparent;
            this.btnShowItemToSplit.BackgroundImage = global::JalroNia.Properties.Resources.LoadBtn;
            this.btnShowItemToSplit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowItemToSplit.ButtonValue = null;
            this.btnShowItemToSplit.ControlCode = null;
            this.btnShowItemToSplit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowItemToSplit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnShowItemToSplit.ForeColor = System.Drawing.Color.White;
            this.btnShowItemToSplit.Location = new System.Drawing.Point(257, 3);
            this.btnShowItemToSplit.Name = "btnShowItemToSplit";
            this.btnShowItemToSplit.Size = new System.Drawing.Size(65, 28);
            this.btnShowItemToSplit.TabIndex = 31;
            this.btnShowItemToSplit.Text = "Show";
            this.btnShowItemToSplit.UseVisualStyleBackColor = false;
            this.btnShowItemToSplit.Click += new System.EventHandler(this.btnShowItemToSplit_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Location = new System.Drawing.Point(323, 11);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 13);
            this.label15.TabIndex = 30;
            this.label15.Text = "Show <<";
            // 
            // cbSplitingSeatTo
            // 
            this.cbSplitingSeatTo.AllowDrop = true;
            this.cbSplitingSeatTo.AllowEmptyString = true;
            this.cbSplitingSeatTo.AllowNonListItem = false;
            this.cbSplitingSeatTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSplitingSeatTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSplitingSeatTo.AutoFocusToPreviousControl = true;
            this.cbSplitingSeatTo.AutoFoucsToNextControl = true;
            this.cbSplitingSeatTo.ControlCode = null;
            this.cbSplitingSeatTo.ControlValue = null;
            this.cbSplitingSeatTo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSplitingSeatTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSplitingSeatTo.FormattingEnabled = true;
            this.cbSplitingSeatTo.HasControlKeyPressed = false;
            this.cbSplitingSeatTo.IsValueChanged = false;
            this.cbSplitingSeatTo.Location = new System.Drawing.Point(371, 5);
            this.cbSplitingSeatTo.Name = "cbSplitingSeatTo";
            this.cbSplitingSeatTo.Size = new System.Drawing.Size(47, 24);
            this.cbSplitingSeatTo.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(115, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Split Seat";
            // 
            // cbSplitingSeatFrom
            // 
            this.cbSplitingSeatFrom.AllowDrop = true;
            this.cbSplitingSeatFrom.AllowEmptyString = true;
            this.cbSplitingSeatFrom.AllowNonListItem = false;
            this.cbSplitingSeatFrom.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSplitingSeatFrom.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSplitingSeatFrom.AutoFocusToPreviousControl = true;
            this.cbSplitingSeatFrom.AutoFoucsToNextControl = true;
            this.cbSplitingSeatFrom.ControlCode = null;
            this.cbSplitingSeatFrom.ControlValue = null;
            this.cbSplitingSeatFrom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSplitingSeatFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSplitingSeatFrom.FormattingEnabled = true;
            this.cbSplitingSeatFrom.HasControlKeyPressed = false;
            this.cbSplitingSeatFrom.IsValueChanged = false;
            this.cbSplitingSeatFrom.Location = new System.Drawing.Point(179, 4);
            this.cbSplitingSeatFrom.Name = "cbSplitingSeatFrom";
            this.cbSplitingSeatFrom.Size = new System.Drawing.Size(41, 24);
            this.cbSplitingSeatFrom.TabIndex = 27;
            this.cbSplitingSeatFrom.Click += new System.EventHandler(this.chkManualTbBill_CheckedChanged);
            // 
            // btnSaveSplitTables
            // 
            this.btnSaveSplitTables.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveSplitTables.BackgroundImage = global::JalroNia.Properties.Resources.LoadBtn;
            this.btnSaveSplitTables.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveSplitTables.ButtonValue = null;
            this.btnSaveSplitTables.ControlCode = null;
            this.btnSaveSplitTables.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveSplitTables.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnSaveSplitTables.ForeColor = System.Drawing.Color.White;
            this.btnSaveSplitTables.Location = new System.Drawing.Point(468, 4);
            this.btnSaveSplitTables.Name = "btnSaveSplitTables";
            this.btnSaveSplitTables.Size = new System.Drawing.Size(65, 28);
            this.btnSaveSplitTables.TabIndex = 26;
            this.btnSaveSplitTables.Text = "Split";
            this.btnSaveSplitTables.UseVisualStyleBackColor = false;
            this.btnSaveSplitTables.Click += new System.EventHandler(this.btnSaveSplitTables_Click);
            // 
            // dgvSplitingTables
            // 
            this.dgvSplitingTables.AllowUserToAddRows = false;
            this.dgvSplitingTables.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSplitingTables.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSplitingTables.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSplitingTables.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Tables,
            this.TableID});
            this.dgvSplitingTables.ControlCode = null;
            this.dgvSplitingTables.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSplitingTables.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSplitingTables.FirstVisibleWritableColumnIndex = 0;
            this.dgvSplitingTables.GridViewCode = null;
            this.dgvSplitingTables.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSplitingTables.Location = new System.Drawing.Point(6, 8);
            this.dgvSplitingTables.MoveToNextOnEnterKey = true;
            this.dgvSplitingTables.Name = "dgvSplitingTables";
            this.dgvSplitingTables.RequiredColumnIndex = 0;
            this.dgvSplitingTables.RowHeadersWidth = 20;
            this.dgvSplitingTables.RowTemplate.Height = 40;
            this.dgvSplitingTables.ShowAutoSummary = false;
            this.dgvSplitingTables.ShowInserRowButton = false;
            this.dgvSplitingTables.ShowSummaryRow = false;
            this.dgvSplitingTables.Size = new System.Drawing.Size(107, 284);
            this.dgvSplitingTables.TabIndex = 24;
            this.dgvSplitingTables.UserNavigation = false;
            this.dgvSplitingTables.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSplitingTables_CellClick);
            this.dgvSplitingTables.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSplitingTables_CellContentClick);
            // 
            // Tables
            // 
            this.Tables.DataPropertyName = "Tables";
            this.Tables.HeaderText = "Tables";
            this.Tables.Name = "Tables";
            this.Tables.ReadOnly = true;
            // 
            // TableID
            // 
            this.TableID.DataPropertyName = "TableID";
            this.TableID.HeaderText = "TableID";
            this.TableID.Name = "TableID";
            this.TableID.ReadOnly = true;
            this.TableID.Visible = false;
            // 
            // dgvItemToSplit
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvItemToSplit.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItemToSplit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemToSplit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SSI,
            this.ItemName,
            this.SpltRate,
            this.Quty,
            this.SpltAmount,
            this.SpltQty,
            this.SpltProductID,
            this.SpltProductBatchID,
            this.STableID,
            this.SpltUnitID,
            this.dgcSplitingOrderGrossPerQty,
            this.dgcSplitingItemNote,
            this.dgcSplitingOrderInvId});
            this.dgvItemToSplit.ControlCode = null;
            this.dgvItemToSplit.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemToSplit.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItemToSplit.FirstVisibleWritableColumnIndex = 0;
            this.dgvItemToSplit.GridViewCode = "dgvItemToSplit";
            this.dgvItemToSplit.LastKey = System.Windows.Forms.Keys.None;
            this.dgvItemToSplit.Location = new System.Drawing.Point(116, 38);
            this.dgvItemToSplit.MoveToNextOnEnterKey = true;
            this.dgvItemToSplit.Name = "dgvItemToSplit";
            this.dgvItemToSplit.RequiredColumnIndex = 0;
            this.dgvItemToSplit.RowHeadersWidth = 25;
            this.dgvItemToSplit.RowTemplate.Height = 38;
            this.dgvItemToSplit.ShowAutoSummary = false;
            this.dgvItemToSplit.ShowInserRowButton = false;
            this.dgvItemToSplit.ShowSummaryRow = false;
            this.dgvItemToSplit.Size = new System.Drawing.Size(487, 235);
            this.dgvItemToSplit.TabIndex = 25;
            this.dgvItemToSplit.UserNavigation = false;
            // 
            // SSI
            // 
            this.SSI.HeaderText = "SSI";
            this.SSI.Name = "SSI";
            this.SSI.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SSI.Width = 25;
            // 
            // ItemName
            // 
            this.ItemName.HeaderText = "Item";
            this.ItemName.Name = "ItemName";
            this.ItemName.Width = 150;
            // 
            // SpltRate
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SpltRate.DefaultCellStyle = dataGridViewCellStyle5;
            this.SpltRate.HeaderText = "Rate";
            this.SpltRate.Name = "SpltRate";
            this.SpltRate.Width = 65;
            // 
            // Quty
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Quty.DefaultCellStyle = dataGridViewCellStyle6;
            this.Quty.HeaderText = "Qty";
            this.Quty.Name = "Quty";
            this.Quty.ReadOnly = true;
            this.Quty.Width = 40;
            // 
            // SpltAmount
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SpltAmount.DefaultCellStyle = dataGridViewCellStyle7;
            this.SpltAmount.HeaderText = "Amount";
            this.SpltAmount.Name = "SpltAmount";
            this.SpltAmount.Width = 70;
            // 
            // SpltQty
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SpltQty.DefaultCellStyle = dataGridViewCellStyle8;
            this.SpltQty.HeaderText = "Qty";
            this.SpltQty.Name = "SpltQty";
            this.SpltQty.Width = 60;
            // 
            // SpltProductID
            // 
            this.SpltProductID.HeaderText = "SpltProductID";
            this.SpltProductID.Name = "SpltProductID";
            this.SpltProductID.Visible = false;
            // 
            // SpltProductBatchID
            // 
            this.SpltProductBatchID.HeaderText = "SpltProductBatchID";
            this.SpltProductBatchID.Name = "SpltProductBatchID";
            this.SpltProductBatchID.Visible = false;
            // 
            // STableID
            // 
            this.STableID.HeaderText = "TableID";
            this.STableID.Name = "STableID";
            this.STableID.Visible = false;
            // 
            // SpltUnitID
            // 
            this.SpltUnitID.HeaderText = "UnitID";
            this.SpltUnitID.Name = "SpltUnitID";
            this.SpltUnitID.Visible = false;
            // 
            // txtPaymentCardAmt
            // 
            this.txtPaymentCardAmt.AllowEmptyString = true;
            this.txtPaymentCardAmt.AutoFocusToPreviousControl = true;
            this.txtPaymentCardAmt.AutoFoucsToNextControl = false;
            this.txtPaymentCardAmt.ControlCode = null;
            this.txtPaymentCardAmt.ControlValue = null;
            this.txtPaymentCardAmt.EnableSpecialChar = true;
            this.txtPaymentCardAmt.Font = new System.Drawing.Font("Consolas", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaymentCardAmt.HideSelection = false;
            this.txtPaymentCardAmt.IsNumericTextBox = true;
            this.txtPaymentCardAmt.IsValueChanged = false;
            this.txtPaymentCardAmt.Location = new System.Drawing.Point(102, 217);
            this.txtPaymentCardAmt.Name = "txtPaymentCardAmt";
            this.txtPaymentCardAmt.Size = new System.Drawing.Size(109, 39);
            this.txtPaymentCardAmt.TabIndex = 336;
            this.txtPaymentCardAmt.Text = "0.00";
            this.txtPaymentCardAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlFirst
            // 
            this.pnlFirst.BackColor = System.Drawing.Color.LightGray;
            this.pnlFirst.BackgroundImage = global::JalroNia.Properties.Resources.loading_Screen_POS_copy;
            this.pnlFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFirst.ControlCode = null;
            this.pnlFirst.Controls.Add(this.btnBackToMain);
            this.pnlFirst.Controls.Add(this.pbLogo);
            this.pnlFirst.Controls.Add(this.btnContinue);
            this.pnlFirst.Location = new System.Drawing.Point(1115, 126);
            this.pnlFirst.Name = "pnlFirst";
            this.pnlFirst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlFirst.Size = new System.Drawing.Size(404, 87);
            this.pnlFirst.TabIndex = 201;
            this.pnlFirst.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlFirst_Paint);
            // 
            // btnBackToMain
            // 
            this.btnBackToMain.BackColor = System.Drawing.Color.Transparent;
            this.btnBackToMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBackToMain.BackgroundImage")));
            this.btnBackToMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBackToMain.ButtonValue = null;
            this.btnBackToMain.ControlCode = null;
            this.btnBackToMain.FlatAppearance.BorderSize = 0;
            this.btnBackToMain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackToMain.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackToMain.ForeColor = System.Drawing.Color.White;
            this.btnBackToMain.Location = new System.Drawing.Point(542, 16);
            this.btnBackToMain.Name = "btnBackToMain";
            this.btnBackToMain.Size = new System.Drawing.Size(139, 65);
            this.btnBackToMain.TabIndex = 58;
            this.btnBackToMain.Text = "Home";
            this.btnBackToMain.UseVisualStyleBackColor = false;
            this.btnBackToMain.Click += new System.EventHandler(this.btnBackToMain_Click);
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo.Image = global::JalroNia.Properties.Resources.logo;
            this.pbLogo.Location = new System.Drawing.Point(265, 62);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(248, 68);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogo.TabIndex = 57;
            this.pbLogo.TabStop = false;
            this.pbLogo.Visible = false;
            // 
            // btnContinue
            // 
            this.btnContinue.BackColor = System.Drawing.Color.Transparent;
            this.btnContinue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnContinue.BackgroundImage")));
            this.btnContinue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnContinue.ButtonValue = null;
            this.btnContinue.ControlCode = null;
            this.btnContinue.FlatAppearance.BorderSize = 0;
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContinue.ForeColor = System.Drawing.Color.White;
            this.btnContinue.Location = new System.Drawing.Point(687, 14);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(139, 65);
            this.btnContinue.TabIndex = 0;
            this.btnContinue.Text = "Continue";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // pnlDescriptionGrid
            // 
            this.pnlDescriptionGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlDescriptionGrid.BackColor = System.Drawing.Color.White;
            this.pnlDescriptionGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDescriptionGrid.ControlCode = null;
            this.pnlDescriptionGrid.Controls.Add(this.dgvDescription);
            this.pnlDescriptionGrid.Controls.Add(this.label33);
            this.pnlDescriptionGrid.Controls.Add(this.txtSearchDescription);
            this.pnlDescriptionGrid.Controls.Add(this.label32);
            this.pnlDescriptionGrid.Controls.Add(this.txtNewDesc);
            this.pnlDescriptionGrid.Controls.Add(this.btnDescriptionScrollUp);
            this.pnlDescriptionGrid.Controls.Add(this.btnDescriptionScrollDown);
            this.pnlDescriptionGrid.Controls.Add(this.btnClearDescription);
            this.pnlDescriptionGrid.Controls.Add(this.btnSelectDescription);
            this.pnlDescriptionGrid.Location = new System.Drawing.Point(498, 404);
            this.pnlDescriptionGrid.Name = "pnlDescriptionGrid";
            this.pnlDescriptionGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlDescriptionGrid.Size = new System.Drawing.Size(210, 258);
            this.pnlDescriptionGrid.TabIndex = 64;
            // 
            // dgvDescription
            // 
            this.dgvDescription.AllowUserToAddRows = false;
            this.dgvDescription.AllowUserToDeleteRows = false;
            this.dgvDescription.AllowUserToOrderColumns = true;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvDescription.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvDescription.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDescription.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.select,
            this.Description});
            this.dgvDescription.ControlCode = null;
            this.dgvDescription.CustomeErrorText = "";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDescription.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvDescription.FirstVisibleWritableColumnIndex = 0;
            this.dgvDescription.GridViewCode = "dgvDescription";
            this.dgvDescription.LastKey = System.Windows.Forms.Keys.None;
            this.dgvDescription.Location = new System.Drawing.Point(4, 25);
            this.dgvDescription.MoveToNextOnEnterKey = true;
            this.dgvDescription.Name = "dgvDescription";
            this.dgvDescription.RequiredColumnIndex = 0;
            this.dgvDescription.RowHeadersVisible = false;
            this.dgvDescription.RowHeadersWidth = 20;
            this.dgvDescription.RowTemplate.Height = 40;
            this.dgvDescription.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvDescription.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDescription.ShowAutoSummary = false;
            this.dgvDescription.ShowInserRowButton = false;
            this.dgvDescription.ShowSummaryRow = false;
            this.dgvDescription.Size = new System.Drawing.Size(158, 201);
            this.dgvDescription.TabIndex = 1;
            this.dgvDescription.UserNavigation = false;
            this.dgvDescription.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDescription_CellClick);
            // 
            // select
            // 
            this.select.HeaderText = "";
            this.select.Name = "select";
            this.select.Width = 20;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 135;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ControlCode = null;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(4, 5);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(37, 16);
            this.label33.TabIndex = 225;
            this.label33.Text = "Search :";
            // 
            // txtSearchDescription
            // 
            this.txtSearchDescription.AllowEmptyString = true;
            this.txtSearchDescription.AutoFocusToPreviousControl = true;
            this.txtSearchDescription.AutoFoucsToNextControl = true;
            this.txtSearchDescription.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtSearchDescription.ControlCode = null;
            this.txtSearchDescription.ControlValue = null;
            this.txtSearchDescription.EnableSpecialChar = true;
            this.txtSearchDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchDescription.HideSelection = false;
            this.txtSearchDescription.IsNumericTextBox = false;
            this.txtSearchDescription.IsValueChanged = false;
            this.txtSearchDescription.Location = new System.Drawing.Point(62, 0);
            this.txtSearchDescription.Name = "txtSearchDescription";
            this.txtSearchDescription.Size = new System.Drawing.Size(100, 24);
            this.txtSearchDescription.TabIndex = 224;
            this.txtSearchDescription.TextChanged += new System.EventHandler(this.txtSearchDescription_TextChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ControlCode = null;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(9, 232);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(37, 16);
            this.label32.TabIndex = 223;
            this.label32.Text = "New:";
            // 
            // txtNewDesc
            // 
            this.txtNewDesc.AllowEmptyString = true;
            this.txtNewDesc.AutoFocusToPreviousControl = false;
            this.txtNewDesc.AutoFoucsToNextControl = false;
            this.txtNewDesc.ControlCode = null;
            this.txtNewDesc.ControlValue = null;
            this.txtNewDesc.EnableSpecialChar = true;
            this.txtNewDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewDesc.HideSelection = false;
            this.txtNewDesc.IsNumericTextBox = false;
            this.txtNewDesc.IsValueChanged = false;
            this.txtNewDesc.Location = new System.Drawing.Point(48, 226);
            this.txtNewDesc.Name = "txtNewDesc";
            this.txtNewDesc.Size = new System.Drawing.Size(114, 26);
            this.txtNewDesc.TabIndex = 222;
            this.txtNewDesc.TextChanged += new System.EventHandler(this.txtNewDesc_TextChanged);
            this.txtNewDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNewDesc_KeyDown);
            // 
            // btnDescriptionScrollUp
            // 
            this.btnDescriptionScrollUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnDescriptionScrollUp.ButtonValue = null;
            this.btnDescriptionScrollUp.ControlCode = null;
            this.btnDescriptionScrollUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDescriptionScrollUp.ForeColor = System.Drawing.Color.White;
            this.btnDescriptionScrollUp.Location = new System.Drawing.Point(163, 8);
            this.btnDescriptionScrollUp.Name = "btnDescriptionScrollUp";
            this.btnDescriptionScrollUp.Size = new System.Drawing.Size(44, 38);
            this.btnDescriptionScrollUp.TabIndex = 29;
            this.btnDescriptionScrollUp.Text = "9";
            this.btnDescriptionScrollUp.UseVisualStyleBackColor = false;
            this.btnDescriptionScrollUp.Click += new System.EventHandler(this.btnDescriptionScrollUp_Click);
            // 
            // btnDescriptionScrollDown
            // 
            this.btnDescriptionScrollDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnDescriptionScrollDown.ButtonValue = null;
            this.btnDescriptionScrollDown.ControlCode = null;
            this.btnDescriptionScrollDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDescriptionScrollDown.ForeColor = System.Drawing.Color.White;
            this.btnDescriptionScrollDown.Location = new System.Drawing.Point(163, 217);
            this.btnDescriptionScrollDown.Name = "btnDescriptionScrollDown";
            this.btnDescriptionScrollDown.Size = new System.Drawing.Size(44, 38);
            this.btnDescriptionScrollDown.TabIndex = 28;
            this.btnDescriptionScrollDown.Text = "8";
            this.btnDescriptionScrollDown.UseVisualStyleBackColor = false;
            this.btnDescriptionScrollDown.Click += new System.EventHandler(this.btnDescriptionScrollDown_Click);
            // 
            // btnClearDescription
            // 
            this.btnClearDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnClearDescription.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClearDescription.ButtonValue = null;
            this.btnClearDescription.ControlCode = null;
            this.btnClearDescription.FlatAppearance.BorderSize = 0;
            this.btnClearDescription.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearDescription.ForeColor = System.Drawing.Color.Transparent;
            this.btnClearDescription.Location = new System.Drawing.Point(163, 54);
            this.btnClearDescription.Name = "btnClearDescription";
            this.btnClearDescription.Size = new System.Drawing.Size(44, 74);
            this.btnClearDescription.TabIndex = 27;
            this.btnClearDescription.Text = "0";
            this.btnClearDescription.UseVisualStyleBackColor = false;
            this.btnClearDescription.Click += new System.EventHandler(this.btnClearDescription_Click);
            // 
            // btnSelectDescription
            // 
            this.btnSelectDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnSelectDescription.ButtonValue = null;
            this.btnSelectDescription.ControlCode = null;
            this.btnSelectDescription.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectDescription.ForeColor = System.Drawing.Color.White;
            this.btnSelectDescription.Location = new System.Drawing.Point(163, 135);
            this.btnSelectDescription.Name = "btnSelectDescription";
            this.btnSelectDescription.Size = new System.Drawing.Size(44, 74);
            this.btnSelectDescription.TabIndex = 2;
            this.btnSelectDescription.Text = "Enter";
            this.btnSelectDescription.UseVisualStyleBackColor = false;
            this.btnSelectDescription.Click += new System.EventHandler(this.btnSelectDescription_Click);
            // 
            // pnlNumbers
            // 
            this.pnlNumbers.BackColor = System.Drawing.Color.Black;
            this.pnlNumbers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlNumbers.ControlCode = null;
            this.pnlNumbers.Controls.Add(this.btnMore);
            this.pnlNumbers.Controls.Add(this.btnEnter);
            this.pnlNumbers.Controls.Add(this.btnCurrency50);
            this.pnlNumbers.Controls.Add(this.btnCurrency100);
            this.pnlNumbers.Controls.Add(this.tbtnBack);
            this.pnlNumbers.Controls.Add(this.tbtnNosDot);
            this.pnlNumbers.Controls.Add(this.tbtnDigit7);
            this.pnlNumbers.Controls.Add(this.tbtnNos9);
            this.pnlNumbers.Controls.Add(this.tbtnNos7);
            this.pnlNumbers.Controls.Add(this.tbtnDigit9);
            this.pnlNumbers.Controls.Add(this.tbtndigit8);
            this.pnlNumbers.Controls.Add(this.tbtnNos4);
            this.pnlNumbers.Controls.Add(this.tbtnNos3);
            this.pnlNumbers.Controls.Add(this.tbtnNos2);
            this.pnlNumbers.Controls.Add(this.tbtnNos8);
            this.pnlNumbers.Controls.Add(this.tbtnNos1);
            this.pnlNumbers.Location = new System.Drawing.Point(711, 404);
            this.pnlNumbers.Name = "pnlNumbers";
            this.pnlNumbers.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlNumbers.Size = new System.Drawing.Size(236, 258);
            this.pnlNumbers.TabIndex = 203;
            // 
            // btnMore
            // 
            this.btnMore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMore.ButtonValue = null;
            this.btnMore.ControlCode = null;
            this.btnMore.FlatAppearance.BorderSize = 0;
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMore.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnMore.ForeColor = System.Drawing.Color.Transparent;
            this.btnMore.Location = new System.Drawing.Point(178, 130);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(56, 60);
            this.btnMore.TabIndex = 219;
            this.btnMore.Text = "<<";
            this.btnMore.UseVisualStyleBackColor = false;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click_1);
            // 
            // btnEnter
            // 
            this.btnEnter.BackColor = System.Drawing.Color.Teal;
            this.btnEnter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEnter.ButtonValue = null;
            this.btnEnter.ControlCode = null;
            this.btnEnter.FlatAppearance.BorderSize = 0;
            this.btnEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnEnter.ForeColor = System.Drawing.Color.Transparent;
            this.btnEnter.Location = new System.Drawing.Point(178, 193);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(56, 60);
            this.btnEnter.TabIndex = 213;
            this.btnEnter.Text = "9";
            this.btnEnter.UseVisualStyleBackColor = false;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnCurrency50
            // 
            this.btnCurrency50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnCurrency50.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCurrency50.ButtonValue = null;
            this.btnCurrency50.ControlCode = null;
            this.btnCurrency50.FlatAppearance.BorderSize = 0;
            this.btnCurrency50.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCurrency50.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCurrency50.ForeColor = System.Drawing.Color.Transparent;
            this.btnCurrency50.Location = new System.Drawing.Point(178, 67);
            this.btnCurrency50.Name = "btnCurrency50";
            this.btnCurrency50.Size = new System.Drawing.Size(56, 60);
            this.btnCurrency50.TabIndex = 211;
            this.btnCurrency50.Text = "150";
            this.btnCurrency50.UseVisualStyleBackColor = false;
            this.btnCurrency50.Click += new System.EventHandler(this.btnCurrency100_Click);
            // 
            // btnCurrency100
            // 
            this.btnCurrency100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnCurrency100.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCurrency100.ButtonValue = null;
            this.btnCurrency100.ControlCode = null;
            this.btnCurrency100.FlatAppearance.BorderSize = 0;
            this.btnCurrency100.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCurrency100.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCurrency100.ForeColor = System.Drawing.Color.Transparent;
            this.btnCurrency100.Location = new System.Drawing.Point(178, 4);
            this.btnCurrency100.Name = "btnCurrency100";
            this.btnCurrency100.Size = new System.Drawing.Size(56, 60);
            this.btnCurrency100.TabIndex = 210;
            this.btnCurrency100.Text = "100";
            this.btnCurrency100.UseVisualStyleBackColor = false;
            this.btnCurrency100.Click += new System.EventHandler(this.btnCurrency100_Click);
            // 
            // tbtnBack
            // 
            this.tbtnBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnBack.ButtonValue = null;
            this.tbtnBack.ControlCode = null;
            this.tbtnBack.FlatAppearance.BorderSize = 0;
            this.tbtnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbtnBack.ForeColor = System.Drawing.Color.White;
            this.tbtnBack.Location = new System.Drawing.Point(119, 193);
        }
    }
}
