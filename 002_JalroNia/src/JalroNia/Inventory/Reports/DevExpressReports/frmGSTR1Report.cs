/*
 * Runs the GSTR 1 report. The Shown handler copies FromDate and ToDate into the two date pickers
 * and builds the report, and the Refresh and Show buttons rebuild it from whatever the pickers
 * then hold. GenareteReport has GetTaxReport call the Rpt_GSTR1 stored procedure, binds the first
 * returned table to dGrid, then restores the layout and picks a GridViewCode. The report section
 * comes from the boolean flags, where the first true one wins, and the same order drives both the
 * RType parameter and the grid code. Each step shows its own errors in a message box rather than
 * throwing them.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    public partial class frmGSTR1Report : ZenbeVia.Windows.Forms.ReportFormDevExp
    {
        #region Private Variables
        public string VoucherType = "SALE";

        public string VoucherForm = "";
        private string Red = string.Empty, Blue = string.Empty;
        public DateTime FromDate, ToDate;

        /// <summary>
        /// Section flags. Rtype and GridViewCodes test them in this declared order, so if several
        /// are true only the first counts: B2B and HSN both true give RType "B2B" and grid code
        /// "PWERPGSTR1B2B".
        /// </summary>
        public bool B2B = false, B2Cl = false, B2Cs = false, CDNR = false, CDNUR = false, Export = false, HSN = false, Docs = false;
        public bool si = false, sr = false, sisr = false, Bsi = false;
        public string RType = "";

        public int ExcludeNA = 0, includesr = 0, IncludeSE_PE = 0, CDNR_PR = 0,CDNUR_PR=0;
        #endregion

        public frmGSTR1Report()
        {
            InitializeComponent();
            btnRefresh.Click += new EventHandler(BtnRefresh_Click);

            MdiParent = ZenbeVia.General.objFrmMain;

            this.ReportTitle = "GSTR 1 Report";
        }

        private void frmGSTR1Report_Shown(object sender, EventArgs e)
        {
            try
            {
                // The pickers must hold the dates before GenareteReport runs, because GetTaxReport
                // reads the pickers and not FromDate and ToDate.
                dtpDateFrom.Value = FromDate;
                dtpTo.Value = ToDate;
                GenareteReport();
            }
            catch (Exception eX)
            {
                ZenbeVia.General.ShowMessageBox(eX.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }


        }

        private void GridViewCodes()
        {
            try
            {
                // When no flag is set, GridViewCode keeps its previous value, unlike RType, which
                // Rtype resets to empty.
                if (B2B)
                    GridViewCode = "PWERPGSTR1B2B";
                else if (B2Cl)
                    GridViewCode = "PWERPGSTR1B2Cl";
                else if (B2Cs)
                    GridViewCode = "PWERPGSTR1B2Cs";
                else if (CDNR)
                    GridViewCode = "PWERPGSTR1CDNR";
                else if (CDNUR)
                    GridViewCode = "PWERPGSTR1CDNUR";
                else if (Export)
                    GridViewCode = "PWERPGSTR1EXP";
                else if (HSN)
                    GridViewCode = "PWERPGSTR1HSN";
                else if (Docs)
                    GridViewCode = "PWERPGSTR1DOCS";
            }
            catch (Exception eX)
            {
                ZenbeVia.General.ShowMessageBox(eX.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void Rtype()
        {
            try
            {
                RType = "";
                if (B2B)
                    RType = "B2B";
                else if (B2Cl)
                    RType = "B2CL";
                else if (B2Cs)
                    RType = "B2CS";
                else if (CDNR)
                    RType = "CDNR";
                else if (CDNUR)
                    RType = "CDNUR";
                else if (Export)
                    RType = "EXP";
                else if (HSN)
                    RType = "HSN";
                else if (Docs)
                    RType = "DOCS";
                else
                    RType = "";
            }
            catch (Exception eX)
            {
                ZenbeVia.General.ShowMessageBox(eX.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private DataSet GetTaxReport()
        {
            try
            {
                // RType is recomputed before every query, so flag changes made between refreshes
                // reach the next call.
                Rtype();

                // The branch comes from the global ZenbeVia.General.BRANCHID rather than a field
                // of this form, and the dates come from the pickers, so any change the user makes
                // there takes effect on Refresh or Show.
                object[,] objSearchParam = new object[,]{
                {"@BranchId",ZenbeVia.General.BRANCHID},
                {"@FromDate", dtpDateFrom.Value},
                {"@ToDate", dtpTo.Value},
                {"@VoucherForm", VoucherForm},
                {"@RType", RType},   
                {"@VoucherType", VoucherType},
                {"@ExcludeNA",ExcludeNA},
                {"@Includesr",includesr},
                {"@IncludeSE_PE",IncludeSE_PE},
                {"@CDNR_PR",CDNR_PR},
                {"@CDNUR_PR",CDNUR_PR},
                
                };

                ds = DB.ExecuteQuery_SP("Rpt_GSTR1", objSearchParam);


            }
            catch (Exception eX)
            {
                // On failure the message is shown and the ds already held is returned.
                ZenbeVia.General.ShowMessageBox(eX.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            return ds;
        }

        private void GenareteReport()
        {
            try
            {
                GetTaxReport();

                // Only the first table of the procedure's result is shown in the grid.
                dGrid.DataSource = ds.Tables[0]; ;

                RestoreDesign();
                SetGridFields();
                GridViewCodes();


            }
            catch (Exception eX)
            {
                ZenbeVia.General.ShowMessageBox(eX.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds with the dates currently in the pickers, which may differ from FromDate
                // and ToDate.
                GenareteReport();
                GridViewCodes();
            }
            catch (Exception eX)
            {
                ZenbeVia.General.ShowMessageBox(eX.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                // Does the same rebuild as Refresh; this handler is wired in the designer, while
                // Refresh is wired in the constructor.
                GenareteReport();
                GridViewCodes();
            }
            catch (Exception eX)
            {
                ZenbeVia.General.ShowMessageBox(eX.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
    }
}
