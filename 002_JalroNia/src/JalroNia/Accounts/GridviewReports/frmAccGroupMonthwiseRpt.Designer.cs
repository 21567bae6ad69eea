using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmAccGroupMonthwiseRpt : ZenbeVia.Windows.Forms.ReportForm
    {
        public frmAccGroupMonthwiseRpt()
        {
            
            ShowOpeningBal = false;
            BranchID = 0;
            CostCentreID = 0;

            
            InitializeComponent();
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);
            ReportCode = "AccountGroup";
            dgvReport.ControlCode = "REPORT_VIEW_DGV";
            dgvReport.GridViewCode = "REPORT_VIEW_DGV";
            MdiParent = General.objFrmMain;            
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
        }
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (Convert.ToInt32(dgvReport.Rows[e.RowIndex].Cells[8].Value)>0 )
            {
                frmAccGroupMonthTransRpt objMonthleRpt = new frmAccGroupMonthTransRpt();
                objMonthleRpt.ledgerID = ledgerID;
                if (BranchID==0) BranchID = General.BRANCHID;
                objMonthleRpt.BranchID = BranchID;
                objMonthleRpt.LedgerName = LedgerName;
                objMonthleRpt.Year = Convert.ToInt32("0" + dgvReport.Rows[e.RowIndex].Cells[3].Value?.ToString());
                objMonthleRpt.Month = Convert.ToInt32("0" + dgvReport.Rows[e.RowIndex].Cells[8].Value?.ToString());
                objMonthleRpt.FromDate = FromDate;
                objMonthleRpt.asonDate = asonDate;
                objMonthleRpt.ShowOpeningBal = ShowOpeningBal;
                objMonthleRpt.CostCentreID = CostCentreID;
                objMonthleRpt.Show();
            }
        }

        private void frmAccGroupMonthwiseRpt_Load(object sender, EventArgs e)
        {
            InitializeReportView();
            LoadLedgerMonthViewReport();
        }
        private void InitializeReportView()
        {
            dgvReport.ColumnCount = 9;
            this.dgvReport.Columns[0].Name = "AIGLBLNO";
            this.dgvReport.Columns[0].Visible = false;
            this.dgvReport.Columns[1].Name = "SNO";
            this.dgvReport.Columns[1].Width = 70;
            this.dgvReport.Columns[2].Name = "TRANSMONTH";
            this.dgvReport.Columns[2].Width = 70;
            this.dgvReport.Columns[3].Name = "TRANSYEAR";
            this.dgvReport.Columns[3].Width = 90;
            this.dgvReport.Columns[4].Name = "CURRENTBALMONTH";
            this.dgvReport.Columns[4].Width = 110;
            this.dgvReport.Columns[5].Name = "OPENINGBAL";
            this.dgvReport.Columns[5].Width = 110;
            this.dgvReport.Columns[6].Name = "OPENINGBALPOSTED";
            this.dgvReport.Columns[6].Width = 110;
            this.dgvReport.Columns[7].Name = "BALANCE";
            this.dgvReport.Columns[7].Width = 110;
            this.dgvReport.Columns[8].Name = "BALANCEPOSTED";
            this.dgvReport.Columns[8].Visible = false;
            this.dgvReport.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        

}
        private DataSet SelectAccLedgerMonthWiseBalance()
        {
            DataSet DSTrade = new DataSet();
           
            try
            {
                if (BranchID==0) BranchID = General.BRANCHID;
                object[,] parameters = { {"BranchID", BranchID}, { "FromDate", FromDate }, { "ToDate", this.asonDate }, { "AccountLedgerID", this.ledgerID },{ "CostCentreID", this.CostCentreID } };                                                              
                DSTrade = DB.ExecuteQuery_SP("REPORT_LEDGER_MONTH_ACC",parameters);                        
               
                return DSTrade;
            }
            catch (Exception)
            {
            }
            return DSTrade;
        }

        private void LoadLedgerMonthViewReport()
        {
            this.lblReportTitle.Text ="Monthwise Transactions - " + this.LedgerName +" As on "+this.asonDate.Date.ToString("dd-MM-yyyy");
            try
            {
                DataSet ds = new DataSet();
                Double RunningBalance = 0;
                Double Debit = 0;
                Double Credit = 0;
                ds = SelectAccLedgerMonthWiseBalance();

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvReport.Rows.Add();
                    dgvReport.Rows[i].Cells[1].Value = i + 1;
                    dgvReport.Rows[i].Cells[2].Value = ds.Tables[0].Rows[i]["TRANSMONTH"].ToString();
                    dgvReport.Rows[i].Cells[3].Value = ds.Tables[0].Rows[i]["TRANSYEAR"].ToString();
                    dgvReport.Rows[i].Cells[8].Value = ds.Tables[0].Rows[i]["BALANCEPOSTED"].ToString();
                    Debit = General.Val(ds.Tables[0].Rows[i]["DEBIT"]);
                    Credit = General.Val(ds.Tables[0].Rows[i]["CREDIT"]);
                    if ((Debit - Credit) > 0)
                    {
                        dgvReport.Rows[i].Cells[4].Value = (Debit - Credit).ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells[5].Value = "";
                        dgvReport.Rows[i].Cells[6].Value = (Debit - Credit).ToString(General.GetNumericFormat()) + " Dr";
                        RunningBalance = RunningBalance + (Debit - Credit);
                    }else if ((Credit - Debit) > 0)
                    {
                        dgvReport.Rows[i].Cells[5].Value = (Credit- Debit).ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells[4].Value = "";
                        dgvReport.Rows[i].Cells[6].Value = (Credit-Debit).ToString(General.GetNumericFormat()) + " Cr";
                        RunningBalance = RunningBalance + (Debit - Credit);
                    }
                   
                    if (RunningBalance > 0)
                        dgvReport.Rows[i].Cells[7].Value = RunningBalance.ToString(General.GetNumericFormat()) + " Dr";
                    else
                        dgvReport.Rows[i].Cells[7].Value = Math.Abs(RunningBalance).ToString(General.GetNumericFormat()) + " Cr";
                }
                
            }
            catch (Exception)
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // lblReportTitle
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // frmAccGroupMonthwiseRpt
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 548);
            this.Name = "frmAccGroupMonthwiseRpt";
            this.Text = "Monthwise Transactions";
            this.Load += new System.EventHandler(this.frmAccGroupMonthwiseRpt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        public Int64 ledgerID;
        public String LedgerName;
        public DateTime asonDate;
        public DateTime FromDate;
        public Boolean ShowOpeningBal;
        public Int64 BranchID;
        public Int64 CostCentreID;
        #endregion
    }
}
