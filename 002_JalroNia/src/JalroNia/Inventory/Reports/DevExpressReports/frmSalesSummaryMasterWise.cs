/*
 * Defaults both pickers to the software date, or to today when none is set. Show opens
 * frmGroupedSalesSummary with that period, all three filter IDs at -1 and three flags taken from
 * the radio buttons, then closes this dialog. Group wise sets none of the flags, so it is the case
 * where all three stay false.
 */
using System;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    /// <summary>
    /// Sales summary by master: the period and the master to total by (product group, group
    /// category, section or brand); opens frmGroupedSalesSummary grouped that way, as the
    /// group-wise sales dialog does.
    /// </summary>
    public class frmSalesSummaryMasterWise : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.Label lblFrom;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        private ZenbeVia.Windows.Forms.RadioButton rbGroupwise;
        private ZenbeVia.Windows.Forms.RadioButton rbCategorywise;
        private ZenbeVia.Windows.Forms.RadioButton rbSectionwise;
        private ZenbeVia.Windows.Forms.RadioButton rbBrandwise;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;

        public frmSalesSummaryMasterWise()
        {
            InitializeComponent();
            // The chained assignment puts the same date in both pickers, so the default period is
            // a single day.
            dtpFromDate.Value = dtpToDate.Value = ZenbeVia.General.SoftwareDate == DateTime.MinValue ? DateTime.Today : ZenbeVia.General.SoftwareDate;
            // Starting with one option checked, together with radio buttons being mutually
            // exclusive in one container, means exactly one option is always checked.
            rbGroupwise.Checked = true;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmGroupedSalesSummary frm = new frmGroupedSalesSummary();
            frm.ShowLoadProgress = true;
            frm.dtpDateFrom.Value = dtpFromDate.Value;
            frm.dtpTo.Value = dtpToDate.Value;
            // This form has no pickers for these masters, so each is passed as -1.
            frm.ProductGroupID = -1;
            frm.GroupCategoryID = -1;
            frm.SectionID = -1;
            // Only one radio can be checked, so at most one flag is true; choosing Category wise
            // gives true, false, false.
            frm.IsCategorywise = rbCategorywise.Checked;
            frm.IsSectionwise = rbSectionwise.Checked;
            frm.IsBrandwise = rbBrandwise.Checked;
            // Falls back to the main form when this dialog is not itself an MDI child.
            frm.MdiParent = this.MdiParent ?? ZenbeVia.General.objFrmMain;
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds and places the controls in code; the radio buttons share the form as their
        /// container, which groups them.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.rbGroupwise = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbCategorywise = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbSectionwise = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbBrandwise = new ZenbeVia.Windows.Forms.RadioButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(15, 18);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "From Date";
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(160, 15);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(240, 24);
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(15, 50);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "To Date";
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(160, 47);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(240, 24);
            this.rbGroupwise.AutoSize = true;
            this.rbGroupwise.Location = new System.Drawing.Point(18, 85);
            this.rbGroupwise.Name = "rbGroupwise";
            this.rbGroupwise.Text = "Group wise";
            this.rbCategorywise.AutoSize = true;
            this.rbCategorywise.Location = new System.Drawing.Point(118, 85);
            this.rbCategorywise.Name = "rbCategorywise";
            this.rbCategorywise.Text = "Category wise";
            this.rbSectionwise.AutoSize = true;
            this.rbSectionwise.Location = new System.Drawing.Point(232, 85);
            this.rbSectionwise.Name = "rbSectionwise";
            this.rbSectionwise.Text = "Section wise";
            this.rbBrandwise.AutoSize = true;
            this.rbBrandwise.Location = new System.Drawing.Point(340, 85);
            this.rbBrandwise.Name = "rbBrandwise";
            this.rbBrandwise.Text = "Brand wise";
            this.btnShow.Location = new System.Drawing.Point(160, 120);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 32);
            this.btnShow.Text = "&Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnClose.Location = new System.Drawing.Point(270, 120);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(450, 165);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.rbBrandwise);
            this.Controls.Add(this.rbSectionwise);
            this.Controls.Add(this.rbCategorywise);
            this.Controls.Add(this.rbGroupwise);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblFrom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSalesSummaryMasterWise";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Summary";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
