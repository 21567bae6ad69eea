/*
 * Holds one account group's fields and turns them into stored-procedure parameters to insert,
 * update or delete that group. It also reads group lists to bind to web or desktop controls, or
 * returns them as a DataSet. Every call is scoped by ZenbeVia.General.BRANCHID, and writes also
 * send ZenbeVia.General.USERID. Set the fields before calling Save or Edit, and set AccountGroupID
 * before calling Edit or Delete. Save, Edit, Delete, both dropdown loaders and the two lookups by
 * ID and by code catch all exceptions; the grid loaders, the DataSet readers and the name search
 * let them propagate.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Data.OleDb;

namespace CydaVo.Masters
{
    public class AccountGroups
    {
        /// <summary>
        /// Only ArabicName and DisplayOrder get starting values here. The other string fields stay
        /// null until the caller sets them, and null is what reaches the stored procedure.
        /// </summary>
        public AccountGroups()
        {
            ArabicName = "";
            DisplayOrder = 0;
        }

        public string AccountGroupName;
        public string ShortName;
        public string Remarks;

        /// <summary>
        /// Sent as a parameter by both Save and Edit.
        /// </summary>
        public string ReasonforModification;

        public string ArabicName;

        public long ParentGroupID;
        public long AccountGroupID;

        public int DisplayOrder;

        public bool Editable;
        public bool Deletable;

        public bool Isprotected;

        public bool Common;

        /// <summary>
        /// Edit sends this value but Save does not, so a new group never passes it to the insert
        /// procedure.
        /// </summary>
        public bool ShowSummaryInTb;



        /// <summary>
        /// Returns the procedure's scalar result converted to an int. A null scalar converts to 0,
        /// and any exception also gives 0, so callers cannot tell a failure from a zero result.
        /// AccountGroupID is not sent.
        /// </summary>
        public int Save()
        {
            try
            {


                object[,] Params = {
                                { "@BRANCHID", ZenbeVia.General.BRANCHID },
                                { "@AccountGroupName", AccountGroupName },
                                { "@ShortName", ShortName },
                                { "@ParentGroupID", ParentGroupID },

                                { "@Remarks",Remarks },
                                { "@Editable",Editable },
                                { "@Deletable",Deletable },
                                { "@isprotected",Isprotected },
                                { "@Common",Common },
                                { "@User", ZenbeVia.General.USERID },
                                {"@Reasonformodification", ReasonforModification },
                                { "@DisplayOrder", DisplayOrder },
                                {"@ArabicName",ArabicName }
                };

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("AccountsAddAccountGroups", Params));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Uses AccountGroupID to pick the row to update. Unlike Save, it also sends TempUser and
        /// ShowSummaryInTb but not DisplayOrder, so an edit cannot change the display order through
        /// this method. It returns 0 on any exception.
        /// </summary>
        public int Edit()
        {
            try
            {
               

                object[,] Params = {
                                { "@AccountGroupID", AccountGroupID },
                                { "@BRANCHID", ZenbeVia.General.BRANCHID },
                                { "@AccountGroupName", AccountGroupName },
                                { "@ShortName", ShortName },
                                { "@ParentGroupID", ParentGroupID },
                                { "@Remarks",Remarks },
                                { "@Editable",Editable },
                                { "@Deletable",Deletable },
                                { "@isprotected",Isprotected },
                                { "@Common",Common },
                                { "@User", ZenbeVia.General.USERID },
                                { "@TempUser", ZenbeVia.General.TempUserID },
                                {"@ReasonforModification",ReasonforModification },
                                { "@ArabicName", ArabicName },
                                { "@ShowSummaryInTb", ShowSummaryInTb }
                };

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("AccountsUpdateAccountGroups", Params));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sends only the group ID and the branch, so no other field needs to be set before calling
        /// it. Like Save and Edit, it returns 0 on any exception.
        /// </summary>
        public int Delete()
        {
            try
            {


                object[,] Params = {
                                { "@AccountGroupID", AccountGroupID },
                                { "@BRANCHID", ZenbeVia.General.BRANCHID }
                };

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("AccountsDeleteAccountGroups", Params));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// The web version: it must call DataBind for the list items to appear. Text comes from
        /// AccountGroupName and the value from AccountGroupID. If the procedure returns no tables
        /// or throws, the control is left as it was.
        /// </summary>
        public void LoadAccGroupsToDropdown(ref System.Web.UI.WebControls.DropDownList cbParentAccountGroup)
        {
            DataSet dsAccGroups = new DataSet();

            object[,] Params = {
                { "@BRANCHID", ZenbeVia.General.BRANCHID }
            };
            try
            {
                dsAccGroups = ZenbeVia.DB.ExecuteQuery_SP("AccountsSelectAccountGroups", Params);

                if (dsAccGroups.Tables.Count > 0)
                {
                    cbParentAccountGroup.DataSource = dsAccGroups.Tables[0];
                    cbParentAccountGroup.DataTextField = "AccountGroupName";
                    cbParentAccountGroup.DataValueField = "AccountGroupID";
                    cbParentAccountGroup.DataBind();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The desktop version maps branch 0 to branch 1 before querying. For example, with
        /// BRANCHID = 0 it queries branch 1, and with BRANCHID = 4 it queries branch 4. The other
        /// loaders pass BRANCHID as it is.
        /// </summary>
        public void LoadAccGroupsToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbParentAccountGroup)
        {
        	// This initial 1 is always replaced on the next line; only the check that follows
        	// keeps 1 as the value for branch 0.
        	long BranchID = 1;
			BranchID = ZenbeVia.General.BRANCHID;
            if (ZenbeVia.General.BRANCHID == 0) BranchID = 1;
            DataSet dsAccGroups = new DataSet();

            object[,] Params = {
                { "@BRANCHID",BranchID }
            };
            try
            {
                dsAccGroups = ZenbeVia.DB.ExecuteQuery_SP("AccountsSelectAccountGroups", Params);

                if (dsAccGroups.Tables.Count > 0)
                {
                    cbParentAccountGroup.DataSource = dsAccGroups.Tables[0];
                    cbParentAccountGroup.DisplayMember = "AccountGroupName";
                    cbParentAccountGroup.ValueMember = "AccountGroupID";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// There is no try block here, so a database error reaches the caller. The grid is bound
        /// only when at least one table comes back.
        /// </summary>
        public void LoadAccGroups(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet dsAccGroups = new DataSet();

            object[,] Params = {
                { "@BRANCHID", ZenbeVia.General.BRANCHID }
            };

            dsAccGroups = ZenbeVia.DB.ExecuteQuery_SP("AccountsSelectAccountGroups", Params);

            if (dsAccGroups.Tables.Count > 0)
            {
                dgv.DataSource = dsAccGroups.Tables[0];
                dgv.DataBind();
            }
        }

        /// <summary>
        /// The desktop grid only gets a DataSource; there is no DataBind call, unlike the web
        /// overload.
        /// </summary>
        public void LoadAccGroups(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet dsAccGroups = new DataSet();

            object[,] Params = {
                { "@BRANCHID", ZenbeVia.General.BRANCHID }
            };

            dsAccGroups = ZenbeVia.DB.ExecuteQuery_SP("AccountsSelectAccountGroups", Params);

            if (dsAccGroups.Tables.Count > 0)
            {
                dgv.DataSource = dsAccGroups.Tables[0];
            }
        }

        /// <summary>
        /// Returns the DataSet exactly as the procedure gives it, with no check on how many tables
        /// it holds.
        /// </summary>
        public DataSet LoadAccGroups()
        {
            DataSet dsAccGroups = new DataSet();

            object[,] Params = {
                { "@BRANCHID", ZenbeVia.General.BRANCHID }
            };

            dsAccGroups = ZenbeVia.DB.ExecuteQuery_SP("AccountsSelectAccountGroups", Params);
                return dsAccGroups;
            
        }

        /// <summary>
        /// Uses a different procedure from LoadAccGroups. The name suggests rows for ordering the
        /// groups, but the shape of the result is set by that procedure.
        /// </summary>
        public DataSet SelectAccgroupforDisplayOrder()
        {
            DataSet dsAccGroups = new DataSet();

            object[,] Params = {
                { "@BRANCHID", ZenbeVia.General.BRANCHID }
            };

            dsAccGroups = ZenbeVia.DB.ExecuteQuery_SP("AccountsSelectAccountGroupsdisplayOrder", Params);
            return dsAccGroups;
        }

        /// <summary>
        /// ShowBalances defaults to false and is sent to the procedure as a parameter. How the
        /// hierarchy and any balances are built is up to that procedure.
        /// </summary>
        public DataSet LoadChartOfAccounts(bool ShowBalances = false)
        {
            DataSet dsAccGroups = new DataSet();

            object[,] Params = {
                { "@BRANCHID", ZenbeVia.General.BRANCHID }, { "@ShowBalances", ShowBalances }
            };

            dsAccGroups = ZenbeVia.DB.ExecuteQuery_SP("PackQueryOLDAccountsSelectAccGroupHierarchy", Params);
            return dsAccGroups;

        }
        public void LoadAccGroups(ref System.Web.UI.WebControls.GridView dgv, string SearchValue)
        {
            DataSet dsAccGroups = new DataSet();

            object[,] Params = {
                { "@BRANCHID", ZenbeVia.General.BRANCHID }, {"@AccountGroupName", SearchValue }
            };

            dsAccGroups = ZenbeVia.DB.ExecuteQuery_SP("AccountsSelectAccountGroupsByName", Params);

            if (dsAccGroups.Tables.Count > 0)
            {
                dgv.DataSource = dsAccGroups.Tables[0];
                dgv.DataBind();
            }
        }

        /// <summary>
        /// It returns the same DataSet whether or not it has tables. If the query throws, it
        /// returns the empty DataSet created at the start, so callers should check Tables.Count
        /// before reading rows.
        /// </summary>
        public DataSet LoadAccGroupsByID(long AccountGroupID)
        {
            var dsAccGroups = new DataSet();


            try
            {

                object[,] Params = {
                { "@AccountGroupID", AccountGroupID }
                , {"@BRANCHID", ZenbeVia.General.BRANCHID }
                };

                dsAccGroups = ZenbeVia.DB.ExecuteQuery_SP("AccountsSelectAccountGroupsByID", Params);

                if (dsAccGroups.Tables.Count > 0)
                {

                    return dsAccGroups;

                }

            }
            catch (Exception)
            {

            }
            return dsAccGroups;
        }

        /// <summary>
        /// Returns the group ID for a code in the current branch, or 0.
        /// </summary>
        public long LoadAccGroupsByIDByCode(string AccGroupCode)
        {
            long GroupID = 0;
            DataSet dsAccGroups = new DataSet();


            try
            {

                object[,] Params = {
                { "@BRANCHID", ZenbeVia.General.BRANCHID }
                , {"@AccountGroupCode", AccGroupCode }
                };

                // Putting "0" in front makes a null or empty scalar convert to 0 instead of
                // failing. For example, a scalar of 42 becomes "042", which converts to 42, and
                // null becomes "0", which converts to 0. A value that still cannot be parsed is
                // caught below, and the method returns 0.
                GroupID = Convert.ToInt64("0" + ZenbeVia.DB.ExecuteScalar_SP("AccountsSelectAccountGroupsByCode", Params)?.ToString());

                if (dsAccGroups.Tables.Count > 0)
                {

                    return GroupID;

                }

            }
            catch (Exception)
            {

            }
            return GroupID;
        }
    }
}
