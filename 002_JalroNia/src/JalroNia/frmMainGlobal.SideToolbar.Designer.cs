using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Side toolbar starts disabled and its panels start hidden until enabled elsewhere.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainGlobal));
            //
            // label9
            //
            this.label9.TabIndex = 118;
            this.label9.Text = "Draft Invoice";
            //
            //pnlTempStockTransfer
            //
            this.pnlTempStockTransfer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTempStockTransfer.ControlCode = null;
            this.pnlTempStockTransfer.Controls.Add(this.dataGridView1);
            this.pnlTempStockTransfer.Controls.Add(this.label3);
            this.pnlTempStockTransfer.Controls.Add(this.btnCloseTempStockTransfer);
            this.pnlTempStockTransfer.Controls.Add(this.dgvTempStockTransfer);
            this.pnlTempStockTransfer.Location = new System.Drawing.Point(477, 156);
            this.pnlTempStockTransfer.Name = "pnlTempStockTransfer";
            this.pnlTempStockTransfer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTempStockTransfer.Size = new System.Drawing.Size(396, 282);
            this.pnlTempStockTransfer.TabIndex = 34;
            this.pnlTempStockTransfer.Visible = false;
            //
            // dataGridView1
            //
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(172, 117);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(240, 150);
            this.dataGridView1.TabIndex = 118;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(3, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 13);
            this.label3.TabIndex = 117;
            this.label3.Text = "Temporary Transfer ";
            //
            // btnCloseTempStockTransfer
            //
            this.btnCloseTempStockTransfer.ButtonValue = null;
            this.btnCloseTempStockTransfer.ControlCode = null;
            this.btnCloseTempStockTransfer.FlatAppearance.BorderSize = 0;
            this.btnCloseTempStockTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseTempStockTransfer.Image = global::JalroNia.Properties.Resources.CloseAll;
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
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvTempStockTransfer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTempStockTransfer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvTempStockTransfer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTempStockTransfer.ControlCode = null;
            this.dgvTempStockTransfer.CustomeErrorText = "";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTempStockTransfer.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvTempStockTransfer.FirstVisibleWritableColumnIndex = 0;
            this.dgvTempStockTransfer.GridViewCode = null;
            this.dgvTempStockTransfer.LastKey = System.Windows.Forms.Keys.None;
            this.dgvTempStockTransfer.Location = new System.Drawing.Point(2, 30);
            this.dgvTempStockTransfer.MoveToNextOnEnterKey = true;
            this.dgvTempStockTransfer.Name = "dgvTempStockTransfer";
            this.dgvTempStockTransfer.RequiredColumnIndex = 0;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTempStockTransfer.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvTempStockTransfer.RowHeadersVisible = false;
            this.dgvTempStockTransfer.ShowAutoSummary = false;
            this.dgvTempStockTransfer.ShowInserRowButton = false;
            this.dgvTempStockTransfer.ShowSummaryRow = false;
            this.dgvTempStockTransfer.Size = new System.Drawing.Size(391, 246);
            this.dgvTempStockTransfer.TabIndex = 0;
            this.dgvTempStockTransfer.UserNavigation = false;
            this.dgvTempStockTransfer.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTempStockTransfer_CellDoubleClick);
            //btnTempStockTransfer
            //
            this.btnTempStockTransfer.ButtonValue = null;
            this.btnTempStockTransfer.ControlCode = null;
            this.btnTempStockTransfer.Location = new System.Drawing.Point(962, 2);
            this.btnTempStockTransfer.Name = "btnTempStockTransfer";
            this.btnTempStockTransfer.Size = new System.Drawing.Size(40, 23);
            this.btnTempStockTransfer.TabIndex = 32;
            this.btnTempStockTransfer.Text = "Temp Transfer";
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
            this.pnlMinAndMaxStockAlert.Location = new System.Drawing.Point(947, 177);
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
            this.btnPnlStockAlertClose.Image = global::JalroNia.Properties.Resources.CloseAll;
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
            this.maxstock.Text = "Max Stock Alert : ";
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
            this.minstock.Text = "Min Stock Alert : ";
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
            this.lblRemoteConnection.Text = "CONNECTING REMOTE..";
            this.lblRemoteConnection.Visible = false;
            //
            // btnPendingBTO
            //
            this.btnPendingBTO.BackColor = System.Drawing.Color.Transparent;
            this.btnPendingBTO.BackgroundImage = global::JalroNia.Properties.Resources.notification_icon_transparent_10;
            this.btnPendingBTO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPendingBTO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPendingBTO.Location = new System.Drawing.Point(922, 0);
            this.btnPendingBTO.Name = "btnPendingBTO";
            this.btnPendingBTO.Size = new System.Drawing.Size(32, 24);
            this.btnPendingBTO.TabIndex = 26;
            this.btnPendingBTO.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPendingBTO.UseVisualStyleBackColor = false;
            this.btnPendingBTO.Visible = false;
            this.btnPendingBTO.Click += new System.EventHandler(this.btnPendingBTO_Click);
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
            this.lblAutoSyncProgress.Text = "Loading Data from Remote DB..";
            this.lblAutoSyncProgress.Visible = false;
            //
            // lblProductActivationDetails
            //
            this.lblProductActivationDetails.AutoSize = true;
            this.lblProductActivationDetails.ControlCode = null;
            this.lblProductActivationDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductActivationDetails.ForeColor = System.Drawing.Color.CadetBlue;
            this.lblProductActivationDetails.Location = new System.Drawing.Point(695, 4);
            this.lblProductActivationDetails.Name = "lblProductActivationDetails";
            this.lblProductActivationDetails.Size = new System.Drawing.Size(130, 17);
            this.lblProductActivationDetails.TabIndex = 20;
            this.lblProductActivationDetails.Text = "TRIAL PERIOD -23 DAYS";
            this.lblProductActivationDetails.Visible = false;
            this.lblProductActivationDetails.Click += new System.EventHandler(this.lblProductActivationDetails_Click);
            //
            // btnSync
            //
            this.btnSync.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSync.Location = new System.Drawing.Point(846, 2);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(66, 24);
            this.btnSync.TabIndex = 18;
            this.btnSync.Text = "SYNC DATA";
            this.btnSync.UseVisualStyleBackColor = false;
            this.btnSync.Visible = false;
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            //
            // txtSyncTime
            //
            this.txtSyncTime.Location = new System.Drawing.Point(639, 116);
            this.txtSyncTime.Name = "txtSyncTime";
            this.txtSyncTime.Size = new System.Drawing.Size(43, 20);
            this.txtSyncTime.TabIndex = 16;
            this.txtSyncTime.Visible = false;
            this.txtSyncTime.TextChanged += new System.EventHandler(this.txtSyncTime_TextChanged);
            //
            // txtShortCut
            //
            this.txtShortCut.AllowEmptyString = true;
            this.txtShortCut.AutoFocusToPreviousControl = true;
            this.txtShortCut.AutoFoucsToNextControl = true;
            this.txtShortCut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtShortCut.ControlCode = null;
            this.txtShortCut.ControlValue = null;
            this.txtShortCut.EnableSpecialChar = true;
            this.txtShortCut.HideSelection = false;
            this.txtShortCut.IsValueChanged = false;
            this.txtShortCut.Location = new System.Drawing.Point(2, 568);
            this.txtShortCut.Name = "txtShortCut";
            this.txtShortCut.Size = new System.Drawing.Size(58, 20);
            this.txtShortCut.TabIndex = 14;
            this.txtShortCut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtShortCut_KeyDown);
            //
            // btnIndicator
            //
            this.btnIndicator.BackColor = System.Drawing.Color.Red;
            this.btnIndicator.ButtonValue = null;
            this.btnIndicator.ControlCode = null;
            this.btnIndicator.Enabled = false;
            this.btnIndicator.Location = new System.Drawing.Point(548, -1);
            this.btnIndicator.Name = "btnIndicator";
            this.btnIndicator.Size = new System.Drawing.Size(57, 20);
            this.btnIndicator.TabIndex = 10;
            this.btnIndicator.Text = "Indicator";
            this.btnIndicator.UseVisualStyleBackColor = false;
            this.btnIndicator.Visible = false;
            this.btnIndicator.Click += new System.EventHandler(this.btnIndicator_Click);
            //
            // btnBranchShow
            //
            this.btnBranchShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.btnBranchShow.BackgroundImage = global::JalroNia.Properties.Resources.OFF_BUTTON1;
            this.btnBranchShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBranchShow.ButtonValue = null;
            this.btnBranchShow.ControlCode = null;
            this.btnBranchShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBranchShow.Location = new System.Drawing.Point(1056, 0);
            this.btnBranchShow.Name = "btnBranchShow";
            this.btnBranchShow.Size = new System.Drawing.Size(56, 24);
            this.btnBranchShow.TabIndex = 8;
            this.btnBranchShow.Tag = "";
            this.btnBranchShow.UseVisualStyleBackColor = true;
            this.btnBranchShow.Visible = false;
            this.btnBranchShow.Click += new System.EventHandler(this.btnBranchShow_Click);
            //
            // pnlBranch
            //
            this.pnlBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBranch.ControlCode = null;
            this.pnlBranch.Controls.Add(this.btnSetPassword);
            this.pnlBranch.Controls.Add(this.txtPassword);
            this.pnlBranch.Controls.Add(this.lblPassword);
            this.pnlBranch.Controls.Add(this.btnSetUser);
            this.pnlBranch.Controls.Add(this.label4);
            this.pnlBranch.Controls.Add(this.cbUsers);
            this.pnlBranch.Controls.Add(this.btnBranchSet);
            this.pnlBranch.Controls.Add(this.cbBranch);
            this.pnlBranch.Controls.Add(this.lblSelectBranch);
            this.pnlBranch.Location = new System.Drawing.Point(1058, 26);
            this.pnlBranch.Name = "pnlBranch";
            this.pnlBranch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBranch.Size = new System.Drawing.Size(168, 126);
            this.pnlBranch.TabIndex = 6;
            this.pnlBranch.Visible = false;
            //
            // btnSetPassword
            //
            this.btnSetPassword.ButtonValue = null;
            this.btnSetPassword.ControlCode = null;
            this.btnSetPassword.Location = new System.Drawing.Point(135, 93);
            this.btnSetPassword.Name = "btnSetPassword";
            this.btnSetPassword.Size = new System.Drawing.Size(31, 22);
            this.btnSetPassword.TabIndex = 8;
            this.btnSetPassword.Text = "SET";
            this.btnSetPassword.UseVisualStyleBackColor = true;
            this.btnSetPassword.Click += new System.EventHandler(this.btnSetPassword_Click);
            //
            // txtPassword
            //
            this.txtPassword.AllowEmptyString = true;
            this.txtPassword.AutoFocusToPreviousControl = true;
            this.txtPassword.AutoFoucsToNextControl = true;
            this.txtPassword.ControlCode = null;
            this.txtPassword.ControlValue = null;
            this.txtPassword.EnableSpecialChar = true;
            this.txtPassword.HideSelection = false;
            this.txtPassword.IsValueChanged = false;
            this.txtPassword.Location = new System.Drawing.Point(9, 95);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(123, 20);
            this.txtPassword.TabIndex = 7;
            //
            // lblPassword
            //
            this.lblPassword.AutoSize = true;
            this.lblPassword.ControlCode = null;
            this.lblPassword.Location = new System.Drawing.Point(8, 79);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 6;
            this.lblPassword.Text = "Password";
            //
            // btnSetUser
            //
            this.btnSetUser.ButtonValue = null;
            this.btnSetUser.ControlCode = null;
            this.btnSetUser.Location = new System.Drawing.Point(135, 54);
            this.btnSetUser.Name = "btnSetUser";
            this.btnSetUser.Size = new System.Drawing.Size(31, 22);
            this.btnSetUser.TabIndex = 5;
            this.btnSetUser.Text = "SET";
            this.btnSetUser.UseVisualStyleBackColor = true;
            this.btnSetUser.Click += new System.EventHandler(this.btnSetUser_Click);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(6, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "User";
            //
            // cbUsers
            //
            this.cbUsers.AllowDrop = true;
            this.cbUsers.AllowEmptyString = true;
            this.cbUsers.AllowNonListItem = true;
            this.cbUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUsers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUsers.AutoFocusToPreviousControl = true;
            this.cbUsers.AutoFoucsToNextControl = true;
            this.cbUsers.ControlCode = null;
            this.cbUsers.ControlValue = null;
            this.cbUsers.FormattingEnabled = true;
            this.cbUsers.HasControlKeyPressed = false;
            this.cbUsers.IsValueChanged = false;
            this.cbUsers.Location = new System.Drawing.Point(6, 55);
            this.cbUsers.Name = "cbUsers";
            this.cbUsers.Size = new System.Drawing.Size(126, 21);
            this.cbUsers.TabIndex = 3;
            //
            // btnBranchSet
            //
            this.btnBranchSet.ButtonValue = null;
            this.btnBranchSet.ControlCode = null;
            this.btnBranchSet.Location = new System.Drawing.Point(133, 15);
            this.btnBranchSet.Name = "btnBranchSet";
            this.btnBranchSet.Size = new System.Drawing.Size(31, 23);
            this.btnBranchSet.TabIndex = 2;
            this.btnBranchSet.Text = "SET";
            this.btnBranchSet.UseVisualStyleBackColor = true;
            this.btnBranchSet.Click += new System.EventHandler(this.btnBranchSet_Click);
            //
            // cbBranch
            //
            this.cbBranch.AllowDrop = true;
            this.cbBranch.AllowEmptyString = false;
            this.cbBranch.AllowNonListItem = false;
            this.cbBranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBranch.AutoFocusToPreviousControl = true;
            this.cbBranch.AutoFoucsToNextControl = true;
            this.cbBranch.ControlCode = null;
            this.cbBranch.ControlValue = null;
            this.cbBranch.FormattingEnabled = true;
            this.cbBranch.HasControlKeyPressed = false;
            this.cbBranch.IsValueChanged = false;
            this.cbBranch.Location = new System.Drawing.Point(6, 17);
            this.cbBranch.Name = "cbBranch";
            this.cbBranch.Size = new System.Drawing.Size(126, 21);
            this.cbBranch.TabIndex = 1;
            this.cbBranch.SelectedIndexChanged += new System.EventHandler(this.cbBranch_SelectedIndexChanged);
            //
            // lblSelectBranch
            //
            this.lblSelectBranch.AutoSize = true;
            this.lblSelectBranch.ControlCode = null;
            this.lblSelectBranch.Location = new System.Drawing.Point(8, 1);
            this.lblSelectBranch.Name = "lblSelectBranch";
            this.lblSelectBranch.Size = new System.Drawing.Size(74, 13);
            this.lblSelectBranch.TabIndex = 0;
            this.lblSelectBranch.Text = "Select Branch";
            this.lblSelectBranch.Click += new System.EventHandler(this.lblSelectBranch_Click);
            //
            // statusBar1
            //
            this.statusBar1.ControlCode = null;
            this.statusBar1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusBar1.Location = new System.Drawing.Point(81, 644);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.pProduct,
            this.PFinacialYear,
            this.PUser,
            this.PDate,
            this.stProgress,
            this.stBranchID,
            this.stSyncDownloadTime,
            this.stSyncUploadTime1});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(1167, 18);
            this.statusBar1.SizingGrip = false;
            this.statusBar1.TabIndex = 0;
            //
            // pProduct
            //
            this.pProduct.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.pProduct.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.Raised;
            this.pProduct.Name = "pProduct";
            this.pProduct.Text = "Product Information";
            this.pProduct.Width = 221;
            //
            // PFinacialYear
            //
            this.PFinacialYear.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.PFinacialYear.Name = "PFinacialYear";
            this.PFinacialYear.Text = "PFinacialYear";
            this.PFinacialYear.Width = 135;
            //
            // PUser
            //
            this.PUser.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.PUser.Name = "PUser";
            this.PUser.Text = "PUser";
            this.PUser.Width = 135;
            //
            // PDate
            //
            this.PDate.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.PDate.Name = "PDate";
            this.PDate.Text = "PDate";
            this.PDate.Width = 135;
            //
            // stProgress
            //
            this.stProgress.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.stProgress.Name = "stProgress";
            this.stProgress.Text = "PbProgress";
            this.stProgress.Width = 135;
            //
            // stBranchID
            //
            this.stBranchID.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.stBranchID.Name = "stBranchID";
            this.stBranchID.Text = "SalesManID";
            this.stBranchID.Width = 135;
            //
            // stSyncDownloadTime
            //
            this.stSyncDownloadTime.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.stSyncDownloadTime.Name = "stSyncDownloadTime";
            this.stSyncDownloadTime.Text = "stSyncDownloadTime";
            this.stSyncDownloadTime.Width = 135;
            //
            // stSyncUploadTime1
            //
            this.stSyncUploadTime1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.stSyncUploadTime1.Name = "stSyncUploadTime1";
            this.stSyncUploadTime1.Width = 135;
            //
            // statusStrip
            //
            this.statusStrip.AllowItemReorder = true;
            this.statusStrip.BackColor = System.Drawing.Color.White;
            this.statusStrip.Dock = System.Windows.Forms.DockStyle.Left;
            this.statusStrip.Enabled = false;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSales,
            this.btnSalesReturn,
            this.btnPurchase,
            this.btnPurchaseRetrn,
            this.btnProducts,
            this.btnLedger,
            this.btnCashBook,
            this.btnPayment,
            this.btnReciept,
            this.btnBackup,
            this.btnStock,
            this.btnQuit,
            this.btnCounterShift,
            this.btnCalc,
            this.toolstripHotelReport,
            this.btnCashTender,
            this.btnDashboard,
            this.btnLock});
            this.statusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.statusStrip.Location = new System.Drawing.Point(0, 24);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStrip.Size = new System.Drawing.Size(81, 638);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "toolStrip1";
            //
            // btnSales
            //
            this.btnSales.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.btnSales.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSales.Name = "btnSales";
            this.btnSales.Size = new System.Drawing.Size(76, 35);
            this.btnSales.Text = "Sales";
            this.btnSales.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSales.Click += new System.EventHandler(this.btnSales_Click);
            //
            // btnSalesReturn
            //
            this.btnSalesReturn.Image = ((System.Drawing.Image)(resources.GetObject("btnSalesReturn.Image")));
            this.btnSalesReturn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSalesReturn.Name = "btnSalesReturn";
            this.btnSalesReturn.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.btnSalesReturn.Size = new System.Drawing.Size(76, 35);
            this.btnSalesReturn.Text = "Sales Return";
            this.btnSalesReturn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSalesReturn.Click += new System.EventHandler(this.btnSalesReturn_Click);
            //
            // btnPurchase
            //
            this.btnPurchase.Image = global::JalroNia.Properties.Resources.purchase;
            this.btnPurchase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.Size = new System.Drawing.Size(78, 35);
            this.btnPurchase.Text = "Purchase";
            this.btnPurchase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPurchase.Visible = false;
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click_1);
            //
            // btnPurchaseRetrn
            //
            this.btnPurchaseRetrn.Image = global::JalroNia.Properties.Resources.PurchaseReturn;
            this.btnPurchaseRetrn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPurchaseRetrn.Name = "btnPurchaseRetrn";
            this.btnPurchaseRetrn.Size = new System.Drawing.Size(78, 35);
            this.btnPurchaseRetrn.Text = "Purchase Return";
            this.btnPurchaseRetrn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPurchaseRetrn.Visible = false;
            this.btnPurchaseRetrn.Click += new System.EventHandler(this.btnPurchaseRetrn_Click);
            //
            // btnProducts
            //
            this.btnProducts.Image = ((System.Drawing.Image)(resources.GetObject("btnProducts.Image")));
            this.btnProducts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnProducts.Name = "btnProducts";
            this.btnProducts.Size = new System.Drawing.Size(76, 35);
            this.btnProducts.Text = "Items";
            this.btnProducts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnProducts.Click += new System.EventHandler(this.btnProducts_Click_1);
            //
            // btnLedger
            //
            this.btnLedger.Image = ((System.Drawing.Image)(resources.GetObject("btnLedger.Image")));
            this.btnLedger.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLedger.Name = "btnLedger";
            this.btnLedger.Size = new System.Drawing.Size(76, 35);
            this.btnLedger.Text = "Ledger";
            this.btnLedger.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLedger.Click += new System.EventHandler(this.btnLedger_Click_1);
            //
            // btnCashBook
            //
            this.btnCashBook.Image = ((System.Drawing.Image)(resources.GetObject("btnCashBook.Image")));
            this.btnCashBook.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCashBook.Name = "btnCashBook";
            this.btnCashBook.Size = new System.Drawing.Size(76, 35);
            this.btnCashBook.Text = "Cash Book";
            this.btnCashBook.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCashBook.Click += new System.EventHandler(this.btnCashBook_Click_1);
            //
            // btnPayment
            //
            this.btnPayment.Image = global::JalroNia.Properties.Resources.payment;
            this.btnPayment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(76, 35);
            this.btnPayment.Text = "Payment";
            this.btnPayment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click_1);
            //
            // btnReciept
            //
            this.btnReciept.Image = global::JalroNia.Properties.Resources.receipt;
            this.btnReciept.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReciept.Name = "btnReciept";
            this.btnReciept.Size = new System.Drawing.Size(76, 35);
            this.btnReciept.Text = "Receipt";
            this.btnReciept.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnReciept.Click += new System.EventHandler(this.btnReciept_Click_1);
            //
            // btnBackup
            //
            this.btnBackup.Image = ((System.Drawing.Image)(resources.GetObject("btnBackup.Image")));
            this.btnBackup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(76, 35);
            this.btnBackup.Text = "Back Up";
            this.btnBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            //
            // btnStock
            //
            this.btnStock.Image = global::JalroNia.Properties.Resources.currency;
            this.btnStock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStock.Name = "btnStock";
            this.btnStock.Size = new System.Drawing.Size(76, 35);
            this.btnStock.Text = "Stock";
            this.btnStock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnStock.Click += new System.EventHandler(this.btnStock_Click);
            //
            // btnQuit
            //
            this.btnQuit.Image = ((System.Drawing.Image)(resources.GetObject("btnQuit.Image")));
            this.btnQuit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(76, 35);
            this.btnQuit.Text = "Quit";
            this.btnQuit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click_1);
            //
            // btnCounterShift
            //
            this.btnCounterShift.Image = global::JalroNia.Properties.Resources.book_key;
            this.btnCounterShift.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCounterShift.Name = "btnCounterShift";
            this.btnCounterShift.Size = new System.Drawing.Size(78, 35);
            this.btnCounterShift.Text = "Counter Shift";
            this.btnCounterShift.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCounterShift.Visible = false;
            this.btnCounterShift.Click += new System.EventHandler(this.btnCounterShift_Click);
            //
            // btnCalc
            //
            this.btnCalc.Image = global::JalroNia.Properties.Resources.calculater1;
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(76, 35);
            this.btnCalc.Text = "Calculator";
            this.btnCalc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            //
            // toolstripHotelReport
            //
            this.toolstripHotelReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dailySammaryReportDSRToolStripMenuItem,
            this.dailySummaryReportDSR2ToolStripMenuItem,
            this.consolidateSummaryReportToolStripMenuItem});
            this.toolstripHotelReport.Image = global::JalroNia.Properties.Resources.Counter_Settings;
            this.toolstripHotelReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolstripHotelReport.Name = "toolstripHotelReport";
            this.toolstripHotelReport.Size = new System.Drawing.Size(76, 35);
            this.toolstripHotelReport.Text = "Hotel Report";
            this.toolstripHotelReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolstripHotelReport.ToolTipText = "Hotel Report";
            this.toolstripHotelReport.Visible = false;
            //
            // dailySammaryReportDSRToolStripMenuItem
            //
            this.dailySammaryReportDSRToolStripMenuItem.Name = "dailySammaryReportDSRToolStripMenuItem";
            this.dailySammaryReportDSRToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.dailySammaryReportDSRToolStripMenuItem.Text = "Daily Sammary Report       (DSR)";
            this.dailySammaryReportDSRToolStripMenuItem.Click += new System.EventHandler(this.dailySammaryReportDSRToolStripMenuItem_Click);
            //
            // dailySummaryReportDSR2ToolStripMenuItem
            //
            this.dailySummaryReportDSR2ToolStripMenuItem.Name = "dailySummaryReportDSR2ToolStripMenuItem";
            this.dailySummaryReportDSR2ToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.dailySummaryReportDSR2ToolStripMenuItem.Text = "Daily Summary Report(DSR2)";
            this.dailySummaryReportDSR2ToolStripMenuItem.Click += new System.EventHandler(this.dailySummaryReportDSR2ToolStripMenuItem_Click);
            //
            // consolidateSummaryReportToolStripMenuItem
            //
            this.consolidateSummaryReportToolStripMenuItem.Name = "consolidateSummaryReportToolStripMenuItem";
            this.consolidateSummaryReportToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.consolidateSummaryReportToolStripMenuItem.Text = "Consolidated Summary Report";
            this.consolidateSummaryReportToolStripMenuItem.Click += new System.EventHandler(this.consolidateSummaryReportToolStripMenuItem_Click);
            //
            // btnCashTender
            //
            this.btnCashTender.Image = global::JalroNia.Properties.Resources.receipt;
            this.btnCashTender.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCashTender.Name = "btnCashTender";
            this.btnCashTender.Size = new System.Drawing.Size(76, 35);
            this.btnCashTender.Text = "Cash Tender";
            this.btnCashTender.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCashTender.Visible = false;
            this.btnCashTender.Click += new System.EventHandler(this.btnCashTender_Click);
            //
            // btnDashboard
            //
            this.btnDashboard.Image = global::JalroNia.Properties.Resources.Boxplot_Chart;
            this.btnDashboard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDashboard.Name = "btnDashboard";
            this.btnDashboard.Size = new System.Drawing.Size(76, 35);
            this.btnDashboard.Text = "DashBoard";
            this.btnDashboard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDashboard.Visible = false;
            this.btnDashboard.Click += new System.EventHandler(this.btnDashboard_Click);
            //
            // btnLock
            //
            this.btnLock.Image = ((System.Drawing.Image)(resources.GetObject("btnLock.Image")));
            this.btnLock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(76, 35);
            this.btnLock.Text = "Lock";
            this.btnLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            //
            // menuStrip
            //
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSystem,
            this.toolStripMenuItem2,
            this.MnuInventory,
            this.MnuHRHeader,
            this.mnuFAM,
            this.MnuManufacture,
            this.windowsMenu,
            this.MnuLanguages,
            this.MnuDashBoard,
            this.helpMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.windowsMenu;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1248, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            //
            // mnuSystem
            //
            this.mnuSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuUsers,
            this.MnuUserTypes,
            this.MnuUserRights,
            this.MnuExportImport,
            this.tSep1,
            this.MnuApplicationSettings,
            this.MnuResetDB,
            this.MnuBillManagement,
            this.MnuPeriodClosing,
            this.tSep2,
            this.toolStripMenuItem6,
            this.MnuCounter,
            this.MnuShiftTool,
            this.MnuDepartments,
            this.MnuFinancialYear,
            this.MnuVouchers,
            this.tSep3,
            this.MnuVisualSettingsTools,
            this.MnuBarcodeLabelDesign,
            this.MnuBarcodePrint,
            this.MnuHeadersAndFooters,
            this.MnuInvoiceDesigner,
            this.MnuCommands,
            this.MnuUserActionsRpt,
            this.MnuRemainders,
            this.MnuExchangeRates,
            this.MnuTemplates,
            this.MnuRefreshAllBranches,
            this.dayCloseToolStripMenuItem,
            this.advanceOptionsToolStripMenuItem,
            this.mnuAuthorisation,
            this.counterSettingToolStripMenuItem,
            this.companyDetailsToolStripMenuItem, 
            this.branchPriceSettingsToolStripMenuItem,
            this.branchReconsilationToolStripMenuItem});
            this.mnuSystem.Name = "mnuSystem";
            this.mnuSystem.Size = new System.Drawing.Size(57, 20);
            this.mnuSystem.Text = "&System";
            //
            // MnuUsers
            //
            this.MnuUsers.Image = global::JalroNia.Properties.Resources.User_16x16;
            this.MnuUsers.Name = "MnuUsers";
            this.MnuUsers.Size = new System.Drawing.Size(185, 22);
            this.MnuUsers.Text = "Users";
            this.MnuUsers.Click += new System.EventHandler(this.MnuUsers_Click);
            //
            // MnuUserTypes
            //
            this.MnuUserTypes.Image = global::JalroNia.Properties.Resources.customer;
            this.MnuUserTypes.Name = "MnuUserTypes";
            this.MnuUserTypes.Size = new System.Drawing.Size(185, 22);
            this.MnuUserTypes.Text = "User Types";
            this.MnuUserTypes.Click += new System.EventHandler(this.MnuUserTypes_Click);
            //
            // MnuUserRights
            //
            this.MnuUserRights.Image = global::JalroNia.Properties.Resources.user_rights;
            this.MnuUserRights.Name = "MnuUserRights";
            this.MnuUserRights.Size = new System.Drawing.Size(185, 22);
            this.MnuUserRights.Text = "User Rights";
            this.MnuUserRights.Click += new System.EventHandler(this.MnuUserRights_Click);
            //
            // MnuExportImport
            //
            this.MnuExportImport.Image = global::JalroNia.Properties.Resources.exchange_rate;
            this.MnuExportImport.Name = "MnuExportImport";
            this.MnuExportImport.Size = new System.Drawing.Size(185, 22);
            this.MnuExportImport.Text = "Export/Import";
            this.MnuExportImport.Click += new System.EventHandler(this.exportImportToolStripMenuItem_Click);
            //
            // tSep1
            //
            this.tSep1.Name = "tSep1";
            this.tSep1.Size = new System.Drawing.Size(182, 6);
            //
            // MnuApplicationSettings
            //
            this.MnuApplicationSettings.Image = global::JalroNia.Properties.Resources.settings;
            this.MnuApplicationSettings.Name = "MnuApplicationSettings";
            this.MnuApplicationSettings.Size = new System.Drawing.Size(185, 22);
            this.MnuApplicationSettings.Text = "Application Settings";
        }
    }
}
