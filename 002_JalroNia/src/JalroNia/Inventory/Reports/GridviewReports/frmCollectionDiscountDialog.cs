/*
 * Collects filter choices for the collection discount report and opens frmCollectionDiscountReport
 * with them. The choices are a date range plus an optional sales route, salesman and counter. Each
 * checkbox enables its combo through its CheckedChanged handler. btnShow_Click reads only the
 * combos whose checkbox is ticked and passes -1 as the ID for any filter left off. The counter
 * pair becomes visible only when the sales counter setting allows it, and the dialog closes itself
 * once the report is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using ZenbeVia;
using ZenleTo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrintingLinks;
using TaxProEInvoice.API;
using ZenbeVia.Windows.Forms;
using Newtonsoft.Json;
using ClosedXML.Excel;
using DevExpress.XtraGrid.Views.Grid;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmCollectionDiscountDialog : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        public EmployeeCombo cbSalesman;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesman;
        private CounterCombo cbCounter;
        private ZenbeVia.Windows.Forms.CheckBox chkCounter;
        private SalesRouteCombo cbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        private LineSeprator lineSeprator2;
        private LineSeprator lineSeprator1;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private CloseButton btnClose;
        private ShowButton btnShow;
        private TitleLabel lblTitle;

        public string VoucherType;
        public string VoucherForm;

        /// <summary>
        /// Holds the route from the last Show. It is set only when the route combo has items and is
        /// ticked, and passed to the report only when ticked.
        /// </summary>
        private long SalesRouteID = -1;

        /// <summary>
        /// The salesman list is loaded up front, and the counter controls appear only when the
        /// accounts setting allows sales counters. The start date defaults to the software date;
        /// the end date keeps the picker's default.
        /// </summary>
        public frmCollectionDiscountDialog()
        {
            InitializeComponent();
            cbSalesman.RefreshEmployees();
            VoucherType = VoucherForm = "";
            if (Settings.AccountsSettings.AllowSalesCounter)
            {
                chkCounter.Visible = true;
                cbCounter.Visible = true;
            }

            dtpFromDate.Value = General.SoftwareDate;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            if (cbSalesRoute.Items.Count > 0 && chkSalesRoute.Checked)
                SalesRouteID = Convert.ToInt64(cbSalesRoute.SelectedValue?.ToString());
            frmCollectionDiscountReport rpt = new frmCollectionDiscountReport();
            rpt.VoucherForm = VoucherForm;
            rpt.VoucherType = VoucherType;
            // -1 with an empty name tells the report the route filter is off. Salesman and counter
            // below use the same -1 convention.
            if (chkSalesRoute.Checked)
            {
                rpt.SalesRoute = cbSalesRoute.Text;
                rpt.SalesRouteID = SalesRouteID;
            }
            else
            {
                rpt.SalesRoute = "";
                rpt.SalesRouteID = -1;
            }
            if (chkSalesman.Checked) { rpt.SalemanID = Convert.ToInt64(cbSalesman.SelectedValue?.ToString()); rpt.SalesManName = cbSalesman.Text; }
            else rpt.SalemanID = -1;
            // Counter IDs are converted as Int32, unlike the Int64 route and salesman IDs.
            if (chkCounter.Checked) { rpt.CounterID = Convert.ToInt32(cbCounter.SelectedValue?.ToString()); rpt.CounterName = cbCounter.Text; }
            else rpt.CounterID = -1;
            rpt.FromDate = dtpFromDate.Value; rpt.ToDate = dtpToDate.Value;
            // Every filter must be set before Show. The report opens modeless, and this dialog
            // then closes.
            rpt.Show();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        /// <summary>
        /// Combos start disabled in the designer, so each is usable only while its checkbox is
        /// ticked.
        /// </summary>
        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesRoute.Checked)
                cbSalesRoute.Enabled = true;
            else
                cbSalesRoute.Enabled = false;
        }

        private void chkCounter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCounter.Checked)
                cbCounter.Enabled = true;
            else
                cbCounter.Enabled = false;
        }

        private void chkSalesman_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesman.Checked)
                cbSalesman.Enabled = true;
            else
                cbSalesman.Enabled = false;
        }

        private void frmCollectionDiscountDialog_Load(object sender, EventArgs e)
        {
            if (Settings.MainSettings.ShowSalesRouteArea)
            {
            }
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
        /// Designer layout: the salesman and counter pairs start hidden, and every combo starts
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCollectionDiscountDialog));
            this.cbSalesman = new ZenleTo.EmployeeCombo();
            this.chkSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCounter = new ZenleTo.CounterCombo();
            this.chkCounter = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.SuspendLayout();
            // 
            // cbSalesman
            // 
            this.cbSalesman.AllowDrop = true;
            this.cbSalesman.AllowEmptyString = true;
            this.cbSalesman.AllowNonListItem = false;
            this.cbSalesman.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSalesman.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSalesman.AutoFocusToPreviousControl = true;
            this.cbSalesman.AutoFoucsToNextControl = true;
            this.cbSalesman.ControlCode = null;
            this.cbSalesman.ControlValue = null;
            this.cbSalesman.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbSalesman.Enabled = false;
            this.cbSalesman.FormattingEnabled = true;
            this.cbSalesman.HasControlKeyPressed = false;
            this.cbSalesman.Location = new System.Drawing.Point(102, 100);
            this.cbSalesman.Name = "cbSalesman";
            this.cbSalesman.RefreshOnFocus = true;
            this.cbSalesman.Size = new System.Drawing.Size(403, 21);
            this.cbSalesman.TabIndex = 83;
            this.cbSalesman.Visible = false;
            // 
            // chkSalesman
            // 
            this.chkSalesman.AutoFoucsToNextControl = true;
            this.chkSalesman.AutoSize = true;
            this.chkSalesman.ControlCode = null;
            this.chkSalesman.ControlValue = null;
            this.chkSalesman.Location = new System.Drawing.Point(12, 102);
            this.chkSalesman.Name = "chkSalesman";
            this.chkSalesman.Size = new System.Drawing.Size(75, 17);
            this.chkSalesman.TabIndex = 82;
            this.chkSalesman.Text = "Salesman";
            this.chkSalesman.UseVisualStyleBackColor = true;
            this.chkSalesman.Visible = false;
            this.chkSalesman.CheckedChanged += new System.EventHandler(this.chkSalesman_CheckedChanged);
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
            this.cbCounter.Enabled = false;
            this.cbCounter.FormattingEnabled = true;
            this.cbCounter.HasControlKeyPressed = false;
            this.cbCounter.Location = new System.Drawing.Point(102, 124);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(403, 21);
            this.cbCounter.TabIndex = 81;
            this.cbCounter.Visible = false;
            // 
            // chkCounter
            // 
            this.chkCounter.AutoFoucsToNextControl = true;
            this.chkCounter.AutoSize = true;
            this.chkCounter.ControlCode = null;
            this.chkCounter.ControlValue = null;
            this.chkCounter.Location = new System.Drawing.Point(12, 126);
            this.chkCounter.Name = "chkCounter";
            this.chkCounter.Size = new System.Drawing.Size(63, 17);
            this.chkCounter.TabIndex = 80;
            this.chkCounter.Text = "Counter";
            this.chkCounter.UseVisualStyleBackColor = true;
            this.chkCounter.Visible = false;
            this.chkCounter.CheckedChanged += new System.EventHandler(this.chkCounter_CheckedChanged);
            // 
            // cbSalesRoute
            // 
            this.cbSalesRoute.AllowDrop = true;
            this.cbSalesRoute.AllowEmptyString = true;
            this.cbSalesRoute.AllowNonListItem = false;
            this.cbSalesRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSalesRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSalesRoute.AutoFocusToPreviousControl = true;
            this.cbSalesRoute.AutoFoucsToNextControl = true;
            this.cbSalesRoute.ControlCode = null;
            this.cbSalesRoute.ControlValue = null;
            this.cbSalesRoute.Enabled = false;
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(102, 76);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(403, 21);
            this.cbSalesRoute.TabIndex = 79;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.Location = new System.Drawing.Point(12, 78);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(84, 17);
            this.chkSalesRoute.TabIndex = 78;
            this.chkSalesRoute.Text = "Sales Route";
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            this.chkSalesRoute.CheckedChanged += new System.EventHandler(this.chkSalesRoute_CheckedChanged);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-18, 146);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(562, 11);
            this.lineSeprator2.TabIndex = 75;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-9, 32);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(652, 11);
            this.lineSeprator1.TabIndex = 76;
            this.lineSeprator1.TabStop = false;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "d-MMM-yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(329, 49);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(125, 20);
            this.dtpToDate.TabIndex = 70;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "d-MMM-yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(101, 49);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(125, 20);
            this.dtpFromDate.TabIndex = 69;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(249, 49);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 71;
            this.lblToDate.Text = "Done On";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(33, 49);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 72;
            this.lblFromDate.Text = "From Date";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(127, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(285, 26);
            this.lblTitle.TabIndex = 77;
            this.lblTitle.Text = "C O L L E C T I O N  D I S C O U N T";
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(358, 163);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 74;
            this.btnClose.Tag = "";
            this.btnClose.Text = "&Close";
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
            this.btnShow.Location = new System.Drawing.Point(274, 163);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 73;
            this.btnShow.Tag = "";
            this.btnShow.Text = "&Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmCollectionDiscountDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 199);
            this.Controls.Add(this.cbSalesman);
            this.Controls.Add(this.chkSalesman);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.chkCounter);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkSalesRoute);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lblTitle);
            this.Name = "frmCollectionDiscountDialog";
            this.Text = "Collection Discount";
            this.Load += new System.EventHandler(this.frmCollectionDiscountDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
