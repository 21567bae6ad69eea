namespace JalroNia
{
    using CS = System.Windows.Forms.DataGridViewCellStyle;

    public partial class frmMain
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            CS cellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            CS cellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();

            this.btnMsgMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMsgMinimize.ForeColor = System.Drawing.SystemColors.Control;
            this.btnMsgMinimize.Image = ((System.Drawing.Image)(resources.GetObject("btnMsgMinimize.Image")));
            this.btnMsgMinimize.Location = new System.Drawing.Point(342, 3);
            this.btnMsgMinimize.Name = "btnMsgMinimize";
            this.btnMsgMinimize.Size = new System.Drawing.Size(30, 24);
            this.btnMsgMinimize.TabIndex = 125;
            this.btnMsgMinimize.UseVisualStyleBackColor = true;
            this.btnMsgMinimize.Click += new System.EventHandler(this.btnMsgMinimize_Click);
            // 
            // cbMsgUsersTo
            // 
            this.cbMsgUsersTo.AllowDrop = true;
            this.cbMsgUsersTo.AllowEmptyString = true;
            this.cbMsgUsersTo.AllowNonListItem = false;
            this.cbMsgUsersTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMsgUsersTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMsgUsersTo.AutoFocusToPreviousControl = true;
            this.cbMsgUsersTo.AutoFoucsToNextControl = false;
            this.cbMsgUsersTo.ControlCode = null;
            this.cbMsgUsersTo.ControlValue = null;
            this.cbMsgUsersTo.FormattingEnabled = true;
            this.cbMsgUsersTo.HasControlKeyPressed = false;
            this.cbMsgUsersTo.IsValueChanged = false;
            this.cbMsgUsersTo.Location = new System.Drawing.Point(2, 235);
            this.cbMsgUsersTo.Name = "cbMsgUsersTo";
            this.cbMsgUsersTo.RefreshOnFocus = false;
            this.cbMsgUsersTo.Size = new System.Drawing.Size(371, 21);
            this.cbMsgUsersTo.TabIndex = 124;
            this.cbMsgUsersTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbMsgUsersTo_KeyUp);
            // 
            // btnSendMessage
            // 
            this.btnSendMessage.BackColor = System.Drawing.Color.Blue;
            this.btnSendMessage.ButtonValue = null;
            this.btnSendMessage.ControlCode = null;
            this.btnSendMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendMessage.ForeColor = System.Drawing.SystemColors.Control;
            this.btnSendMessage.Location = new System.Drawing.Point(290, 260);
            this.btnSendMessage.Name = "btnSendMessage";
            this.btnSendMessage.Size = new System.Drawing.Size(83, 31);
            this.btnSendMessage.TabIndex = 123;
            this.btnSendMessage.Text = "&Send";
            this.btnSendMessage.UseVisualStyleBackColor = false;
            this.btnSendMessage.Click += new System.EventHandler(this.btnSendMessage_Click);
            // 
            // txtUserMessage
            // 
            this.txtUserMessage.AllowEmptyString = true;
            this.txtUserMessage.AutoFocusToPreviousControl = true;
            this.txtUserMessage.AutoFoucsToNextControl = false;
            this.txtUserMessage.ControlCode = null;
            this.txtUserMessage.ControlValue = null;
            this.txtUserMessage.EnableSpecialChar = true;
            this.txtUserMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserMessage.HideSelection = false;
            this.txtUserMessage.IsValueChanged = false;
            this.txtUserMessage.Location = new System.Drawing.Point(2, 262);
            this.txtUserMessage.Name = "txtUserMessage";
            this.txtUserMessage.Size = new System.Drawing.Size(283, 27);
            this.txtUserMessage.TabIndex = 122;
            this.txtUserMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserMessage_KeyDown);
            // 
            // dgvUserMessages
            // 
            cellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvUserMessages.AlternatingRowsDefaultCellStyle = cellStyle21;
            cellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle22.BackColor = System.Drawing.SystemColors.Control;
            cellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            cellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUserMessages.ColumnHeadersDefaultCellStyle = cellStyle22;
            this.dgvUserMessages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUserMessages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgvUserMessages.ControlCode = null;
            this.dgvUserMessages.CustomeErrorText = "";
            cellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle23.BackColor = System.Drawing.SystemColors.Window;
            cellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            cellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle23.FormatProvider = new System.Globalization.CultureInfo("en-US");
            cellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUserMessages.DefaultCellStyle = cellStyle23;
            this.dgvUserMessages.FirstVisibleWritableColumnIndex = 0;
            this.dgvUserMessages.GridViewCode = "25";
            this.dgvUserMessages.LastKey = System.Windows.Forms.Keys.None;
            this.dgvUserMessages.Location = new System.Drawing.Point(2, 32);
            this.dgvUserMessages.MoveToNextOnEnterKey = true;
            this.dgvUserMessages.Name = "dgvUserMessages";
            this.dgvUserMessages.RequiredColumnIndex = 0;
            cellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle24.BackColor = System.Drawing.SystemColors.Control;
            cellStyle24.Font = new System.Drawing.Font("Tahoma", 8F);
            cellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUserMessages.RowHeadersDefaultCellStyle = cellStyle24;
            this.dgvUserMessages.RowHeadersVisible = false;
            this.dgvUserMessages.ShowAutoSummary = false;
            this.dgvUserMessages.ShowInserRowButton = false;
            this.dgvUserMessages.ShowSummaryRow = false;
            this.dgvUserMessages.Size = new System.Drawing.Size(369, 195);
            this.dgvUserMessages.TabIndex = 120;
            this.dgvUserMessages.UserNavigation = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "MSR_MsgTxt";
            this.dataGridViewTextBoxColumn1.HeaderText = "Messages";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "EmployeeName";
            this.dataGridViewTextBoxColumn2.HeaderText = "Messaged By";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 180;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "MSR_MsgDtTime";
            this.dataGridViewTextBoxColumn3.HeaderText = "Message Timmer";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 120;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "MSR_MsgRead";
            this.dataGridViewTextBoxColumn4.HeaderText = "MessageRead";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(6, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 13);
            this.label9.TabIndex = 118;
            this.label9.Text = "User Notification";
            // 
            // pnlTempStockTransfer
            // 
            this.pnlTempStockTransfer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTempStockTransfer.ControlCode = null;
            this.pnlTempStockTransfer.Controls.Add(this.label3);
            this.pnlTempStockTransfer.Controls.Add(this.btnCloseTempStockTransfer);
            this.pnlTempStockTransfer.Controls.Add(this.dgvTempStockTransfer);
            this.pnlTempStockTransfer.Location = new System.Drawing.Point(461, 330);
            this.pnlTempStockTransfer.Name = "pnlTempStockTransfer";
            this.pnlTempStockTransfer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTempStockTransfer.Size = new System.Drawing.Size(396, 282);
            this.pnlTempStockTransfer.TabIndex = 34;
            this.pnlTempStockTransfer.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(3, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 13);
            this.label3.TabIndex = 117;
            this.label3.Text = "Temp Stock Transfer";
            // 
            // btnCloseTempStockTransfer
            // 
            this.btnCloseTempStockTransfer.ButtonValue = null;
            this.btnCloseTempStockTransfer.ControlCode = null;
            this.btnCloseTempStockTransfer.FlatAppearance.BorderSize = 0;
            this.btnCloseTempStockTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseTempStockTransfer.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseTempStockTransfer.Image")));
            this.btnCloseTempStockTransfer.Location = new System.Drawing.Point(360, 3);
            this.btnCloseTempStockTransfer.Name = "btnCloseTempStockTransfer";
            this.btnCloseTempStockTransfer.Size = new System.Drawing.Size(30, 24);
            this.btnCloseTempStockTransfer.TabIndex = 116;
            this.btnCloseTempStockTransfer.UseVisualStyleBackColor = true;
            this.btnCloseTempStockTransfer.Click += new System.EventHandler(this.btnCloseTempStockTransfer_Click);
            // 
            // dgvTempStockTransfer
            // 
            this.dgvTempStockTransfer.AllowUserToAddRows = false;
            cellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvTempStockTransfer.AlternatingRowsDefaultCellStyle = cellStyle25;
            cellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle26.BackColor = System.Drawing.SystemColors.Control;
            cellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            cellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTempStockTransfer.ColumnHeadersDefaultCellStyle = cellStyle26;
            this.dgvTempStockTransfer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTempStockTransfer.ControlCode = null;
            this.dgvTempStockTransfer.CustomeErrorText = "";
            cellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle27.BackColor = System.Drawing.SystemColors.Window;
            cellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            cellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTempStockTransfer.DefaultCellStyle = cellStyle27;
            this.dgvTempStockTransfer.FirstVisibleWritableColumnIndex = 0;
            this.dgvTempStockTransfer.GridViewCode = null;
            this.dgvTempStockTransfer.LastKey = System.Windows.Forms.Keys.None;
            this.dgvTempStockTransfer.Location = new System.Drawing.Point(2, 30);
            this.dgvTempStockTransfer.MoveToNextOnEnterKey = true;
            this.dgvTempStockTransfer.Name = "dgvTempStockTransfer";
            this.dgvTempStockTransfer.RequiredColumnIndex = 0;
            cellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle28.BackColor = System.Drawing.SystemColors.Control;
            cellStyle28.Font = new System.Drawing.Font("Tahoma", 8F);
            cellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTempStockTransfer.RowHeadersDefaultCellStyle = cellStyle28;
            this.dgvTempStockTransfer.RowHeadersVisible = false;
            this.dgvTempStockTransfer.ShowAutoSummary = false;
            this.dgvTempStockTransfer.ShowInserRowButton = false;
            this.dgvTempStockTransfer.ShowSummaryRow = false;
            this.dgvTempStockTransfer.Size = new System.Drawing.Size(391, 246);
            this.dgvTempStockTransfer.TabIndex = 0;
            this.dgvTempStockTransfer.UserNavigation = false;
            this.dgvTempStockTransfer.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTempStockTransfer_CellDoubleClick);
            // 
            // btnTempStockTransfer
            // 
            this.btnTempStockTransfer.ButtonValue = null;
            this.btnTempStockTransfer.ControlCode = null;
            this.btnTempStockTransfer.Location = new System.Drawing.Point(962, 2);
            this.btnTempStockTransfer.Name = "btnTempStockTransfer";
            this.btnTempStockTransfer.Size = new System.Drawing.Size(40, 23);
            this.btnTempStockTransfer.TabIndex = 32;
            this.btnTempStockTransfer.Text = "TST";
            this.btnTempStockTransfer.UseVisualStyleBackColor = true;
            this.btnTempStockTransfer.Visible = false;
            this.btnTempStockTransfer.Click += new System.EventHandler(this.btnTempStockTransfer_Click);
            // 
            // pnlMinAndMaxStockAlert
            // 
            this.pnlMinAndMaxStockAlert.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMinAndMaxStockAlert.ControlCode = null;
            this.pnlMinAndMaxStockAlert.Controls.Add(this.chkPurchaser);
            this.pnlMinAndMaxStockAlert.Controls.Add(this.cbPurchaser);
            this.pnlMinAndMaxStockAlert.Controls.Add(this.lblMaxStock);
            this.pnlMinAndMaxStockAlert.Controls.Add(this.lblMinStock);
            this.pnlMinAndMaxStockAlert.Controls.Add(this.btnPnlStockAlertClose);
            this.pnlMinAndMaxStockAlert.Controls.Add(this.maxstock);
            this.pnlMinAndMaxStockAlert.Controls.Add(this.minstock);
            this.pnlMinAndMaxStockAlert.Location = new System.Drawing.Point(688, 509);
            this.pnlMinAndMaxStockAlert.Name = "pnlMinAndMaxStockAlert";
            this.pnlMinAndMaxStockAlert.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMinAndMaxStockAlert.Size = new System.Drawing.Size(268, 131);
            this.pnlMinAndMaxStockAlert.TabIndex = 30;
            this.pnlMinAndMaxStockAlert.Visible = false;
            // 
            // chkPurchaser
            // 
            this.chkPurchaser.AutoFoucsToNextControl = true;
            this.chkPurchaser.AutoSize = true;
            this.chkPurchaser.ControlCode = null;
            this.chkPurchaser.ControlValue = null;
            this.chkPurchaser.IsValueChanged = false;
            this.chkPurchaser.Location = new System.Drawing.Point(8, 37);
            this.chkPurchaser.Name = "chkPurchaser";
            this.chkPurchaser.Size = new System.Drawing.Size(74, 17);
            this.chkPurchaser.TabIndex = 120;
            this.chkPurchaser.Text = "Purchaser";
            this.chkPurchaser.UseVisualStyleBackColor = true;
            this.chkPurchaser.CheckedChanged += new System.EventHandler(this.chkPurchaser_CheckedChanged);
            // 
            // cbPurchaser
            // 
            this.cbPurchaser.AllowDrop = true;
            this.cbPurchaser.AllowEmptyString = true;
            this.cbPurchaser.AllowNonListItem = false;
            this.cbPurchaser.AutoFocusToPreviousControl = true;
            this.cbPurchaser.AutoFoucsToNextControl = true;
            this.cbPurchaser.ControlCode = null;
            this.cbPurchaser.ControlValue = null;
            this.cbPurchaser.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbPurchaser.Enabled = false;
            this.cbPurchaser.FormattingEnabled = true;
            this.cbPurchaser.HasControlKeyPressed = false;
            this.cbPurchaser.IsValueChanged = false;
            this.cbPurchaser.Location = new System.Drawing.Point(89, 34);
            this.cbPurchaser.Name = "cbPurchaser";
            this.cbPurchaser.RefreshOnFocus = true;
            this.cbPurchaser.Size = new System.Drawing.Size(168, 21);
            this.cbPurchaser.TabIndex = 119;
            this.cbPurchaser.SelectedIndexChanged += new System.EventHandler(this.cbPurchaser_SelectedIndexChanged);
            // 
            // lblMaxStock
            // 
            this.lblMaxStock.AutoSize = true;
            this.lblMaxStock.ControlCode = null;
            this.lblMaxStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxStock.ForeColor = System.Drawing.Color.Green;
            this.lblMaxStock.Location = new System.Drawing.Point(127, 86);
            this.lblMaxStock.Name = "lblMaxStock";
            this.lblMaxStock.Size = new System.Drawing.Size(16, 18);
            this.lblMaxStock.TabIndex = 117;
            this.lblMaxStock.Text = "0";
            this.lblMaxStock.Click += new System.EventHandler(this.lblMaxStock_Click);
            // 
            // lblMinStock
            // 
            this.lblMinStock.AutoSize = true;
            this.lblMinStock.ControlCode = null;
            this.lblMinStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinStock.ForeColor = System.Drawing.Color.Red;
            this.lblMinStock.Location = new System.Drawing.Point(126, 63);
            this.lblMinStock.Name = "lblMinStock";
            this.lblMinStock.Size = new System.Drawing.Size(16, 18);
            this.lblMinStock.TabIndex = 116;
            this.lblMinStock.Text = "0";
            this.lblMinStock.Click += new System.EventHandler(this.lblMinStock_Click);
            // 
            // btnPnlStockAlertClose
            // 
            this.btnPnlStockAlertClose.ButtonValue = null;
            this.btnPnlStockAlertClose.ControlCode = null;
            this.btnPnlStockAlertClose.FlatAppearance.BorderSize = 0;
            this.btnPnlStockAlertClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPnlStockAlertClose.Image = ((System.Drawing.Image)(resources.GetObject("btnPnlStockAlertClose.Image")));
            this.btnPnlStockAlertClose.Location = new System.Drawing.Point(232, 3);
            this.btnPnlStockAlertClose.Name = "btnPnlStockAlertClose";
            this.btnPnlStockAlertClose.Size = new System.Drawing.Size(30, 24);
            this.btnPnlStockAlertClose.TabIndex = 115;
            this.btnPnlStockAlertClose.UseVisualStyleBackColor = true;
            this.btnPnlStockAlertClose.Click += new System.EventHandler(this.btnPnlStockAlertClose_Click);
            // 
            // maxstock
            // 
            this.maxstock.AutoSize = true;
            this.maxstock.ControlCode = null;
            this.maxstock.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxstock.Location = new System.Drawing.Point(17, 86);
            this.maxstock.Name = "maxstock";
            this.maxstock.Size = new System.Drawing.Size(102, 15);
            this.maxstock.TabIndex = 3;
            this.maxstock.Text = "Max Stock Level:";
            // 
            // minstock
            // 
            this.minstock.AutoSize = true;
            this.minstock.ControlCode = null;
            this.minstock.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.minstock.Location = new System.Drawing.Point(17, 63);
            this.minstock.Name = "minstock";
            this.minstock.Size = new System.Drawing.Size(101, 15);
            this.minstock.TabIndex = 2;
            this.minstock.Text = "Min Stock Level:";
            // 
            // lblRemoteConnection
            // 
            this.lblRemoteConnection.AutoSize = true;
            this.lblRemoteConnection.ControlCode = null;
            this.lblRemoteConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemoteConnection.ForeColor = System.Drawing.Color.CadetBlue;
            this.lblRemoteConnection.Location = new System.Drawing.Point(1097, 6);
            this.lblRemoteConnection.Name = "lblRemoteConnection";
            this.lblRemoteConnection.Size = new System.Drawing.Size(122, 13);
            this.lblRemoteConnection.TabIndex = 28;
            this.lblRemoteConnection.Text = "Remote Connection";
            this.lblRemoteConnection.Visible = false;
            // 
            // lblAutoSyncProgress
            // 
            this.lblAutoSyncProgress.AutoSize = true;
            this.lblAutoSyncProgress.ControlCode = null;
            this.lblAutoSyncProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoSyncProgress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblAutoSyncProgress.Location = new System.Drawing.Point(98, 31);
            this.lblAutoSyncProgress.Name = "lblAutoSyncProgress";
            this.lblAutoSyncProgress.Size = new System.Drawing.Size(441, 31);
            this.lblAutoSyncProgress.TabIndex = 24;
            this.lblAutoSyncProgress.Text = "AutoSyncing Progress";
            this.lblAutoSyncProgress.Visible = false;
            // 
            // pnlBTO
            // 
            this.pnlBTO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBTO.ControlCode = null;
            this.pnlBTO.Controls.Add(this.btnExportPendingBTO);
            this.pnlBTO.Controls.Add(this.label7);
            this.pnlBTO.Controls.Add(this.tabNotificationForApproval);
            this.pnlBTO.Location = new System.Drawing.Point(778, 251);
            this.pnlBTO.Name = "pnlBTO";
            this.pnlBTO.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBTO.Size = new System.Drawing.Size(445, 176);
            this.pnlBTO.TabIndex = 22;
            this.pnlBTO.Visible = false;
            // 
            // btnExportPendingBTO
            // 
            this.btnExportPendingBTO.BackColor = System.Drawing.Color.Transparent;
            this.btnExportPendingBTO.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExportPendingBTO.BackgroundImage")));
            this.btnExportPendingBTO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExportPendingBTO.FlatAppearance.BorderSize = 0;
            this.btnExportPendingBTO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportPendingBTO.Location = new System.Drawing.Point(387, 4);
            this.btnExportPendingBTO.Name = "btnExportPendingBTO";
            this.btnExportPendingBTO.Size = new System.Drawing.Size(25, 16);
            this.btnExportPendingBTO.TabIndex = 27;
            this.btnExportPendingBTO.UseVisualStyleBackColor = false;
            this.btnExportPendingBTO.Visible = false;
            this.btnExportPendingBTO.Click += new System.EventHandler(this.btnExportPendingBTO_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(422, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 17);
            this.label7.TabIndex = 2;
            this.label7.Text = "x";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // tabNotificationForApproval
            // 
            this.tabNotificationForApproval.Controls.Add(this.tabPendingBTO);
            this.tabNotificationForApproval.Controls.Add(this.tabNonApprovedBTI);
            this.tabNotificationForApproval.Controls.Add(this.tabPendingSO);
            this.tabNotificationForApproval.Controls.Add(this.tabPendingST);
            this.tabNotificationForApproval.Controls.Add(this.tabRejectedST);
            this.tabNotificationForApproval.Controls.Add(this.tabRejectedBTI);
            this.tabNotificationForApproval.Location = new System.Drawing.Point(3, 26);
            this.tabNotificationForApproval.Name = "tabNotificationForApproval";
            this.tabNotificationForApproval.SelectedIndex = 0;
            this.tabNotificationForApproval.Size = new System.Drawing.Size(441, 143);
            this.tabNotificationForApproval.TabIndex = 29;
            // 
            // tabPendingBTO
            // 
            this.tabPendingBTO.Controls.Add(this.dgvPendingBTO);
            this.tabPendingBTO.Location = new System.Drawing.Point(4, 22);
            this.tabPendingBTO.Name = "tabPendingBTO";
            this.tabPendingBTO.Padding = new System.Windows.Forms.Padding(3);
            this.tabPendingBTO.Size = new System.Drawing.Size(433, 117);
            this.tabPendingBTO.TabIndex = 0;
            this.tabPendingBTO.Text = "Pending BTO";
            this.tabPendingBTO.UseVisualStyleBackColor = true;
            // 
            // dgvPendingBTO
            // 
            this.dgvPendingBTO.AllowUserToAddRows = false;
            cellStyle29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingBTO.AlternatingRowsDefaultCellStyle = cellStyle29;
            this.dgvPendingBTO.BackgroundColor = System.Drawing.SystemColors.Control;
            cellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle30.BackColor = System.Drawing.SystemColors.Control;
            cellStyle30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingBTO.ColumnHeadersDefaultCellStyle = cellStyle30;
            this.dgvPendingBTO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingBTO.ControlCode = null;
            this.dgvPendingBTO.CustomeErrorText = "";
            cellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle31.BackColor = System.Drawing.SystemColors.Window;
            cellStyle31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle31.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPendingBTO.DefaultCellStyle = cellStyle31;
            this.dgvPendingBTO.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingBTO.GridViewCode = "124";
            this.dgvPendingBTO.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingBTO.Location = new System.Drawing.Point(0, 0);
            this.dgvPendingBTO.MoveToNextOnEnterKey = true;
            this.dgvPendingBTO.Name = "dgvPendingBTO";
            this.dgvPendingBTO.ReadOnly = true;
            this.dgvPendingBTO.RequiredColumnIndex = 0;
            cellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle32.BackColor = System.Drawing.SystemColors.Control;
            cellStyle32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            cellStyle32.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingBTO.RowHeadersDefaultCellStyle = cellStyle32;
            this.dgvPendingBTO.RowHeadersWidth = 15;
            this.dgvPendingBTO.ShowAutoSummary = false;
            this.dgvPendingBTO.ShowInserRowButton = false;
            this.dgvPendingBTO.ShowSummaryRow = false;
            this.dgvPendingBTO.Size = new System.Drawing.Size(430, 114);
            this.dgvPendingBTO.TabIndex = 1;
            this.dgvPendingBTO.UserNavigation = false;
            this.dgvPendingBTO.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingBTO_CellContentClick);
            this.dgvPendingBTO.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingBTO_CellDoubleClick);
            // 
            // tabNonApprovedBTI
            // 
            this.tabNonApprovedBTI.Controls.Add(this.dgvPendingBTI);
            this.tabNonApprovedBTI.Location = new System.Drawing.Point(4, 22);
            this.tabNonApprovedBTI.Name = "tabNonApprovedBTI";
            this.tabNonApprovedBTI.Padding = new System.Windows.Forms.Padding(3);
            this.tabNonApprovedBTI.Size = new System.Drawing.Size(433, 117);
            this.tabNonApprovedBTI.TabIndex = 4;
            this.tabNonApprovedBTI.Text = "Pending BTI";
            this.tabNonApprovedBTI.UseVisualStyleBackColor = true;
            // 
            // dgvPendingBTI
            // 
            this.dgvPendingBTI.AllowUserToAddRows = false;
            cellStyle33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingBTI.AlternatingRowsDefaultCellStyle = cellStyle33;
            this.dgvPendingBTI.BackgroundColor = System.Drawing.SystemColors.Control;
            cellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle34.BackColor = System.Drawing.SystemColors.Control;
            cellStyle34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingBTI.ColumnHeadersDefaultCellStyle = cellStyle34;
            this.dgvPendingBTI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingBTI.ControlCode = null;
            this.dgvPendingBTI.CustomeErrorText = "";
            cellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle35.BackColor = System.Drawing.SystemColors.Window;
            cellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle35.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPendingBTI.DefaultCellStyle = cellStyle35;
            this.dgvPendingBTI.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingBTI.GridViewCode = "131";
            this.dgvPendingBTI.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingBTI.Location = new System.Drawing.Point(2, 1);
            this.dgvPendingBTI.MoveToNextOnEnterKey = true;
            this.dgvPendingBTI.Name = "dgvPendingBTI";
            this.dgvPendingBTI.ReadOnly = true;
            this.dgvPendingBTI.RequiredColumnIndex = 0;
            cellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle36.BackColor = System.Drawing.SystemColors.Control;
            cellStyle36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            cellStyle36.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingBTI.RowHeadersDefaultCellStyle = cellStyle36;
            this.dgvPendingBTI.RowHeadersWidth = 15;
            this.dgvPendingBTI.ShowAutoSummary = false;
            this.dgvPendingBTI.ShowInserRowButton = false;
            this.dgvPendingBTI.ShowSummaryRow = false;
            this.dgvPendingBTI.Size = new System.Drawing.Size(425, 114);
            this.dgvPendingBTI.TabIndex = 2;
            this.dgvPendingBTI.UserNavigation = false;
            this.dgvPendingBTI.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingBTI_CellDoubleClick);
            // 
            // tabPendingSO
            // 
            this.tabPendingSO.Controls.Add(this.dgvPendingSO);
            this.tabPendingSO.Location = new System.Drawing.Point(4, 22);
            this.tabPendingSO.Name = "tabPendingSO";
            this.tabPendingSO.Padding = new System.Windows.Forms.Padding(3);
            this.tabPendingSO.Size = new System.Drawing.Size(433, 117);
            this.tabPendingSO.TabIndex = 1;
            this.tabPendingSO.Text = "Open SO";
            this.tabPendingSO.UseVisualStyleBackColor = true;
            // 
            // dgvPendingSO
            // 
            this.dgvPendingSO.AllowUserToAddRows = false;
            cellStyle37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingSO.AlternatingRowsDefaultCellStyle = cellStyle37;
            this.dgvPendingSO.BackgroundColor = System.Drawing.SystemColors.Control;
            cellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle38.BackColor = System.Drawing.SystemColors.Control;
            cellStyle38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingSO.ColumnHeadersDefaultCellStyle = cellStyle38;
            this.dgvPendingSO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingSO.ControlCode = null;
            this.dgvPendingSO.CustomeErrorText = "";
            cellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle39.BackColor = System.Drawing.SystemColors.Window;
            cellStyle39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle39.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPendingSO.DefaultCellStyle = cellStyle39;
            this.dgvPendingSO.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingSO.GridViewCode = "137";
            this.dgvPendingSO.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingSO.Location = new System.Drawing.Point(2, 1);
            this.dgvPendingSO.MoveToNextOnEnterKey = true;
            this.dgvPendingSO.Name = "dgvPendingSO";
            this.dgvPendingSO.ReadOnly = true;
            this.dgvPendingSO.RequiredColumnIndex = 0;
            cellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle40.BackColor = System.Drawing.SystemColors.Control;
            cellStyle40.Font = new System.Drawing.Font("Tahoma", 8F);
            cellStyle40.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingSO.RowHeadersDefaultCellStyle = cellStyle40;
            this.dgvPendingSO.RowHeadersWidth = 15;
            this.dgvPendingSO.ShowAutoSummary = false;
            this.dgvPendingSO.ShowInserRowButton = false;
            this.dgvPendingSO.ShowSummaryRow = false;
            this.dgvPendingSO.Size = new System.Drawing.Size(425, 114);
            this.dgvPendingSO.TabIndex = 2;
            this.dgvPendingSO.UserNavigation = false;
            this.dgvPendingSO.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvPendingSO_CellContentClick);
            // 
            // tabPendingST
            // 
            this.tabPendingST.Controls.Add(this.dgvPendingST);
            this.tabPendingST.Location = new System.Drawing.Point(4, 22);
            this.tabPendingST.Name = "tabPendingST";
            this.tabPendingST.Padding = new System.Windows.Forms.Padding(3);
            this.tabPendingST.Size = new System.Drawing.Size(433, 117);
            this.tabPendingST.TabIndex = 2;
            this.tabPendingST.Text = "Pending ST";
            this.tabPendingST.UseVisualStyleBackColor = true;
            // 
            // dgvPendingST
            // 
            this.dgvPendingST.AllowUserToAddRows = false;
            cellStyle41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingST.AlternatingRowsDefaultCellStyle = cellStyle41;
            this.dgvPendingST.BackgroundColor = System.Drawing.SystemColors.Control;
            cellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle42.BackColor = System.Drawing.SystemColors.Control;
            cellStyle42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingST.ColumnHeadersDefaultCellStyle = cellStyle42;
            this.dgvPendingST.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingST.ControlCode = null;
            this.dgvPendingST.CustomeErrorText = "";
            cellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle43.BackColor = System.Drawing.SystemColors.Window;
            cellStyle43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle43.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPendingST.DefaultCellStyle = cellStyle43;
            this.dgvPendingST.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingST.GridViewCode = "185";
            this.dgvPendingST.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingST.Location = new System.Drawing.Point(2, 1);
            this.dgvPendingST.MoveToNextOnEnterKey = true;
            this.dgvPendingST.Name = "dgvPendingST";
            this.dgvPendingST.ReadOnly = true;
            this.dgvPendingST.RequiredColumnIndex = 0;
            cellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle44.BackColor = System.Drawing.SystemColors.Control;
            cellStyle44.Font = new System.Drawing.Font("Tahoma", 8F);
            cellStyle44.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPendingST.RowHeadersDefaultCellStyle = cellStyle44;
            this.dgvPendingST.RowHeadersWidth = 15;
            this.dgvPendingST.ShowAutoSummary = false;
            this.dgvPendingST.ShowInserRowButton = false;
            this.dgvPendingST.ShowSummaryRow = false;
            this.dgvPendingST.Size = new System.Drawing.Size(425, 114);
            this.dgvPendingST.TabIndex = 3;
            this.dgvPendingST.UserNavigation = false;
            this.dgvPendingST.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvPendingST_CellDoubleClick);
            // 
            // tabRejectedST
            // 
            this.tabRejectedST.Controls.Add(this.dgvRejectedSt);
            this.tabRejectedST.Location = new System.Drawing.Point(4, 22);
            this.tabRejectedST.Name = "tabRejectedST";
            this.tabRejectedST.Padding = new System.Windows.Forms.Padding(3);
            this.tabRejectedST.Size = new System.Drawing.Size(433, 117);
            this.tabRejectedST.TabIndex = 3;
            this.tabRejectedST.Text = "Rejected ST";
            this.tabRejectedST.UseVisualStyleBackColor = true;
            // 
            // dgvRejectedSt
            // 
            this.dgvRejectedSt.AllowUserToAddRows = false;
            cellStyle45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvRejectedSt.AlternatingRowsDefaultCellStyle = cellStyle45;
            this.dgvRejectedSt.BackgroundColor = System.Drawing.SystemColors.Control;
        }
    }
}
