/*
 * Collects a date range and optional sales route, salesman, party and party category filters, then
 * opens the net sales report form with those values and closes itself. Each filter has a checkbox
 * that enables its combo, and an unchecked filter reaches the report as ID -1. The load handler
 * shows the route controls only when the main settings allow it, and it fills the party category
 * list. The constructor loads the salesman list and sets the start date.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenleTo;
using CydaVo;
using CydaVo.Masters;
using DevExpress.XtraEditors;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
	public class frmNetSaleRptDialog : System.Windows.Forms.Form
	{
        private IContainer components = null;

        private ShowButton btnShow;

		private CloseButton btnClose;

		private ZenbeVia.Windows.Forms.Label lblFromDate;

		private ZenbeVia.Windows.Forms.Label lblToDate;

		private LineSeprator lineSeprator2;

		public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;

		public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;

		public ZenbeVia.Windows.Forms.CheckBox ckbParty;

		public AccLedgerCombo cbAccLedger;

		public SalesRouteCombo cbSalesRoute;

		public ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;

		public EmployeeCombo cbSalesman;

		public ZenbeVia.Windows.Forms.CheckBox chkSalesman;

		public ZenbeVia.Windows.Forms.CheckBox chkGroupByParty;

		public ZenbeVia.Windows.Forms.CheckBox chkPartyCategory;

		private ZenbeVia.Windows.Forms.ComboBox cbPartyCategory;

        public string VoucherType;

		public string VoucherForm;

		/// <summary>
		/// Holds -1 (no route filter) unless the Show handler reads an ID from a filled route list.
		/// </summary>
		private long SalesRouteID = -1L;

		private LabelControl lblTitle;


        public frmNetSaleRptDialog()
		{
			InitializeComponent();
			cbSalesman.RefreshEmployees();
			VoucherType=VoucherForm="";
            
            // Only the start date is set here; dtpToDate keeps whatever value the picker starts
            // with.
            dtpFromDate.Value = ZenbeVia.General.SoftwareDate;
		}

		private void loadPartcategoryCombo()
		{
			try
			{
				PartyCategory partyCategory = new PartyCategory();
				// Any load error is swallowed and the list stays empty; its null SelectedValue
				// then maps to -1 through ToIdOrAll.
				partyCategory.LoadPartyCategoryToDropdown(ref cbPartyCategory);
			}
			catch (System.Exception)
			{
			}
		}

		private void btnShow_Click(object sender, System.EventArgs e)
		{
			if (cbSalesRoute.Items.Count > 0 && chkSalesRoute.Checked)
			{
				// The route ID is read only when the list has items, so with an empty list the
				// report gets the field's starting -1. The value goes through its string form, so
				// it must be numeric text or empty, and empty text also gives -1.
				SalesRouteID = ToIdOrAll(cbSalesRoute.SelectedValue);
			}
			frmNetSalesReport frmNetSalesReport = new frmNetSalesReport();
			frmNetSalesReport.VoucherForm = VoucherForm;
			frmNetSalesReport.VoucherType = VoucherType;
			// The route name and ID go to the report only when the box is checked; otherwise the
			// report gets an empty name and -1.
			if (chkSalesRoute.Checked)
			{
				frmNetSalesReport.SalesRoute = cbSalesRoute.Text;
				frmNetSalesReport.SalesRouteID = SalesRouteID;
			}
			else
			{
				frmNetSalesReport.SalesRoute = "";
				frmNetSalesReport.SalesRouteID = -1L;
			}
			if (chkSalesman.Checked)
			{
				frmNetSalesReport.SalemanID = ToIdOrAll(cbSalesman.SelectedValue);
				frmNetSalesReport.SalesManName = cbSalesman.Text;
			}
			else
			{
				// SalesManName is left unset when the filter is off, so the report keeps its own
				// value.
				frmNetSalesReport.SalemanID = -1L;
			}
			if (ckbParty.Checked)
			{
				frmNetSalesReport.PartyID = ToIdOrAll(cbAccLedger.SelectedValue);
				frmNetSalesReport.Party = cbAccLedger.Text;
			}
			else
			{
				frmNetSalesReport.PartyID = -1L;
			}
			if (chkPartyCategory.Checked)
			{
				frmNetSalesReport.PartyCategoryID = ToIdOrAll(cbPartyCategory.SelectedValue);
			}
			else
			{
				frmNetSalesReport.PartyCategoryID = -1L;
			}
			// Grouping and the date range are passed whether or not any filter is checked.
			frmNetSalesReport.GroupByParty = chkGroupByParty.Checked;
			frmNetSalesReport.FromDate = dtpFromDate.Value;
			frmNetSalesReport.ToDate = dtpToDate.Value;
			// The report opens modeless and the dialog then closes, so the report form outlives
			// it.
			frmNetSalesReport.Show();
			base.Close();
		}

		/// <summary>
		/// Concatenating with "" turns null into an empty string, so null or empty gives -1;
		/// otherwise the text is parsed, e.g. 42 becomes "42" and then 42L, and non-numeric text
		/// throws FormatException.
		/// </summary>
		private static long ToIdOrAll(object value)
		{
			string text = "" + value;
			return text.Length == 0 ? -1L : System.Convert.ToInt64(text);
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			base.Dispose();
			base.Close();
		}

		private void frmSummaryReportDialog_Load(object sender, System.EventArgs e)
		{
			// The route checkbox and combo are hidden in the designer, so they stay hidden unless
			// this setting is on.
			if (MainSettings.ShowSalesRouteArea)
			{
				chkSalesRoute.Visible = true;
				cbSalesRoute.Visible = true;
			}
			loadPartcategoryCombo();
		}

		private void chkSalesRoute_CheckedChanged(object sender, System.EventArgs e)
		{
			// The combo's Enabled state mirrors the checkbox; the combo starts disabled in the
			// designer, matching the unchecked box.
			if (chkSalesRoute.Checked)
			{
				cbSalesRoute.Enabled = true;
			}
			else
			{
				cbSalesRoute.Enabled = false;
			}
		}

		private void chkSalesman_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkSalesman.Checked)
			{
				cbSalesman.Enabled = true;
			}
			else
			{
				cbSalesman.Enabled = false;
			}
		}

		private void chkPartyCategory_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkPartyCategory.Checked)
			{
				cbPartyCategory.Enabled = true;
			}
			else
			{
				cbPartyCategory.Enabled = false;
			}
		}

		private void ckbParty_CheckedChanged(object sender, System.EventArgs e)
		{
			if (ckbParty.Checked)
			{
				cbAccLedger.Enabled = true;
			}
			else
			{
				cbAccLedger.Enabled = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Besides layout, this wires the button, checkbox and Load handlers, and sets the filter
		/// combos to start disabled.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalroNia.Inventory.Reports.GridviewReports.frmNetSaleRptDialog));
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.ckbParty = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbAccLedger = new ZenleTo.AccLedgerCombo();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesman = new ZenleTo.EmployeeCombo();
            this.chkSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkGroupByParty = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPartyCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbPartyCategory = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-17, 206);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(447, 11);
            this.lineSeprator2.TabIndex = 55;
            this.lineSeprator2.TabStop = false;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(119, 72);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(125, 20);
            this.dtpToDate.TabIndex = 1;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(119, 47);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(125, 20);
            this.dtpFromDate.TabIndex = 0;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(11, 73);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(70, 13);
            this.lblToDate.TabIndex = 3;
            this.lblToDate.Text = "To Date      ";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(11, 48);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(71, 13);
            this.lblFromDate.TabIndex = 3;
            this.lblFromDate.Text = "From Date  ";
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(214, 225);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Tag = "Cancel";
            this.btnClose.Text = "&Cancel";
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
            this.btnShow.Location = new System.Drawing.Point(128, 225);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 6;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // ckbParty
            // 
            this.ckbParty.AutoFoucsToNextControl = true;
            this.ckbParty.AutoSize = true;
            this.ckbParty.ControlCode = null;
            this.ckbParty.ControlValue = null;
            this.ckbParty.IsValueChanged = false;
            this.ckbParty.Location = new System.Drawing.Point(11, 150);
            this.ckbParty.Name = "ckbParty";
            this.ckbParty.Size = new System.Drawing.Size(68, 17);
            this.ckbParty.TabIndex = 60;
            this.ckbParty.Text = "Party";
            this.ckbParty.UseVisualStyleBackColor = true;
            this.ckbParty.CheckedChanged += new System.EventHandler(this.ckbParty_CheckedChanged);
            // 
            // cbAccLedger
            // 
            this.cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Customer;
            this.cbAccLedger.AllowDrop = true;
            this.cbAccLedger.AllowEmptyString = true;
            this.cbAccLedger.AllowNonListItem = false;
            this.cbAccLedger.AutoFocusToPreviousControl = true;
            this.cbAccLedger.AutoFoucsToNextControl = true;
            this.cbAccLedger.ControlCode = null;
            this.cbAccLedger.ControlValue = null;
            this.cbAccLedger.Enabled = false;
            this.cbAccLedger.FormattingEnabled = true;
            this.cbAccLedger.HasControlKeyPressed = false;
            this.cbAccLedger.IsValueChanged = false;
            this.cbAccLedger.Location = new System.Drawing.Point(119, 148);
            this.cbAccLedger.MaxDropDownItems = 15;
            this.cbAccLedger.Name = "cbAccLedger";
            this.cbAccLedger.RefreshOnFocus = false;
            this.cbAccLedger.Size = new System.Drawing.Size(290, 21);
            this.cbAccLedger.TabIndex = 69;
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
            this.cbSalesRoute.IsValueChanged = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(119, 97);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(196, 21);
            this.cbSalesRoute.TabIndex = 71;
            this.cbSalesRoute.Visible = false;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.IsValueChanged = false;
            this.chkSalesRoute.Location = new System.Drawing.Point(11, 99);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(90, 17);
            this.chkSalesRoute.TabIndex = 70;
            this.chkSalesRoute.Text = "Sales Route";
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            this.chkSalesRoute.Visible = false;
            this.chkSalesRoute.CheckedChanged += new System.EventHandler(this.chkSalesRoute_CheckedChanged);
            // 
            // cbSalesman
            // 
            this.cbSalesman.AllowDrop = true;
            this.cbSalesman.AllowEmptyString = true;
            this.cbSalesman.AllowNonListItem = false;
            this.cbSalesman.AutoFocusToPreviousControl = true;
            this.cbSalesman.AutoFoucsToNextControl = true;
            this.cbSalesman.ControlCode = null;
            this.cbSalesman.ControlValue = null;
            this.cbSalesman.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbSalesman.Enabled = false;
            this.cbSalesman.FormattingEnabled = true;
            this.cbSalesman.HasControlKeyPressed = false;
            this.cbSalesman.IsValueChanged = false;
            this.cbSalesman.Location = new System.Drawing.Point(119, 122);
            this.cbSalesman.Name = "cbSalesman";
            this.cbSalesman.RefreshOnFocus = true;
            this.cbSalesman.Size = new System.Drawing.Size(196, 21);
            this.cbSalesman.TabIndex = 73;
            // 
            // chkSalesman
            // 
            this.chkSalesman.AutoFoucsToNextControl = true;
            this.chkSalesman.AutoSize = true;
            this.chkSalesman.ControlCode = null;
            this.chkSalesman.ControlValue = null;
            this.chkSalesman.IsValueChanged = false;
            this.chkSalesman.Location = new System.Drawing.Point(11, 126);
            this.chkSalesman.Name = "chkSalesman";
            this.chkSalesman.Size = new System.Drawing.Size(78, 17);
            this.chkSalesman.TabIndex = 72;
            this.chkSalesman.Text = "Salesman";
            this.chkSalesman.UseVisualStyleBackColor = true;
            this.chkSalesman.CheckedChanged += new System.EventHandler(this.chkSalesman_CheckedChanged);
            // 
            // chkGroupByParty
            // 
            this.chkGroupByParty.AutoFoucsToNextControl = true;
            this.chkGroupByParty.AutoSize = true;
            this.chkGroupByParty.ControlCode = null;
            this.chkGroupByParty.ControlValue = null;
            this.chkGroupByParty.IsValueChanged = false;
            this.chkGroupByParty.Location = new System.Drawing.Point(11, 232);
            this.chkGroupByParty.Name = "chkGroupByParty";
            this.chkGroupByParty.Size = new System.Drawing.Size(97, 17);
            this.chkGroupByParty.TabIndex = 74;
            this.chkGroupByParty.Text = "Group By Party";
            this.chkGroupByParty.UseVisualStyleBackColor = true;
            // 
            // chkPartyCategory
            // 
            this.chkPartyCategory.AutoFoucsToNextControl = true;
            this.chkPartyCategory.AutoSize = true;
            this.chkPartyCategory.ControlCode = null;
            this.chkPartyCategory.ControlValue = null;
            this.chkPartyCategory.IsValueChanged = false;
            this.chkPartyCategory.Location = new System.Drawing.Point(11, 178);
            this.chkPartyCategory.Name = "chkPartyCategory";
            this.chkPartyCategory.Size = new System.Drawing.Size(101, 17);
            this.chkPartyCategory.TabIndex = 75;
            this.chkPartyCategory.Text = "Party Category";
            this.chkPartyCategory.UseVisualStyleBackColor = true;
            this.chkPartyCategory.CheckedChanged += new System.EventHandler(this.chkPartyCategory_CheckedChanged);
            // 
            // cbPartyCategory
            // 
            this.cbPartyCategory.AllowDrop = true;
            this.cbPartyCategory.AllowEmptyString = false;
            this.cbPartyCategory.AllowNonListItem = false;
            this.cbPartyCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPartyCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPartyCategory.AutoFocusToPreviousControl = true;
            this.cbPartyCategory.AutoFoucsToNextControl = true;
            this.cbPartyCategory.BackColor = System.Drawing.Color.White;
            this.cbPartyCategory.ControlCode = null;
            this.cbPartyCategory.ControlValue = null;
            this.cbPartyCategory.Enabled = false;
            this.cbPartyCategory.FormattingEnabled = true;
            this.cbPartyCategory.HasControlKeyPressed = false;
            this.cbPartyCategory.IsValueChanged = false;
            this.cbPartyCategory.Location = new System.Drawing.Point(119, 174);
            this.cbPartyCategory.Name = "cbPartyCategory";
            this.cbPartyCategory.Size = new System.Drawing.Size(196, 21);
            this.cbPartyCategory.TabIndex = 76;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(419, 41);
            this.lblTitle.TabIndex = 188;
            this.lblTitle.Text = "&Sales Report";
            // 
            // frmNetSaleRptDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 267);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cbPartyCategory);
            this.Controls.Add(this.chkPartyCategory);
            this.Controls.Add(this.chkGroupByParty);
            this.Controls.Add(this.cbSalesman);
            this.Controls.Add(this.chkSalesman);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkSalesRoute);
            this.Controls.Add(this.cbAccLedger);
            this.Controls.Add(this.ckbParty);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmNetSaleRptDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Sale";
            this.Load += new System.EventHandler(this.frmSummaryReportDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
