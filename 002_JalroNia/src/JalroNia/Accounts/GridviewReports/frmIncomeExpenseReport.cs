/*
 * Shows an income or expense statement in an MDI report grid, filled from the
 * getIncomeExpenseReport stored procedure. The caller sets the public filter fields before the
 * form loads. Load picks the report and grid codes from ShowSummary and calls GenerateReport.
 * GenerateReport fetches the rows, rewrites the Amount and Balance columns, appends two blank
 * rows, then binds the grid and fills in the last row as a total. The Options button reopens the
 * filter dialog with the current fields, and a double-click or Enter on a row opens that row's
 * voucher.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
	/// <summary>
	/// Summary description for frmIncomeExpenseReport.
	/// </summary>
	public class frmIncomeExpenseReport : ZenbeVia.Windows.Forms.ReportForm
	{
		public bool IsIncome;
		/// <summary>
		/// A value of -1 marks an unset filter; the dialog and the title only treat values above
		/// zero as chosen, but the raw value is always passed to the stored procedure.
		/// </summary>
		public long AccGroupID=-1,AccLedgerID=-1,SalesRouteID=-1,SalesmanID=-1,CostCentreID=-1;
		public DateTime FromDate,ToDate;
		public string Salesman="",CostCentreName="";
		public bool ShowSummary=false;
		private System.ComponentModel.IContainer components = null;

		public frmIncomeExpenseReport(bool isincome)
		{
			InitializeComponent();
			// Closes any open form with this form's Name, so only one instance of the report stays
			// open.
			if (CloseFormIfOpened) CloseOpenedForm(Name);
			MdiParent=ZenbeVia.General.objFrmMain;
			btnRefresh.Click+=new EventHandler(btnRefresh_Click);
			btnOptions.Click+=new EventHandler(btnOptions_Click);
			dgvReport.KeyDown+=new KeyEventHandler(dgvReport_KeyDown);
			dgvReport.CellDoubleClick+=new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
			// The constructor argument only sets the window caption; the report title below is
			// chosen by the IsIncome field.
			Text=isincome?"Statement of Income":"Statement of Expense";
			
		}
		private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			InvokeTransaction();
		}

		private void dgvReport_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return) InvokeTransaction();
		}

		private void btnOptions_Click(object sender, EventArgs e)
		{
			frmIncomeExpenseDialog frmIncomeExpenseDialog1=new frmIncomeExpenseDialog();
			// If a dialog with that Name is already open, it is activated and this new instance is
			// never shown.
			if (!ActivateIfOpened(frmIncomeExpenseDialog1.Name,""))
			{
				frmIncomeExpenseDialog1.dtpFrom.Value=FromDate;
				frmIncomeExpenseDialog1.MdiParent=MdiParent;
				frmIncomeExpenseDialog1.IsIncome=IsIncome;
				frmIncomeExpenseDialog1.dtpTo.Value=ToDate; 
				frmIncomeExpenseDialog1.AccLedgerID=AccLedgerID;
				frmIncomeExpenseDialog1.AccGroupID=AccGroupID;
				frmIncomeExpenseDialog1.chkShowSummary.Checked=ShowSummary;
				// Each combo is selected and its checkbox ticked only for IDs above zero, so the
				// default -1 leaves the filter off.
				if (AccGroupID>0) 
				{
					frmIncomeExpenseDialog1.cbGroupUnder.SelectedValue=AccGroupID;
					frmIncomeExpenseDialog1.chkGroupUnder.Checked=true; 
				}
				if (AccLedgerID>0) 
				{
					frmIncomeExpenseDialog1.cbAccLedger.SelectedValue=AccLedgerID;
					frmIncomeExpenseDialog1.chkAccLedger.Checked=true; 
				}
				if (CostCentreID>0) 
				{
					frmIncomeExpenseDialog1.cbCostCentre.SelectedValue=CostCentreID;
					frmIncomeExpenseDialog1.ckbCostCentre.Checked=true; 
				}
				else 
				{ 
					// The cost centre selection is cleared explicitly rather than left at its
					// default.
					frmIncomeExpenseDialog1.cbCostCentre.SelectedIndex=-1;
					frmIncomeExpenseDialog1.ckbCostCentre.Checked=false;
				}
				frmIncomeExpenseDialog1.Show();
			}
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			GenerateReport();
		}

		private void InvokeTransaction()
		{
			try
			{
				string voucherform,voucherno,vouchertype,vprefix;
				string str="";
				// Particulars holds the voucher type as its first word and the voucher form as the
				// rest; for "Sales Invoice B2B" the type is "Sales" and the form is "Invoice B2B".
				// With no space, IndexOf gives -1, so the form becomes the whole text.
				str=dgvReport.CurrentRow.Cells["Particulars"].FormattedValue.ToString();
				string[] words=str.Split(' ');
				vouchertype=words[0];
				voucherform=str.Substring(str.IndexOf(' ')+1);
				
				// Voucher No is split into prefix and number, so "P 123" gives prefix "P" and
				// number "123". Text without a space makes words[1] throw, and the empty catch
				// then does nothing.
				str=dgvReport.CurrentRow.Cells["Voucher No"].FormattedValue.ToString();
				words=str.Split(' ');
				vprefix=words[0];
				voucherno=words[1];
				// Rows whose number does not parse above zero, such as blank or total rows, open
				// nothing.
				if(ZenbeVia.General.Val(voucherno)>0)
				{
					JalroNia.General.Classes.TransactionInvoker TransInvoker=new JalroNia.General.Classes.TransactionInvoker();
					TransInvoker.VoucherForm=voucherform;
					TransInvoker.VoucherPrefix=vprefix;
					TransInvoker.VoucherType=vouchertype;
					TransInvoker.VoucherNumber=Convert.ToInt64(voucherno);
					TransInvoker.ShowTransactionForm();
				}
			}
			catch(Exception)
			{
			}
		}

		private DataSet GetIncomeExpenseReport(long AccGroupID, long AccLedgerID, DateTime fromDate,
			DateTime ToDate,  long SalesRouteID, long SalemanID)
		{
			double val=0;
			string amt="";
			DataSet ds=new DataSet();
			object[,] parms = {
								  {"@AccGroupID",AccGroupID},
								  {"@AccLedgerID",AccLedgerID},
								  {"@DateFrom",fromDate},
								  {"@DateTo",ToDate},
								  {"@BranchID",ZenbeVia.General.BRANCHID},
								  {"@SalesRouteID",SalesRouteID},
								  {"@SalesmanID",SalesmanID},
								  {"@CostCentreID",CostCentreID},
								  {"@ShowSummary",ShowSummary}
							  };

			ds=ZenbeVia.DB.ExecuteQuery_SP("getIncomeExpenseReport",parms);
			if (IsIncome)
				lblReportTitle.Text="Statement of Income From "+fromDate.ToShortDateString()+" To "+ToDate.ToShortDateString();
			else
			
				lblReportTitle.Text="Statement of Expense From "+fromDate.ToShortDateString()+" To "+ToDate.ToShortDateString();

			if (SalesmanID>0) lblReportTitle.Text=lblReportTitle.Text+" Salesman: "+Salesman;
			if (CostCentreID>0) lblReportTitle.Text=lblReportTitle.Text+" Cost Centre: "+CostCentreName;

			try
			{

				// Starts at the second row. Amount[i] becomes the previous row's Balance plus this
				// row's Amount At Opening; for example, 100 + 50 gives 150. This loop ends before
				// Balance is rewritten, so it reads the stored procedure's balances.
				for(int i=1;i<ds.Tables[0].Rows.Count;i++) 
				{
					val=Convert.ToDouble(ds.Tables[0].Rows[i-1]["Balance"])+
						Convert.ToDouble(ds.Tables[0].Rows[i]["Amount At Opening"]);
					ds.Tables[0].Rows[i]["Amount"]=val.ToString(ZenbeVia.General.GetNumericFormat());
				}

				for(int i=0;i<ds.Tables[0].Rows.Count;i++) 
				{
					val=Convert.ToDouble(ds.Tables[0].Rows[i]["Amount"]);
					// Negative amounts are shown as their absolute value tagged C.R., and others
					// are tagged D.R.; for example, -25 becomes "25 (C.R.)" in the numeric format.
					if (val<0) 
					{
						amt=Math.Abs(val).ToString(ZenbeVia.General.GetNumericFormat())+" (C.R.)";
					}
					else
					{
						amt=val.ToString(ZenbeVia.General.GetNumericFormat())+" (D.R.)";
					}
					ds.Tables[0].Rows[i]["Balance"]=amt;
				}
				// Appends two empty rows; FormatIncomeExpenseReport writes the total into the last
				// one.
				for(int i=0;i<2;i++) 
				{
					DataRow dr;
					dr=ds.Tables[0].NewRow();
					ds.Tables[0].Rows.Add(dr);
				}
                

			}
			catch(Exception)
			{
			}
			return ds;
		}

		private void GenerateReport()
		{
		 
			DataSet ds=new DataSet();
			ds  = GetIncomeExpenseReport(AccGroupID,AccLedgerID,FromDate,ToDate,SalesRouteID,SalesmanID);
			FormatIncomeExpenseReport(ds);
            WindowState = FormWindowState.Maximized;
		}
		private void FormatIncomeExpenseReport(DataSet ds)
		{
			try
			{
				dgvReport.DataSource=ds.Tables[0];
				// These detail columns are sized only in non-summary mode. Any missing column
				// throws, and the empty catch then skips the rest of the formatting.
				if (!ShowSummary)
				{
					dgvReport.Columns["Voucher No"].Width=60;
					dgvReport.Columns["User"].Width=80;
					dgvReport.Columns["Entry At"].Width=90;
					dgvReport.Columns["Narration"].Width=180;
					dgvReport.Columns["Particulars"].Width=100;

				}
				dgvReport.Columns["Position"].Width=180;
				dgvReport.Columns["Ac/Type Code"].Width=180;
				dgvReport.Columns["Amount"].DefaultCellStyle.Format=ZenbeVia.General.Currency_Format;
				dgvReport.Columns["Balance"].DefaultCellStyle.Format=ZenbeVia.General.Currency_Format;
				dgvReport.Columns["Amount"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
				dgvReport.Columns["Balance"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
				dgvReport.Columns["DQ"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
				dgvReport.Columns["DQRupees"].DefaultCellStyle.ForeColor=Color.Red;
                
				dgvReport.Columns["Particulars"].Width=100;
				dgvReport.Columns["Sub Position"].Width=100;
				dgvReport.Columns["Amount"].Width=100;
				// The last grid row becomes the total row, with column sums rounded to the
				// configured decimal places.
				dgvReport.Rows[dgvReport.Rows.Count-1].Cells["Position"].Value="Total";
				dgvReport.Rows[dgvReport.Rows.Count-1].Cells["Amount"].Value=dgvReport.CalculateColumnSum("Amount",ZenbeVia.Settings.MainSettings.decimalPoints);
				dgvReport.Rows[dgvReport.Rows.Count-1].Cells["Balance"].Value=dgvReport.CalculateColumnSum("Balance",ZenbeVia.Settings.MainSettings.decimalPoints);
				// DQ on the total row copies Balance from the row three from the end, past the two
				// appended blank rows.
				dgvReport.Rows[dgvReport.Rows.Count-1].Cells["DQ"].Value=dgvReport.Rows[dgvReport.Rows.Count-3].Cells["Balance"].Value;
				// Re-runs the Shown logic so the total row is bolded and focused after each
				// refresh, not only when the form first appears.
				frmIncomeExpenseReport_Shown(null,null);
				
				dgvReport.LoadGridViewDesignSettings();
			}
			catch(Exception)
			{
			}
		}

		private void frmIncomeExpenseReport_Load(object sender, EventArgs e)
		{
            // The codes are set before GenerateReport so they are in place when the grid is
            // formatted.
            if (!ShowSummary)
            {
                ReportCode = "StatementOfIncome";
                dgvReport.ControlCode = "25";
                dgvReport.GridViewCode = "1466";
            }
            else
            {
                ReportCode = "StatementOfIncomeSummary";
                dgvReport.ControlCode = "14";
                dgvReport.GridViewCode = "1750";
            }
            GenerateReport();
		}

		private void frmIncomeExpenseReport_Shown(object sender, EventArgs e)
		{
			// Bolds the last row, scrolls it into view and makes it current, keeping the column
			// already scrolled to.
			if (dgvReport.Rows.Count>0)
			{
				dgvReport.SetRowBold(dgvReport.Rows.Count-1);
				dgvReport.FirstDisplayedScrollingRowIndex=dgvReport.Rows.Count-1;
				dgvReport.CurrentCell=dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex,dgvReport.FirstDisplayedScrollingRowIndex];
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a disposing call releases the designer components; base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Size = new System.Drawing.Size(1632, 40);
			// 
			// lblReportTitle
			// 
			this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
			// 
			// cbSearchType
			// 
			this.cbSearchType.Size = new System.Drawing.Size(132, 23);
			// 
			// ReportForm1
			// 

			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(991, 513);
			this.Name = "ReportForm";
			this.Text = "Report";
			this.Load += new System.EventHandler(this.frmIncomeExpenseReport_Load);
			this.Shown += new System.EventHandler(this.frmIncomeExpenseReport_Shown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
