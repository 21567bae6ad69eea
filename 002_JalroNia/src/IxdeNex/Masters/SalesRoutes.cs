/*
 * Holds a sales route with salesman, warehouse, driver, vehicle, credit limit, target and
 * incentive fields. One save call sends every field and the id to a single procedure. Delete and
 * lookup act on the SalesRouteID field and the current branch, which is read from ZenbeVia.General
 * at each call. Loader methods run branch-scoped select procedures for all, main or sub routes and
 * bind the first table to a combo box or grid, or return it as a DataSet. Save and delete return 0
 * on any exception. The loaders swallow exceptions and leave the control in whatever state it had
 * reached.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;


namespace IxdeNex.Masters
{
    public class SalesRoutes
    {
        #region "Variable Declaration"

        public string RouteName;
        public string ShortName;
        public string Remarks;
        public Int64 SalesRouteID;
        public Int64 ParentRouteID;
        public Int64 ChildCount;
        /// <summary>
        /// The four ids are plain ints that default to 0 in the constructor and are sent unchanged.
        /// </summary>
        public int SalesManID;
        public int WarehouseID;
        public int DriverID;
        public int VehicleID;
        public double CreditLimit;
        public double SalesTarget;
        public double IncentivePerc;
        public bool isActive;

        #endregion

        #region "Constructor"

        /// <summary>
        /// Defaults mean a new route needs only RouteName set before saving. It is saved active,
        /// and RouteName stays null and SalesRouteID 0 unless the caller assigns them.
        /// </summary>
        public SalesRoutes()
        {
            ShortName = "";
            Remarks = "";
            ParentRouteID = 0;
            ChildCount = 0;
            SalesManID = 0;
            WarehouseID = 0;
            DriverID = 0;
            VehicleID = 0;
            CreditLimit = 0;
            SalesTarget = 0;
            IncentivePerc = 0;
            isActive = true;
        }

        #endregion
        
         #region "Save Update Delete"
        /// <summary>
        /// To Save to database
        /// </summary>
        /// <returns>int type SalesRouteID</returns>
        public int save()
        {
            int RouteId;
            Object[,] PParms;
            try
            {
                // The id and all fields go to one procedure in one call. Whatever SalesRouteID
                // holds (0 after construction) is passed unchanged.
                PParms = new Object[,]{ {"@SalesRouteID",SalesRouteID}, {"@RouteName",RouteName}, {"@shortname",ShortName},
                                    {"@BranchID",ZenbeVia.General.BRANCHID},{"@ParentRouteID",ParentRouteID}, {"@Remarks",Remarks},
                                    {"@ChildCount",ChildCount}, {"@active",isActive},
                                    {"@UserID",ZenbeVia.General.USERID},{"@CreditLimit",CreditLimit},
                                     {"@salesmanid",SalesManID},{"@warehouseid",WarehouseID},{"@driverid",DriverID},{"@vehicleid",VehicleID},
                                      {"@salestarget",SalesTarget},{"@incentiveperc",IncentivePerc}
                                    };
                // As in SalesRoute.Save, a null scalar converts to 0, and DBNull or an
                // out-of-range value throws and ends in the catch.
                RouteId = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_BasicMasters_SalesRoutes_InsertUpdate", PParms));
                return RouteId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// To delete Data
        /// </summary>
        public int Delete()
        {
            Object[,] PParms;
            try
            {
                // Unlike SalesRoute.Delete, the id comes from the field and the branch is sent
                // too.
                PParms = new Object[,] { {"@SalesRouteID",SalesRouteID},
                    {"@BranchID",ZenbeVia.General.BRANCHID}
                };
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_BasicMasters_SalesRoutes_Delete", PParms));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion


        #region "LoadData"

        /// <summary>
        /// To Load sales route by id
        /// </summary>
        public DataSet LoadSalesRoutesByID()
        {
            DataSet dsDetails = new DataSet();
            try
            {
                // The branch is passed along with the id, so both must match for the procedure's
                // lookup.
                Object[,] PParms = {{"@SalesRouteID",SalesRouteID},{"@BranchID",ZenbeVia.General.BRANCHID}};
                dsDetails = ZenbeVia.DB.ExecuteQuery_SP("SP_BasicMasters_SalesRoutes_SelectBYID",PParms);

                if (dsDetails.Tables.Count > 0)
                {
                    return dsDetails;
                }
                else
                {
                    return dsDetails;
                }
            }
            catch (Exception)
            {

                // On an exception the caller gets an empty DataSet with no tables.
                return dsDetails;
            }
        }

         /// <summary>
        /// To Load sales route to dropdown
        /// </summary>
        /// <param name="cbSalesRoute"></param>
        public void LoadSalesRoutesToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbSalesRoute)
        {
            DataSet dsdeatils = new DataSet();
            Object[,] PParms = { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                dsdeatils = ZenbeVia.DB.ExecuteQuery_SP("SP_BasicMasters_SalesRoutes_SelectAll", PParms);
                if (dsdeatils.Tables.Count > 0)
                {
                    cbSalesRoute.DataSource = dsdeatils.Tables[0];
                    cbSalesRoute.DisplayMember = "RouteName";
                    cbSalesRoute.ValueMember = "SalesRouteID";
                }
            }
            catch (Exception)
            {
            }
        }

         /// <summary>
        /// To Load main sales route to dropdown
        /// </summary>
        /// <param name="cbSalesRoute"></param>
        public void LoadMainSalesRoutesToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbSalesRoute)
        {
            DataSet dsdeatils = new DataSet();
            Object[,] PParms = { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                // Same binding as the all-routes combo, but from a different procedure whose
                // result must also have RouteName and SalesRouteID columns.
                dsdeatils = ZenbeVia.DB.ExecuteQuery_SP("SP_BasicMasters_MainSalesRoutes_SelectAll", PParms);
                if (dsdeatils.Tables.Count > 0)
                {
                    cbSalesRoute.DataSource = dsdeatils.Tables[0];
                    cbSalesRoute.DisplayMember = "RouteName";
                    cbSalesRoute.ValueMember = "SalesRouteID";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// To Load sales sub route to dropdown
        /// </summary>
        /// <param name="cbSalesRoute"></param>
        public void LoadSubSalesRoutesToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbSalesRoute)
        {
            DataSet dsdeatils = new DataSet();
            Object[,] PParms = { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                dsdeatils = ZenbeVia.DB.ExecuteQuery_SP("SP_BasicMasters_SubSalesRoutes_SelectAll", PParms);
                if (dsdeatils.Tables.Count > 0)
                {
                    // The computed column joins RouteName, a space and parenthesis,
                    // ModeofTransport and a closing parenthesis. A route "North" with
                    // ModeofTransport "Van" shows as "North (Van)". It is added before DataSource
                    // is set so that DisplayMember can find it. If the result has no
                    // ModeofTransport column, Add throws, the catch swallows it and the combo is
                    // never bound.
                    dsdeatils.Tables[0].Columns.Add("RouteDisplayName", typeof(string), "RouteName+' ('+ModeofTransport+')'");
                    cbSalesRoute.DataSource = dsdeatils.Tables[0];
                    // The display text is built in a computed column; binding resolves
                    // DisplayMember as a property path, so it must match a column of the
                    // table with exactly this name.
                    cbSalesRoute.DisplayMember = "RouteDisplayName";
                    // SelectedValue gives the sub route's SalesRouteID.
                    cbSalesRoute.ValueMember = "SalesRouteID";
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// To Load sales route to data grid view
        /// </summary>
        /// <param name="dgv"></param>
        public void LoadSalesRoutes(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet dsdeatils = new DataSet();
            // This loader also sends @SalesRouteID as 0, while the combo loaders send only the
            // branch to the same procedure.
            Object[,] PParms = { { "@SalesRouteID", 0 }, { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                dsdeatils = ZenbeVia.DB.ExecuteQuery_SP("SP_BasicMasters_SalesRoutes_SelectAll", PParms);
                if (dsdeatils.Tables.Count > 0)
                {
                    dgv.DataSource = dsdeatils.Tables[0];
                    // Both columns must be in the result. If LedgerID is missing, Columns returns
                    // null and the line throws after DataSource is already set. The catch then
                    // leaves the grid showing all columns with LedgerID unhidden.
                    dgv.Columns["SalesRouteID"].Visible = false;
                    dgv.Columns["LedgerID"].Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// To  Load sales route
        /// </summary>
        public DataSet LoadSalesRoutes()
        {
            DataSet dsdeatils = new DataSet();
            Object[,] PParms = { { "@SalesRouteID", 0 }, { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                dsdeatils = ZenbeVia.DB.ExecuteQuery_SP("SP_BasicMasters_SalesRoutes_SelectAll", PParms);
            }
            catch (Exception)
            {
            }
            // On an exception the empty DataSet created above is returned, so callers should check
            // Tables.Count.
            return dsdeatils;
        }
        #endregion
    }
}
