namespace JalroNia.General
{
    partial class frmDashBoardView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.chkAutoRefresh = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbDashboardList = new ZenbeVia.Windows.Forms.ComboBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnDesign = new ZenbeVia.Windows.Forms.Button();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.panel2 = new ZenbeVia.Windows.Forms.Panel();
            this.dashboardViewer1 = new DevExpress.DashboardWin.DashboardViewer(this.components);
            this.timer1 = new ZenbeVia.Windows.Forms.Timer();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardViewer1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.chkAutoRefresh);
            this.panel1.Controls.Add(this.cbDashboardList);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnDesign);
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(1318, 28);
            this.panel1.TabIndex = 6;
            // 
            // chkAutoRefresh
            // 
            this.chkAutoRefresh.AutoFoucsToNextControl = true;
            this.chkAutoRefresh.AutoSize = true;
            this.chkAutoRefresh.ControlCode = null;
            this.chkAutoRefresh.ControlValue = null;
            this.chkAutoRefresh.Location = new System.Drawing.Point(526, 7);
            this.chkAutoRefresh.Name = "chkAutoRefresh";
            this.chkAutoRefresh.Size = new System.Drawing.Size(88, 17);
            this.chkAutoRefresh.TabIndex = 10;
            this.chkAutoRefresh.Text = "Auto Refresh";
            this.chkAutoRefresh.UseVisualStyleBackColor = true;
            this.chkAutoRefresh.CheckedChanged += new System.EventHandler(this.chkAutoRefresh_CheckedChanged);
            // 
            // cbDashboardList
            // 
            this.cbDashboardList.AllowDrop = true;
            this.cbDashboardList.AllowEmptyString = true;
            this.cbDashboardList.AllowNonListItem = false;
            this.cbDashboardList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDashboardList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDashboardList.AutoFocusToPreviousControl = true;
            this.cbDashboardList.AutoFoucsToNextControl = true;
            this.cbDashboardList.ControlCode = null;
            this.cbDashboardList.ControlValue = null;
            this.cbDashboardList.FormattingEnabled = true;
            this.cbDashboardList.HasControlKeyPressed = false;
            this.cbDashboardList.Items.AddRange(new object[] {
            "Dashboard1",
            "Dashboard2",
            "Dashboard3",
            "Dashboard4",
            "Dashboard5",
            "Dashboard6",
            "Dashboard7"});
            this.cbDashboardList.Location = new System.Drawing.Point(105, 3);
            this.cbDashboardList.Name = "cbDashboardList";
            this.cbDashboardList.Size = new System.Drawing.Size(100, 21);
            this.cbDashboardList.TabIndex = 9;
            this.cbDashboardList.Text = "Dashboard1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(7, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Select Dashboard";
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            this.btnDesign.Location = new System.Drawing.Point(275, 3);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(59, 21);
            this.btnDesign.TabIndex = 6;
            this.btnDesign.Text = "Design";
            this.btnDesign.UseVisualStyleBackColor = true;
            this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.Location = new System.Drawing.Point(410, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(59, 21);
            this.btnRefresh.TabIndex = 7;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(210, 3);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(59, 21);
            this.btnShow.TabIndex = 7;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // panel2
            // 
            this.panel2.ControlCode = null;
            this.panel2.Controls.Add(this.dashboardViewer1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 28);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel2.Size = new System.Drawing.Size(1318, 510);
            this.panel2.TabIndex = 7;
            // 
            // dashboardViewer1
            // 
            this.dashboardViewer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.dashboardViewer1.Appearance.Options.UseBackColor = true;
            this.dashboardViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardViewer1.Location = new System.Drawing.Point(0, 0);
            this.dashboardViewer1.Name = "dashboardViewer1";
            this.dashboardViewer1.Size = new System.Drawing.Size(1318, 510);
            this.dashboardViewer1.TabIndex = 1;
            this.dashboardViewer1.DataLoading += new DevExpress.DashboardCommon.DataLoadingEventHandler(this.DashboardViewer1_DataLoading);
            this.dashboardViewer1.DataLoadingError += new DevExpress.DashboardCommon.DataLoadingErrorEventHandler(this.dashboardViewer1_DataLoadingError);
            // 
            // timer1
            // 
            this.timer1.ControlCode = null;
            this.timer1.Enabled = true;
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmDashBoardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1318, 538);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "frmDashBoardView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "Dashboard";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dashboardViewer1)).EndInit();
            this.ResumeLayout(false);

        }

        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.ComboBox cbDashboardList;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnDesign;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private DevExpress.DashboardWin.DashboardViewer dashboardViewer1;
        private ZenbeVia.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoRefresh;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
    }
}
