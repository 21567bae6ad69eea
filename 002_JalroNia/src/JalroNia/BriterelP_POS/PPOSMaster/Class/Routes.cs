/*
 * Holds a route's ID, parent route, name and branch, and fills a grid with the routes fetched from
 * the remote web service for the van-sale master database and branch. The first returned table is
 * bound to the grid, and the grid is left untouched when no table comes back or an exception
 * occurs.
 */
using System;
using ZenbeVia.Windows.Forms;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.BriterelP_POS.PPOSMaster.Class
{
    using General = ZenbeVia.General;
    public class Routes
    {
        #region Declaration
        public int RouteID;
        public int ParentRouteID;
        public string RouteName;
        public Int64 BranchID;
        #endregion
        #region Methods

        #region Datagridview

        public void LoadRoutesFromServerToGrid(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();


            try
            {
                com.briterel.ppos3.WebService service = new com.briterel.ppos3.WebService();
                ds = service.GetAllRoutes(General.VanSaleMasterDBID, Convert.ToInt32(General.VanSaleBranchID));
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
        #endregion
        public Routes()
        {
            ParentRouteID = 0;
            // The branch is copied from the shared setting once, at construction, and does not
            // follow later changes to it.
            BranchID = General.VanSaleBranchID;
        }
    }
}
