/*
 * Holds one asset department's name, code and remarks and moves them to and from the database
 * through stored procedures, always scoped to the branch in General.BRANCHID. Save, Edit and
 * Delete each build a name/value parameter array from the public fields, run a scalar procedure
 * and convert its result to an int, turning any exception into 0. The three load methods all call
 * AssetDepartmentLoad, then either return the DataSet or bind its first table to a grid or a combo
 * box. Callers fill the fields first, and Edit and Delete also need AssetDepartmentID.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.FAM.Classes
{
    using General = ZenbeVia.General;
    public class AssetDepartment
    {
        public string AssetDepartmentName;
        public string AssetDepartmentCode;
        public string Remarks;
        /// <summary>
        /// Stays 0 until a caller assigns it; Edit and Delete send it as the key, while Save does
        /// not send it at all.
        /// </summary>
        public Int64 AssetDepartmentID = 0;

        public AssetDepartment()
        {

        }

        public int Save()
        {
            try
            {
                // Each row pairs a procedure parameter name with its value; the branch comes from
                // the shared General.BRANCHID, not from a field of this object.
                object[,] para = new object[,] {{"@AssetDepartmentName", AssetDepartmentName},
                                            {"@AssetDepartmentCode",AssetDepartmentCode},                                          
                                            {"@Remarks",Remarks},
                                            {"@BranchID",General.BRANCHID}
                                           };
                // Convert.ToInt32 turns a null scalar into 0, and any exception, including one
                // from a value that cannot convert, is caught and also returns 0, so callers
                // cannot tell these cases apart.
                return Convert.ToInt32(DB.ExecuteScalar_SP("AssetDepartmentInsert", para));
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

                object[,] para = new object[,] {{"@AssetDepartmentID", AssetDepartmentID},
                                            {"@AssetDepartmentName", AssetDepartmentName},
                                            {"@AssetDepartmentCode",AssetDepartmentCode},                                          
                                            {"@Remarks",Remarks},
                                            {"@BranchID",General.BRANCHID}
                                           };
                return Convert.ToInt32(DB.ExecuteScalar_SP("AssetDepartmentEdit", para));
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
                object[,] para = new object[,] {
                                            {"@AssetDepartmentID", AssetDepartmentID},
                                            {"@BranchID",General.BRANCHID}
                                           };
                // Only the key and branch are sent; the same catch-to-0 rule as Save applies.
                return Convert.ToInt32(DB.ExecuteScalar_SP("AssetDepartmentDelete", para));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public void LoadAssetDepartment(ref DataGridView dgv)
        {
            DataSet dsCategoryGroups = new DataSet();
            Object[,] objPram = {{"@BRANCHID", General.BRANCHID}};
            try
            {
                dsCategoryGroups = DB.ExecuteQuery_SP("AssetDepartmentLoad", objPram);

                // Only the first table is bound; when the procedure returns no tables, the grid
                // keeps whatever DataSource it already had.
                if (dsCategoryGroups.Tables.Count > 0)
                {
                    dgv.DataSource = dsCategoryGroups.Tables[0];
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// If the procedure throws, the empty DataSet created at the start is returned, so the
        /// result is never null.
        /// </summary>
        public DataSet LoadAssetDepartment()
        {
            DataSet dsCategoryGroups = new DataSet();
            Object[,] objPram = {{"@BRANCHID", General.BRANCHID}};
            try
            {
                dsCategoryGroups = DB.ExecuteQuery_SP("AssetDepartmentLoad", objPram);


            }
            catch (Exception ex)
            {

            }
            return dsCategoryGroups;
        }
        public void LoadAssetDepartmentToDropdown(ref ComboBox cbGroupCategorys)
        {
            DataSet dsCategoryGroups = new DataSet();
            Object[,] objPram = {{"@BRANCHID", General.BRANCHID}};
            try
            {
                dsCategoryGroups = DB.ExecuteQuery_SP("AssetDepartmentLoad", objPram);

                if (dsCategoryGroups.Tables.Count > 0)
                {
                    cbGroupCategorys.DataSource = dsCategoryGroups.Tables[0];
                    // These names must match columns returned by AssetDepartmentLoad; the combo
                    // box shows the name and exposes the department ID as its selected value.
                    cbGroupCategorys.DisplayMember = "AssetDepartmentName";
                    cbGroupCategorys.ValueMember = "AssetDepartmentID";
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
