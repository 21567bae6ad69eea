/*
 * Fills the form's shared ds and dsReport fields by running dashboard stored procedures filtered
 * by BranchID, FromDate and ToDate. Each loader builds a name/value parameter array and passes it
 * to ZenbeVia.DB.ExecuteQuery_SP. Set the filter fields before calling, and read ds or dsReport
 * afterward.
 */
using System;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using TaxProEInvoice.API;
using System.ServiceProcess;
using System.Net.Http;
using DevExpress.XtraGrid.Columns;
using ClosedXML.Excel;
using DevExpress.XtraBars;
using Microsoft.SqlServer.Management.Sdk.Sfc;
using SpanapiWrapper;
namespace JalroNia.Dashboard
{
    public partial class frmDashboardReports : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Unlike the other loaders, this leaves dsReport untouched, so it keeps whatever table an
        /// earlier load stored.
        /// </summary>
        public void LoadDRData()
        {
            try
            {
                object[,] values = {
    {"@intBranchID",BranchID},
    {"@dtfrom",FromDate},
    {"@dtto",ToDate}
};
                ds = ZenbeVia.DB.ExecuteQuery_SP("spGetDashboardData", values);
            }
            catch (Exception e)
            {
            }
        }
        public void LoadData()
        {
            try
            {
                // Calls the same procedure as LoadDRData, plus VoucherType under @vcnarraton.
                object[,] values = {
                { "@vcnarraton",VoucherType  },
                { "@intBranchID",BranchID},
                { "@dtfrom",FromDate},
                { "@dtto",ToDate}
            };

                ds = ZenbeVia.DB.ExecuteQuery_SP("spGetDashboardData", values);
                // Only the first table is kept; if anything throws, the empty catch leaves ds and
                // dsReport at their previous values.
                dsReport = ds.Tables[0];
            }

            catch (Exception e)
            {
            }

        }
        public void LoadCData()
        {
            try
            {
                object[,] values = {
                { "@intBranchID",BranchID},
                { "@dtfrom",FromDate},
                { "@dtto",ToDate}
            };

                ds = ZenbeVia.DB.ExecuteQuery_SP("spGetCDashboardData", values);
                dsReport = ds.Tables[0];
            }

            catch (Exception e)
            {
            }

        }
        public void LoadPData()
        {
            try
            {
                object[,] values = {
                { "@intBranchID",BranchID},
                { "@dtfrom",FromDate},
                { "@dtto",ToDate}
            };

                // Mirrors LoadCData with spGetPDashboardData; whichever of the two runs last
                // decides dsReport.
                ds = ZenbeVia.DB.ExecuteQuery_SP("spGetPDashboardData", values);
                dsReport = ds.Tables[0];
            }

            catch (Exception e)
            {
            }

        }

    }

}
