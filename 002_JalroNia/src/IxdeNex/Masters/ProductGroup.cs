/*
 * Holds one product group's fields in public variables and moves them to and from the database
 * through stored procedures called via DB, with the current branch and user taken from General. A
 * caller fills the fields, then calls Save, Edit, Delete or ProducGroupMerge. Each of these packs
 * name/value pairs into a two-column object array and converts the procedure's scalar result to an
 * int. Apart from LoadProductGroupByID, the load methods run the same branch-filtered load
 * procedure. They either return the DataSet or bind its first table to a GridView, DropDownList,
 * DataGridView or ComboBox. Most methods catch every exception and fall back to 0, -1 or an empty
 * DataSet instead of throwing.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace IxdeNex.Masters
{
    public class ProductGroup
    {
        #region "Instance Variables"

        public string GroupName, ShortName, Remarks, GStatus, ArabicName;
        public double DiscountPerc, MarginPerc;
        /// <summary>
        /// ProductGroupID selects the row for Edit, Delete and LoadProductGroupByID, while
        /// ChildCount is sent only by Save.
        /// </summary>
        public long ProductGroupID, ParentGroupID, PurchaseSlabID, SalesSlabID, DiscountSlabID, SchemeID, ChildCount,
            KitchenID;
        public bool IsEditable, IsDeletable;
        public int GroupCategoryID, SectionID;

        #endregion

        /// <summary>
        /// Sets SchemeID and the three slab IDs to 1 and the kitchen, category and section IDs to
        /// 0, so Save and Edit still send these values when the caller leaves them unset; the name,
        /// remarks and status strings stay null until assigned.
        /// </summary>
        public ProductGroup()
        {
            ArabicName = "";
            DiscountPerc = 0;
            MarginPerc = 0;
            PurchaseSlabID = 1;
            SalesSlabID = 1;
            DiscountSlabID = 1;
            SchemeID = 1;
            KitchenID = 0;
            GroupCategoryID = 0;
            SectionID = 0;
        }


        /// <summary>
        /// Inserts a group for the current branch and user; ProductGroupID is not sent here, but
        /// ChildCount is.
        /// </summary>
        public int Save()
        {
            try
            {
                var Parameters = new object[,]
                {
                    {"@GroupName", GroupName},
                    {"@ShortName", ShortName},
                    {"@BranchID", General.BRANCHID},
                    {"@ParentGroupID", ParentGroupID},
                    {"@ChildCount", ChildCount},
                    {"@SchemeID", SchemeID},
                    {"@IsEditable", IsEditable},
                    {"@IsDeletable", IsDeletable},
                    {"@GStatus", GStatus},
                    {"@Remarks", Remarks},
                    {"@UserID", General.USERID},
                    {"@GroupCategoryID", GroupCategoryID},
                    {"@SectionID", SectionID},
                    {"@MarginPerc", MarginPerc},
                    {"@KitchenID", KitchenID},
                    {"@ArabicName", ArabicName}
                };
                // Convert.ToInt32 turns a null scalar into 0, and a DBNull scalar throws
                // InvalidCastException, which the catch below also maps to 0, so a result of 0
                // covers both "no value" and any failure.
                return Convert.ToInt32(DB.ExecuteScalar_SP("Prod_ProductGroup_Insert", Parameters));
            }
            catch (Exception EX)
            {
                return 0;
            }
        }

        /// <summary>
        /// Updates the group named by ProductGroupID with the same fields as Save except
        /// ChildCount; like Save, any exception yields 0.
        /// </summary>
        public int Edit()
        {
            try
            {
                var Parameters = new object[,]
                {
                    {"@ProductGroupID", ProductGroupID},
                    {"@GroupName", GroupName},
                    {"@ShortName", ShortName},
                    {"@ParentGroupID", ParentGroupID},
                    {"@SchemeID", SchemeID},
                    {"@IsEditable", IsEditable},
                    {"@IsDeletable", IsDeletable},
                    {"@GStatus", GStatus},
                    {"@Remarks", Remarks},
                    {"@BranchID", General.BRANCHID},
                    {"@UserID", General.USERID},
                    {"@GroupCategoryID", GroupCategoryID},
                    {"@SectionID", SectionID},
                    {"@MarginPerc", MarginPerc},
                    {"@KitchenID", KitchenID},
                    {"@ArabicName", ArabicName}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Prod_ProductGroup_Update", Parameters));
            }
            catch (Exception EX)
            {
                return 0;
            }
        }


        /// <summary>
        /// Deletes ProductGroupID within the current branch and returns the procedure's scalar, or
        /// 0 on any exception.
        /// </summary>
        public int Delete()
        {
            try
            {
                var Parameters = new object[,]
                {
                    {"@ProductGroupID", ProductGroupID},
                    {"@BranchID", General.BRANCHID}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Prod_ProductGroup_Delete", Parameters));
            }
            catch (Exception EX)
            {
                return 0;
            }
        }


        /// <summary>
        /// Binds the branch's groups to a web GridView, where DataBind must follow the DataSource
        /// assignment for rows to render; if the result has no tables or the call throws, the grid
        /// keeps its previous data.
        /// </summary>
        public void LoadProductGroup(ref GridView dgv)
        {
            var ds = new DataSet();
            var Parameters = new object[,]
            {
                {"@BranchID", General.BRANCHID}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("Prod_ProductGroup_Load", Parameters);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    dgv.DataBind();
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// On failure the result is the empty DataSet created on entry, so callers should check
        /// Tables.Count before reading Tables[0].
        /// </summary>
        public DataSet LoadProductGroup()
        {
            var ds = new DataSet();
            var Parameters = new object[,]
            {
                {"@BranchID", General.BRANCHID}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("Prod_ProductGroup_Load", Parameters);
            }
            catch (Exception Ex)
            {
            }

            return ds;
        }


        /// <summary>
        /// Same load as the GridView overload, but only DataSource is set and no DataBind call is
        /// made.
        /// </summary>
        public void LoadProductGroupWind(ref DataGridView dgv)
        {
            var ds = new DataSet();
            var Parameters = new object[,]
            {
                {"@BranchID", General.BRANCHID}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("Prod_ProductGroup_Load", Parameters);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception Ex)
            {
            }
        }


        public void LoadProductGroup(ref GridView dgv, string SearchValue)
        {
            var ds = new DataSet();
            var Parameters = new object[,]
            {
                {"@BranchID", General.BRANCHID},
                {"@SearchValue", SearchValue}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("Prod_ProductGroup_Load", Parameters);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    dgv.DataBind();
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Each item shows GroupName and carries ProductGroupID as its value, so these two column
        /// names must exist in the procedure's result.
        /// </summary>
        public void LoadProductGroupToDropdown(ref DropDownList cbProductGroups)
        {
            var ds = new DataSet();
            var Parameters = new object[,]
            {
                {"@BranchID", General.BRANCHID}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("Prod_ProductGroup_Load", Parameters);
                if (ds.Tables.Count > 0)
                {
                    cbProductGroups.DataSource = ds.Tables[0];
                    cbProductGroups.DataTextField = "GroupName";
                    cbProductGroups.DataValueField = "ProductGroupID";
                    cbProductGroups.DataBind();
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Looks up by ProductGroupID alone, with no branch; every path returns ds, so an exception
        /// gives back the empty DataSet created on entry.
        /// </summary>
        public DataSet LoadProductGroupByID()
        {
            var ds = new DataSet();

            try
            {
                var Parameters = new object[,]
                {
                    {"@ProductGroupID", ProductGroupID}
                };
                ds = DB.ExecuteQuery_SP("Prod_ProductGroup_LoadByID", Parameters);
                if (ds.Tables.Count > 0) return ds;
            }
            catch (Exception ex)
            {
                return ds;
            }

            return ds;
        }

        /// <summary>
        /// Binds exactly as LoadProductGroupWind does, offered under the LoadProductGroup name for
        /// DataGridView callers.
        /// </summary>
        public void LoadProductGroup(ref DataGridView dgv)
        {
            var ds = new DataSet();
            var Parameters = new object[,]
            {
                {"@BranchID", General.BRANCHID}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("Prod_ProductGroup_Load", Parameters);
                if (ds.Tables.Count > 0) dgv.DataSource = ds.Tables[0];
            }
            catch (Exception Ex)
            {
            }
        }


        public void LoadProductGroupToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbProductGroups)
        {
            // A branch of 0 is replaced with 1 before querying: with General.BRANCHID 0 the
            // procedure gets 1, and with 5 it gets 5. The other load methods send General.BRANCHID
            // unchanged.
            long BranchID = 1;

            BranchID = General.BRANCHID;
            if (General.BRANCHID == 0) BranchID = 1;
            var ds = new DataSet();
            var Parameters = new object[,]
            {
                {"@BranchID", BranchID}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("Prod_ProductGroup_Load", Parameters);
                if (ds.Tables.Count > 0)
                {
                    cbProductGroups.DataSource = ds.Tables[0];
                    cbProductGroups.DisplayMember = "GroupName";
                    cbProductGroups.ValueMember = "ProductGroupID";
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Tables[0] is read without a count check, so a result with no tables throws inside the
        /// try and the grid is left as it was.
        /// </summary>
        public void GridviewBind(ref GridView dgv)
        {
            try
            {
                var Parameters = new object[,]
                {
                    {"@BranchID", General.BRANCHID}
                };
                var ds = new DataSet();
                ds = DB.ExecuteQuery_SP("Prod_ProductGroup_Load", Parameters);
                dgv.DataSource = ds.Tables[0];
                dgv.DataBind();
            }
            catch (Exception ex)
            {
            }
        }

        public int delete(int[] idarray, int idcount)
        {
            var sResponse = 2;

            for (var i = 0; i < idcount; i++)
            {
                var Parameters = new object[,]
                {
                    {"@ProductGroupID", idarray[i]}
                };
                sResponse = Convert.ToInt32(DB.ExecuteScalar_SP("Prod_ProductGroup_Delete", Parameters));
            }

            return sResponse;
        }

        /// <summary>
        /// Runs the merge procedure with the source group, the target group and the current branch.
        /// An exception returns -1 rather than 0, so a 0 from the procedure can still be told apart
        /// from a failure.
        /// </summary>
        public int ProducGroupMerge(long MergeFromPID, long MergeToPID)
        {
            try
            {
                var Parameters = new object[,]
                {
                    {"@BranchID", General.BRANCHID},
                    {"@MergeFromPID", MergeFromPID},
                    {"@MergeToPID", MergeToPID}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Prod_ProductGroup_ProducGroupMerge", Parameters));
            }
            catch (Exception EX)
            {
                return -1;
            }
        }
    }
}
