/*
 * Builds a grid report of the ledgers under one account group for the current branch. The caller
 * sets the public fields before the form loads. On Load, the grid gets its fixed ten columns, and
 * then LoadAccGroupBalance fills it from one of two stored procedures chosen by IncludeSubLedgers.
 * While filling, it keeps running debit and credit totals, adds a subtotal row at each change of
 * the From_Date value when General.BRANCHID is 0, and ends with a group total row. Double-clicking
 * a ledger row opens frmAccGroupMonthwiseRpt for that ledger, carrying over this form's dates and
 * opening-balance flag.
 */
using System;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmAccGroupViewRpt : ReportForm
    {
         /// <summary>
         /// These fields are read during Load, so they must be set after construction but before
         /// Show for the query and title to use them.
         /// </summary>
         public long AccGroupID=0;
         public long ExceptAccGroupID = 0;
         public DateTime AsOndate =General.SoftwareDate;
         /// <summary>
         /// The start (1 April) of the current financial period.
         /// </summary>
         public DateTime FromDate = General.FINANCIALPERIODFROM;
         public string AccGroupName;
         public bool isDateFrorm = false;
         public bool ShowOpeningBal = false;
         public bool IncludeSubLedgers = false;

         /// <summary>
         /// Closing an already open instance happens only when the base flag CloseFormIfOpened is
         /// set. The handlers are attached here rather than in the designer, so each one is wired
         /// once per instance.
         /// </summary>
         public frmAccGroupViewRpt()
         {
             InitializeComponent();
             if(CloseFormIfOpened)CloseOpenedForm(this.Name);
             ReportCode = "AccGroupViewRpt";
             dgvReport.ControlCode = "dgvAccGroupViewRpt";
             dgvReport.GridViewCode = "LedgerBalance";
             this.MdiParent = General.objFrmMain;
             dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
             btnOptions.Click += new EventHandler(btnOptions_Click);
         }
        private void btnOptions_Click(object sender, EventArgs e)
         {
         }
        /// <summary>
        /// The column layout has to exist before loading, because LoadAccGroupBalance writes cells
        /// by column index.
        /// </summary>
        private void frmAccGroupViewRpt_Load(object sender, EventArgs e)
         {
             InitializeReportView();
             LoadAccGroupBalance();
         }
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row (index -1) is ignored. Prefixing "0" turns a null or empty LedgerID
            // into 0 and rejects it, so subtotal and total rows, which have no LedgerID, open
            // nothing; for example, "15" becomes "015", which is 15.
            if (e.RowIndex > -1)
                if (Convert.ToInt64("0" + dgvReport.Rows[e.RowIndex].Cells["LedgerID"].Value?.ToString()) > 0)
                {
                    frmAccGroupMonthwiseRpt res = new frmAccGroupMonthwiseRpt();
                    res.ledgerID =Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["LedgerID"].Value);
                    res.BranchID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["branch_id"].Value);
                    res.LedgerName = dgvReport.Rows[e.RowIndex].Cells["Ledger Name"].Value.ToString();
                    res.asonDate = AsOndate;
                    res.FromDate = FromDate;
                    res.ShowOpeningBal = ShowOpeningBal;
                    res.Show();
                }
        }
        /// <summary>
        /// The order of this layout is relied on elsewhere: the loader writes by index 0 to 9, and
        /// the double-click handler finds cells by the names "LedgerID", "Ledger Name" and
        /// "branch_id".
        /// </summary>
        private void InitializeReportView()
         {
             dgvReport.ColumnCount = 10;
             dgvReport.Columns[0].Name ="Sl.No";
             dgvReport.Columns[0].Width =50;
             dgvReport.Columns[1].Name = "LedgerID";
             dgvReport.Columns[1].Visible =false;
             dgvReport.Columns[2].Name = "Ledger Name";
             dgvReport.Columns[2].Width =240 ;             
             dgvReport.Columns[3].Name = "Code No.";
             dgvReport.Columns[3].Width= 120;
             dgvReport.Columns[4].Name = "Opening";
             dgvReport.Columns[4].Width = 110;
             dgvReport.Columns[5].Name = "Transactions";
             dgvReport.Columns[5].Width = 110;
             dgvReport.Columns["Opening"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
             dgvReport.Columns["Transactions"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
             dgvReport.Columns[6].Name = "Closing";
             dgvReport.Columns[6].Width = 120;
             dgvReport.Columns["Closing"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;             
             dgvReport.Columns[7].Name = "Dr.Balance";
             dgvReport.Columns[7].Width = 120;
             dgvReport.Columns[8].Name = "Cr.Balance";
             dgvReport.Columns[8].Width= 120;
             dgvReport.Columns[9].Name = "branch_id";
             dgvReport.Columns[9].Visible = false;
         }

        private DataSet SelectAccLedgerBalance()
        {
            DataSet ds = new DataSet();

            try
             {
                // Both branches send identical arguments and differ only in the stored procedure
                // they call. p_hasOnlyOpening is sent as the inverse of ShowOpeningBal.
                if (IncludeSubLedgers)
                {
                    object[,] Args = new object[,] { { "p_BranchID", General.BRANCHID },
                       { "p_FromDate", FromDate}, { "p_AsOnDate", AsOndate },
                       { "p_AccGroupId", AccGroupID }, { "p_hasOnlyOpening", !ShowOpeningBal }, { "p_ExceptAccGroupId", ExceptAccGroupID} };
                    ds = DB.ExecuteQuery_SP("acc_rpt_get_ledger_opening_closing_new", Args);
                }
                else
                {
                    object[,] Args = new object[,] { { "p_BranchID", General.BRANCHID },
                       { "p_FromDate", FromDate}, { "p_AsOnDate", AsOndate },
                       { "p_AccGroupId", AccGroupID }, { "p_hasOnlyOpening", !ShowOpeningBal }, { "p_ExceptAccGroupId", ExceptAccGroupID} };
                    ds = DB.ExecuteQuery_SP("acc_rpt_get_accgroup_ledger_opening_closing_new", Args);
                }
                return ds;
             }
             catch (Exception ex)
             {
             }
            // If the call throws, the exception is caught and an empty DataSet is returned.
            // LoadAccGroupBalance then fails when it reads Tables[0], and its own catch stops the
            // load.
            return ds;
        }
        //Description :Load LedgerName,OpeningBalance and ClosingBalance based on GroupID
        private void LoadAccGroupBalance()
        {
            // The title is set before the query runs, so it appears even when loading fails.
            lblReportTitle.Text = "Group : " + AccGroupName + ", Balance as on " + AsOndate.Date.ToString("dd-MM-yyyy");
            try
            {
              
                DataSet ds = new DataSet();

                // drTotal and crTotal build the final group total over all rows. drGroupTotal and
                // crGroupTotal are reset after each branch subtotal row.
                double Dr = 0, Cr = 0, drTotal = 0, crTotal = 0, drGroupTotal = 0, crGroupTotal = 0;
                ds = SelectAccLedgerBalance();                    
                // c counts the subtotal rows inserted so far, so grid row Index is the data row
                // ctr shifted by c. For example, after one subtotal, data row 2 lands in grid row
                // 3.
                string GroupName = ""; int c = 0, Index = 0;
                for (int ctr = 0; ctr < ds.Tables[0].Rows.Count; ctr++)
                {
                    Index = ctr + c;
                    dgvReport.Rows.Add();
                    dgvReport.Rows[Index].Cells[0].Value = ctr + 1;
                    dgvReport.Rows[Index].Cells[1].Value = ds.Tables[0].Rows[ctr]["ledger_id"].ToString();
                    dgvReport.Rows[Index].Cells[2].Value = ds.Tables[0].Rows[ctr]["ledger_name"].ToString();
                    dgvReport.Rows[Index].Cells[3].Value = "";
                    // This inner catch lets a row whose result lacks these columns still be shown
                    // with its amounts, keeping GroupName from the previous row.
                    try
                    {
                        dgvReport.Rows[Index].Cells[8].Value = ds.Tables[0].Rows[ctr]["From_Date"].ToString();
                        dgvReport.Rows[Index].Cells[7].Value = ds.Tables[0].Rows[ctr]["transactions"].ToString();
                        dgvReport.Rows[Index].Cells[9].Value = ds.Tables[0].Rows[ctr]["branch_id"].ToString();
                        GroupName = ds.Tables[0].Rows[ctr]["From_Date"].ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    Dr = General.Val(ds.Tables[0].Rows[ctr]["TransDrTotal"]);
                    Cr = General.Val(ds.Tables[0].Rows[ctr]["TransCrTotal"]);
                    // Only the net amount is shown: a debit excess goes into column 4 and a credit
                    // excess into column 5. For example, Dr 500 and Cr 200 put 300 in column 4 and
                    // add 300 to both debit totals. When Dr equals Cr, neither branch runs and
                    // both cells stay unset.
                    if (Dr - Cr > 0)
                    {
                        drTotal = drTotal + (Dr - Cr);
                        drGroupTotal = drGroupTotal + (Dr - Cr);
                        dgvReport.Rows[Index].Cells[4].Value = (Dr - Cr).ToString(General.GetNumericFormat());
                        dgvReport.Rows[Index].Cells[5].Value = "";
                    }
                    else if (Cr - Dr > 0)
                    {
                        crTotal = crTotal + (Cr - Dr);
                        crGroupTotal = crGroupTotal + (Cr - Dr);
                        dgvReport.Rows[Index].Cells[5].Value = (Cr - Dr).ToString(General.GetNumericFormat());
                        dgvReport.Rows[Index].Cells[4].Value = "";                       
                    }

                    dgvReport.Rows[Index].Cells[6].Value = Convert.ToDouble(ds.Tables[0].Rows[ctr]["closing"]).ToString(General.GetNumericFormat());

                    //intermediate RowTotal
                    if (ctr + 1 < ds.Tables[0].Rows.Count && General.BRANCHID==0)
                    {
                        // A subtotal is inserted when the next row's From_Date differs from the
                        // current one, so rows with the same value must arrive next to each other
                        // to share one subtotal.
                        if (GroupName != ds.Tables[0].Rows[ctr + 1]["From_Date"].ToString())
                        {
                            c++;
                            dgvReport.Rows.Add(1);
                            if (drGroupTotal != 0) dgvReport.Rows[ctr + c].Cells[4].Value = drGroupTotal.ToString(General.GetNumericFormat());
                            if (crGroupTotal != 0) dgvReport.Rows[ctr + c].Cells[5].Value = crGroupTotal.ToString(General.GetNumericFormat());
                            // The subtotal's closing cell is the net of the branch totals; for
                            // example, 300 debit and 100 credit give 200.
                            dgvReport.Rows[ctr + c].Cells[6].Value = (drGroupTotal - crGroupTotal).ToString(General.GetNumericFormat());
                            dgvReport.Rows[ctr + c].Cells[2].Value = "Branch Total : " + GroupName;
                            drGroupTotal = crGroupTotal = 0;
                            dgvReport.Rows[ctr + c].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                            dgvReport.Rows[ctr + c].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
                        }
                    }
                }
                // The last branch has no following row to trigger the check inside the loop, so
                // its subtotal is added here. If there are no rows, lastRowindex is -1 and c is 1,
                // so this row is row 0, with zero totals and an empty name.
                if (General.BRANCHID==0)
                {
                    int lastRowindex = ds.Tables[0].Rows.Count-1;
                    c++;
                    dgvReport.Rows.Add(1);
                    if(drGroupTotal != 0) dgvReport.Rows[lastRowindex + c].Cells[4].Value = drGroupTotal.ToString(General.GetNumericFormat());
                    if(crGroupTotal != 0) dgvReport.Rows[lastRowindex + c].Cells[5].Value = crGroupTotal.ToString(General.GetNumericFormat());
                    dgvReport.Rows[lastRowindex + c].Cells[6].Value = (drGroupTotal - crGroupTotal).ToString(General.GetNumericFormat());
                    dgvReport.Rows[lastRowindex + c].Cells[2].Value = "Branch Total : " + GroupName;
                    drGroupTotal = crGroupTotal = 0;
                    dgvReport.Rows[lastRowindex + c].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                    dgvReport.Rows[lastRowindex + c].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
               }
                // Two rows are appended, and the grand total is written into the last row of the
                // grid.
                dgvReport.Rows.Add(2);
                dgvReport.Rows[dgvReport.Rows.Count-1].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                dgvReport.Rows[dgvReport.Rows.Count-1].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                dgvReport.Rows[dgvReport.Rows.Count-1].Cells[2].Value = "Group Total";
                dgvReport.Rows[dgvReport.Rows.Count-1].Cells[4].Value = drTotal.ToString(General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count-1].Cells[5].Value = crTotal.ToString(General.GetNumericFormat());
                // The closing cell is the net of all per-ledger excesses. For example, debits of
                // 300 and credits of 450 give -150.
                dgvReport.Rows[dgvReport.Rows.Count-1].Cells[6].Value = (drTotal - crTotal).ToString(General.GetNumericFormat());
             }
             catch (Exception e)
             {
             }
        }
    }
}
