/*
 * A dialog that collects a salary month, the date range derived from it and an employee, then
 * opens frmSalarySlip with those values and closes itself. Picking a month fills both date pickers
 * with that month's first and last day and locks them. On load the employee list is refreshed and
 * the caller's EmpID is preselected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;


namespace JalroNia.HR.GridViewReports
{
    public class frmSalarySlipDialog : Form
    {
        /// <summary>
        /// Set by the caller before showing the form; Load uses it to preselect the employee.
        /// </summary>
        public long EmpID;
        public DateTime FromDate;
        public DateTime ToDate;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel tlblPaymentReport;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpMonthYear;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;

        #region contructor
        public frmSalarySlipDialog()
        {
            EmpID = 0;
            FromDate = DateTime.Today;
            ToDate = DateTime.Today;

            InitializeComponent();
            // ValueChanged is already wired by this point, so the date range is filled whenever
            // this value differs from the designer value.
            dtpMonthYear.Value = ZenbeVia.General.SoftwareDate.Date;
            cbEmployee.RefreshEmployees();
        }
        #endregion
        #region Events


        private void frmSalarySlipDialog_Load(object sender, EventArgs e)
        {
            cbEmployee.RefreshEmployees();
            // The list is refreshed first so that the EmpID can be found among the items.
            cbEmployee.SelectedValue = this.EmpID;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
                frmSalarySlip f = new frmSalarySlip();
                f.FromDate = Convert.ToDateTime(dtpFrom.Value);
                f.ToDate = Convert.ToDateTime(dtpTo.Value);
                // If no employee is selected, a null SelectedValue converts to 0.
                f.EmpID = Convert.ToInt64(cbEmployee.SelectedValue);
                // Passed as the displayed text, so it follows the picker's custom format.
                f.MonthYear= dtpMonthYear.Text;   
            	// Shown without an owner, so the slip stays open after this dialog closes.
            	f.Show();
        

                this.Close();
        }

        private void dtpMonthYear_ValueChanged(object sender, EventArgs e)
        {
            // Both range pickers are disabled because the month alone decides them.
            dtpFrom.Enabled = false;
            dtpTo.Enabled = false;

            // Starting from day 1 makes AddMonths(1).AddDays(-1) land on the month's last day. For
            // example, any date in February 2024 gives a range of 1 Feb to 29 Feb.
            DateTime date = new DateTime(dtpMonthYear.Value.Year, dtpMonthYear.Value.Month, 1);

            dtpFrom.Value = date;

            DateTime dt2 = date.AddMonths(1).AddDays(-1);

            dtpTo.Value = dt2;
        }
        #endregion


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalarySlipDialog));
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.tlblPaymentReport = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.dtpMonthYear = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.SuspendLayout();
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-106, 159);
            this.lineSeprator2.Name = "";
            this.lineSeprator2.Size = new System.Drawing.Size(510, 11);
            this.lineSeprator2.TabIndex = 131;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-106, 30);
            this.lineSeprator1.Name = "";
            this.lineSeprator1.Size = new System.Drawing.Size(531, 11);
            this.lineSeprator1.TabIndex = 130;
            this.lineSeprator1.TabStop = false;
            // 
            // tlblPaymentReport
            // 
            this.tlblPaymentReport.AutoSize = true;
            this.tlblPaymentReport.ControlCode = null;
            this.tlblPaymentReport.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
            this.tlblPaymentReport.ForeColor = System.Drawing.Color.Blue;
            this.tlblPaymentReport.Location = new System.Drawing.Point(99, 5);
            this.tlblPaymentReport.Name = "";
            this.tlblPaymentReport.Size = new System.Drawing.Size(119, 26);
            this.tlblPaymentReport.TabIndex = 129;
            this.tlblPaymentReport.Text = "";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(33, 96);
            this.lblToDate.Name = "";
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 128;
            this.lblToDate.Text = "";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(33, 75);
            this.lblFromDate.Name = "";
            this.lblFromDate.Size = new System.Drawing.Size(30, 13);
            this.lblFromDate.TabIndex = 127;
            this.lblFromDate.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(12, 130);
            this.label1.Name = "";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 127;
            this.label1.Text = "";
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = true;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = true;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.Location = new System.Drawing.Point(70, 128);
            this.cbEmployee.Name = "";
            this.cbEmployee.RefreshOnFocus = true;
            this.cbEmployee.Size = new System.Drawing.Size(268, 21);
            this.cbEmployee.TabIndex = 132;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(26, 52);
            this.label3.Name = "";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 135;
            this.label3.Text = "";
            // 
            // dtpMonthYear
            // 
            this.dtpMonthYear.AutoFoucsToNextControl = true;
            this.dtpMonthYear.ControlCode = null;
            this.dtpMonthYear.CustomFormat = "";
            this.dtpMonthYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonthYear.Location = new System.Drawing.Point(70, 49);
            this.dtpMonthYear.Name = "";
            this.dtpMonthYear.ShowUpDown = true;
            this.dtpMonthYear.Size = new System.Drawing.Size(151, 20);
            this.dtpMonthYear.TabIndex = 133;
            this.dtpMonthYear.Value = new System.DateTime(2013, 3, 30, 12, 0, 0, 0);
            this.dtpMonthYear.ValueChanged += new System.EventHandler(this.dtpMonthYear_ValueChanged);
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(70, 96);
            this.dtpTo.Name = "";
            this.dtpTo.Size = new System.Drawing.Size(182, 20);
            this.dtpTo.TabIndex = 136;
            this.dtpTo.Value = new System.DateTime(2014, 1, 30, 0, 0, 0, 0);
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "";
            this.dtpFrom.Enabled = false;
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(70, 75);
            this.dtpFrom.Name = "";
            this.dtpFrom.Size = new System.Drawing.Size(182, 20);
            this.dtpFrom.TabIndex = 134;
            this.dtpFrom.Value = new System.DateTime(2014, 1, 1, 13, 48, 0, 0);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(258, 176);
            this.btnClose.Name = "";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 126;
            this.btnClose.Tag = "";
            this.btnClose.Text = "";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(172, 178);
            this.btnShow.Name = "";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 125;
            this.btnShow.Tag = "";
            this.btnShow.Text = "";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmSalarySlipDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 214);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpMonthYear);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.tlblPaymentReport);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblFromDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmSalarySlipDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
