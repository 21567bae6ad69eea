/*
 * Shows one day's sales or sales-return summary for the current branch in a read-only grid, with a
 * bold totals row at the bottom. The date picker holds the selected day: the constructor sets it
 * to the software date, the two arrow buttons move it by one day, and each of these steps, like
 * switching the radio buttons, calls ShowSummary to reload. ShowSummary gets the data from
 * getReport and passes it to FormatReport, which binds one result table and fills in the totals.
 * Any exception during loading or formatting is caught and ignored, so no error message is ever
 * shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public class frmSalesSummaryForAccountPosting : ZenbeVia.Windows.Forms.Form
	{
		private IContainer components;
		private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
		private ZenbeVia.Windows.Forms.Button btnNextDay;
		private ZenbeVia.Windows.Forms.Button btnPrevDay;
		private ZenbeVia.Windows.Forms.TabControl tabControl1;
		private TabPage tabPage1;
		private ZenbeVia.Windows.Forms.DataGridView dgvCashSales;
		private TabPage tabPage2;
		private ZenbeVia.Windows.Forms.RadioButton rdSales;
		private ZenbeVia.Windows.Forms.RadioButton rdSalesReturn;
		public frmSalesSummaryForAccountPosting()
		{
			this.components = null;
			this.InitializeComponent();
			// The picker must be set before ShowSummary runs, because getReport reads the report
			// date from it.
			this.dtpTransDate.Value = General.SoftwareDate.Date;
			this.ShowSummary();
		}
		private void button2_Click(object sender, EventArgs e)
		{
			// Next-day handler. Taking .Date drops any time part first, so 14:30 on one day
			// becomes midnight of the next day. The reload is called directly because no
			// ValueChanged handler is wired to the picker.
			this.dtpTransDate.Value = this.dtpTransDate.Value.Date.AddDays(1.0);
			this.ShowSummary();
		}
		private void ShowSummary()
		{
			try
			{
				DataSet report = new DataSet();
				report = this.getReport();
				this.FormatReport(report);
			}
			catch (Exception)
			{
			}
		}
		private DataSet getReport()
		{
			// The third row starts as two nulls and is filled in below. Both the from and to
			// parameters get the same picker date, so the query covers exactly one day.
			object[,] parameters = new object[,]
			{
				{
					"@P_BRANCHID",
					General.BRANCHID
				},
				{
					"@P_FROMDATE",
					null
				},
				{
					null,
					null
				}
			};
			parameters[1, 1] = this.dtpTransDate.Value.Date;
			parameters[2, 0] = "@P_TODATE";
			parameters[2, 1] = this.dtpTransDate.Value.Date;
			return DB.ExecuteQuery_SP("SP_RPT_DC_SUMMARY", parameters);
		}
		private void FormatReport(DataSet ds)
		{
			if (ds.Tables.Count > 0)
			{
				// A blank row is added to the chosen table before it is bound, so it ends up as
				// the grid's last row and later holds the totals. Table 0 is used for sales and
				// table 1 for returns. If only one table comes back and returns is selected,
				// indexing table 1 throws, and ShowSummary swallows the exception.
				DataRow dataRow = ds.Tables[this.rdSales.Checked ? 0 : 1].NewRow();
				ds.Tables[this.rdSales.Checked ? 0 : 1].Rows.Add(dataRow);
				if (this.rdSales.Checked)
				{
					this.dgvCashSales.DataSource = ds.Tables[0];
				}
				else
				{
					this.dgvCashSales.DataSource = ds.Tables[1];
				}
				// Every column name here must exist in the result. A missing name throws, and the
				// remaining formatting and totals are skipped.
				this.dgvCashSales.Columns["DOCSLNO"].Visible = false;
				this.dgvCashSales.Columns["MEATCUTCODE"].Width = 50;
				this.dgvCashSales.Columns["QUANTITY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvCashSales.Columns["PIECES"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvCashSales.Columns["TOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvCashSales.Columns["DB_WEIGHTTAXAMT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvCashSales.Columns["DB_ADDITIONALTAXAMT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvCashSales.Columns["DRESSEDWEIGHTKG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvCashSales.Columns["FROZEN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvCashSales.Columns["UNCONVERTEDWEIGHT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvCashSales.Columns["SPLRATE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvCashSales.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvCashSales.Columns["CUSTDISCOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvCashSales.Columns["CASHDISCOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvCashSales.Columns["DB_LOADINGTAXAMT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				// This assumes the last grid row is the blank row added above. Each sum is stored
				// as N2-formatted text, so quantities 2.5 and 1.25 appear as "3.75".
				this.dgvCashSales.Rows[this.dgvCashSales.Rows.Count - 1].Cells["MEATCUTNAME"].Value = "TOTAL";
				this.dgvCashSales.Rows[this.dgvCashSales.Rows.Count - 1].Cells["QUANTITY"].Value = this.dgvCashSales.CalculateColumnSum("QUANTITY").ToString("N2");
				this.dgvCashSales.Rows[this.dgvCashSales.Rows.Count - 1].Cells["PIECES"].Value = this.dgvCashSales.CalculateColumnSum("PIECES").ToString("N2");
				this.dgvCashSales.Rows[this.dgvCashSales.Rows.Count - 1].Cells["TOTAL"].Value = this.dgvCashSales.CalculateColumnSum("TOTAL").ToString("N2");
				this.dgvCashSales.Rows[this.dgvCashSales.Rows.Count - 1].Cells["FROZEN"].Value = this.dgvCashSales.CalculateColumnSum("FROZEN").ToString("N2");
				this.dgvCashSales.Rows[this.dgvCashSales.Rows.Count - 1].Cells["UNCONVERTEDWEIGHT"].Value = this.dgvCashSales.CalculateColumnSum("UNCONVERTEDWEIGHT").ToString("N2");
				this.dgvCashSales.Rows[this.dgvCashSales.Rows.Count - 1].Cells["SPLRATE"].Value = this.dgvCashSales.CalculateColumnSum("SPLRATE").ToString("N2");
				this.dgvCashSales.Rows[this.dgvCashSales.Rows.Count - 1].Cells["AMOUNT"].Value = this.dgvCashSales.CalculateColumnSum("AMOUNT").ToString("N2");
				this.dgvCashSales.Rows[this.dgvCashSales.Rows.Count - 1].Cells["CUSTDISCOUNT"].Value = this.dgvCashSales.CalculateColumnSum("CUSTDISCOUNT").ToString("N2");
				this.dgvCashSales.Rows[this.dgvCashSales.Rows.Count - 1].Cells["CASHDISCOUNT"].Value = this.dgvCashSales.CalculateColumnSum("CASHDISCOUNT").ToString("N2");
				this.dgvCashSales.Rows[this.dgvCashSales.Rows.Count - 1].Cells["DB_LOADINGTAXAMT"].Value = this.dgvCashSales.CalculateColumnSum("DB_LOADINGTAXAMT").ToString("N2");
				this.dgvCashSales.Rows[this.dgvCashSales.Rows.Count - 1].Cells["DB_WEIGHTTAXAMT"].Value = this.dgvCashSales.CalculateColumnSum("DB_WEIGHTTAXAMT").ToString("N2");
				this.dgvCashSales.Rows[this.dgvCashSales.Rows.Count - 1].Cells["DB_ADDITIONALTAXAMT"].Value = this.dgvCashSales.CalculateColumnSum("DB_ADDITIONALTAXAMT").ToString("N2");
				this.dgvCashSales.Rows[this.dgvCashSales.Rows.Count - 1].Cells["DRESSEDWEIGHTKG"].Value = this.dgvCashSales.CalculateColumnSum("DRESSEDWEIGHTKG").ToString("N2");
				this.dgvCashSales.Rows[this.dgvCashSales.Rows.Count - 1].Cells["DRESSEDWEIGHTKG"].Value = this.dgvCashSales.CalculateColumnSum("DRESSEDWEIGHTKG").ToString("N2");
				// Bolding sets the totals row apart from the data rows.
				this.dgvCashSales.SetRowBold(this.dgvCashSales.Rows.Count - 1);
			}
		}
		private void btnPrevDay_Click(object sender, EventArgs e)
		{
			// Previous-day handler, the mirror of the next-day one. Midnight of a day becomes
			// midnight of the day before, and the summary is then reloaded.
			this.dtpTransDate.Value = this.dtpTransDate.Value.Date.AddDays(-1.0);
			this.ShowSummary();
		}
		private void button1_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Only this radio button has a handler. Because the two buttons are exclusive, any switch
		/// between them raises this event and triggers a reload.
		/// </summary>
		private void rdSalesReturn_CheckedChanged(object sender, EventArgs e)
		{
			this.ShowSummary();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The grid sits on the first tab only. The "Credit Sales" tab has no controls and shows
		/// nothing.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.btnNextDay = new ZenbeVia.Windows.Forms.Button();
			this.btnPrevDay = new ZenbeVia.Windows.Forms.Button();
			this.tabControl1 = new ZenbeVia.Windows.Forms.TabControl();
			this.tabPage1 = new TabPage();
			this.dgvCashSales = new ZenbeVia.Windows.Forms.DataGridView();
			this.tabPage2 = new TabPage();
			this.rdSales = new ZenbeVia.Windows.Forms.RadioButton();
			this.rdSalesReturn = new ZenbeVia.Windows.Forms.RadioButton();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((ISupportInitialize)this.dgvCashSales).BeginInit();
			this.SuspendLayout();
			this.dtpTransDate.AutoFoucsToNextControl = true;
			this.dtpTransDate.ControlCode = null;
			this.dtpTransDate.CustomFormat = "dd/MM/yyyy";
			this.dtpTransDate.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.dtpTransDate.Format = DateTimePickerFormat.Custom;
			this.dtpTransDate.Location = new Point(574, 10);
			this.dtpTransDate.Name = "dtpTransDate";
			this.dtpTransDate.Size = new Size(152, 32);
			this.dtpTransDate.TabIndex = 35;
			this.btnNextDay.BackColor = Color.FromArgb(0, 192, 192);
			this.btnNextDay.ButtonValue = null;
			this.btnNextDay.ControlCode = null;
			this.btnNextDay.FlatStyle = FlatStyle.Popup;
			this.btnNextDay.Font = new Font("Microsoft Sans Serif", 16f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnNextDay.Location = new Point(733, 10);
			this.btnNextDay.Margin = new Padding(4);
			this.btnNextDay.Name = "btnNextDay";
			this.btnNextDay.Size = new Size(66, 32);
			this.btnNextDay.TabIndex = 36;
			this.btnNextDay.Text = ">>";
			this.btnNextDay.UseVisualStyleBackColor = false;
			this.btnNextDay.Click += new EventHandler(this.button2_Click);
			this.btnPrevDay.BackColor = Color.FromArgb(0, 192, 192);
			this.btnPrevDay.ButtonValue = null;
			this.btnPrevDay.ControlCode = null;
			this.btnPrevDay.FlatStyle = FlatStyle.Popup;
			this.btnPrevDay.Font = new Font("Microsoft Sans Serif", 16f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnPrevDay.Location = new Point(501, 10);
			this.btnPrevDay.Margin = new Padding(4);
			this.btnPrevDay.Name = "btnPrevDay";
			this.btnPrevDay.Size = new Size(66, 32);
			this.btnPrevDay.TabIndex = 37;
			this.btnPrevDay.Text = "<<";
			this.btnPrevDay.UseVisualStyleBackColor = false;
			this.btnPrevDay.Click += new EventHandler(this.btnPrevDay_Click);
			this.tabControl1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new Point(1, 48);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size(954, 467);
			this.tabControl1.TabIndex = 39;
			this.tabPage1.Controls.Add(this.dgvCashSales);
			this.tabPage1.Location = new Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding(3);
			this.tabPage1.Size = new Size(946, 441);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Cash Sales";
			this.tabPage1.UseVisualStyleBackColor = true;
			dataGridViewCellStyle1.BackColor = Color.FromArgb(228, 242, 255);
			this.dgvCashSales.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvCashSales.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dgvCashSales.BackgroundColor = Color.White;
			this.dgvCashSales.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			this.dgvCashSales.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = SystemColors.Control;
			dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.dgvCashSales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvCashSales.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvCashSales.ControlCode = null;
			this.dgvCashSales.CustomeErrorText = "";
			this.dgvCashSales.FirstVisibleWritableColumnIndex = 2;
			this.dgvCashSales.GridViewCode = "SALESSUMMARY";
			this.dgvCashSales.LastKey = Keys.None;
			this.dgvCashSales.Location = new Point(4, 0);
			this.dgvCashSales.Margin = new Padding(4);
			this.dgvCashSales.MoveToNextOnEnterKey = true;
			this.dgvCashSales.MultiSelect = false;
			this.dgvCashSales.Name = "dgvCashSales";
			this.dgvCashSales.ReadOnly = true;
			this.dgvCashSales.RequiredColumnIndex = 1;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.dgvCashSales.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvCashSales.RowHeadersVisible = false;
			this.dgvCashSales.RowHeadersWidth = 60;
			this.dgvCashSales.RowTemplate.Height = 30;
			this.dgvCashSales.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvCashSales.ShowAutoSummary = false;
			this.dgvCashSales.ShowSummaryRow = true;
			this.dgvCashSales.Size = new Size(935, 440);
			this.dgvCashSales.TabIndex = 39;
			this.dgvCashSales.UserNavigation = false;
			this.tabPage2.Location = new Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new Padding(3);
			this.tabPage2.Size = new Size(946, 441);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Credit Sales";
			this.tabPage2.UseVisualStyleBackColor = true;
			this.rdSales.AutoFoucsToNextControl = true;
			this.rdSales.AutoSize = true;
			this.rdSales.Checked = true;
			this.rdSales.ControlCode = null;
			this.rdSales.ControlValue = null;
			this.rdSales.Font = new Font("Segoe UI", 12f);
			this.rdSales.Location = new Point(239, 18);
			this.rdSales.Name = "rdSales";
			this.rdSales.Size = new Size(63, 23);
			this.rdSales.TabIndex = 40;
			this.rdSales.TabStop = true;
			this.rdSales.Text = "Sales";
			this.rdSales.UseVisualStyleBackColor = true;
			this.rdSalesReturn.AutoFoucsToNextControl = true;
			this.rdSalesReturn.AutoSize = true;
			this.rdSalesReturn.ControlCode = null;
			this.rdSalesReturn.ControlValue = null;
			this.rdSalesReturn.Font = new Font("Segoe UI", 12f);
			this.rdSalesReturn.Location = new Point(308, 19);
			this.rdSalesReturn.Name = "rdSalesReturn";
			this.rdSalesReturn.Size = new Size(115, 23);
			this.rdSalesReturn.TabIndex = 41;
			this.rdSalesReturn.Text = "Sales Return";
			this.rdSalesReturn.UseVisualStyleBackColor = true;
			this.rdSalesReturn.CheckedChanged += new EventHandler(this.rdSalesReturn_CheckedChanged);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(959, 520);
			this.Controls.Add(this.rdSalesReturn);
			this.Controls.Add(this.rdSales);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.btnPrevDay);
			this.Controls.Add(this.btnNextDay);
			this.Controls.Add(this.dtpTransDate);
			this.KeyPreview = true;
			this.Name = "frmSalesSummaryForAccountPosting";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Sales Summary For Account Posting";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((ISupportInitialize)this.dgvCashSales).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
