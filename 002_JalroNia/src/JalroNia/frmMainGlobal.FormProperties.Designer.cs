namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainGlobal));
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvNotification.LastKey = System.Windows.Forms.Keys.None;
            this.dgvNotification.Location = new System.Drawing.Point(3, 20);
            this.dgvNotification.MoveToNextOnEnterKey = true;
            this.dgvNotification.Name = "dgvNotification";
            this.dgvNotification.ReadOnly = true;
            this.dgvNotification.RequiredColumnIndex = 0;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Control;
            cellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            cellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNotification.RowHeadersDefaultCellStyle = cellStyle;
            this.dgvNotification.RowHeadersWidth = 15;
            this.dgvNotification.ShowAutoSummary = false;
            this.dgvNotification.ShowInserRowButton = false;
            this.dgvNotification.ShowSummaryRow = false;
            this.dgvNotification.Size = new System.Drawing.Size(255, 124);
            this.dgvNotification.TabIndex = 0;
            this.dgvNotification.UserNavigation = false;
            // 
            // lblHelpLineNumbers
            // 
            this.lblHelpLineNumbers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelpLineNumbers.BackColor = System.Drawing.SystemColors.Control;
            this.lblHelpLineNumbers.Font = new System.Drawing.Font("Modern No. 20", 10F, System.Drawing.FontStyle.Bold);
            this.lblHelpLineNumbers.ForeColor = System.Drawing.Color.Teal;
            this.lblHelpLineNumbers.Location = new System.Drawing.Point(80, 610);
            this.lblHelpLineNumbers.Name = "lblHelpLineNumbers";
            this.lblHelpLineNumbers.Size = new System.Drawing.Size(1149, 33);
            this.lblHelpLineNumbers.TabIndex = 42;
            this.lblHelpLineNumbers.Text = "Call +00 5550100100";
            this.lblHelpLineNumbers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHelpLineNumbers.Visible = false;
            // 
            // lblabout
            // 
            this.lblabout.AutoSize = true;
            this.lblabout.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblabout.ForeColor = System.Drawing.Color.Black;
            this.lblabout.Location = new System.Drawing.Point(405, 495);
            this.lblabout.Name = "lblabout";
            this.lblabout.Size = new System.Drawing.Size(489, 13);
            this.lblabout.TabIndex = 44;
            this.lblabout.Text = "Briterel Essentials 7.5 - Business Made Simple - www.vendor.example+Emailus : info@ve" +
    "ndor.example+Imei + f yo z lh";
            this.lblabout.Visible = false;
            // 
            // tmrBackup
            // 
            this.tmrBackup.ControlCode = null;
            this.tmrBackup.Interval = 60000;
            this.tmrBackup.Tick += new System.EventHandler(this.tmrBackup_Tick);
            // 
            // tmrSync
            // 
            this.tmrSync.ControlCode = null;
            this.tmrSync.Interval = 180000;
            this.tmrSync.Tick += new System.EventHandler(this.tmrSync_Tick);
            // 
            // tmrBTO
            // 
            this.tmrBTO.ControlCode = null;
            this.tmrBTO.Enabled = true;
            this.tmrBTO.Interval = 30000;
            this.tmrBTO.Tick += new System.EventHandler(this.tmrBTO_Tick);
            // 
            // tmr_AutoSyncProgess
            // 
            this.tmr_AutoSyncProgess.ControlCode = null;
            this.tmr_AutoSyncProgess.Interval = 500;
            this.tmr_AutoSyncProgess.Tick += new System.EventHandler(this.tmr_AutoSyncProgess_Tick);
            // 
            // tmrInitiatedStockTransfer
            // 
            this.tmrInitiatedStockTransfer.ControlCode = null;
            this.tmrInitiatedStockTransfer.Interval = 60000;
            this.tmrInitiatedStockTransfer.Tick += new System.EventHandler(this.tmrInitiatedStockTransfer_Tick);
            // 
            // tmrUserMessages
            // 
            this.tmrUserMessages.ControlCode = null;
            this.tmrUserMessages.Enabled = true;
            this.tmrUserMessages.Interval = 6000;
            this.tmrUserMessages.Tick += new System.EventHandler(this.tmrUserMessages_Tick);
            // 
            // tmrLoad
            // 
            this.tmrLoad.ControlCode = null;
            this.tmrLoad.Enabled = true;
            this.tmrLoad.Tick += new System.EventHandler(this.tmrLoad_Tick);
            // 
            // tmrMinAndMaxStockAlert
            // 
            this.tmrMinAndMaxStockAlert.ControlCode = null;
            this.tmrMinAndMaxStockAlert.Enabled = true;
            this.tmrMinAndMaxStockAlert.Interval = 60000;
            this.tmrMinAndMaxStockAlert.Tick += new System.EventHandler(this.tmrMinAndMaxStockAlert_Tick);
            // 
            // tmrStatusChecking
            // 
            this.tmrStatusChecking.ControlCode = null;
            this.tmrStatusChecking.Enabled = true;
            this.tmrStatusChecking.Interval = 120000;
            this.tmrStatusChecking.Tick += new System.EventHandler(this.tmrStatusChecking_Tick);
            // 
            // timer1
            // 
            this.timer1.ControlCode = null;
            this.timer1.Enabled = true;
            this.timer1.Interval = 600000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tmrGeneral
            // 
            this.tmrGeneral.ControlCode = null;
            this.tmrGeneral.Enabled = true;
            this.tmrGeneral.Interval = 500;
            this.tmrGeneral.Tick += new System.EventHandler(this.tmrGeneral_Tick);
            // 
            // User
            // 
            this.User.DataPropertyName = "User";
            this.User.HeaderText = "User";
            this.User.Name = "User";
            this.User.Width = 60;
            // 
            // Message
            // 
            this.Message.DataPropertyName = "Message";
            this.Message.HeaderText = "Message";
            this.Message.Name = "Message";
            this.Message.ReadOnly = true;
            this.Message.Width = 180;
            // 
            // Time
            // 
            this.Time.DataPropertyName = "Time";
            this.Time.HeaderText = "Time";
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            this.Time.Width = 120;
            // 
            // FromUserID
            // 
            this.FromUserID.DataPropertyName = "FromUserID";
            this.FromUserID.HeaderText = "FromUserID";
            this.FromUserID.Name = "FromUserID";
            this.FromUserID.ReadOnly = true;
            this.FromUserID.Visible = false;
            // 
            // frmMainGlobal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::JalroNia.Properties.Resources.bgg99;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1248, 662);
            this.CloseOnEscape = false;
            this.Controls.Add(this.pnlBTO);
            this.Controls.Add(this.btnShowUsrMsg);
            this.Controls.Add(this.pnlUserMessages);
            this.Controls.Add(this.pnlTempStockTransfer);
            this.Controls.Add(this.btnTempStockTransfer);
            this.Controls.Add(this.pnlMinAndMaxStockAlert);
            this.Controls.Add(this.lblRemoteConnection);
            this.Controls.Add(this.btnPendingBTO);
            this.Controls.Add(this.lblAutoSyncProgress);
            this.Controls.Add(this.lblProductActivationDetails);
            this.Controls.Add(this.btnSync);
            this.Controls.Add(this.txtSyncTime);
            this.Controls.Add(this.txtShortCut);
            this.Controls.Add(this.btnIndicator);
            this.Controls.Add(this.btnBranchShow);
            this.Controls.Add(this.pnlBranch);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.pnlRemainder);
            this.Controls.Add(this.pnlNotification);
            this.Controls.Add(this.lblHelpLineNumbers);
            this.Controls.Add(this.lblabout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frmMainGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Briterel Essentials 7.5 - Business Made Simple - www.vendor.example";
            this.UseCustomeFormDesign = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.MdiChildActivate += new System.EventHandler(this.frmMain_MdiChildActivate);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.pnlBTO.ResumeLayout(false);
            this.pnlBTO.PerformLayout();
            this.tabNotificationForApproval.ResumeLayout(false);
            this.tabPendingBTO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingBTO)).EndInit();
            this.tabNonApprovedBTI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingBTI)).EndInit();
            this.tabPendingSO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingSO)).EndInit();
            this.tabPendingST.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingST)).EndInit();
            this.tabRejectedST.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRejectedSt)).EndInit();
            this.tabRejectedBTI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRejectedBTI)).EndInit();
            this.tabPItransfer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPiList)).EndInit();
            this.pnlUserMessages.ResumeLayout(false);
            this.pnlUserMessages.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserMessages)).EndInit();
            this.pnlTempStockTransfer.ResumeLayout(false);
            this.pnlTempStockTransfer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTempStockTransfer)).EndInit();
            this.pnlMinAndMaxStockAlert.ResumeLayout(false);
            this.pnlMinAndMaxStockAlert.PerformLayout();
            this.pnlBranch.ResumeLayout(false);
            this.pnlBranch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFinacialYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stBranchID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stSyncDownloadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stSyncUploadTime1)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.pnlRemainder.ResumeLayout(false);
            this.pnlRemainder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReminder)).EndInit();
            this.pnlNotification.ResumeLayout(false);
            this.pnlNotification.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotification)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
