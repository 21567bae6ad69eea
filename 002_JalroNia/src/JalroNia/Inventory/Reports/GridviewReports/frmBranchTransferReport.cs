/*
 * Shows branch-to-branch stock transfers in a grid, grouped by transfer, with a subtotal row per
 * group and a grand total at the end. On load the columns are built, then a stored procedure is
 * called with the date range, the current branch, the voucher type and an optional destination
 * branch, and its first table is written out row by row. FormatBranchTransReport and SetGrandTotal
 * share running totals held in fields, so SetGrandTotal must follow the formatter to close the
 * last group. Refresh clears the grid first because the formatter writes rows by index starting at
 * 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Web;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmBranchTransferReport : ZenbeVia.Windows.Forms.ReportForm
    {
        public string VType;
        public DateTime DateFrom;
        public DateTime DateTo;
        /// <summary>
        /// Grand totals across all groups, increased each time a group's subtotal row is written.
        /// </summary>
        double GtQty, GtNetAmt;
        /// <summary>
        /// Running quantity and net amount of the current group; reset after each subtotal row, and
        /// the last group's values are left here for SetGrandTotal to print.
        /// </summary>
        double TotQty, TotNetAmt;
        /// <summary>
        /// -1 means no destination branch is chosen; it is passed to the procedure unchanged and
        /// keeps the options dialog from preselecting a branch.
        /// </summary>
        public int ToBranchID ;
        private System.ComponentModel.IContainer components = null;
        public frmBranchTransferReport()
        {
            GtQty = 0;
            GtNetAmt = 0;
            TotQty = 0;
            TotNetAmt = 0;
            ToBranchID = -1;
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;
            btnOptions.Click += new EventHandler(btnOptions_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            ReportCode =  "BT_RPT_V1_1-1";
            FormCode = "BT_RPT_01";
            dgvReport.ControlCode = "BT_RPT_GRV_1";
            dgvReport.GridViewCode = "BT_RPT_V1_1-1";
         }
        /// <summary>
        /// Opens the options dialog filled with the current filters; the branch combo is set only
        /// when a destination branch is chosen.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmBranchTransferDlg frmRep = new frmBranchTransferDlg();
            frmRep.dtpFrom.Value = DateFrom;
            frmRep.dtpTo.Value = DateTo;
            frmRep.VType = VType;
            if (ToBranchID != -1) frmRep.cbBranch.SelectedValue = ToBranchID;
            frmRep.ShowDialog();

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Clearing first matters because the formatter addresses rows by index from 0;
            // leftover rows would have their cells overwritten while new blank rows are appended
            // after them.
            dgvReport.Rows.Clear();
            generateReport();
        }

        private void generateReport()
        {
            DataSet ds = new DataSet();
                ds = GetBranchTransReport();

            // With no data rows nothing is written, not even a total row. Only the first table of
            // the result is read.
            if (ds.Tables[0].Rows.Count > 0)
            {
                FormatBranchTransReport(ds);
                SetGrandTotal();

            }
        }

        private DataSet GetBranchTransReport()
        {
            DataSet ds = new DataSet();
            // Parameter names and values are paired in a two-column array; BranchID comes from
            // ZenbeVia.General, not from a field of this form.
            object[,] id = new object[,] { { "@DateFrom", DateFrom }, { "@DateTo", DateTo },
                                           { "@BranchID" ,ZenbeVia.General.BRANCHID },
                                            {"@VType" ,VType },
                                            {"@ToBranchID" ,ToBranchID }
            };
            ds = ZenbeVia.DB.ExecuteQuery_SP(  "BranchTransferReport", id);

            return ds;
        }

        /// <summary>
        /// Walks the data with i and the grid with j, inserting a header row before each group and
        /// a subtotal row before every group but the first. The final group's subtotal is not
        /// written here.
        /// </summary>
        private void FormatBranchTransReport(DataSet ds)
        {

            string CurInvNo = "";
            double TotalBasicAmt = 0;
            double TotalNetAmt = 0;
            GtQty = 0;
            GtNetAmt = 0;
            TotQty = 0;
            TotNetAmt = 0;
            // cnt starts at the data row count and grows by one for every header and subtotal row,
            // so the loop runs once per grid row. Example with two rows in groups A and B: cnt
            // goes 2, 3 (header A), 4 (subtotal A), 5 (header B), and grid rows 0 to 4 hold header
            // A, detail A, subtotal A, header B, detail B.
            for (int cnt = ds.Tables[0].Rows.Count, i = 0, j = 0; j < cnt; j++)
            {
                // Stops once every data row is consumed, before another grid row is added, so no
                // read goes past the table.
                if (i >= ds.Tables[0].Rows.Count)
                {
                    break;
                }
                dgvReport.Rows.Add();
                // Groups by consecutive ASTOCKNO values, so rows with the same number that are not
                // adjacent form separate groups.
                if (CurInvNo != ds.Tables[0].Rows[i]["ASTOCKNO"].ToString())
                {
                    // Skipped for the first group; for later ones the subtotal is written at j,
                    // folded into the grand totals, and j and cnt both advance so the header lands
                    // on a fresh row.
                    if (CurInvNo != "")
                    {
                        dgvReport.Rows[j].Cells["UOM"].Value = "Total";
                        dgvReport.Rows[j].Cells["Qty"].Value = TotQty.ToString(ZenbeVia.General.GetNumericFormat());
                        dgvReport.Rows[j].Cells["NetAmount"].Value = TotNetAmt.ToString(ZenbeVia.General.GetNumericFormat());
                        dgvReport.SetRowBold(j);
                        GtQty = GtQty + TotQty;
                        GtNetAmt = GtNetAmt + TotNetAmt;
                        TotQty = 0; TotNetAmt = 0;
                        ++cnt;
                        ++j;
                        dgvReport.Rows.Add();
                    }
                    // The header row fills the first four columns with branch name, date, transfer
                    // number and supplier name, whatever those columns are named.
                    dgvReport.Rows[j].Cells["TDate"].Value = ds.Tables[0].Rows[i]["SBRANCHNAME"].ToString();
                    dgvReport.Rows[j].Cells["VoucherNo"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["DDATETIME"].ToString()).ToShortDateString();
                    dgvReport.Rows[j].Cells["Particulars"].Value = ds.Tables[0].Rows[i]["STRANSFERNO"].ToString();
                    dgvReport.Rows[j].Cells["SalesMan"].Value = ds.Tables[0].Rows[i]["SSUPPLIERNAME"].ToString();
                    dgvReport.SetRowBold(j);
                    dgvReport.Rows[j].DefaultCellStyle.ForeColor = Color.Green;
                    CurInvNo = ds.Tables[0].Rows[i]["ASTOCKNO"].ToString();
                    // i is not advanced, so the same data row is read again on the next pass as
                    // the group's first detail line; cnt grows to make room for that extra pass.
                    ++cnt;
                }
                else
                {
                    dgvReport.Rows[j].Cells["ItemName"].Value = ds.Tables[0].Rows[i]["STITLE"].ToString();
                    dgvReport.Rows[j].Cells["UOM"].Value = ds.Tables[0].Rows[i]["UOMDESC"].ToString();
                    TotalBasicAmt = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["AQTY"]);
                    dgvReport.Rows[j].Cells["Qty"].Value = TotalBasicAmt.ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[j].Cells["Rate"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["RATE"]).ToString(ZenbeVia.General.GetNumericFormat());
                    TotalNetAmt = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["NETAMT"]);
                    dgvReport.Rows[j].Cells["NetAmount"].Value = TotalNetAmt.ToString(ZenbeVia.General.GetNumericFormat());
                    // The stock number goes into the hidden RefNarration column.
                    dgvReport.Rows[j].Cells["RefNarration"].Value = ds.Tables[0].Rows[i]["StockNo"].ToString();
                    dgvReport.Rows[j].Cells["BatchCode"].Value = ds.Tables[0].Rows[i]["EXPDATE"].ToString();
                    dgvReport.Rows[j].Cells["BranchCol"].Value = ds.Tables[0].Rows[i]["SNARRATION"].ToString();
                    // Only detail lines add to the group totals, and only here does i move to the
                    // next data row.
                    TotQty = TotQty + TotalBasicAmt;
                    TotNetAmt = TotNetAmt + TotalNetAmt;
                    i = i + 1;
                }
            }
        }

        private void SetGrandTotal()
        {
            dgvReport.Rows.Add();
            int CurRow = dgvReport.Rows.Count - 1;
            dgvReport.Rows[CurRow].Cells["UOM"].Value = "Total";
            dgvReport.Rows[CurRow].Cells["Qty"].Value = TotQty.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[CurRow].Cells["NetAmount"].Value = TotNetAmt.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.SetRowBold(CurRow);
            dgvReport.Rows.Add(); GtQty = GtQty + TotQty; GtNetAmt = GtNetAmt + TotNetAmt;
            CurRow = dgvReport.Rows.Count - 1;
            dgvReport.Rows[CurRow].Cells["UOM"].Value = "Gr. Total";
            dgvReport.Rows[CurRow].Cells["Qty"].Value = GtQty.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[CurRow].Cells["NetAmount"].Value = GtNetAmt.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.SetRowBold(CurRow);
            dgvReport.Rows[CurRow].DefaultCellStyle.ForeColor =Color.Black;
        }
        /// <summary>
        /// Column names set here are the keys the formatter and totals use to address cells, so
        /// this must run before any report is generated.
        /// </summary>
        void InitializeGrid()
        {
            dgvReport.ColumnCount = 12;
            dgvReport.RowHeadersWidth = 25;
            dgvReport.Columns[0].Name = "TDate";
            dgvReport.Columns[0].Width = 75;
            dgvReport.Columns[1].Name = "VoucherNo";
            dgvReport.Columns[1].Width = 90;
            dgvReport.Columns[2].Name = "Particulars";
            dgvReport.Columns[2].Width = 90;
            dgvReport.Columns[3].Name = "SalesMan";
            dgvReport.Columns[3].Width = 90;
            dgvReport.Columns[4].Name = "ItemName";
            dgvReport.Columns[4].Width = 80;
            dgvReport.Columns[5].Name = "UOM";
            dgvReport.Columns[5].Width = 120;
            dgvReport.Columns[6].Name = "Qty";
            dgvReport.Columns[6].Width = 75;
            dgvReport.Columns[7].Name = "Rate";
            dgvReport.Columns[7].Width = 90;
            dgvReport.Columns[8].Name = "NetAmount";
            dgvReport.Columns[8].Width = 80;
            dgvReport.Columns[9].Name = "RefNarration";
            dgvReport.Columns[9].Visible = false;
            dgvReport.Columns[10].Name = "BatchCode";
            dgvReport.Columns[10].Width = 80;
            dgvReport.Columns[11].Name = "BranchCol";
            dgvReport.Columns[11].Width = 100;
            // Numeric columns share the right alignment copied from Qty.
            dgvReport.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Rate"].DefaultCellStyle.Alignment = dgvReport.Columns["Qty"].DefaultCellStyle.Alignment;
            dgvReport.Columns["NetAmount"].DefaultCellStyle.Alignment = dgvReport.Columns["Qty"].DefaultCellStyle.Alignment;
        }
        /// <summary>
        /// Releases designer components when disposing, then lets the base form clean up.
        /// </summary>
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
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmBranchTransferReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 540);
            this.Name = "frmBranchTransferReport";
            this.Text = "Branch Transfer Report";
            this.Load += new System.EventHandler(this.frmBranchTransferReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void frmBranchTransferReport_Load(object sender, EventArgs e)
        {
            // Columns are built before the first report because every cell is set by column name.
            InitializeGrid();
            generateReport();
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Prefixing "0" turns a null or empty cell into 0 instead of a conversion error;
                // any other conversion or lookup error is swallowed by the empty catch.
                long ASTOCKNO = Convert.ToInt64("0" + dgvReport.Rows[e.RowIndex].Cells["StockNo"].Value?.ToString());
                if (ASTOCKNO > 0)
                {
                }
            }
            catch (Exception)
            {

            }
        }

    }
}
