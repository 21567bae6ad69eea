/*
 * A dialog that collects an as-on date, a counter and an optional shift, then opens
 * frmInvCounterShiftReport with those choices and closes. Changing the date or the counter reloads
 * the shift list for the picked date through CounterShift.LoadCounterShiftForCombo. The shift
 * combo is enabled only while the Shift check box is ticked. A caller may preset CounterID and
 * ShiftID before the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmInvCounterShiftDlg : ZenbeVia.Windows.Forms.Form
    {
        public DateTime AsOnDate;
        public long CounterID;
        public long ShiftID;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TitleLabel tlblCounterShtSumRpt;
        private ZenbeVia.Windows.Forms.Label lblAsOnDt;
        private ZenbeVia.Windows.Forms.Label lblCounter;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        public ZenleTo.CounterCombo cbCounter;
        public ZenbeVia.Windows.Forms.ComboBox cbShift;
        public ZenbeVia.Windows.Forms.CheckBox chkShift;

        public frmInvCounterShiftDlg()
        {
            InitializeComponent();
            AsOnDate = System.DateTime.Today;
            // -1 marks "nothing preset"; the Load handler applies these IDs as the selected values
            // of the combos.
            CounterID = -1;
            ShiftID = -1;
        }

        void LoadShiftCombo()
        {
            // AsOnDate is overwritten with the picker's date, time stripped, on every reload.
            AsOnDate = dtpFrom.Value.Date;
            var tblCounterShift = new DataTable();
            var objCounterShift = new General.Classes.CounterShift();
            tblCounterShift = objCounterShift.LoadCounterShiftForCombo(AsOnDate);
            if (tblCounterShift.Rows.Count > 0)
            {
                this.cbShift.DataSource = tblCounterShift;
                // Column 1 is shown and column 0 is used as the value, so the loaded table needs
                // at least two columns in that order.
                this.cbShift.DisplayMember = tblCounterShift.Columns[1].ColumnName;
                this.cbShift.ValueMember = tblCounterShift.Columns[0].ColumnName;
            }
            else
            {
                // Clearing the source keeps shifts from an earlier date from lingering when the
                // new date has none.
                this.cbShift.DataSource = null;
            }
            // After every reload no shift is selected, so the user must pick one again.
            this.cbShift.SelectedIndex = -1;
        }
    
        /// <summary>
        /// Hides the inherited Validate. Only the counter is required; the shift is not checked.
        /// </summary>
        private bool Validate()
        {
            if (cbCounter.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Select Counter", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbCounter.Focus();
                return false;
            }
            return true;
        }

        private void dtpCounterShft_ValueChanged(object sender, EventArgs e)
        {
            LoadShiftCombo();
        }

        private void frmInvCounterShiftDlg_Load(object sender, EventArgs e)
        {
            // The counter is set first because its SelectedIndexChanged reloads shifts and clears
            // their selection. Setting the shift second keeps it from being wiped.
            cbCounter.SelectedValue = CounterID;
            cbShift.SelectedValue = ShiftID;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            if (this.Validate())
            {
                var GridRpt = new frmInvCounterShiftReport();                
                GridRpt.FromDate = dtpFrom.Value.Date;
                GridRpt.AsOnDate = dtpFrom.Value.Date;
                GridRpt.CounterID = Convert.ToInt64(cbCounter.SelectedValue);
                GridRpt.CounterName = cbCounter.Text;
                // If the box is ticked but no shift is chosen, the null SelectedValue falls back
                // to "-1", the same value an unticked box sends.
                if (chkShift.Checked)
                    GridRpt.ShiftID = Convert.ToInt64(this.cbShift.SelectedValue?.ToString() ?? "-1");
                else
                    GridRpt.ShiftID = -1;
                GridRpt.ShiftName = this.cbShift.Text;
                // The report opens modeless through Show, and this dialog then closes.
                GridRpt.Show();
                this.Close();
            }
        }

        private void chkShift_CheckedChanged(object sender, EventArgs e)
        {
            // This mirrors the check box in cbShift.Enabled; the combo starts disabled in the
            // designer.
            if(chkShift.Checked == true)            
                cbShift.Enabled = true;            
            else           
                cbShift.Enabled = false;            
        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadShiftCombo();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout, which also wires the ValueChanged, SelectedIndexChanged,
        /// CheckedChanged, Click and Load handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvCounterShiftDlg));
            this.tlblCounterShtSumRpt = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblAsOnDt = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblCounter = new ZenbeVia.Windows.Forms.Label();
            this.cbCounter = new ZenleTo.CounterCombo();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbShift = new ZenbeVia.Windows.Forms.ComboBox();
            this.chkShift = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // tlblCounterShtSumRpt
            // 
            this.tlblCounterShtSumRpt.AutoSize = true;
            this.tlblCounterShtSumRpt.ControlCode = null;
            this.tlblCounterShtSumRpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.tlblCounterShtSumRpt.ForeColor = System.Drawing.Color.Blue;
            this.tlblCounterShtSumRpt.Location = new System.Drawing.Point(38, 2);
            this.tlblCounterShtSumRpt.Name = "tlblCounterShtSumRpt";
            this.tlblCounterShtSumRpt.Size = new System.Drawing.Size(256, 26);
            this.tlblCounterShtSumRpt.TabIndex = 0;
            this.tlblCounterShtSumRpt.Text = "Counter Shift Report";
            // 
            // lblAsOnDt
            // 
            this.lblAsOnDt.AutoSize = true;
            this.lblAsOnDt.ControlCode = null;
            this.lblAsOnDt.Location = new System.Drawing.Point(13, 47);
            this.lblAsOnDt.Name = "lblAsOnDt";
            this.lblAsOnDt.Size = new System.Drawing.Size(62, 13);
            this.lblAsOnDt.TabIndex = 1;
            this.lblAsOnDt.Text = "As On Date";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(108, 42);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(200, 20);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.ValueChanged += new System.EventHandler(this.dtpCounterShft_ValueChanged);
            // 
            // lblCounter
            // 
            this.lblCounter.AutoSize = true;
            this.lblCounter.ControlCode = null;
            this.lblCounter.Location = new System.Drawing.Point(18, 68);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new System.Drawing.Size(50, 13);
            this.lblCounter.TabIndex = 3;
            this.lblCounter.Text = "Counter";
            // 
            // cbCounter
            // 
            this.cbCounter.AllowDrop = true;
            this.cbCounter.AllowEmptyString = false;
            this.cbCounter.AllowNonListItem = false;
            this.cbCounter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCounter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCounter.AutoFocusToPreviousControl = true;
            this.cbCounter.AutoFoucsToNextControl = true;
            this.cbCounter.ControlCode = null;
            this.cbCounter.ControlValue = null;
            this.cbCounter.FormattingEnabled = true;
            this.cbCounter.HasControlKeyPressed = false;
            this.cbCounter.Location = new System.Drawing.Point(108, 66);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(199, 21);
            this.cbCounter.TabIndex = 3;
            this.cbCounter.SelectedIndexChanged += new System.EventHandler(this.cbCounter_SelectedIndexChanged);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(142, 123);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 6;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "&Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(228, 123);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-11, 28);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(371, 11);
            this.lineSeprator1.TabIndex = 9;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-9, 110);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(371, 11);
            this.lineSeprator2.TabIndex = 10;
            this.lineSeprator2.TabStop = false;
            // 
            // cbShift
            // 
            this.cbShift.AllowDrop = true;
            this.cbShift.AllowEmptyString = true;
            this.cbShift.AllowNonListItem = false;
            this.cbShift.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbShift.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbShift.AutoFocusToPreviousControl = true;
            this.cbShift.AutoFoucsToNextControl = true;
            this.cbShift.ControlCode = null;
            this.cbShift.ControlValue = null;
            this.cbShift.Enabled = false;
            this.cbShift.FormattingEnabled = true;
            this.cbShift.HasControlKeyPressed = false;
            this.cbShift.Location = new System.Drawing.Point(108, 90);
            this.cbShift.Name = "cbShift";
            this.cbShift.Size = new System.Drawing.Size(199, 21);
            this.cbShift.TabIndex = 5;
            // 
            // chkShift
            // 
            this.chkShift.AutoFoucsToNextControl = true;
            this.chkShift.AutoSize = true;
            this.chkShift.ControlCode = null;
            this.chkShift.ControlValue = null;
            this.chkShift.Location = new System.Drawing.Point(19, 91);
            this.chkShift.Name = "chkShift";
            this.chkShift.Size = new System.Drawing.Size(53, 17);
            this.chkShift.TabIndex = 4;
            this.chkShift.Text = "Shift";
            this.chkShift.UseVisualStyleBackColor = true;
            this.chkShift.CheckedChanged += new System.EventHandler(this.chkShift_CheckedChanged);
            // 
            // frmInvCounterShiftDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 159);
            this.Controls.Add(this.chkShift);
            this.Controls.Add(this.cbShift);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.lblCounter);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblAsOnDt);
            this.Controls.Add(this.tlblCounterShtSumRpt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmInvCounterShiftDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Counter Shift";
            this.Load += new System.EventHandler(this.frmInvCounterShiftDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
