/*
 * Compares the vouchers of one voucher type between two branches over a date range, shown side by
 * side in two grids. On Compare, once the branch selection passes validation, the same stored
 * procedure runs once per branch. Each result table is bound to its grid and given fixed column
 * widths, then gets an appended blank row that is filled with column totals and bolded.
 * Double-clicking a row parses its text cells and opens the matching transaction form, with the
 * global branch ID switched to that grid's branch and restored afterward. VoucherType defaults to
 * SI; the Shown handler reads it for the title, and each query passes it as @VOUCHERTYPE.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Dashboard
{
    public class frmDashboardSummary : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The Shown handler recognises SI, SR, SQ and RI; any other value keeps the designer title
        /// "Dashboard".
        /// </summary>
        public string VoucherType = "SI";

        /// <summary>
        /// Holds the global BRANCHID while InvokeTransaction swaps in a grid's branch, so it can be
        /// put back in the finally block.
        /// </summary>
        long TempBranchID = 0;
        private IContainer components = null;

        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.Label lblBranch1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenleTo.BranchCombo cbBranch1;
        private ZenbeVia.Windows.Forms.DataGridView dgvSummary1;
        private ZenleTo.BranchCombo cbBranch2;
        private ZenbeVia.Windows.Forms.Label lblBranch2;
        private ZenbeVia.Windows.Forms.DataGridView dgvSummary2;
        private ZenbeVia.Windows.Forms.Button btnCompare;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;

        public frmDashboardSummary()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Exceptions are swallowed silently, so if the second query throws, grid 1 already shows
        /// new results while grid 2 keeps its previous ones.
        /// </summary>
        private void btnCompare_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                if (ValidateControls())
                {
                    object[,] objParam = {
                                         { "@BRANCHID", cbBranch1.SelectedValue },
                                         { "@VOUCHERTYPE" ,VoucherType},
                                         { "@FROMDATE",dtpFrom.Value},
                                         { "@TODATE", dtpTo.Value}
                 };
                    ds = ZenbeVia.DB.ExecuteQuery_SP("SPDashboardSummaryReport", objParam);
                    // formatReport must run before calculateSummary, because the totals are
                    // written into the blank row that formatReport appends.
                    formatReport(dgvSummary1, ds);

                    calculateSummary(dgvSummary1);

                    objParam = new object[,] {
                                                { "@BRANCHID", cbBranch2.SelectedValue },
                                                { "@VOUCHERTYPE" ,VoucherType},
                                                { "@FROMDATE",dtpFrom.Value},
                                                { "@TODATE", dtpTo.Value}
                        };
                    ds = ZenbeVia.DB.ExecuteQuery_SP("SPDashboardSummaryReport", objParam);
                    formatReport(dgvSummary2, ds);

                    calculateSummary(dgvSummary2);
                }
            }
            catch (Exception)
            {

            }
        }
        private void formatReport(ZenbeVia.Windows.Forms.DataGridView dgv, DataSet ds)
        {
            try
            {

                // When the procedure returns no tables, the grid keeps its previous data source.
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    // These names must match the procedure's result columns. A missing column
                    // makes the lookup fail, the error is shown in a message box, and the
                    // remaining formatting and the blank row are skipped.
                    dgv.Columns["Voucher No"].Width = 75;
                    dgv.Columns["Prefix"].Width = 50;
                    dgv.Columns["Type"].Width = 40;
                    dgv.Columns["Party Name"].Width = 150;
                    dgv.Columns["Date"].Width = 100;
                    dgv.Columns["Time"].Width = 100;
                    dgv.Columns["Form No"].Width = 80;
                    dgv.Columns["Narration"].Width = 80;
                    dgv.Columns["Amount"].Width = 80;
                    dgv.Columns["Discount"].Width = 80;
                    dgv.Columns["Tax"].Width = 80;
                    dgv.Columns["GrossValue"].Width = 100;
                    dgv.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv.Columns["Discount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv.Columns["Narration"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv.Columns["Tax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv.Columns["GrossValue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv.Columns["Form No"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    // This empty row becomes the grid's last row. Both grids have
                    // AllowUserToAddRows off, so no placeholder row follows it.
                    DataRow NewRow = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(NewRow);

                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "ERP", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void calculateSummary(ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            try
            {
                if (dgv.Rows.Count > 0)
                {
                    int RowIndex = 0;
                    // Targets the last row, which is the blank row appended in formatReport. For
                    // example, 3 vouchers plus the blank row give Count 4, so RowIndex is 3.
                    RowIndex = dgv.Rows.Count - 1;
                    dgv.Rows[RowIndex].Cells["Voucher No"].Value = "Total:";
                    // N2 formats with group separators and two decimals, so 1234.5 becomes
                    // "1,234.50". Form No below uses N0, which gives no decimals.
                    dgv.Rows[RowIndex].Cells["Amount"].Value = dgv.CalculateColumnSum("Amount").ToString("N2");
                    dgv.Rows[RowIndex].Cells["Discount"].Value = dgv.CalculateColumnSum("Discount").ToString("N2");
                    dgv.Rows[RowIndex].Cells["Narration"].Value = dgv.CalculateColumnSum("Narration").ToString("N2");
                    dgv.Rows[RowIndex].Cells["Tax"].Value = dgv.CalculateColumnSum("Tax").ToString("N2");
                    dgv.Rows[RowIndex].Cells["GrossValue"].Value = dgv.CalculateColumnSum("GrossValue").ToString("N2");
                    dgv.Rows[RowIndex].Cells["Form No"].Value = dgv.CalculateColumnSum("Form No").ToString("N0");
                    dgv.SetRowBold(RowIndex);
                }
            }
            catch (Exception)
            {
            }


        }

        private void InvokeTransaction(ZenbeVia.Windows.Forms.DataGridView dgv, int TransBranchID)
        {
            try
            {
                string strPrefix, strVoucherNumber, strVoucherType, strFormName;
                string data;
                data = "";


                // The first space-separated word is taken as the voucher type and the rest as the
                // form name. "SI Sales Invoice" gives type "SI" and form "Sales Invoice". With no
                // space, IndexOf returns -1, so the form name is the whole string.
                data = dgv.CurrentRow.Cells["Voucher No"].FormattedValue.ToString();

                string[] Parameter = data.Split(' ');
                strVoucherType = Parameter[0];
                strFormName = data.Substring(data.IndexOf(' ') + 1);


                // The Prefix cell must hold a prefix and a number separated by a space. With fewer
                // parts, Prefixes[1] throws and nothing opens; this is what happens on the totals
                // row, whose Prefix is empty.
                data = dgv.CurrentRow.Cells["Prefix"].FormattedValue.ToString();

                string[] Prefixes = data.Split(' ');
                strPrefix = Prefixes[0];
                strVoucherNumber  = Prefixes[1];

                // The transaction form runs under the grid's branch. The finally block restores
                // the saved value even if opening the form throws.
                TempBranchID = ZenbeVia.General.BRANCHID;
                ZenbeVia.General.BRANCHID = TransBranchID;
                try
                {
                    // Val guards the conversion, so only a positive number reaches Convert.ToInt64
                    // and opens a form.
                    if (ZenbeVia.General.Val(strVoucherNumber)> 0)
                    {
                        General.Classes.TransactionInvoker thetransactioninvoker = new General.Classes.TransactionInvoker();
                        thetransactioninvoker.VoucherForm = strFormName;
                        thetransactioninvoker.VoucherPrefix = strPrefix;
                        thetransactioninvoker.VoucherType = strVoucherType;
                        thetransactioninvoker.VoucherNumber = Convert.ToInt64(strVoucherNumber);
                        thetransactioninvoker.ShowTransactionForm();
                    }
                }
                finally
                {
                    ZenbeVia.General.BRANCHID = TempBranchID;
                }
            }
            catch (Exception)
            {

            }
        }


        private bool ValidateControls()
        {
            // The non-short-circuit & rejects only when neither combo has a selection; a single
            // selection goes on to the equality check.
            if (cbBranch1.SelectedIndex < 0 & cbBranch2.SelectedIndex < 0)
            {
                ZenbeVia.General.ShowMessageBox("Please Select Branch", "Required", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if ((Convert.ToInt32(cbBranch1.SelectedValue) == Convert.ToInt32(cbBranch2.SelectedValue)))
            {
                ZenbeVia.General.ShowMessageBox("Branch 1 and Branch2 cannot be same!", "Same", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else
                return true;
        }

        private void frmDashboardSummary_Shown(object sender, EventArgs e)
        {
            // Sets the heading and the window caption from the voucher code once the form is first
            // displayed.
            switch (VoucherType)
            {
                case "SI":
                    lblTitle.Text = "Dashboard - Sales Invoice";
                    this.Text = "Dashboard SI";
                    break;
                case "SR":
                    lblTitle.Text = "Dashboard - Sales Return";
                    this.Text = "Dashboard SR";
                    break;
                case "SQ":
                    lblTitle.Text = "Dashboard - Sales Quote";
                    this.Text = "Dashboard SQ";
                    break;
                case "RI":
                    lblTitle.Text = "Dashboard - Repair In";
                    this.Text = "Dashboard RI";
                    break;


            }
        }

        private void frmDashboardSummary_Load(object sender, EventArgs e)
        {
            // Both combos list the branches of the current company, so either branch can be chosen
            // on either side.
            cbBranch1.RefreshBranch(ZenbeVia.General.COMPANYID);
            cbBranch2.RefreshBranch(ZenbeVia.General.COMPANYID);
        }

        private void dgvSummary1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The branch is read from the combo at click time, so changing the combo after Compare
            // opens vouchers under the new selection.
            InvokeTransaction(dgvSummary1, Convert.ToInt32(cbBranch1.SelectedValue));
        }

        private void dgvSummary2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction(dgvSummary2, Convert.ToInt32(cbBranch2.SelectedValue));
        }

        private void frmDashboardSummary_Resize(object sender, EventArgs e)
        {
            // The two grids split the form's width. At Width 1000, grid 1 sits at Left 10 with
            // Width 480, and grid 2 sits at Left 496 with the same width. Height is the form
            // height minus cbBranch1.Bottom minus 40.
            dgvSummary1.Top = cbBranch1.Bottom + 5;
            dgvSummary1.Left = 10;
            dgvSummary1.Height = this.Height - cbBranch1.Bottom - 40;
            dgvSummary1.Width = ((this.Width / 2) - 20);

            dgvSummary2.Top = dgvSummary1.Top;
            dgvSummary2.Left = ((this.Width / 2) - 4);
            dgvSummary2.Height = dgvSummary1.Height;
            dgvSummary2.Width = dgvSummary1.Width;

            // The Branch 2 label and combo follow grid 2 so they stay above it after a resize.
            lblBranch2.Left = dgvSummary2.Left;
            cbBranch2.Left = lblBranch2.Right + 5;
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
        /// Both grids get a light-blue alternating row style and full-row selection, and their
        /// double-click handlers are wired here. Load, Shown and Resize are hooked to the form at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle alternatingStyle2 = new DataGridViewCellStyle();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblBranch1 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbBranch1 = new ZenleTo.BranchCombo();
            this.dgvSummary1 = new ZenbeVia.Windows.Forms.DataGridView();
            this.cbBranch2 = new ZenleTo.BranchCombo();
            this.lblBranch2 = new ZenbeVia.Windows.Forms.Label();
            this.dgvSummary2 = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnCompare = new ZenbeVia.Windows.Forms.Button();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            ((ISupportInitialize)(this.dgvSummary1)).BeginInit();
            ((ISupportInitialize)(this.dgvSummary2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.Blue;
            this.lblTitle.Location = new Point(355, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(171, 26);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Dashboard";
            // 
            // lblBranch1
            // 
            this.lblBranch1.AutoSize = true;
            this.lblBranch1.ControlCode = null;
            this.lblBranch1.Location = new Point(6, 86);
            this.lblBranch1.Name = "lblBranch1";
            this.lblBranch1.Size = new Size(50, 13);
            this.lblBranch1.TabIndex = 1;
            this.lblBranch1.Text = "Branch 1";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new Point(-82, 39);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new Size(1136, 11);
            this.lineSeprator1.TabIndex = 2;
            this.lineSeprator1.TabStop = false;
            // 
            // cbBranch1
            // 
            this.cbBranch1.AllowEmptyString = false;
            this.cbBranch1.AllowNonListItem = false;
            this.cbBranch1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbBranch1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbBranch1.AutoFocusToPreviousControl = true;
            this.cbBranch1.AutoFoucsToNextControl = true;
            this.cbBranch1.ControlCode = null;
            this.cbBranch1.ControlValue = null;
            this.cbBranch1.FormattingEnabled = true;
            this.cbBranch1.HasControlKeyPressed = false;
            this.cbBranch1.Location = new Point(62, 82);
            this.cbBranch1.Name = "cbBranch1";
            this.cbBranch1.Size = new Size(121, 21);
            this.cbBranch1.TabIndex = 4;
            // 
            // dgvSummary1
            // 
            alternatingStyle1.BackColor = Color.FromArgb(228, 242, 255);
            this.dgvSummary1.AlternatingRowsDefaultCellStyle = alternatingStyle1;
            this.dgvSummary1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary1.ControlCode = null;
            this.dgvSummary1.CustomeErrorText = "";
            this.dgvSummary1.FirstVisibleWritableColumnIndex = 0;
            this.dgvSummary1.GridViewCode = null;
            this.dgvSummary1.LastKey = Keys.None;
            this.dgvSummary1.Location = new Point(9, 109);
            this.dgvSummary1.AllowUserToAddRows = false;
            this.dgvSummary1.Name = "dgvSummary1";
            this.dgvSummary1.RequiredColumnIndex = 0;
            this.dgvSummary1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSummary1.ShowAutoSummary = false;
            this.dgvSummary1.ShowSummaryRow = false;
            this.dgvSummary1.Size = new Size(473, 456);
            this.dgvSummary1.TabIndex = 5;
            this.dgvSummary1.UserNavigation = false;
            this.dgvSummary1.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSummary1_CellDoubleClick);
            // 
            // cbBranch2
            // 
            this.cbBranch2.AllowEmptyString = false;
            this.cbBranch2.AllowNonListItem = false;
            this.cbBranch2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbBranch2.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbBranch2.AutoFocusToPreviousControl = true;
            this.cbBranch2.AutoFoucsToNextControl = true;
            this.cbBranch2.ControlCode = null;
            this.cbBranch2.ControlValue = null;
            this.cbBranch2.FormattingEnabled = true;
            this.cbBranch2.HasControlKeyPressed = false;
            this.cbBranch2.Location = new Point(540, 82);
            this.cbBranch2.Name = "cbBranch2";
            this.cbBranch2.Size = new Size(121, 21);
            this.cbBranch2.TabIndex = 4;
            // 
            // lblBranch2
            // 
            this.lblBranch2.AutoSize = true;
            this.lblBranch2.ControlCode = null;
            this.lblBranch2.Location = new Point(484, 86);
            this.lblBranch2.Name = "lblBranch2";
            this.lblBranch2.Size = new Size(50, 13);
            this.lblBranch2.TabIndex = 1;
            this.lblBranch2.Text = "Branch 2";
            // 
            // dgvSummary2
            // 
            alternatingStyle2.BackColor = Color.FromArgb(228, 242, 255);
            this.dgvSummary2.AlternatingRowsDefaultCellStyle = alternatingStyle2;
            this.dgvSummary2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary2.ControlCode = null;
            this.dgvSummary2.CustomeErrorText = "";
            this.dgvSummary2.FirstVisibleWritableColumnIndex = 0;
            this.dgvSummary2.GridViewCode = null;
            this.dgvSummary2.LastKey = Keys.None;
            this.dgvSummary2.Location = new Point(487, 109);
            this.dgvSummary2.AllowUserToAddRows = false;
            this.dgvSummary2.Name = "dgvSummary2";
            this.dgvSummary2.RequiredColumnIndex = 0;
            this.dgvSummary2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSummary2.ShowAutoSummary = false;
            this.dgvSummary2.ShowSummaryRow = false;
            this.dgvSummary2.Size = new Size(473, 456);
            this.dgvSummary2.TabIndex = 5;
            this.dgvSummary2.UserNavigation = false;
            this.dgvSummary2.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSummary2_CellDoubleClick);
            // 
            // btnCompare
            // 
            this.btnCompare.ButtonValue = null;
            this.btnCompare.ControlCode = null;
            this.btnCompare.Location = new Point(295, 52);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new Size(80, 28);
            this.btnCompare.TabIndex = 7;
            this.btnCompare.Text = "Compare";
            this.btnCompare.UseVisualStyleBackColor = true;
            this.btnCompare.Click += new EventHandler(this.btnCompare_Click);
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Format = DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new Point(62, 56);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new Size(93, 20);
            this.dtpFrom.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new Point(6, 60);
            this.label3.Name = "label3";
            this.label3.Size = new Size(30, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "From";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new Point(170, 60);
            this.label4.Name = "label4";
            this.label4.Size = new Size(20, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Format = DateTimePickerFormat.Custom;
            this.dtpTo.Location = new Point(196, 56);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new Size(93, 20);
            this.dtpTo.TabIndex = 8;
            // 
            // frmDashboardSummary
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(972, 577);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.btnCompare);
            this.Controls.Add(this.dgvSummary2);
            this.Controls.Add(this.dgvSummary1);
            this.Controls.Add(this.cbBranch2);
            this.Controls.Add(this.cbBranch1);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblBranch2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblBranch1);
            this.Controls.Add(this.lblTitle);
            this.FormCode = "DashboardSummary";
            this.KeyPreview = true;
            this.Name = "frmDashboardSummary";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Dashboard Summary";
            this.Load += new EventHandler(this.frmDashboardSummary_Load);
            this.Shown += new EventHandler(this.frmDashboardSummary_Shown);
            this.Resize += new EventHandler(this.frmDashboardSummary_Resize);
            ((ISupportInitialize)(this.dgvSummary1)).EndInit();
            ((ISupportInitialize)(this.dgvSummary2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
