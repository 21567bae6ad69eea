/*
 * Holds one sales route's fields and sends them as named parameters to stored procedures through
 * ZenbeVia.DB. It also binds the branch's route list to web dropdowns, WinForms grids and combo
 * boxes, and to a web GridView. Save and Edit read the fields, plus the current branch and user
 * from ZenbeVia.General, at the moment of the call, so all of these must be set first. Save, Edit
 * and Delete turn any exception into a return of 0. Lookup by ID and both delete paths send only
 * the route id and no branch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Web.UI.WebControls;

namespace IxdeNex.Masters
{
    /// <summary>
    /// Sales route record without salesman, warehouse, driver, vehicle, credit, target or incentive
    /// fields; every query and write is scoped to ZenbeVia.General.BRANCHID at call time.
    /// </summary>
    public class SalesRoute
    {
        #region "Variable Declaration"

        public string RouteName;
        public string ShortName;
        public string Remarks;
        /// <summary>
        /// Only Edit reads this field. Save sends no ID and returns the new one instead, and
        /// Delete(Int64) takes its id as an argument that hides this field.
        /// </summary>
        public Int64 SalesRouteID;
        public Int64 ParentRouteID;
        /// <summary>
        /// Save sends ChildCount but Edit does not, so changing it on an existing route is not sent
        /// by Edit.
        /// </summary>
        public Int64 ChildCount;
        public bool isActive;

        #endregion

        
        #region "Constructor"

        public SalesRoute()
        {
        }

        #endregion

        #region "Save Update Delete"
        /// <summary>
        /// To Save to database
        /// </summary>
        /// <returns>int type SalesRouteID</returns>
        public int Save()
        {
            int RouteId;
            Object[,] PParms;
            try
            {
                // Each row is a name/value pair for the procedure. The branch and user come from
                // global state read now, not from this object.
                PParms = new Object[,]{ {"@RouteName",RouteName}, {"@shortname",ShortName},
                                    {"@BranchID",ZenbeVia.General.BRANCHID},{"@ParentRouteID",ParentRouteID}, {"@Remarks",Remarks},
                                    {"@ChildCount",ChildCount}, {"@active",isActive},
                                    {"@UserID",ZenbeVia.General.USERID}
                                    };
                // Convert.ToInt32 gives 0 for a null scalar and throws for DBNull or a value
                // outside the Int32 range. The catch below turns those failures into 0 as well.
                RouteId = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_BasicMasters_SalesRoutes_Insert", PParms));
                return RouteId;
            }
            catch (Exception)
            {
                // A failed call and a procedure that returns 0 look the same to the caller.
                return 0;
            }
        }
        /// <summary>
        /// To Edit into database
        /// </summary>
        /// <returns>int type result of the update</returns>
        public int Edit()
        {
            int ObjInt;
            Object[,] PParms;
            try
            {
                // SalesRouteID picks the row to update, so it must already hold an existing id,
                // for example one read through LoadSalesRoutesByID.
                PParms = new Object[,]{ {"@SalesRouteID",SalesRouteID}, {"@RouteName",RouteName},
                                     {"@shortname",ShortName}, {"@BranchID",ZenbeVia.General.BRANCHID},
                                     {"@ParentRouteID",ParentRouteID}, {"@Remarks",Remarks},
                                     {"@active",isActive},
                                     {"@UserID",ZenbeVia.General.USERID}
                                    };

                ObjInt = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_BasicMasters_SalesRoutes_Update", PParms));
                return ObjInt;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// To delete Data
        /// </summary>
        public int Delete(Int64 SalesRouteID)
        {
            Object[,] PParms;
            try
            {
                PParms = new Object[,] { {"@SalesRouteID",SalesRouteID} };
                // The argument, not the field, is sent. With no branch in the call, the id alone
                // picks the row.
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
        public DataSet LoadSalesRoutesByID(Int64 SalesManRouteID)
        {
            // The DataSet is created before the try so that on an exception the caller gets an
            // empty DataSet with no tables. Callers should check Tables.Count before reading
            // Tables[0].
            DataSet dsDetails = new DataSet();
            try
            {
                Object[,] PParms = {{"@SalesRouteID",SalesManRouteID}};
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

                return dsDetails;
            }
        }


        /// <summary>
        /// To Load sales route into the dropdown
        /// </summary>
        public void LoadSalesRoutesToDropdown(ref DropDownList ddsalesroute)
        {
            DataSet dsdeatils = new DataSet();
            Object[,] PParms = { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                dsdeatils = ZenbeVia.DB.ExecuteQuery_SP("SP_BasicMasters_SalesRoutes_SelectAll", PParms);
                // Binding happens only when a table came back. Otherwise, or on an exception, the
                // dropdown keeps whatever items it had.
                if (dsdeatils.Tables.Count > 0)
                {
                    ddsalesroute.DataSource = dsdeatils.Tables[0];
                    // The text and value fields must match column names in the procedure's first
                    // result table.
                    ddsalesroute.DataTextField = "RouteName";
                    ddsalesroute.DataValueField = "SalesRouteID";
                    ddsalesroute.DataBind();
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
            Object[,] PParms = { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                dsdeatils = ZenbeVia.DB.ExecuteQuery_SP("SP_BasicMasters_SalesRoutes_SelectAll", PParms);
                if (dsdeatils.Tables.Count > 0)
                {
                    // Only the data source is set, so the grid shows every column of the result.
                    dgv.DataSource = dsdeatils.Tables[0];
                }
            }
            catch (Exception)
            {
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
                    // With ValueMember set, SelectedValue gives the route id of the chosen row.
                    cbSalesRoute.ValueMember = "SalesRouteID";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// To Load sales route to grid view
        /// </summary>
        /// <param name="dgv"></param>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            Object[,] PParms = { { "@BranchID", ZenbeVia.General.BRANCHID } };
            DataSet dsdetails = new DataSet();
            // None of this is in a try, so a failing query or a result with no tables reaches the
            // caller as an exception.
            dsdetails = ZenbeVia.DB.ExecuteQuery_SP("SP_BasicMasters_SalesRoutes_SelectAll", PParms);
            dgv.DataSource = dsdetails.Tables[0];
            dgv.DataBind();
        }
        #endregion

         #region "GridviewDelete"
        /// <summary>
        /// To delete multiple rows
        /// </summary>
        /// <param name="idarray"></param>
        /// <param name="idcount"></param>
        public void delete(int[] idarray, int idcount)
        {
            int i;

            // Only the first idcount entries are used. An idcount larger than idarray.Length
            // throws IndexOutOfRangeException after the earlier rows are already deleted. Each
            // delete runs as its own call, and its result is not read.
            for (i = 0; i < (idcount); i++)
            {
                Object[,] PParms = { { "@SalesRouteID",idarray[i]} };
                ZenbeVia.DB.ExecuteNonQuery_SP("SP_BasicMasters_SalesRoutes_Delete", PParms);
            }
        }
        #endregion
    }
}
