/*
 * Builds a profit and loss grid for a date range and, optionally, one cost centre. Clicking Show
 * runs ShowReport, which fetches a two-table DataSet, clears the grid, lists income groups and
 * ledgers from the first table in the Amount column, then lists expense groups and ledgers from
 * the second table in the Solution3::Source2 column. It ends with a totals row and a net profit or
 * loss row. The two format methods share the TotIncome and TotExpense fields and must run in that
 * order, because the expense section starts below the last row the income section added.
 * Double-clicking a ledger row opens a month-wise report for that ledger.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using System.Data;
namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
	public class frmProfitAndLossByCostCentre : ZenbeVia.Windows.Forms.ReportForm2
	{
		private ZenbeVia.Windows.Forms.Panel panel1;
		private ZenleTo.costCenterCombo cbCostCenter;
		private ZenbeVia.Windows.Forms.Label label5;
		private ZenbeVia.Windows.Forms.Label label4;
		public ZenbeVia.Windows.Forms.CheckBox chkCostCenter;
		private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
		private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
		private ZenbeVia.Windows.Forms.Button btnShow;
		/// <summary>
		/// Grand totals of the income and expense sections, added to with += by the format methods
		/// and read by ShowReport for the closing rows.
		/// </summary>
		double TotIncome, TotExpense;
		public frmProfitAndLossByCostCentre()
		{
			Attributes.LogInfo.gstrFileName = this.Name.ToString();
			Attributes.LogInfo.gstrClassMethodName = "frmProfitAndLossByCostCentre" + Environment.NewLine + "frmProfitAndLossByCostCentre()";

			TotIncome = 0; TotExpense = 0;
			InitializeComponent();
			Initialize();
			// The grid code and the columns are set up before LoadGridViewDesignSettings is
			// called.
			dgvReport.GridViewCode = Code.taxProfitAndLoss;
			this.InitializeGrid();
			this.dgvReport.LoadGridViewDesignSettings();

			//Event handling
			this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(this.DgvReport_CellDoubleClick);
		}

		private void DgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
				return;
			// Group header, total and blank rows never get an AccountId, so the cell is null and
			// Convert.ToInt64 returns 0. The check below then ignores the click, so only ledger
			// rows open the detail report.
			long LedgerID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["AccountId"].Value);
			if (LedgerID > 0)
			{
				frmAccGroupMonthwiseRpt obj = new frmAccGroupMonthwiseRpt();
				obj.ledgerID = LedgerID;
				obj.LedgerName = dgvReport.Rows[e.RowIndex].Cells["Ledger"].Value.ToString();
				// The detail report gets the same date range that was used to build this grid.
				obj.asonDate = dtpTo.Value.Date;
				obj.FromDate = dtpDateFrom.Value.Date;
				obj.Show();
			}
		}

		private void Initialize()
		{
			// Loads the cost centre list and sets both dates to today, so the first Show covers a
			// single day.
			this.cbCostCenter.RefreshCostCentres();
			dtpDateFrom.Value = DateTime.Today.Date;
			dtpTo.Value = DateTime.Today.Date;
		}
		private void InitializeGrid()
		{
			// ID, AccountId and Type are hidden helper columns. Amount holds income figures and
			// Solution3::Source2 holds expense figures, so each section writes to only one of
			// them.
			dgvReport.ColumnCount = 7;
			dgvReport.Columns[0].Name = "ID";
			dgvReport.Columns[0].Visible = false;
			dgvReport.Columns[1].Name = "AccountId";
			dgvReport.Columns[1].Visible = false;
			dgvReport.Columns[2].Name = "Particulars";
			dgvReport.Columns[2].Width = 220;
			dgvReport.Columns[3].Name = "Ledger";
			dgvReport.Columns[3].Width = 250;
			dgvReport.Columns[4].Name = "Amount";
			dgvReport.Columns[4].Width = 110;
			dgvReport.Columns[5].Name = "Solution3::Source2";
			dgvReport.Columns[5].Width = 110;
			dgvReport.Columns[6].Name = "Type";
			dgvReport.Columns[6].Visible = false;

			dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgvReport.Columns["Solution3::Source2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
		}
		/// <summary>
		/// Writes one bold green header row per Particulars group and one row per ledger under it.
		/// The header's Amount cell gets the group subtotal once the group ends. For rows A/L1/10,
		/// A/L2/5, B/L3/7 the grid becomes: row 0 header A 15, row 1 L1 10, row 2 L2 5, row 3
		/// header B 7, row 4 L3 7, row 5 blank, row 6 Total 22.
		/// </summary>
		private void FormatIncomeReport(DataSet ds)
		{
			// Any exception, such as a missing column or table in the DataSet, ends the method
			// quietly and keeps the rows and totals already written.
			try
			{
				string GroupName = "";
				// ir is the grid row being written and indx is the header row of the current
				// group. Both start at 0, so the grid must be empty on entry, which ShowReport
				// ensures.
				int ir = 0, indx = 0;
				double TotLedgerAmount = 0;
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					dgvReport.Rows.Add();
					// Groups are found only where Particulars changes, so rows of one group must
					// arrive together. Otherwise the same group gets a second header.
					if (GroupName != ds.Tables[0].Rows[i]["Particulars"].ToString())
					{
						// On the first group there is no finished group yet, so no subtotal is
						// written.
						if (ir != 0)
						{
							dgvReport.Rows[indx].Cells["Amount"].Value = TotLedgerAmount.ToString(ZenbeVia.General.GetNumericFormat());
							TotIncome += TotLedgerAmount;
							indx = ir;
						}
						TotLedgerAmount = 0;
						dgvReport.Rows[ir].Cells["Type"].Value = "";
						GroupName = ds.Tables[0].Rows[i]["Particulars"].ToString();
						dgvReport.Rows[ir].Cells["ID"].Value = ds.Tables[0].Rows[i]["ID"].ToString();
						dgvReport.Rows[ir].Cells["Particulars"].Value = GroupName;
						dgvReport.Rows[ir].DefaultCellStyle.ForeColor = System.Drawing.Color.Green;
						dgvReport.Rows[ir].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
						// The header takes one grid row, so one more row is added to keep room for
						// the ledger row written next.
						dgvReport.Rows.Add();
						ir++;
					}

					dgvReport.Rows[ir].Cells["Type"].Value = "L";
					unchecked
					{
						dgvReport.Rows[ir].Cells["Ledger"].Value = ds.Tables[0].Rows[i]["Ledger"].ToString();
					}
					dgvReport.Rows[ir].Cells["AccountId"].Value = ds.Tables[0].Rows[i]["AccountId"].ToString();
					dgvReport.Rows[ir].Cells["Amount"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["NetAmt"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
					TotLedgerAmount += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["NetAmt"].ToString());
					ir++;
				}
				// Closes the last group, whose subtotal the loop never reaches.
				dgvReport.Rows[indx].Cells["Amount"].Value = TotLedgerAmount.ToString(ZenbeVia.General.GetNumericFormat());
				TotIncome += TotLedgerAmount;

				// Of the two added rows, the first stays blank as a spacer and the second holds
				// the Total.
				dgvReport.Rows.Add(2);
				ir++;
				dgvReport.Rows[ir].Cells["Type"].Value = "";
				dgvReport.Rows[ir].Cells["Particulars"].Value = "Total";
				dgvReport.Rows[ir].Cells["Amount"].Value = TotIncome.ToString(ZenbeVia.General.GetNumericFormat());
				dgvReport.Rows[ir].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
				dgvReport.Rows[ir].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Mirrors the income section for the second table, writing into the Solution3::Source2
		/// column and adding to TotExpense.
		/// </summary>
		private void FormatExenseReport(DataSet ds)
		{
			try
			{
				string GroupName = "";
				int ir = 0, indx = 0;
				double TotLedgerAmount = 0;
				dgvReport.Rows.Add();
				// ir points at the row just added below the income Total. It becomes the first
				// expense header, so grid rows stay one ahead of ir through the loop.
				ir = dgvReport.Rows.Count - 1;
				for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
				{
					dgvReport.Rows.Add();
					if (GroupName != ds.Tables[1].Rows[i]["Particulars"].ToString())
					{
						if (ir != 0)
						{
							dgvReport.Rows[indx].Cells["Solution3::Source2"].Value = TotLedgerAmount.ToString(ZenbeVia.General.GetNumericFormat());
							TotExpense += TotLedgerAmount;
							indx = ir;
						}
						TotLedgerAmount = 0;
						dgvReport.Rows[ir].Cells["Type"].Value = "";
						GroupName = ds.Tables[1].Rows[i]["Particulars"].ToString();
						dgvReport.Rows[ir].Cells["ID"].Value = ds.Tables[1].Rows[i]["ID"].ToString();
						dgvReport.Rows[ir].Cells["Particulars"].Value = GroupName;
						dgvReport.Rows[ir].DefaultCellStyle.ForeColor = System.Drawing.Color.Green;
						dgvReport.Rows[ir].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
						dgvReport.Rows.Add();
						ir++;
					}

					dgvReport.Rows[ir].Cells["Type"].Value = "L";
					dgvReport.Rows[ir].Cells["Ledger"].Value = ds.Tables[1].Rows[i]["Ledger"].ToString();
					unchecked
					{
						dgvReport.Rows[ir].Cells["AccountId"].Value = ds.Tables[1].Rows[i]["AccountId"].ToString();
					}
					dgvReport.Rows[ir].Cells["Solution3::Source2"].Value = ZenbeVia.General.Val(ds.Tables[1].Rows[i]["NetAmt"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
					TotLedgerAmount += ZenbeVia.General.Val(ds.Tables[1].Rows[i]["NetAmt"].ToString());
					ir++;
				}
				dgvReport.Rows[indx].Cells["Solution3::Source2"].Value = TotLedgerAmount.ToString(ZenbeVia.General.GetNumericFormat());
				TotExpense += TotLedgerAmount;

				// Because of that extra row, the Total lands one row before the end. If the income
				// section ended at row 6 and there is one expense row X/E1/4, the grid gets header
				// X 4 at row 7, E1 at row 8, blank at row 9, Total 4 at row 10 and blank at row
				// 11.
				dgvReport.Rows.Add(2);

				ir++;
				dgvReport.Rows[ir].Cells["Type"].Value = "";
				dgvReport.Rows[ir].Cells["Particulars"].Value = "Total";
				dgvReport.Rows[ir].Cells["Solution3::Source2"].Value = TotExpense.ToString(ZenbeVia.General.GetNumericFormat());
				dgvReport.Rows[ir].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
				dgvReport.Rows[ir].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
			}
			catch (Exception)
			{
			}
		}

		private void ShowReport()
		{
			DataSet ds = getReport();
			lblReportTitle.Text = "Profit Loss Statement : From " + dtpDateFrom.Value.ToShortDateString() + " To " + dtpTo.Value.ToShortDateString();
			if (chkCostCenter.Checked)
			{
				// With a cost centre chosen, the title names it and drops the dates.
				lblReportTitle.Text = "Profit Loss Statement : " + cbCostCenter.Text;
			}
			dgvReport.RemoveAllRow();
			// The format methods add to these fields, so without this reset a second click on Show
			// would add to the previous figures.
			TotIncome = TotExpense = 0;
			FormatIncomeReport(ds);
			FormatExenseReport(ds);

			dgvReport.Rows.Add();
			// This row repeats both grand totals side by side, each in its own column.
			dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Ledger"].Value = "-1";
			dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Amount"].Value = TotIncome.ToString(ZenbeVia.General.GetNumericFormat());
			dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Solution3::Source2"].Value = TotExpense.ToString(ZenbeVia.General.GetNumericFormat());
			dgvReport.Rows.Add();
			// For income 22 and expense 4 the last row reads Net Profit 18, and for 4 and 22 it
			// reads Net Loss 18. Both show a positive figure in the Amount column.
			if ((TotIncome - TotExpense) == 0)
			{
				dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Ledger"].Value = "";
				dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Amount"].Value = 0.ToString(ZenbeVia.General.GetNumericFormat());
			}
			else if ((TotIncome - TotExpense) > 0)
			{
				dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Ledger"].Value = "Net Profit";
				dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Amount"].Value = (TotIncome - TotExpense).ToString(ZenbeVia.General.GetNumericFormat());

			}
			else
			{
				dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Ledger"].Value = "Net Loss";
				dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Amount"].Value = (TotExpense - TotIncome).ToString(ZenbeVia.General.GetNumericFormat());

			}
			// Bolds the totals row and the net result row.
			dgvReport.SetRowBold(dgvReport.Rows.Count - 2);
			dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
		}

		private DataSet getReport()
		{
			DataSet rds = new DataSet();
			Object[,] obj = {
               {"@BranchID",General.BRANCHID},
               {"@FromDate",dtpDateFrom.Value.Date },
               {"@ToDate",dtpTo.Value.Date },
               {"@CostCentreID",chkCostCenter.Checked ?Convert.ToInt64( cbCostCenter.SelectedValue):0 }
            };
			// The format methods read table 0 as income and table 1 as expense. Each row needs ID,
			// Particulars, Ledger, AccountId and NetAmt columns.
			rds = DB.ExecuteQuery_SP(Procedures.rpt_ProfitAndLossByCostCenter, obj);

			return rds;
		}
		/// <summary>
		/// Wired to the Show button in InitializeComponent; each click rebuilds the whole grid.
		/// </summary>
		private void btnShow_Click(object sender, EventArgs e)
		{
			ShowReport();
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new ZenbeVia.Windows.Forms.Panel();
			this.cbCostCenter = new ZenleTo.costCenterCombo();
			this.label5 = new ZenbeVia.Windows.Forms.Label();
			this.label4 = new ZenbeVia.Windows.Forms.Label();
			this.chkCostCenter = new ZenbeVia.Windows.Forms.CheckBox();
			this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.btnShow = new ZenbeVia.Windows.Forms.Button();
			this.pnlOptions.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtMaster)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlOptions
			// 
			this.pnlOptions.Location = new System.Drawing.Point(1, 43);
			this.pnlOptions.Size = new System.Drawing.Size(864, 24);
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(352, 1);
			this.groupBox1.Size = new System.Drawing.Size(289, 43);
			// 
			// rdExactMatch
			// 
			this.rdExactMatch.Location = new System.Drawing.Point(182, 16);
			// 
			// rdContains
			// 
			this.rdContains.Location = new System.Drawing.Point(96, 16);
			// 
			// rdStartsWith
			// 
			this.rdStartsWith.Location = new System.Drawing.Point(6, 16);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.ControlCode = null;
			this.panel1.Controls.Add(this.cbCostCenter);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.chkCostCenter);
			this.panel1.Controls.Add(this.dtpTo);
			this.panel1.Controls.Add(this.dtpDateFrom);
			this.panel1.Controls.Add(this.btnShow);
			this.panel1.Location = new System.Drawing.Point(647, 6);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(276, 61);
			this.panel1.TabIndex = 18;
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
			this.cbCostCenter.Location = new System.Drawing.Point(57, 30);
			this.cbCostCenter.Name = "cbCostCenter";
			this.cbCostCenter.RefreshOnFocus = false;
			this.cbCostCenter.Size = new System.Drawing.Size(143, 23);
			this.cbCostCenter.TabIndex = 81;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ControlCode = null;
			this.label5.Location = new System.Drawing.Point(1, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(36, 15);
			this.label5.TabIndex = 78;
			this.label5.Text = "From :";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ControlCode = null;
			this.label4.Location = new System.Drawing.Point(139, 10);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(20, 15);
			this.label4.TabIndex = 23;
			this.label4.Text = "To";
			// 
			// chkCostCenter
			// 
			this.chkCostCenter.AutoFoucsToNextControl = true;
			this.chkCostCenter.AutoSize = true;
			this.chkCostCenter.ControlCode = null;
			this.chkCostCenter.ControlValue = null;
			this.chkCostCenter.Location = new System.Drawing.Point(4, 32);
			this.chkCostCenter.Name = "chkCostCenter";
			this.chkCostCenter.Size = new System.Drawing.Size(47, 19);
			this.chkCostCenter.TabIndex = 74;
			this.chkCostCenter.Text = "For";
			this.chkCostCenter.UseVisualStyleBackColor = true;
			// 
			// dtpTo
			// 
			this.dtpTo.AutoFoucsToNextControl = true;
			this.dtpTo.ControlCode = null;
			this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpTo.Location = new System.Drawing.Point(160, 7);
			this.dtpTo.Name = "dtpTo";
			this.dtpTo.Size = new System.Drawing.Size(100, 21);
			this.dtpTo.TabIndex = 22;
			// 
			// dtpDateFrom
			// 
			this.dtpDateFrom.AutoFoucsToNextControl = true;
			this.dtpDateFrom.ControlCode = null;
			this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDateFrom.Location = new System.Drawing.Point(38, 7);
			this.dtpDateFrom.Name = "dtpDateFrom";
			this.dtpDateFrom.Size = new System.Drawing.Size(100, 21);
			this.dtpDateFrom.TabIndex = 21;
			// 
			// btnShow
			// 
			this.btnShow.ButtonValue = null;
			this.btnShow.ControlCode = null;
			this.btnShow.Location = new System.Drawing.Point(206, 30);
			this.btnShow.Name = "btnShow";
			this.btnShow.Size = new System.Drawing.Size(54, 23);
			this.btnShow.TabIndex = 20;
			this.btnShow.Text = "Show";
			this.btnShow.UseVisualStyleBackColor = true;
			this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
			// 
			// frmProfitAndLossByCostCentre
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1212, 475);
			this.Controls.Add(this.panel1);
			this.Name = "frmProfitAndLossByCostCentre";
			this.Text = "Profit Loss Statement by Cost Centre";
			this.Controls.SetChildIndex(this.pnlOptions, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.pnlOptions.ResumeLayout(false);
			this.pnlOptions.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtMaster)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
