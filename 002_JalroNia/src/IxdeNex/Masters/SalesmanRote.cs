/*
 * Keeps records that assign salesmen to routes and fills UI controls with salesmen and routes. The
 * public fields hold one record. Save, Edit and Delete read them and send them to stored
 * procedures through ZenbeVia.DB, together with the session branch and, for Save and Edit, the
 * session user. The loaders bind query results either to WebForms controls (DropDownList,
 * GridView) or to ZenbeVia.Windows.Forms controls (ComboBox, DataGridView). Every member except
 * GridviewBind catches all exceptions and falls back to 0, an empty DataSet or an unchanged
 * control.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;

namespace IxdeNex.Masters
{
    public class SalesmanRote
    {
        public string SalesDay, BrandShortName, Remarks;
        public long SalesManID, SalesRouteID, SalesManRouteID;

        /// <summary>
        /// Sends the assignment without SalesManRouteID and returns the procedure's scalar as an
        /// int; 0 is also returned for any exception.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] values = {{"@SalesmanID".Trim(),SalesManID},{"@SalesRouteID".Trim(),SalesRouteID},
                                      {"@SalesDay".Trim(),SalesDay},{"@BranchID".Trim () ,ZenbeVia.General.BRANCHID} ,
                                        {"@Remarks".Trim () ,Remarks},{"@UserID".Trim () ,ZenbeVia.General.USERID} };

                int returnvalue = (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SpMastersSalesmanRouteCreate".Trim(), values)));
                return returnvalue;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public int Edit()
        {
            try
            {
                object[,] values = { { "@SalesmanRouteID".Trim(),SalesManRouteID},{"@SalesmanID".Trim(),SalesManID},{"@SalesRouteID".Trim(),SalesRouteID},
                                      {"@SalesDay".Trim(),SalesDay},{"@BranchID".Trim () ,ZenbeVia.General.BRANCHID} ,
                                        {"@Remarks".Trim () ,Remarks}, { "@UserID".Trim () ,ZenbeVia.General.USERID}  };
                int returnvalue = (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SpMastersSalesmanRouteEdit".Trim(), values)));
                return returnvalue;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Converts the non-query result to a Boolean. A value that converts to true gives 1;
        /// anything else, or an exception, gives 0.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] values = { { "@SalesmanRouteID".Trim() ,SalesManRouteID}, { "@BranchID".Trim () ,ZenbeVia.General.BRANCHID} };
                if (Convert.ToBoolean(ZenbeVia.DB.ExecuteNonQuery_SP("SpMasterSalesmanRoutesDelete".Trim(), values))) return 1;
                return 0;

            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// WebForms overload. Shows AccountLedgerName with SalesManID as the value, and calls
        /// DataBind because a WebForms list does not take its DataSource until bound.
        /// </summary>
        public void LoadSalesManNameToDropdown(ref DropDownList cbsalesman)
        {
            DataSet ds = new DataSet();

            object[,] values = { { "@BranchID".Trim(), ZenbeVia.General.BRANCHID } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("SpMastersSalesManLoad".Trim(), values);


                if (ds.Tables.Count > 0)
                {
                    cbsalesman.DataSource = ds.Tables[0];
                    cbsalesman.DataTextField = "AccountLedgerName";
                    cbsalesman.DataValueField = "SalesManID";
                    cbsalesman.DataBind();
                }


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the route list in the grid. The DataSet overload below runs the same procedure for
        /// callers that bind the result themselves.
        /// </summary>
        public void LoadSalesManRoutes(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();

            object[,] values = { { "@BranchID".Trim(), ZenbeVia.General.BRANCHID } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("SpMastersSalesManRoutesSelect".Trim(), values);

                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception)
            {
            }
        }

        public DataSet LoadSalesManRoutes()
        {
            DataSet ds = new DataSet();

            object[,] values = { { "@BranchID".Trim(), ZenbeVia.General.BRANCHID } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("SpMastersSalesManRoutesSelect".Trim(), values);
            }
            catch (Exception)
            {
            }
            return ds;
        }

        /// <summary>
        /// Uses SpMasterSalesmanRoutesSelect rather than the SpMastersSalesManRoutesSelect of the
        /// grid loaders. Shows BrandShortName with SalesRouteID as the value.
        /// </summary>
        public void LoadSalesManRoutesToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cmbSalRtID)
        {
            DataSet ds = new DataSet();

            object[,] values = { { "@BranchID".Trim(), ZenbeVia.General.BRANCHID } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("SpMasterSalesmanRoutesSelect".Trim(), values);


                if (ds.Tables.Count > 0)
                {
                    cmbSalRtID.DataSource = ds.Tables[0];
                    cmbSalRtID.DisplayMember = "BrandShortName";
                    cmbSalRtID.ValueMember = "SalesRouteID";
                }


            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// WinForms overload of the salesman loader. It runs the same procedure but shows
        /// SalesManShortName, and setting DisplayMember and ValueMember binds without a DataBind
        /// call.
        /// </summary>
        public void LoadSalesManNameToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cmbSalMnID)
        {
            DataSet ds = new DataSet();

            object[,] values = { { "@BranchID".Trim(), ZenbeVia.General.BRANCHID } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("SpMastersSalesManLoad".Trim(), values);


                if (ds.Tables.Count > 0)
                {
                    cmbSalMnID.DataSource = ds.Tables[0];
                    cmbSalMnID.DisplayMember = "SalesManShortName";
                    cmbSalMnID.ValueMember = "SalesmanID";
                }


            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Has no try block, so a failed query, or a DataSet with no table (which makes Tables[0]
        /// throw), reaches the caller. Binds the web grid to the result of SpSalesmanRoutesSelect.
        /// </summary>
        public  void GridviewBind(ref GridView dgv)
        {
            object[,] values = { { "@BranchID".Trim(), ZenbeVia.General.BRANCHID } };

            DataSet ds = new DataSet();
            ds = ZenbeVia.DB.ExecuteQuery_SP("SpSalesmanRoutesSelect".Trim(), values);

            dgv.DataSource=ds.Tables[0];
            dgv.DataBind();
        }




    }
}
