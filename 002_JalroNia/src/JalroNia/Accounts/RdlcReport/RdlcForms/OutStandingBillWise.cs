/*
 * Runs the stored procedure PL_OUTSTANDINGBILLWISE with the public filter fields, puts each row's
 * balance into one of five ageing columns, and shows the result in an RDLC report viewer. Callers
 * set FromDate, Todate, SalesRouteID and PartyLedgerID before the form is shown, because the Load
 * handler is what runs the query. On load, LoadNewDataTable fetches and extends the table, and
 * LoadRdlc binds it to the viewer.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Accounts.RdlcReport.RdlcForms
{
    public partial class OutStandingBillWise : Form
    {
        public OutStandingBillWise()  
        {
            try
            {
                InitializeComponent();
                // Opens the report as a child window of the application's main MDI form.
                this.MdiParent = ZenbeVia.General.objFrmMain;

            }
            catch (Exception ex)
            {

            }
        }

        #region Declaration
        public DateTime FromDate;
        public DateTime Todate;
        
        /// <summary>
        /// Callers that set no route or party leave -1 here, and that value is passed to the stored
        /// procedure as it is.
        /// </summary>
        public Int64 SalesRouteID = -1;
        public Int64 PartyLedgerID = -1;
        public string SalesRouteName = "";
        double BalAmount, TotBalAmount, GBalAmt;
        DataTable dt;
        #endregion

        #region Fill DataSet

        private DataSet getOutStandingBillWiseForPrint()
        {
            DataSet ds = new DataSet();
            // Each inner pair is a parameter name and its value; the branch comes from the
            // application-wide setting, not from this form.
            object[,] param ={ 
                                  { "@BranchID", ZenbeVia.General.BRANCHID },{"@SalesRouteID",SalesRouteID},
	                              { "@FromDate",FromDate},{"@Todate",Todate},{"@PartyID",PartyLedgerID}
                                           
                                     };
            ds = ZenbeVia.DB.ExecuteQuery_SP("PL_OUTSTANDINGBILLWISE", param);
            return ds;
        }
        #endregion

        #region LoadRDLC
        public DataTable LoadNewDataTable()
        {

            // Only the first result table is used, and the ageing columns are added to that same
            // table, which is also kept in the dt field.
            dt = getOutStandingBillWiseForPrint().Tables[0];
            DataColumn dc = new DataColumn("Above_30Days", typeof(double));   // Add New Columns in DataTable
            DataColumn dc1 = new DataColumn("Above_60Days", typeof(double));
            DataColumn dc2 = new DataColumn("Above_90Days", typeof(double));
            DataColumn dc3 = new DataColumn("Above_120Days", typeof(double));
            DataColumn dc4 = new DataColumn("Total_Balance", typeof(double));
            dc.AllowDBNull = true;
            dc1.AllowDBNull = true;
            dc2.AllowDBNull = true;
            dc3.AllowDBNull = true;
            dc4.AllowDBNull = true;
            dt.Columns.Add(dc);
            dt.Columns.Add(dc1);
            dt.Columns.Add(dc2);
            dt.Columns.Add(dc3);
            dt.Columns.Add(dc4);
            // Each row's PLDG_BalAmt goes into exactly one column and the other four are set to 0.
            // For example, ageing 45 with balance 500 gives Above_60Days = 500; ageing 150 gives
            // Total_Balance = 500; ageing 0 or below falls in the first branch, Above_30Days.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (Convert.ToInt32(dt.Rows[i]["PLDG_ST_AGEING"]) <= 30)
                {
                    dt.Rows[i]["Above_30Days"] = dt.Rows[i]["PLDG_BalAmt"];
                    dt.Rows[i]["Above_60Days"] = 0;
                    dt.Rows[i]["Above_90Days"] = 0;
                    dt.Rows[i]["Above_120Days"] = 0;
                    dt.Rows[i]["Total_Balance"] = 0;
                }
                else if (Convert.ToInt32(dt.Rows[i]["PLDG_ST_AGEING"]) >= 31 && (Convert.ToInt32(dt.Rows[i]["PLDG_ST_AGEING"]) <= 60))
                {
                    dt.Rows[i]["Above_60Days"] = dt.Rows[i]["PLDG_BalAmt"];
                    dt.Rows[i]["Above_30Days"] = 0;
                    dt.Rows[i]["Above_90Days"] = 0;
                    dt.Rows[i]["Above_120Days"] = 0;
                    dt.Rows[i]["Total_Balance"] = 0;
                }
                else if (Convert.ToInt32(dt.Rows[i]["PLDG_ST_AGEING"]) >= 61 && (Convert.ToInt32(dt.Rows[i]["PLDG_ST_AGEING"]) <= 90))
                {
                    dt.Rows[i]["Above_90Days"] = dt.Rows[i]["PLDG_BalAmt"];
                    dt.Rows[i]["Above_30Days"] = 0;
                    dt.Rows[i]["Above_60Days"] = 0;
                    dt.Rows[i]["Above_120Days"] = 0;
                    dt.Rows[i]["Total_Balance"] = 0;
                }
                else if (Convert.ToInt32(dt.Rows[i]["PLDG_ST_AGEING"]) >= 91 && (Convert.ToInt32(dt.Rows[i]["PLDG_ST_AGEING"]) <= 120))
                {
                    dt.Rows[i]["Above_120Days"] = dt.Rows[i]["PLDG_BalAmt"];
                    dt.Rows[i]["Above_30Days"] = 0;
                    dt.Rows[i]["Above_60Days"] = 0;
                    dt.Rows[i]["Above_90Days"] = 0;
                    dt.Rows[i]["Total_Balance"] = 0;
                }
                else if (Convert.ToInt32(dt.Rows[i]["PLDG_ST_AGEING"]) > 120)
                {
                    dt.Rows[i]["Total_Balance"] = dt.Rows[i]["PLDG_BalAmt"];
                    dt.Rows[i]["Above_30Days"] = 0;
                    dt.Rows[i]["Above_60Days"] = 0;
                    dt.Rows[i]["Above_90Days"] = 0;
                    dt.Rows[i]["Above_120Days"] = 0;
                }
            }
            return dt;
        }

        /// <summary>
        /// The data source name must match the dataset name inside the .rdlc file. Visibility and
        /// the refresh act on rptOutStanding1, whatever viewer is passed as rpt.
        /// </summary>
        public void LoadRdlc(string RptName, DataTable dt, Microsoft.Reporting.WinForms.ReportViewer rpt)
        {
            rptOutStanding1.Visible = true;
            // The report file is loaded from an Rdlc folder next to the running executable.
            rpt.LocalReport.ReportPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Rdlc\\" + RptName;
            // Clearing first means a repeated call leaves only the new table bound, not an older
            // one as well.
            rpt.LocalReport.DataSources.Clear();
            rpt.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DSOUTSTANDINGBILLWISE", dt));
            rptOutStanding1.RefreshReport();
        }
        #endregion

        #region Form Events
        private void OutStandingBillWise_Load(object sender, EventArgs e)
        {
            // The query runs here, so the filter fields must already hold their values when the
            // form loads.
            LoadRdlc("OutStandingBillWise.rdlc", LoadNewDataTable(), this.rptOutStanding1);
            this.rptOutStanding1.RefreshReport();
        }
        #endregion
    }
}
