/*
 * Shows the same GSTR 1 query as a master-view grid, with its add, edit and delete buttons hidden.
 * On Shown and on Refresh, GenareteReport calls GetTaxReport, which sends the Rpt_GSTR1 stored
 * procedure the global branch, the FromDate and ToDate fields and the section and option flags. It
 * then binds the first table to gdMaster and picks a GridViewCode. There are no date pickers here,
 * so the period is whatever was set in the fields before the form was shown. The section is the
 * first true flag among B2B, B2Cl, B2Cs, CDNR, CDNUR, Export, HSN and Docs.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    public partial class frmGSTR1ReportDev : ZenbeVia.Windows.Forms.frmMasterViewAdvanced
    {
        #region Private Variables
        public string VoucherType = "SALE";
        public string VoucherForm = "";
        private string Red = string.Empty, Blue = string.Empty;
        public DateTime FromDate, ToDate;

        public bool B2B = false, B2Cl = false, B2Cs = false, CDNR = false, CDNUR = false, Export = false, HSN = false, Docs = false;
        public bool si = false, sr = false, sisr = false, Bsi = false;
        public string RType = "";

        public int ExcludeNA = 0, includesr = 0, IncludeSE_PE = 0,CDNR_PR=0,CDNUR_PR=0;

        /// <summary>
        /// Holds the last query result; GetTaxReport replaces it only when the procedure call
        /// succeeds.
        /// </summary>
        DataSet ds = new DataSet();

        #endregion
        
        public frmGSTR1ReportDev()
        {  
            InitializeComponent();

            MdiParent = ZenbeVia.General.objFrmMain;
            btnAdd.Visible = btnEdit.Visible = btnDelete.Visible = false;

            btnRefresh.Click += new EventHandler(BtnRefresh_Click);

            Title = "GSTR 1 Reports";

          
        }

        private void GridViewCodes()
        {
            try
            {
                // Uses the same order as Rtype; when no flag is set, GridViewCode keeps its
                // previous value instead of being cleared.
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

        private void frmGSTR1ReportDev_Shown(object sender, EventArgs e)
        {
            // Shown has no try block of its own; GenareteReport catches its errors and shows them.
            GenareteReport();
        }

        private void Rtype()
        {
            try
            {
                RType = "";
                // The first true flag wins: with CDNR and Docs both true, RType becomes "CDNR",
                // and with none true it stays empty.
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
                // Called on each query so that flag changes made after opening reach the
                // procedure.
                Rtype();

                // The dates come from the fields, so a Refresh repeats the same period unless
                // FromDate or ToDate has been changed in between.
                object[,] objSearchParam = new object[,]{
                {"@BranchId",ZenbeVia.General.BRANCHID},
                {"@FromDate", FromDate},
                {"@ToDate", ToDate},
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
                ZenbeVia.General.ShowMessageBox(eX.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            return ds;

        }

        private void GenareteReport()
        {
            try
            {
                GetTaxReport();

                // Only the first table returned by the procedure is bound to the grid.
                gdMaster.DataSource = ds.Tables[0];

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
                // Refresh reruns the whole query with the current field and flag values.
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
