namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmGSTR1Dialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpDateTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.rbB2B = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbB2Cl = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbB2Cs = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbCDNR = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbCDNUR = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbExport = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbHSN = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbDocs = new ZenbeVia.Windows.Forms.RadioButton();
            this.chkExcludeNA = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkIncludeSR = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkIncludeSE_PE = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(15, 18);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "From Date";
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateFrom.Location = new System.Drawing.Point(160, 15);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(240, 24);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(15, 50);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "To Date";
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateTo.Location = new System.Drawing.Point(160, 47);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(240, 24);
            // 
            // rbB2B
            // 
            this.rbB2B.AutoSize = true;
            this.rbB2B.Location = new System.Drawing.Point(160, 79);
            this.rbB2B.Name = "rbB2B";
            this.rbB2B.Size = new System.Drawing.Size(240, 24);
            this.rbB2B.Text = "B2B";
            // 
            // rbB2Cl
            // 
            this.rbB2Cl.AutoSize = true;
            this.rbB2Cl.Location = new System.Drawing.Point(160, 111);
            this.rbB2Cl.Name = "rbB2Cl";
            this.rbB2Cl.Size = new System.Drawing.Size(240, 24);
            this.rbB2Cl.Text = "B2C Large";
            // 
            // rbB2Cs
            // 
            this.rbB2Cs.AutoSize = true;
            this.rbB2Cs.Location = new System.Drawing.Point(160, 143);
            this.rbB2Cs.Name = "rbB2Cs";
            this.rbB2Cs.Size = new System.Drawing.Size(240, 24);
            this.rbB2Cs.Text = "B2C Small";
            // 
            // rbCDNR
            // 
            this.rbCDNR.AutoSize = true;
            this.rbCDNR.Location = new System.Drawing.Point(160, 175);
            this.rbCDNR.Name = "rbCDNR";
            this.rbCDNR.Size = new System.Drawing.Size(240, 24);
            this.rbCDNR.Text = "Credit/Debit Notes (registered)";
            // 
            // rbCDNUR
            // 
            this.rbCDNUR.AutoSize = true;
            this.rbCDNUR.Location = new System.Drawing.Point(160, 207);
            this.rbCDNUR.Name = "rbCDNUR";
            this.rbCDNUR.Size = new System.Drawing.Size(240, 24);
            this.rbCDNUR.Text = "Credit/Debit Notes (unregistered)";
            // 
            // rbExport
            // 
            this.rbExport.AutoSize = true;
            this.rbExport.Location = new System.Drawing.Point(160, 239);
            this.rbExport.Name = "rbExport";
            this.rbExport.Size = new System.Drawing.Size(240, 24);
            this.rbExport.Text = "Exports";
            // 
            // rbHSN
            // 
            this.rbHSN.AutoSize = true;
            this.rbHSN.Location = new System.Drawing.Point(160, 271);
            this.rbHSN.Name = "rbHSN";
            this.rbHSN.Size = new System.Drawing.Size(240, 24);
            this.rbHSN.Text = "HSN Summary";
            // 
            // rbDocs
            // 
            this.rbDocs.AutoSize = true;
            this.rbDocs.Location = new System.Drawing.Point(160, 303);
            this.rbDocs.Name = "rbDocs";
            this.rbDocs.Size = new System.Drawing.Size(240, 24);
            this.rbDocs.Text = "Documents";
            // 
            // chkExcludeNA
            // 
            this.chkExcludeNA.AutoSize = true;
            this.chkExcludeNA.Location = new System.Drawing.Point(160, 335);
            this.chkExcludeNA.Name = "chkExcludeNA";
            this.chkExcludeNA.Size = new System.Drawing.Size(240, 24);
            this.chkExcludeNA.Text = "Exclude not applicable";
            // 
            // chkIncludeSR
            // 
            this.chkIncludeSR.AutoSize = true;
            this.chkIncludeSR.Location = new System.Drawing.Point(160, 367);
            this.chkIncludeSR.Name = "chkIncludeSR";
            this.chkIncludeSR.Size = new System.Drawing.Size(240, 24);
            this.chkIncludeSR.Text = "Include sales returns";
            // 
            // chkIncludeSE_PE
            // 
            this.chkIncludeSE_PE.AutoSize = true;
            this.chkIncludeSE_PE.Location = new System.Drawing.Point(160, 399);
            this.chkIncludeSE_PE.Name = "chkIncludeSE_PE";
            this.chkIncludeSE_PE.Size = new System.Drawing.Size(240, 24);
            this.chkIncludeSE_PE.Text = "Include sales and purchase estimates";
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(160, 439);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 32);
            this.btnShow.Text = "&Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(270, 439);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmGSTR1Dialog
            // 
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 484);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.chkIncludeSE_PE);
            this.Controls.Add(this.chkIncludeSR);
            this.Controls.Add(this.chkExcludeNA);
            this.Controls.Add(this.rbDocs);
            this.Controls.Add(this.rbHSN);
            this.Controls.Add(this.rbExport);
            this.Controls.Add(this.rbCDNUR);
            this.Controls.Add(this.rbCDNR);
            this.Controls.Add(this.rbB2Cs);
            this.Controls.Add(this.rbB2Cl);
            this.Controls.Add(this.rbB2B);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.lblFrom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGSTR1Dialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GSTR1";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblFrom;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        private ZenbeVia.Windows.Forms.Label lblTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateTo;
        private ZenbeVia.Windows.Forms.RadioButton rbB2B;
        private ZenbeVia.Windows.Forms.RadioButton rbB2Cl;
        private ZenbeVia.Windows.Forms.RadioButton rbB2Cs;
        private ZenbeVia.Windows.Forms.RadioButton rbCDNR;
        private ZenbeVia.Windows.Forms.RadioButton rbCDNUR;
        private ZenbeVia.Windows.Forms.RadioButton rbExport;
        private ZenbeVia.Windows.Forms.RadioButton rbHSN;
        private ZenbeVia.Windows.Forms.RadioButton rbDocs;
        private ZenbeVia.Windows.Forms.CheckBox chkExcludeNA;
        private ZenbeVia.Windows.Forms.CheckBox chkIncludeSR;
        private ZenbeVia.Windows.Forms.CheckBox chkIncludeSE_PE;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
