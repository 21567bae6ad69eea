/*
 * Shows reservation products for a single day, as either a summary or a detail grid. Changing the
 * date, through the picker or the Prev and Next buttons, or toggling the Summary check box calls
 * LoadReport. LoadReport fetches that day's data set and binds either its first or second table
 * under a matching grid code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;


namespace GarteFen.Report
{
    public class frmReservationReport : ZenbeVia.Windows.Forms.ReportForm
    {
        #region Constructor
        /// <summary>
        /// The designer already wires ValueChanged, so setting today's date here can load the
        /// report during construction. The Text set here replaces the one set by the designer.
        /// </summary>
        public frmReservationReport()
        {
            components = null;
            InitializeComponent();

            dtpDate.Value = System.DateTime.Today.Date;

            this.Text = "Reservation Report";
        }
        #endregion

        #region Form Events
        private void btnPrevDate_Click(object sender, EventArgs e)
        {
            // Moving one day raises ValueChanged, which reloads the report once for the new date.
            dtpDate.Value = dtpDate.Value.AddDays(-1);
        }

        private void btnNextDate_Click(object sender, EventArgs e)
        {
            dtpDate.Value = dtpDate.Value.AddDays(1);
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            LoadReport();
        }
        #endregion

        #region Components
        /// <summary>
        /// The data set must hold at least two tables: the summary reads index 0 and the detail
        /// view index 1. GridViewCode is switched before binding and LoadGridViewDesignSettings
        /// runs last, so each mode gets its own saved layout.
        /// </summary>
        private void LoadReport()
        {
            try
            {
                System.Data.DataSet dsReport = new System.Data.DataSet();
                dsReport = new Products().SelectReservationProductsOfaDate(dtpDate.Value.Date);

                if (chkSummaryOnly.Checked)
                {
                    dgvReport.GridViewCode = "RESERVATION_REPORT_SUMMARY";
                    dgvReport.DataSource = dsReport.Tables[0];
                    lblReportTitle.Text = "Reservation Report- Summary - \nDate:" + dtpDate.Value.ToShortDateString();

                }
                else
                {
                    dgvReport.GridViewCode = "RESERVATION_REPORT_DETAILS";
                    dgvReport.DataSource = dsReport.Tables[1];
                }

                // Runs in both modes after the branch, so it sets the title the user sees.
                lblReportTitle.Text = "Reservation Report" + "\nDate:" + dtpDate.Value.ToShortDateString();
                dgvReport.LoadGridViewDesignSettings();
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing table, appears in a message box captioned with
                // the form's text.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Toggling between summary and detail fetches the data again instead of reusing the last
        /// data set.
        /// </summary>
        private void chkSummaryOnly_CheckedChanged(object sender, EventArgs e)
        {
            LoadReport();
        }

        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        private ZenbeVia.Windows.Forms.Button btnNextDate;
        private ZenbeVia.Windows.Forms.Button btnPrevDate;
        /// <summary>
        /// Starts checked in the designer before its handler is attached, so the form opens in
        /// summary mode without this control triggering a load.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkSummaryOnly;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnNextDate = new ZenbeVia.Windows.Forms.Button();
            this.btnPrevDate = new ZenbeVia.Windows.Forms.Button();
            this.chkSummaryOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // dtpDate
            // 
            this.dtpDate.AutoFoucsToNextControl = true;
            this.dtpDate.ControlCode = null;
            this.dtpDate.CustomFormat = "dd-MM-yyyy";
            this.dtpDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(582, 14);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(115, 22);
            this.dtpDate.TabIndex = 14;
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // btnNextDate
            // 
            this.btnNextDate.ButtonValue = null;
            this.btnNextDate.ControlCode = null;
            this.btnNextDate.Location = new System.Drawing.Point(703, 14);
            this.btnNextDate.Name = "btnNextDate";
            this.btnNextDate.Size = new System.Drawing.Size(59, 22);
            this.btnNextDate.TabIndex = 15;
            this.btnNextDate.Text = "Next";
            this.btnNextDate.UseVisualStyleBackColor = true;
            this.btnNextDate.Click += new System.EventHandler(this.btnNextDate_Click);
            // 
            // btnPrevDate
            // 
            this.btnPrevDate.ButtonValue = null;
            this.btnPrevDate.ControlCode = null;
            this.btnPrevDate.Location = new System.Drawing.Point(517, 14);
            this.btnPrevDate.Name = "btnPrevDate";
            this.btnPrevDate.Size = new System.Drawing.Size(59, 22);
            this.btnPrevDate.TabIndex = 16;
            this.btnPrevDate.Text = "Prev";
            this.btnPrevDate.UseVisualStyleBackColor = true;
            this.btnPrevDate.Click += new System.EventHandler(this.btnPrevDate_Click);
            // 
            // chkSummaryOnly
            // 
            this.chkSummaryOnly.AutoFoucsToNextControl = true;
            this.chkSummaryOnly.AutoSize = true;
            this.chkSummaryOnly.Checked = true;
            this.chkSummaryOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSummaryOnly.ControlCode = null;
            this.chkSummaryOnly.ControlValue = null;
            this.chkSummaryOnly.Location = new System.Drawing.Point(801, 21);
            this.chkSummaryOnly.Name = "chkSummaryOnly";
            this.chkSummaryOnly.Size = new System.Drawing.Size(79, 19);
            this.chkSummaryOnly.TabIndex = 17;
            this.chkSummaryOnly.Text = "Summary";
            this.chkSummaryOnly.UseVisualStyleBackColor = true;
            this.chkSummaryOnly.CheckedChanged += new System.EventHandler(this.chkSummaryOnly_CheckedChanged);
            // 
            // frmReservationReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 434);
            this.Controls.Add(this.chkSummaryOnly);
            this.Controls.Add(this.btnPrevDate);
            this.Controls.Add(this.btnNextDate);
            this.Controls.Add(this.dtpDate);
            this.Name = "frmReservationReport";
            this.Text = "frmDemandStatement";
            this.Controls.SetChildIndex(this.dtpDate, 0);
            this.Controls.SetChildIndex(this.btnNextDate, 0);
            this.Controls.SetChildIndex(this.btnPrevDate, 0);
            this.Controls.SetChildIndex(this.chkSummaryOnly, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
