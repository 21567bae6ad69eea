/*
 * Collects a date range and an opening-balance choice, then opens frmCashBookAllBranch with them
 * and closes itself. The constructor builds the controls and then sets the default start date. The
 * Show button copies both dates (time of day dropped) and the checkbox state into the report form
 * before showing it.
 */
using DevExpress.XtraEditors;
using ZenbeVia.Windows.Forms;
using JalroNia.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmCashBookSummaryDlg : ZenbeVia.Windows.Forms.Form
    {
        #region " Windows Form Designer generated code "

        public frmCashBookSummaryDlg()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since dtpFrom only exists after that call.
            InitializeForm();
        }

        IContainer components = null;

        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label lblFormType;
        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CheckBox chkIncludeOB;
        public DevExpress.XtraEditors.LabelControl titleLabel1;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCashBookSummaryDlg));
            dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            lblFormType = new ZenbeVia.Windows.Forms.Label();
            lblVoucherType = new ZenbeVia.Windows.Forms.Label();
            designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            chkIncludeOB = new ZenbeVia.Windows.Forms.CheckBox();
            titleLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // dtpTo
            // 
            dtpTo.AutoFoucsToNextControl = true;
            dtpTo.ControlCode = null;
            dtpTo.CustomFormat = "";
            dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpTo.Location = new System.Drawing.Point(107, 74);
            dtpTo.Name = nameof(dtpTo);
            dtpTo.Size = new System.Drawing.Size(141, 20);
            dtpTo.TabIndex = 150;
            // 
            // dtpFrom
            // 
            dtpFrom.AutoFoucsToNextControl = true;
            dtpFrom.ControlCode = null;
            dtpFrom.CustomFormat = "";
            dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpFrom.Location = new System.Drawing.Point(107, 48);
            dtpFrom.Name = nameof(dtpFrom);
            dtpFrom.Size = new System.Drawing.Size(141, 20);
            dtpFrom.TabIndex = 149;
            // 
            // lblFormType
            // 
            lblFormType.AutoSize = true;
            lblFormType.ControlCode = null;
            lblFormType.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblFormType.Location = new System.Drawing.Point(62, 77);
            lblFormType.Name = nameof(lblFormType);
            lblFormType.Size = new System.Drawing.Size(21, 15);
            lblFormType.TabIndex = 148;
            lblFormType.Tag = "";
            lblFormType.Text = "";
            // 
            // lblVoucherType
            // 
            lblVoucherType.AutoSize = true;
            lblVoucherType.ControlCode = null;
            lblVoucherType.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblVoucherType.Location = new System.Drawing.Point(62, 51);
            lblVoucherType.Name = nameof(lblVoucherType);
            lblVoucherType.Size = new System.Drawing.Size(36, 15);
            lblVoucherType.TabIndex = 147;
            lblVoucherType.Tag = "";
            lblVoucherType.Text = "";
            // 
            // designButton1
            // 
            designButton1.ButtonValue = null;
            designButton1.ControlCode = null;
            designButton1.Image = (System.Drawing.Image)resources.GetObject(nameof(designButton1) + ".Image");
            designButton1.Location = new System.Drawing.Point(15, 1);
            designButton1.Name = nameof(designButton1);
            designButton1.Size = new System.Drawing.Size(28, 28);
            designButton1.TabIndex = 151;
            designButton1.TabStop = false;
            designButton1.UseVisualStyleBackColor = true;
            designButton1.Visible = false;
            // 
            // lineSeprator2
            // 
            lineSeprator2.Location = new System.Drawing.Point(-55, 137);
            lineSeprator2.Name = nameof(lineSeprator2);
            lineSeprator2.Size = new System.Drawing.Size(475, 11);
            lineSeprator2.TabIndex = 154;
            lineSeprator2.TabStop = false;
            // 
            // btnClose
            // 
            btnClose.ButtonValue = null;
            btnClose.ControlCode = null;
            btnClose.Image = (System.Drawing.Image)resources.GetObject(nameof(btnClose) + ".Image");
            btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClose.Location = new System.Drawing.Point(158, 154);
            btnClose.Name = nameof(btnClose);
            btnClose.Size = new System.Drawing.Size(80, 28);
            btnClose.TabIndex = 156;
            btnClose.Tag = "";
            btnClose.Text = "";
            btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // btnShow
            // 
            btnShow.ButtonValue = null;
            btnShow.ControlCode = null;
            btnShow.Image = (System.Drawing.Image)resources.GetObject(nameof(btnShow) + ".Image");
            btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnShow.Location = new System.Drawing.Point(72, 154);
            btnShow.Name = nameof(btnShow);
            btnShow.Size = new System.Drawing.Size(80, 28);
            btnShow.TabIndex = 155;
            btnShow.Tag = "";
            btnShow.Text = "";
            btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnShow.UseVisualStyleBackColor = true;
            btnShow.Click += new System.EventHandler(btnShow_Click);
            // 
            // chkIncludeOB
            // 
            chkIncludeOB.AutoFoucsToNextControl = true;
            chkIncludeOB.AutoSize = true;
            chkIncludeOB.Checked = true;
            chkIncludeOB.CheckState = System.Windows.Forms.CheckState.Checked;
            chkIncludeOB.ControlCode = null;
            chkIncludeOB.ControlValue = null;
            chkIncludeOB.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkIncludeOB.IsValueChanged = false;
            chkIncludeOB.Location = new System.Drawing.Point(62, 108);
            chkIncludeOB.Name = nameof(chkIncludeOB);
            chkIncludeOB.Size = new System.Drawing.Size(164, 19);
            chkIncludeOB.TabIndex = 157;
            chkIncludeOB.Text = "";
            chkIncludeOB.UseVisualStyleBackColor = true;
            // 
            // titleLabel1
            // 
            titleLabel1.Appearance.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Bold);
            titleLabel1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            titleLabel1.Appearance.Options.UseFont = true;
            titleLabel1.Appearance.Options.UseForeColor = true;
            titleLabel1.Appearance.Options.UseTextOptions = true;
            titleLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            titleLabel1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            titleLabel1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            titleLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            titleLabel1.Location = new System.Drawing.Point(0, 0);
            titleLabel1.Name = nameof(titleLabel1);
            titleLabel1.Size = new System.Drawing.Size(310, 31);
            titleLabel1.TabIndex = 438;
            titleLabel1.Text = "";
            // 
            // frmCashBookSummaryDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 203);
            this.Controls.Add(chkIncludeOB);
            this.Controls.Add(btnClose);
            this.Controls.Add(btnShow);
            this.Controls.Add(lineSeprator2);
            this.Controls.Add(designButton1);
            this.Controls.Add(dtpTo);
            this.Controls.Add(dtpFrom);
            this.Controls.Add(lblFormType);
            this.Controls.Add(lblVoucherType);
            this.Controls.Add(titleLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = nameof(frmCashBookSummaryDlg);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Example: opened on 31 March, From becomes 1 March; dtpTo is not set here.
        /// </summary>
        private void InitializeForm()
        {
            // Set Dates
            dtpFrom.Value = System.DateTime.Today.AddDays(-30);
        }


        #endregion

        #region "Events"

        private void btnShow_Click(object sender, EventArgs e)
        {
            var y = new frmCashBookAllBranch();
            // .Date strips any time part, so both bounds are passed as midnight.
            y.FromDate = dtpFrom.Value.Date;
            y.AsOndate = dtpTo.Value.Date;
            y.ShowOpeningBal = chkIncludeOB.Checked;

            // The report opens modeless and this dialog closes straight after, without waiting for
            // it.
            y.Show();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }


        #endregion

    }
}
