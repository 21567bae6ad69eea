/*
 * Collects a date range and optional filters for a day-wise sales summary with profit, then passes
 * them to a separate summary form. The constructor builds the controls and fills the route list.
 * The two profit checkboxes share one rule that shows or hides the batch-cost option. On Show, the
 * chosen values are copied into a new frmDaywiseSalesSummary, which is displayed before this
 * dialog closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmDaywiseSummaryProfitDialog : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.LineSeprator lineSep2;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Panel pnlButtons;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        public ZenleTo.SalesRouteCombo cbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkTransactionProfit;
        public ZenbeVia.Windows.Forms.CheckBox chkShowSalesreturn;
        public ZenleTo.costCenterCombo cbCostCenter;
        public ZenbeVia.Windows.Forms.CheckBox chkCostCenter;
        public ZenbeVia.Windows.Forms.CheckBox chkShowBacthcost;

        public frmDaywiseSummaryProfitDialog()
        {   
            InitializeComponent();
            // Must run after InitializeComponent, because the combo exists only once the designer
            // code has created it.
            cbSalesRoute.RefreshSalesRoute();
           
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Route and cost-center values are copied only when their checkbox is ticked; otherwise
        /// those properties on the summary form are left untouched. If a ticked combo has no
        /// selection, Convert.ToInt64 turns a null SelectedValue into 0.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            frmDaywiseSalesSummary frm = new frmDaywiseSalesSummary();
            frm.FromDate = dtpFromDate.Value;
            frm.ToDate = dtpToDate.Value;

            if(chkSalesRoute.Checked)
            {
                frm.RouteID = Convert.ToInt64(cbSalesRoute.SelectedValue);
                frm.RouteName = cbSalesRoute.Text;
            }
            if(chkTransactionProfit.Checked)
            {
                frm.TransactionTimeProfit = true;
            }
            else
            {
                frm.TransactionTimeProfit = false;
            }
            if (chkCostCenter.Checked)
            {
                frm.costcenterID = Convert.ToInt64(cbCostCenter.SelectedValue);
                frm.costcenterName = cbCostCenter.Text;
            }


            frm.ShowSalesReturn = chkShowSalesreturn.Checked;
            frm.Showbatchcost = chkShowBacthcost.Checked;
            // The summary form is shown modeless with no owner, so closing this dialog next leaves
            // it open.
            frm.Show();
            this.Close();

        }

        /// <summary>
        /// Batch cost is offered only when transaction profit and sales return are both ticked and
        /// DBID_VALUE matches the enum's numeric value as a string. In every other case the box is
        /// hidden and cleared, so a stale tick cannot reach Showbatchcost.
        /// </summary>
        private void chkTransactionProfit_CheckedChanged(object sender, EventArgs e)
        {
            if(chkTransactionProfit.Checked == true && chkShowSalesreturn.Checked == true && ZenbeVia.General.DBID_VALUE == ((long)DBName.NFC).ToString())
            {
                chkShowBacthcost.Visible = true;
            }
            else
            {
                chkShowBacthcost.Visible = false;
                chkShowBacthcost.Checked = false;
            }
           
        }

        /// <summary>
        /// Uses the same rule as chkTransactionProfit_CheckedChanged, so toggling either checkbox
        /// re-evaluates the batch-cost option; the two conditions must stay identical.
        /// </summary>
        private void chkShowSalesreturn_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTransactionProfit.Checked == true && chkShowSalesreturn.Checked == true && ZenbeVia.General.DBID_VALUE == ((long)DBName.NFC).ToString())
            {
                chkShowBacthcost.Visible = true;
            }
            else
            {
                chkShowBacthcost.Visible = false;
                chkShowBacthcost.Checked = false;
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
        /// chkShowBacthcost starts hidden here, which matches the handlers' rule until either
        /// profit checkbox is toggled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDaywiseSummaryProfitDialog));
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSep2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.pnlButtons = new ZenbeVia.Windows.Forms.Panel();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkTransactionProfit = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowSalesreturn = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCostCenter = new ZenleTo.costCenterCombo();
            this.chkCostCenter = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowBacthcost = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(142, 50);
            this.dtpFromDate.Name = "";
            this.dtpFromDate.Size = new System.Drawing.Size(148, 20);
            this.dtpFromDate.TabIndex = 95;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(47, 7);
            this.lblTitle.Name = "";
            this.lblTitle.Size = new System.Drawing.Size(280, 22);
            this.lblTitle.TabIndex = 100;
            this.lblTitle.Text = "";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lineSep2
            // 
            this.lineSep2.Location = new System.Drawing.Point(-58, 7);
            this.lineSep2.Name = "";
            this.lineSep2.Size = new System.Drawing.Size(834, 11);
            this.lineSep2.TabIndex = 58;
            this.lineSep2.TabStop = false;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(142, 74);
            this.dtpToDate.Name = "";
            this.dtpToDate.Size = new System.Drawing.Size(151, 20);
            this.dtpToDate.TabIndex = 96;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(38, 78);
            this.lblToDate.Name = "";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 98;
            this.lblToDate.Text = "";
            // 
            // pnlButtons
            // 
            this.pnlButtons.ControlCode = null;
            this.pnlButtons.Controls.Add(this.lineSep2);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnShow);
            this.pnlButtons.Location = new System.Drawing.Point(1, 172);
            this.pnlButtons.Name = "";
            this.pnlButtons.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlButtons.Size = new System.Drawing.Size(465, 53);
            this.pnlButtons.TabIndex = 101;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(213, 25);
            this.btnClose.Name = "";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 57;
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
            this.btnShow.Location = new System.Drawing.Point(131, 26);
            this.btnShow.Name = "";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 56;
            this.btnShow.Tag = "";
            this.btnShow.Text = "";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(6, 32);
            this.lineSeprator1.Name = "";
            this.lineSeprator1.Size = new System.Drawing.Size(381, 11);
            this.lineSeprator1.TabIndex = 97;
            this.lineSeprator1.TabStop = false;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(38, 54);
            this.lblFromDate.Name = "";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 99;
            this.lblFromDate.Text = "";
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
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.IsValueChanged = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(142, 96);
            this.cbSalesRoute.Name = "";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(238, 21);
            this.cbSalesRoute.TabIndex = 103;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.IsValueChanged = false;
            this.chkSalesRoute.Location = new System.Drawing.Point(38, 98);
            this.chkSalesRoute.Name = "";
            this.chkSalesRoute.Size = new System.Drawing.Size(84, 17);
            this.chkSalesRoute.TabIndex = 102;
            this.chkSalesRoute.Text = "";
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            // 
            // chkTransactionProfit
            // 
            this.chkTransactionProfit.AutoFoucsToNextControl = true;
            this.chkTransactionProfit.AutoSize = true;
            this.chkTransactionProfit.ControlCode = null;
            this.chkTransactionProfit.ControlValue = null;
            this.chkTransactionProfit.IsValueChanged = false;
            this.chkTransactionProfit.Location = new System.Drawing.Point(38, 142);
            this.chkTransactionProfit.Name = "";
            this.chkTransactionProfit.Size = new System.Drawing.Size(139, 17);
            this.chkTransactionProfit.TabIndex = 104;
            this.chkTransactionProfit.Text = "";
            this.chkTransactionProfit.UseVisualStyleBackColor = true;
            this.chkTransactionProfit.CheckedChanged += new System.EventHandler(this.chkTransactionProfit_CheckedChanged);
            // 
            // chkShowSalesreturn
            // 
            this.chkShowSalesreturn.AutoFoucsToNextControl = true;
            this.chkShowSalesreturn.AutoSize = true;
            this.chkShowSalesreturn.ControlCode = null;
            this.chkShowSalesreturn.ControlValue = null;
            this.chkShowSalesreturn.IsValueChanged = false;
            this.chkShowSalesreturn.Location = new System.Drawing.Point(188, 142);
            this.chkShowSalesreturn.Name = "";
            this.chkShowSalesreturn.Size = new System.Drawing.Size(117, 17);
            this.chkShowSalesreturn.TabIndex = 105;
            this.chkShowSalesreturn.Text = "";
            this.chkShowSalesreturn.UseVisualStyleBackColor = true;
            this.chkShowSalesreturn.CheckedChanged += new System.EventHandler(this.chkShowSalesreturn_CheckedChanged);
            // 
            // cbCostCenter
            // 
            this.cbCostCenter.AllowDrop = true;
            this.cbCostCenter.AllowEmptyString = true;
            this.cbCostCenter.AllowNonListItem = false;
            this.cbCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostCenter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostCenter.AutoFocusToPreviousControl = true;
            this.cbCostCenter.AutoFoucsToNextControl = true;
            this.cbCostCenter.ControlCode = null;
            this.cbCostCenter.ControlValue = null;
            this.cbCostCenter.FormattingEnabled = true;
            this.cbCostCenter.HasControlKeyPressed = false;
            this.cbCostCenter.IsValueChanged = false;
            this.cbCostCenter.Location = new System.Drawing.Point(142, 119);
            this.cbCostCenter.Name = "";
            this.cbCostCenter.RefreshOnFocus = false;
            this.cbCostCenter.Size = new System.Drawing.Size(238, 21);
            this.cbCostCenter.TabIndex = 107;
            // 
            // chkCostCenter
            // 
            this.chkCostCenter.AutoFoucsToNextControl = true;
            this.chkCostCenter.AutoSize = true;
            this.chkCostCenter.ControlCode = null;
            this.chkCostCenter.ControlValue = null;
            this.chkCostCenter.IsValueChanged = false;
            this.chkCostCenter.Location = new System.Drawing.Point(38, 121);
            this.chkCostCenter.Name = "";
            this.chkCostCenter.Size = new System.Drawing.Size(81, 17);
            this.chkCostCenter.TabIndex = 106;
            this.chkCostCenter.Text = "";
            this.chkCostCenter.UseVisualStyleBackColor = true;
            // 
            // chkShowBacthcost
            // 
            this.chkShowBacthcost.AutoFoucsToNextControl = true;
            this.chkShowBacthcost.AutoSize = true;
            this.chkShowBacthcost.ControlCode = null;
            this.chkShowBacthcost.ControlValue = null;
            this.chkShowBacthcost.IsValueChanged = false;
            this.chkShowBacthcost.Location = new System.Drawing.Point(38, 165);
            this.chkShowBacthcost.Name = "";
            this.chkShowBacthcost.Size = new System.Drawing.Size(173, 17);
            this.chkShowBacthcost.TabIndex = 108;
            this.chkShowBacthcost.Text = "";
            this.chkShowBacthcost.UseVisualStyleBackColor = true;
            this.chkShowBacthcost.Visible = false;
            // 
            // frmDaywiseSummaryProfitDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 237);
            this.Controls.Add(this.chkShowBacthcost);
            this.Controls.Add(this.cbCostCenter);
            this.Controls.Add(this.chkCostCenter);
            this.Controls.Add(this.chkShowSalesreturn);
            this.Controls.Add(this.chkTransactionProfit);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkSalesRoute);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblFromDate);
            this.Name = "";
            this.Text = "";
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
