/*
 * Holds one tax category's name, ID and percentage values in public fields and moves them to and
 * from the database for the current branch. Save and Edit copy the fields into name/value pairs,
 * add General.BRANCHID, General.USERID and the current time, and convert the scalar result to an
 * int. Delete sends only the ID and branch. Every loader sends only BranchID to
 * SP_INVTaxCategory_GetByBranch and then either returns the DataSet or binds its first table to a
 * grid, a combo or a web drop-down. Each method wraps its database work in a catch-all, so the int
 * methods return 0 on failure and the loaders leave the control untouched or return an empty
 * DataSet.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;

namespace IxdeNex.Masters
{
    public class GSTCategory
    {
        /// <summary>
        /// The caller sets these public fields before calling Save, Edit or Delete. Each percentage
        /// is sent as the stored double, and this class does not check its range.
        /// </summary>
        public string TaxCategoryName;
        /// <summary>
        /// Edit and Delete send this value to pick the row. Save does not send it.
        /// </summary>
        public long TaxCategoryID;
        public double SSGSTPerc;
        public double PSGSTPerc;
        public double SCGSTPerc;
        public double PCGSTPerc;
        public double SIGSTPerc;
        public double PIGSTPerc;
        public double SCessPerc;
        public double PCessPerc;
        public double SAddCessPerc;
        public double PAddCessPerc;
        public double SCCessPerc;
        public double PCCessPerc;
        public double SCSTPerc;
        public double PCSTPerc;

        public int Save()
        {
            try
            {

                // Each row of the two-column array pairs a parameter name with its value. BranchID
                // and UserID come from General rather than from this object, so the record is tied
                // to the current branch and user, and CreatedDate is the local time of this call.
                object[,] param =
                {
                        {"TaxCategoryName",TaxCategoryName },
                        {"SSGSTPercentage",SSGSTPerc},
                        {"SCGSTPercentage",SCGSTPerc},
                        {"SIGSTPercentage",SIGSTPerc},
                        {"SCessPercentage",SCessPerc},
                        {"SAddCessPercentage",SAddCessPerc},
                        {"SCCessPercentage",SCCessPerc},
                        {"BranchID",General.BRANCHID},

                        {"PSGSTPercentage",PSGSTPerc},
                        {"PCGSTPercentage",PCGSTPerc},
                        {"PIGSTPercentage",PIGSTPerc},
                        {"PCessPercentage",PCessPerc},
                        {"PAddCessPercentage",PAddCessPerc},
                        {"PCCessPercentage",PCCessPerc},

                        {"UserID",General.USERID},
                        {"CreatedDate",DateTime.Now},
                };
                // Convert.ToInt32 turns a null scalar into 0. A scalar it cannot convert, such as
                // DBNull, throws into the catch below, which also returns 0. A result of 0
                // therefore does not tell which of these happened.
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_INVTaxCategory_Insert", param));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public int Edit()
        {
            try
            {

                // These are the same pairs as Save with TaxCategoryID added first, so
                // TaxCategoryID must hold the row being changed.
                object[,] param =
                {
                        {"TaxCategoryID",TaxCategoryID},
                        {"TaxCategoryName",TaxCategoryName },
                        {"SSGSTPercentage",SSGSTPerc},
                        {"SCGSTPercentage",SCGSTPerc},
                        {"SIGSTPercentage",SIGSTPerc},
                        {"SCessPercentage",SCessPerc},
                        {"SAddCessPercentage",SAddCessPerc},
                        {"SCCessPercentage",SCCessPerc},
                        {"BranchID",General.BRANCHID},

                        {"PSGSTPercentage",PSGSTPerc},
                        {"PCGSTPercentage",PCGSTPerc},
                        {"PIGSTPercentage",PIGSTPerc},
                        {"PCessPercentage",PCessPerc},
                        {"PAddCessPercentage",PAddCessPerc},
                        {"PCCessPercentage",PCCessPerc},

                        {"UserID",General.USERID},
                        {"CreatedDate",DateTime.Now},
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_INVTaxCategory_Update", param));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public int Delete()
        {
            try
            {

                // Only the ID and the current branch are sent. The name and the percentages play
                // no part here.
                object[,] param =
                {
                    {"TaxCategoryID",TaxCategoryID},
                    {"BranchID",General.BRANCHID}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_INVTaxCategory_Delete", param));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public void LoadGrid(ref DataGridView dgv)
        {
            DataSet DS = new DataSet();
            object[,] param = 
            {
                {"BranchID",General.BRANCHID}
            };
            try
            {
                DS = DB.ExecuteQuery_SP("SP_INVTaxCategory_GetByBranch", param);
                // When no table comes back, the grid keeps whatever DataSource it already had. An
                // exception leaves it unchanged in the same way.
                if (DS.Tables.Count > 0)
                {
                    dgv.DataSource = DS.Tables[0];
                }
            }
            catch (Exception ex)
            {
            }
        }

        public DataSet LoadGrid()
        {
            DataSet DS = new DataSet();
            object[,] param =
            {
                {"BranchID",General.BRANCHID}
            };
            try
            {
                DS = DB.ExecuteQuery_SP("SP_INVTaxCategory_GetByBranch", param);

            }
            catch (Exception ex)
            {
            }
            // If the call throws, this returns the empty DataSet made at the top, so callers get
            // zero tables instead of an exception.
            return DS;
        }

        public void LoadGSTCategoryToCombo(ref ZenleTo.GSTCategoryDevCombo cbGST)
        {
            DataSet DS = new DataSet();
            object[,] param =
            {
                {"BranchID",General.BRANCHID}
            };
            try
            {
                DS = DB.ExecuteQuery_SP("SP_INVTaxCategory_GetByBranch", param);
                if (DS.Tables.Count > 0)
                {
                    // The combo shows TaxCategoryName and yields TaxCategoryID as its value. Both
                    // are column names of the returned table.
                    cbGST.Properties.DataSource = DS.Tables[0];
                    cbGST.Properties.DisplayMember = "TaxCategoryName";
                    cbGST.Properties.ValueMember = "TaxCategoryID";
                }
            }
            catch (Exception ex)
            {
            }
        }

        public void LoadTaxCategoryToDropdown(ref ComboBox cbTaxCategory)
        {
            DataSet DS = new DataSet();
            object[,] param =
            {
                {"BranchID",General.BRANCHID}
            };
            try
            {
                DS = DB.ExecuteQuery_SP("SP_INVTaxCategory_GetByBranch", param);
                if (DS.Tables.Count > 0)
                {
                    // A WinForms ComboBox binds as soon as DataSource is assigned, so no extra
                    // call is needed here, unlike the web overload below.
                    cbTaxCategory.DataSource = DS.Tables[0];
                    cbTaxCategory.DisplayMember = "TaxCategoryName";
                    cbTaxCategory.ValueMember = "TaxCategoryID";
                }
            }
            catch (Exception ex)
            {
            }
        }
        public void LoadTaxCategoryToDropdown(ref System.Web.UI.WebControls.DropDownList cbTaxCategory)
        {
            DataSet DS = new DataSet();
            object[,] param =
            {
                {"BranchID",General.BRANCHID}
            };
            try
            {
                DS = DB.ExecuteQuery_SP("SP_INVTaxCategory_GetByBranch", param);
                if (DS.Tables.Count > 0)
                {
                    cbTaxCategory.DataSource = DS.Tables[0];
                    cbTaxCategory.DataTextField = "TaxCategoryName";
                    cbTaxCategory.DataValueField = "TaxCategoryID";
                    // A Web Forms DropDownList fills its items from DataSource only when DataBind
                    // is called, so without this line the list stays empty.
                    cbTaxCategory.DataBind();
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
