/*
 * Dialog that collects a date range and an optional branch, then opens a transfer report form with
 * them. Show passes the dates without their time part, passes the chosen branch only when the
 * Branch box is ticked, adds the VType string, shows the report and closes itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using ZenleTo;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
	public class frmBranchTransferDlg : System.Windows.Forms.Form
	{
		/// <summary>
		/// Handed to the report unchanged; because it is public, a caller can change it before Show
		/// is pressed.
		/// </summary>
		public string VType = "StockTransfer";
		private System.ComponentModel.IContainer components = null;
        private CloseButton btnClose;
        private ShowButton btnShow;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label1;
        private LineSeprator lineSeprator2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        public BranchCombo cbBranch;
        private ZenbeVia.Windows.Forms.CheckBox chkBranch;
        private DevExpress.XtraEditors.LabelControl labelControl1;

		public frmBranchTransferDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Runs after InitializeComponent because cbBranch is created there.
			cbBranch.RefreshBranchWithoutDeafult(1);
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnShow_Click(object sender, EventArgs e)
		{
			try
			{
				frmBranchTransferReport objFrm=new frmBranchTransferReport();
				// Only the date part is passed, so both ends of the range are at midnight.
				objFrm.DateFrom=dtpFrom.Value.Date;
				objFrm.DateTo=dtpTo.Value.Date;
				// When the box is unticked the report gets -1 and the combo's selection is
				// ignored.
				if (chkBranch.Checked == true)
				{
					objFrm.ToBranchID = Convert.ToInt32(cbBranch.SelectedValue);
				}
				else objFrm.ToBranchID = -1;
				objFrm.VType=VType;
				objFrm.Show();
				// Closes only after the report form is shown. Any exception above is reported and
				// leaves the dialog open.
				this.Close();
			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBranchTransferDlg));
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbBranch = new ZenleTo.BranchCombo();
            this.chkBranch = new ZenbeVia.Windows.Forms.CheckBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(186, 156);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 20;
            this.btnClose.Tag = "OK";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(100, 156);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 19;
            this.btnShow.Tag = "OK";
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd/MMM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(101, 76);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(133, 20);
            this.dtpTo.TabIndex = 18;
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd/MMM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(101, 49);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(133, 20);
            this.dtpFrom.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(14, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 15);
            this.label2.TabIndex = 16;
            this.label2.Text = "To Date";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(14, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 15);
            this.label1.TabIndex = 15;
            this.label1.Text = "From Date";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-19, 135);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(389, 11);
            this.lineSeprator2.TabIndex = 14;
            this.lineSeprator2.TabStop = false;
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
            this.cbBranch.Location = new System.Drawing.Point(101, 103);
            this.cbBranch.Name = "cbBranch";
            this.cbBranch.Size = new System.Drawing.Size(251, 21);
            this.cbBranch.TabIndex = 22;
            // 
            // chkBranch
            // 
            this.chkBranch.AutoFoucsToNextControl = true;
            this.chkBranch.AutoSize = true;
            this.chkBranch.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBranch.ControlCode = null;
            this.chkBranch.ControlValue = null;
            this.chkBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBranch.IsValueChanged = false;
            this.chkBranch.Location = new System.Drawing.Point(14, 103);
            this.chkBranch.Name = "chkBranch";
            this.chkBranch.Size = new System.Drawing.Size(65, 19);
            this.chkBranch.TabIndex = 23;
            this.chkBranch.Text = "Branch";
            this.chkBranch.UseVisualStyleBackColor = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(366, 43);
            this.labelControl1.TabIndex = 80;
            this.labelControl1.Text = "Product Wise Transfer";
            // 
            // frmBranchTransferDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 195);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.chkBranch);
            this.Controls.Add(this.cbBranch);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lineSeprator2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmBranchTransferDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Transfer";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
