/*
 * Shows a month of transactions for one ledger in a grid, grouped by date, with a running balance
 * and a subtotal block at each change of date. The public fields are the report inputs and are
 * read only on Load, which names the grid columns, queries a stored procedure with those fields
 * and writes each returned row into the grid while totals and balances accumulate. Double-clicking
 * a row reads voucher details back out of its named cells and opens that transaction, unless the
 * report's branch differs from the active one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General.Classes;

namespace JalroNia.Accounts.GridviewReports
{
	using General = ZenbeVia.General;

	public class frmAccGroupMonthTransRpt : ReportForm
{
	
		/// <summary>
		/// Report inputs, read only when the form loads. Year and Month must form a valid date,
		/// because the loader builds the first day of that month outside its error handling.
		/// </summary>
		public long ledgerID;
		public string LedgerName;
		public int Year;
		public int Month;
		public DateTime asonDate;
		public DateTime FromDate;
		public bool ShowOpeningBal;
		/// <summary>
		/// Zero means the active branch. The query replaces 0 with General.BRANCHID, so after
		/// loading this value is nonzero and the double-click check compares it with the active
		/// branch.
		/// </summary>
		public long BranchID;
		public long CostCentreID;
		
		IContainer components;

		public frmAccGroupMonthTransRpt()
		{
			
			ShowOpeningBal = true;
			BranchID = 0;
			CostCentreID=0;
			components = null;
			// InitializeComponent assigns Name, so it must run before CloseOpenedForm reads
			// this.Name.
			InitializeComponent();

			if (CloseFormIfOpened)
				CloseOpenedForm(this.Name);

			ReportCode = "A008";
			dgvReport.ControlCode = "R019";
			dgvReport.GridViewCode = "R019";
			this.MdiParent = General.objFrmMain;
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
			
		}

		private void frmAccGroupMonthTransRpt_Load(object sender, EventArgs e)
		{
			InitializeReportView();
			LoadLedgerMonthViewReport();
		}

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a nonzero branch that differs from the active one blocks opening; zero passes
            // the check.
            if(BranchID>0)
                if (BranchID != General.BRANCHID)
                {
                    General.ShowMessageBox("Transactions of another branch cannot be displayed here.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

            InvokeTransaction();
        }

        private void InvokeTransaction()
        {
            try
            {
                string VoucherPrefix, VoucherNumber, VoucherType, VoucherForm;
                string voucherinfo = "";
                // Column7 holds the type and form separated by the first space: "A B C" gives type
                // "A" and form "B C". With no space, IndexOf returns -1, so the form becomes the
                // whole text.
                voucherinfo = dgvReport.CurrentRow.Cells["Column7"].FormattedValue.ToString();
                string[] s = voucherinfo.Split(' ');
                VoucherType = s[0];
                VoucherForm = voucherinfo.Substring(voucherinfo.IndexOf(' ') + 1);
                voucherinfo = dgvReport.CurrentRow.Cells["Column1"].FormattedValue.ToString();
                string[] s1 = voucherinfo.Split(' ');
                // Column1 must contain a space: "X 42" gives prefix "X" and number "42". Without a
                // space s1[1] throws, and the catch leaves nothing opened.
                VoucherPrefix = s1[0];
                VoucherNumber = s1[1];
                // The leading "0" lets an empty hidden cell convert to 0; "7" becomes "07", which
                // is 7.
                long FinancialYearID = Convert.ToInt64("0" + dgvReport.CurrentRow.Cells["Column11"].FormattedValue.ToString());

                if (General.Val(VoucherNumber) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker InvokeInv = new TransactionInvoker();
                    InvokeInv.VoucherForm = VoucherForm;
                    InvokeInv.VoucherPrefix = VoucherPrefix;
                    InvokeInv.VoucherType = VoucherType;
                    InvokeInv.FinancialYearID = FinancialYearID;
                    InvokeInv.VoucherNumber = Convert.ToInt64(VoucherNumber);
                    InvokeInv.ShowTransactionForm();
                }
            }
            catch (Exception)
            {
                
            }
        }
		private void InitializeReportView()
		{
			// The names given here are the keys every later cell lookup uses, and the index order
			// is the display order. Column8, Column11 and Column12 are hidden, but Column11 is
			// still read on double-click.
			dgvReport.ColumnCount = 13;
			dgvReport.Columns[0].Name = "Column8";
			dgvReport.Columns[0].Visible = false;

			dgvReport.Columns[1].Name = "Column9";
			dgvReport.Columns[1].Width = 70;

			dgvReport.Columns[2].Name = "Column10";
			dgvReport.Columns[2].Width = 85;

			dgvReport.Columns[3].Name = "Column1";
			dgvReport.Columns[3].Width = 80;

			dgvReport.Columns[4].Name = "Column7";
			dgvReport.Columns[4].Width = 75;

			dgvReport.Columns[5].Name = "Column2";
			dgvReport.Columns[5].Width = 150;

			dgvReport.Columns[6].Name = "Column6";
			dgvReport.Columns[6].Width = 90;

			dgvReport.Columns[7].Name = "Column3";
			dgvReport.Columns[7].Width = 90;

			dgvReport.Columns[8].Name = "Column4";
			dgvReport.Columns[8].Width = 120;

			dgvReport.Columns[9].Name = "Column5";
			dgvReport.Columns[9].Width = 100;

			dgvReport.Columns[10].Name = "Column11";
			dgvReport.Columns[10].Visible = false;

			dgvReport.Columns[11].Name = "Column12";
			dgvReport.Columns[11].Visible = false;

			dgvReport.Columns[12].Name = "Column13";
			// Column6, Column3 and Column4 carry the credit, debit and balance amounts.
			dgvReport.Columns["Column6"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgvReport.Columns["Column3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgvReport.Columns["Column4"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
		}


		private DataSet SelectAccLedgerMonthWiseBalance()
		{
			DataSet ds = new DataSet();
			try
			{
                if (BranchID == 0)
                    BranchID = General.BRANCHID;

				object[,] arrPara ={
							{  "@delBRANCHID", BranchID },
							{  "@delYEAR", Year},
							{  "@delMonth", Month},
							{  "@delLEDGERID", ledgerID}
							,{  "@dtpFromDate",Convert.ToDateTime(FromDate)},
                            {  "@dtpToDate", Convert.ToDateTime(asonDate) },
                            {  "@delCOSTCENTREID", CostCentreID }
               
							  };
				// If the call throws, the empty DataSet returned has no tables, so the loader
				// fails at Tables[0] and the grid stays empty under the title.
				ds = DB.ExecuteQuery_SP("spRPTGroupWiseMonthTrans", arrPara);
				return ds ;
			}
			catch (Exception)
			{

			}

			return ds;
		}
		private void LoadLedgerMonthViewReport()
		{
			DateTime OneDt = new System.DateTime(Year, Month, 1);
			string strMonth = OneDt.ToString("MMM-yy");
			string GroupType = "";
			double Dr = 0;
			double Cr = 0;
			double TDr = 0;
			double TCr = 0;
			lblReportTitle.Text = "Account Ledger Month Wise Transaction For : " + LedgerName + " - " + strMonth;
			try
			{
				DataSet ds = new DataSet();
				double TBal = 0;
				double OBalcr = 0;
				double OBaldr = 0;
				ds = SelectAccLedgerMonthWiseBalance();
				DataTable dt = new DataTable();
				dt = ds.Tables[0];
				// With the opening balance hidden, the first row is dropped. Otherwise its Column4
				// seeds all three balances. An empty table throws in both branches, which the
				// catch absorbs.
				if (!this.ShowOpeningBal)
					ds.Tables[0].Rows.RemoveAt(0);
				else
				{
					TBal = General.Val(ds.Tables[0].Rows[0]["Column4"]);
					Cr = TBal;
					Dr = TBal;
				}
				// cnt only grows, so the loop is really bounded by dt.Rows.Count. At the start of
				// every pass the grid holds exactly j rows, so the row just added is row j.
				int cnt = dt.Rows.Count;
				int i = 0;  //dt
				int j = 0; //dgv

				while (i < cnt && i < dt.Rows.Count)
				{
					dgvReport.Rows.Add();

					// On a new date, i is not advanced: the same data row comes back next pass
					// through the else branch, and the row added here stays blank as a separator.
					if (GroupType != dt.Rows[i]["GROUPTYPE"].ToString())
					{
						// After the first group, the rows written here are a blank bold row, a
						// totals row, "Opening Balance", "Balance b/f" and one more blank row,
						// five in all.
						if (GroupType != "")
						{
							dgvReport.Rows.Add();
							dgvReport.Rows[j].Cells["Column6"].Value = "";
							dgvReport.Rows[j].Cells["Column3"].Value = "";
							dgvReport.SetRowBold(j);
							cnt++;
							j++;
							dgvReport.Rows.Add();
							// TCr and TDr are the raw credit and debit sums of the group just
							// ended.
							dgvReport.Rows[j].Cells["Column6"].Value = TCr.ToString(General.GetNumericFormat());
							dgvReport.Rows[j].Cells["Column3"].Value = TDr.ToString(General.GetNumericFormat());
							dgvReport.SetRowBold(j);
							cnt++;
							j++;
							dgvReport.Rows.Add();
							dgvReport.Rows[j].Cells["Column2"].Value = "Opening Balance";
							// Cr holds the balance at the start of the ended group. A positive
							// value is shown as Cr; zero or negative is shown as Dr in the debit
							// column.
							if (Cr > 0)
							{
								dgvReport.Rows[j].Cells["Column6"].Value = Cr.ToString(General.GetNumericFormat()) + " Cr";
							}
							else
							{
								dgvReport.Rows[j].Cells["Column3"].Value = Math.Abs(Cr).ToString(General.GetNumericFormat()) + " Dr";
							}
							dgvReport.Rows[j].DefaultCellStyle.ForeColor = Color.Red;
							dgvReport.SetRowBold(j);
							cnt++;
							j++;
							dgvReport.Rows.Add();
							dgvReport.Rows[j].Cells["Column2"].Value = "Balance b/f";
							// Dr always equals TBal, the balance after the ended group; it is
							// copied into Cr below so the next group starts from it.
							if (Dr > 0)
							{
								dgvReport.Rows[j].Cells["Column6"].Value = Dr.ToString(General.GetNumericFormat()) + " Cr";
							}
							else
							{
								dgvReport.Rows[j].Cells["Column3"].Value = Math.Abs(Dr).ToString(General.GetNumericFormat()) + " Dr";
							}
							dgvReport.Rows[j].DefaultCellStyle.ForeColor = Color.Red;
							dgvReport.SetRowBold(j);
							cnt++;
							j++;
							Cr = Dr;
							TCr = 0;
							TDr = 0;

						}
						GroupType = dt.Rows[i]["GROUPTYPE"].ToString();
						cnt++;
						j++;
					}
					else
					{
						// The serial is the grid position, so it counts separator and subtotal
						// rows; the first data row, at index 1, shows 2.
						dgvReport.Rows[j].Cells["Column9"].Value = j + 1;
						// GROUPTYPE must convert to a date here, or the catch stops the load part
						// way.
						dgvReport.Rows[j].Cells["Column10"].Value = Convert.ToDateTime(dt.Rows[i]["GROUPTYPE"]).ToString("dd-MMM-yyyy");
						dgvReport.Rows[j].Cells["Column7"].Value = dt.Rows[i]["Column7"].ToString();
						dgvReport.Rows[j].Cells["Column2"].Value = dt.Rows[i]["Column2"].ToString();
						dgvReport.Rows[j].Cells["Column1"].Value = dt.Rows[i]["Column1"].ToString();
						dgvReport.Rows[j].Cells["Column5"].Value = dt.Rows[i]["Column5"].ToString();
						dgvReport.Rows[j].Cells["Column11"].Value = dt.Rows[i]["Column11"].ToString();
						dgvReport.Rows[j].Cells["Column12"].Value = dt.Rows[i]["Column12"].ToString();
						dgvReport.Rows[j].Cells["Column13"].Value = dt.Rows[i]["Column13"].ToString();

						OBalcr = General.Val(dt.Rows[i]["Column6"]);
						OBaldr = General.Val(dt.Rows[i]["Column3"]);
						TCr = TCr + OBalcr;
						TDr = TDr + OBaldr;
						// Only the net amount is shown. With a TBal of 500, credit 0 and debit 200
						// give net -200: "200" goes in Column3 and TBal becomes 300, shown as "300
						// Cr". Equal amounts leave both cells empty.
						if (OBalcr - OBaldr > 0)
						{
							dgvReport.Rows[j].Cells["Column6"].Value = (OBalcr - OBaldr).ToString(General.GetNumericFormat());
							dgvReport.Rows[j].Cells["Column3"].Value = "";
							TBal = TBal + (OBalcr - OBaldr);
							Dr = Dr + (OBalcr - OBaldr);
						}
						else if (OBaldr - OBalcr > 0)
						{
							dgvReport.Rows[j].Cells["Column3"].Value = (OBaldr - OBalcr).ToString(General.GetNumericFormat());
							dgvReport.Rows[j].Cells["Column6"].Value = "";
							TBal = TBal + (OBalcr - OBaldr);
							Dr = Dr + (OBalcr - OBaldr);
						}
						if (TBal > 0)
						{
							dgvReport.Rows[j].Cells["Column4"].Value = TBal.ToString(General.GetNumericFormat()) + " Cr";
						}
						else
						{
							dgvReport.Rows[j].Cells["Column4"].Value = Math.Abs(TBal).ToString(General.GetNumericFormat()) + " Dr";
						}
						i++;
						j++;
					}
				}
				// Adds a blank row and then the closing row. The last date group gets no subtotal
				// block, only this closing balance.
				dgvReport.Rows.Add(2);
				dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
				dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
				dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Column2"].Value = "Closing Balance";
				if (TBal > 0)
					dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Column4"].Value = TBal.ToString(General.GetNumericFormat()) + " Cr";
				else
					dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Column4"].Value = Math.Abs(TBal).ToString(General.GetNumericFormat()) + " Dr";
			}
			catch (Exception)
			{
				
			}
		}



		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Hooks the Load handler, which names the columns before loading. lblReportTitle and
		/// dgvReport are inherited, since they are not declared in this class.
		/// </summary>
		private void InitializeComponent()
		{
			
            this.SuspendLayout();
			// 
			// lblReportTitle
			// 
			this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
			// 
			// frmAccGroupMonthTransRpt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(884, 460);
			this.Name = "frmAccGroupMonthTransRpt";
			this.Text = "Account Ledger Month Wise Transaction";
			this.Load += new System.EventHandler(this.frmAccGroupMonthTransRpt_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
