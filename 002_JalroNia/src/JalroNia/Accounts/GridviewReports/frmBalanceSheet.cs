/*
 * Shows a balance sheet as on a chosen date in a two-sided grid inside the main MDI window. On
 * load or refresh, GenerateReport picks one of three stored procedures by ReportOf and passes
 * AsOnDate, ValuationUsing and ClosingStock along with branch and period values.
 * FormatBalanceSheet then lays the two returned tables side by side and adds a total row at the
 * bottom. The options button opens a dialog filled from the same public fields. Double-clicking a
 * group row on either side opens a group view for that group at AsOnDate. The public fields are
 * read each time the report is generated, so callers set them before the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmBalanceSheet : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// The report date sent as DATEEND, shown in the title and passed on to group views.
        /// Nothing in this class assigns it, so it holds its default until a caller sets it.
        /// </summary>
        public DateTime AsOnDate;
        /// <summary>
        /// Sent as BALSHEETVALUATION and preselected as the stock value method in the options
        /// dialog.
        /// </summary>
        public string ValuationUsing;
        /// <summary>
        /// Sent as CLOSINGSTOCKVALUE by the single-branch and all-branch queries only. The retail
        /// query leaves it out.
        /// </summary>
        public double ClosingStock;
        /// <summary>
        /// Selects the query in GenerateReport: "All", "AllBranch" or "AllRetailBranch".
        /// </summary>
        public string ReportOf;
        private System.ComponentModel.IContainer components = null;
        public frmBalanceSheet()
        {
            // Defaults are set before InitializeComponent, so they already hold when the designer
            // code runs.
            ClosingStock = 0;
            ReportOf = "All";
            InitializeComponent();
            // CloseOpenedForm is given this.Name, and InitializeComponent has only just set it, so
            // this check has to come after that call.
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);
            ReportCode = "270000004";
            this.dgvReport.ControlCode = "24.2.2.4.4.gridview.rpt01";
            this.dgvReport.GridViewCode = "270.00.00.04.04.g.r.01";
            // The handlers are attached here, but Load is attached inside InitializeComponent,
            // which calls GenerateReport as the form loads.
            this.MdiParent = General.objFrmMain;
            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += btnOptions_Click;
            dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
        }
        /// <summary>
        /// Same setup as the default constructor, except that ReportOf is replaced by the caller's
        /// value once the open-form check is done.
        /// </summary>
        public frmBalanceSheet(string BalanceSheetType)
        {
            ClosingStock = 0;
            ReportOf = "All";
            InitializeComponent();
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);
            ReportOf = BalanceSheetType;
            ReportCode = "270000004";
            this.dgvReport.ControlCode = "24.2.2.4.4.gridview.rpt01";
            this.dgvReport.GridViewCode = "270.00.00.04.04.g.r.01";
            this.MdiParent = General.objFrmMain;
            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += btnOptions_Click;
            dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
        }
        void btnOptions_Click(object sender, EventArgs e)
        {
            // The dialog gets ValuationUsing and ReportOf through its constructor, and its
            // controls are filled only when no dialog of that name is already open to activate.
            frmBalanceSheetDlg frmBalanceSheetDlg = new frmBalanceSheetDlg(ValuationUsing, ReportOf);
            if (!ActivateIfOpened(frmBalanceSheetDlg.Name, ""))
            {
                frmBalanceSheetDlg.cbStockValueMethod.SelectedValue = ValuationUsing;
                frmBalanceSheetDlg.dtpAsOn.Value = AsOnDate;
                frmBalanceSheetDlg.txtClosingStock.Text = ClosingStock.ToString();
                frmBalanceSheetDlg.ShowDialog();
            }
        }


        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with a RowIndex of -1 and are ignored.
            if (e.RowIndex < 0)
                return;
                //Liability
            if (e.ColumnIndex >= 5)
            {
                // Group ids are kept as text in hidden cells. Padding rows and the shorter side's
                // empty cells hold null, which Convert.ToInt64 turns into 0, so double-clicking
                // them opens nothing.
                if (Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["dgvtOlOutGroupID"].Value) > 0)
                {
                    frmAccGroupViewRpt frmAccGroupViewRpt = new frmAccGroupViewRpt();
                    frmAccGroupViewRpt.IncludeSubLedgers = false;
                    frmAccGroupViewRpt.AccGroupID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["dgvtOlOutGroupID"].Value);
                    frmAccGroupViewRpt.AccGroupName = dgvReport.Rows[e.RowIndex].Cells["dgvt7"].Value.ToString();
                    frmAccGroupViewRpt.AsOndate = AsOnDate;
                    frmAccGroupViewRpt.Show();
                }
            }
            // Column 4 is the 2-pixel spacer, and since it matches neither range, a double-click
            // there does nothing.
            if (e.ColumnIndex < 4)
            {
                if (Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["dgvtInGroupID"].Value) > 0)
                {
                    frmAccGroupViewRpt frmAccGroupViewRpt = new frmAccGroupViewRpt();
                    frmAccGroupViewRpt.IncludeSubLedgers = false; 
                    frmAccGroupViewRpt.AccGroupID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["dgvtInGroupID"].Value);
                    frmAccGroupViewRpt.AccGroupName = dgvReport.Rows[e.RowIndex].Cells["dgvt2"].Value.ToString();
                    frmAccGroupViewRpt.AsOndate = AsOnDate;
                    frmAccGroupViewRpt.Show();
                }
            }
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            // FormatBalanceSheet only ever adds rows, so the grid has to be emptied first.
            // Otherwise each refresh would stack a new report under the old one.
            dgvReport.ClearGridView();
            dgvReport.Rows.Clear();
            GenerateReport();
        }

        private DataSet GetBalanceSheet()
        {
            DataSet DS = new DataSet();
            // Name/value pairs for the stored procedure. BRANCHID and FINANCIALPERIODFROM come
            // from global session values, and the stock ledger id comes from accounts settings.
            object [,] values = {   {"BRANCHID", General.BRANCHID },
                                    {"FINANCIALPERIODFROM", General.FINANCIALPERIODFROM },
                                    {"DATEEND", AsOnDate },
                                    {"BALSHEETVALUATION", ValuationUsing } ,
                                    {"STOCKVALUELedgerID", Settings.AccountsSettings.DefaultOpeningStockValueLedgerID },
                                    {"CLOSINGSTOCKVALUE", ClosingStock }
                                };
            DS = DB.ExecuteQuery_SP("Acc_BALANCESHEET", values);
            lblReportTitle.Text = "BALENCE SHEET AS ON  :" + AsOnDate.ToShortDateString();
            return DS ;
        }

        private DataSet GetBalanceSheetAllBranch()
        {
            DataSet DS = new DataSet();
            object[,] values = {   {"BRANCHID", General.BRANCHID },
                                    {"FINANCIALPERIODFROM", General.FINANCIALPERIODFROM },
                                    {"DATEEND", AsOnDate },
                                    {"BALSHEETVALUATION", ValuationUsing } ,
                                    {"STOCKVALUELedgerID", Settings.AccountsSettings.DefaultOpeningStockValueLedgerID },
                                    {"CLOSINGSTOCKVALUE", ClosingStock }
                                };
            DS = DB.ExecuteQuery_SP("Acc_MultiBranch_BALANCESHEET", values);
            lblReportTitle.Text = "BALENCE SHEET AS ON  :" + AsOnDate.ToShortDateString();
            return DS;
        }

        private DataSet GetBalanceSheetAllRetailBranch()
        {
            DataSet DS = new DataSet();
            // This query takes no BRANCHID and no CLOSINGSTOCKVALUE, so ClosingStock plays no part
            // in the retail multi-branch report.
            object[,] values = {   
                                    {"FINANCIALPERIODFROM", General.FINANCIALPERIODFROM },
                                    {"DATEEND", AsOnDate },
                                    {"BALSHEETVALUATION", ValuationUsing } ,
                                    {"STOCKVALUELedgerID", Settings.AccountsSettings.DefaultOpeningStockValueLedgerID }
                                };
            DS = DB.ExecuteQuery_SP("Acc_MultiRetailBranch_BALANCESHEET", values);
            lblReportTitle.Text = "BALENCE SHEET AS ON  :" + AsOnDate.ToShortDateString();
            return DS;
        }


        private void GenerateReport()
        {
            // Only the three listed ReportOf values choose a stored procedure. Whatever is chosen,
            // the result goes through the same formatting.
            DataSet DS = new DataSet();
            if (ReportOf == "All")
            {
                DS = GetBalanceSheet();
            }
            else if (ReportOf == "AllBranch")
            {
                DS = GetBalanceSheetAllBranch();
            }
            else if(ReportOf =="AllRetailBranch")
            {
                DS = GetBalanceSheetAllRetailBranch();
            }

            FormatBalanceSheet(DS);
            this.WindowState = FormWindowState.Maximized;
        }

        private void FormatBalanceSheet(DataSet DS)
        {
            // Table 0 feeds the right-hand columns 5 to 8 and table 1 feeds the left-hand columns
            // 0 to 3. Each table needs the column names read below.
            DataTable DTLiablitiy = DS.Tables[0];
            DataTable DTAsset = DS.Tables[1];
            double IncomeTotal = 0;
            double ExpenseTotal = 0;
            // Nine columns are set again on every run: hidden group ids in 0, 1, 5 and 6, text and
            // amounts in 2, 3, 7 and 8, and column 4 as a thin spacer between the two sides.
            dgvReport.ColumnCount = 9;
            dgvReport.Columns[0].Name = "dgvtInGroupID";
            dgvReport.Columns[1].Name = "dgvtIlInGroupID";
            dgvReport.Columns[2].Name = "dgvt2";
            dgvReport.Columns[3].Name = "dgvt3";
            dgvReport.Columns[4].Name = "dgvt4";
            dgvReport.Columns[5].Name = "dgvtOlOutGroupID";
            dgvReport.Columns[6].Name = "dgvtOlInGroupID";
            dgvReport.Columns[7].Name = "dgvt7";
            dgvReport.Columns[8].Name = "dgvt3";
            dgvReport.Columns[0].Visible = false;
            dgvReport.Columns[1].Visible = false;
            dgvReport.Columns[5].Visible = false;
            dgvReport.Columns[6].Visible = false;
            dgvReport.Columns[4].HeaderText = "";
            dgvReport.Columns[4].MinimumWidth = 2;
            dgvReport.Columns[4].Width = 2;
           
            
            dgvReport.Columns[2].HeaderText = "Liabilities";
            dgvReport.Columns[3].HeaderText = "Balance as on ";
            dgvReport.Columns[7].HeaderText = "Assets";
            dgvReport.Columns[8].HeaderText = "Balance as on ";
            dgvReport.Columns[7].Width = 250;
            dgvReport.Columns[8].Width = 120;
            
            
            dgvReport.Columns[2].Width = 250;
            dgvReport.Columns[3].Width = 120;
            dgvReport.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // The grid gets the longer side's row count plus two, so there is a blank row and then
            // the total row. For example, 10 left rows and 7 right rows give 12 grid rows,
            // numbered 0 to 11, and row 11 holds the totals.
            if (DTAsset.Rows.Count > DTLiablitiy.Rows.Count)
            {
                dgvReport.Rows.Add(DTAsset.Rows.Count + 2);
            }
            else
            {
                dgvReport.Rows.Add(DTLiablitiy.Rows.Count + 2);
            }
            
            for (int i = 0; i < DTAsset.Rows.Count; i++)
            {
                dgvReport.Rows[i].Cells[0].Value = DTAsset.Rows[i]["dgvtInGroupID"].ToString();
                dgvReport.Rows[i].Cells[1].Value = DTAsset.Rows[i]["dgvtIlInGroupID"].ToString();
                dgvReport.Rows[i].Cells[2].Value = DTAsset.Rows[i]["dgvt2"].ToString();
                // A "TOTAL" marker in dgvt8 marks a subtotal row. It is shown bold and blue with
                // no padding and counted into the bottom total. Any other row is an italic detail
                // line, indented 20 pixels from the right.
                if (DTAsset.Rows[i]["dgvt8"].ToString() == "TOTAL")
                {
                    dgvReport.Rows[i].Cells[3].Value = Convert.ToDouble(DTAsset.Rows[i]["dgvt3"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[2].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold); ;
                    dgvReport.Rows[i].Cells[2].Style.ForeColor = Color.Blue;
                    dgvReport.Rows[i].Cells[3].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold); ;
                    dgvReport.Rows[i].Cells[3].Style.ForeColor = Color.Blue;
                    dgvReport.Rows[i].Cells[3].Style.Padding = new Padding(0, 0, 0, 0);
                   
                    ExpenseTotal += General.Val(DTAsset.Rows[i]["dgvt3"].ToString());
                }
                else
                {
                    // Detail amounts on this side are shown with their sign flipped. A value that
                    // rounds to 150 is shown as "-" followed by the formatted 150, and -80 is
                    // shown as 80.
                    if (General.Round(Convert.ToDouble(DTAsset.Rows[i]["dgvt3"])) > 0)
                    {
                        dgvReport.Rows[i].Cells[3].Value = "-" + (Math.Abs(Convert.ToDouble(DTAsset.Rows[i]["dgvt3"]))).ToString(General.GetNumericFormat());
                    }
                    else
                    {
                        dgvReport.Rows[i].Cells[3].Value = (Math.Abs(Convert.ToDouble(DTAsset.Rows[i]["dgvt3"]))).ToString(General.GetNumericFormat());
                    }
                    dgvReport.Rows[i].Cells[3].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic);
                    dgvReport.Rows[i].Cells[2].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic);
                    dgvReport.Rows[i].Cells[3].Style.Padding = new Padding(0, 0, 20, 0);
                }
            }

            // Right-hand rows share row indexes with the left side, so row i carries both the i-th
            // left entry and the i-th right entry.
            for (int i = 0; i < DTLiablitiy.Rows.Count; i++)
            {
                dgvReport.Rows[i].Cells[5].Value = DTLiablitiy.Rows[i]["dgvtOlOutGroupID"].ToString();
                dgvReport.Rows[i].Cells[6].Value = DTLiablitiy.Rows[i]["dgvtOlInGroupID"].ToString();
                dgvReport.Rows[i].Cells[7].Value = DTLiablitiy.Rows[i]["dgvt7"].ToString();
                // Here the amount comes from dgvt4, not dgvt3, for both the display and the
                // running total.
                if (DTLiablitiy.Rows[i]["dgvt8"].ToString() == "TOTAL")
                {
                    dgvReport.Rows[i].Cells[8].Value = Convert.ToDouble(DTLiablitiy.Rows[i]["dgvt4"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[7].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold); ;
                    dgvReport.Rows[i].Cells[7].Style.ForeColor = Color.Blue;
                    dgvReport.Rows[i].Cells[8].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold); ;
                    dgvReport.Rows[i].Cells[8].Style.ForeColor = Color.Blue;
                    dgvReport.Rows[i].Cells[8].Style.Padding = new Padding(0, 0, 0, 0);
                    IncomeTotal += General.Val(DTLiablitiy.Rows[i]["dgvt4"].ToString());
                }
                else
                {
                    // On this side the sign is kept: a negative value gets "-" plus its absolute
                    // value, and any other value is formatted as it is.
                    if (General.Round(Convert.ToDouble(DTLiablitiy.Rows[i]["dgvt4"])) < 0)
                    {
                        dgvReport.Rows[i].Cells[8].Value = "-" + Math.Abs(Convert.ToDouble(DTLiablitiy.Rows[i]["dgvt4"])).ToString(General.GetNumericFormat());
                    }
                    else
                    {
                        dgvReport.Rows[i].Cells[8].Value = Convert.ToDouble(DTLiablitiy.Rows[i]["dgvt4"]).ToString(General.GetNumericFormat());
                    }
                    dgvReport.Rows[i].Cells[7].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic);
                    dgvReport.Rows[i].Cells[8].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic);
                    dgvReport.Rows[i].Cells[8].Style.Padding = new Padding(0, 0, 20, 0);
                }
            }

            // The last grid row always lies past both tables, because two extra rows were added.
            // So writing the totals here never overwrites data.
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[2].Value = "";
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[7].Value = "";
            // Each side's total is the sum of its TOTAL rows only. Detail rows add nothing, so a
            // table without TOTAL rows gives 0.
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[3].Value = (ExpenseTotal).ToString(General.GetNumericFormat());
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[8].Value = (IncomeTotal).ToString(General.GetNumericFormat());
            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);

            dgvReport.SelectionMode = DataGridViewSelectionMode.CellSelect;


        }
        
        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }
        private void frmBalanceSheet_Load(object sender, EventArgs e)
        {
            // Load is the first point at which the report is built. The public fields set by the
            // caller are read then.
            GenerateReport();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer dispose pattern: the component container, when one exists, is disposed
            // along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form's name, caption and size, and attaches the Load handler that builds the
        /// first report.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 434);
            this.Name = "frmBalanceSheet";
            this.Text = "Balance Sheet";
            this.Load += new System.EventHandler(this.frmBalanceSheet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
