/*
 * Holds one asset type's name and code and saves, edits, deletes and loads it through stored
 * procedures tied to the current branch from General.BRANCHID. The write methods pack the public
 * fields into a parameter array, run a scalar procedure and return its value as an int, or 0 when
 * anything throws. The load methods share AssetTypeLoad and either return its DataSet or bind the
 * first table to a grid or a combo box. AssetTypesID must be set before Edit or Delete.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.FAM.Classes
{
    using General = ZenbeVia.General;
    public class AssetTypes
    {
        public string AssetTypesName;
        public string AssetTypesCode;
        /// <summary>
        /// Starts at 0; used as the key for Edit and Delete and not passed by Save.
        /// </summary>
        public Int64 AssetTypesID = 0;

        public AssetTypes()
        {

        }

        public int Save()
        {
            try
            {
                // Name, code and branch are the only values the insert procedure receives.
                object[,] para = new object[,] {{"@AssetTypesName", AssetTypesName},
                                            {"@AssetTypesCode",AssetTypesCode},                                          
                                            {"@BranchID",General.BRANCHID}
                                           };
                // A null scalar converts to 0, and every exception is caught and also yields 0, so
                // 0 covers both a failed call and a procedure that returns nothing.
                return Convert.ToInt32(DB.ExecuteScalar_SP("AssetTypeInsert", para));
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

                object[,] para = new object[,] {{"@AssetTypesID", AssetTypesID},
                                            {"@AssetTypesName", AssetTypesName},
                                            {"@AssetTypesCode",AssetTypesCode},
                                            {"@BranchID",General.BRANCHID}
                                           };
                return Convert.ToInt32(DB.ExecuteScalar_SP("AssetTypeEdit", para));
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
                // Deletion is keyed on the type ID within the current branch.
                object[,] para = new object[,] {
                                            {"@AssetTypesID", AssetTypesID},
                                             {"@BranchID",General.BRANCHID}
                                           };
                return Convert.ToInt32(DB.ExecuteScalar_SP("AssetTypeDelete", para));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public void LoadAssetTypes(ref DataGridView dgv)
        {
            DataSet dsCategoryGroups = new DataSet();
            Object[,] objPram = {{"@BRANCHID", General.BRANCHID}};
            try
            {
                dsCategoryGroups = DB.ExecuteQuery_SP("AssetTypeLoad", objPram);

                // Binding happens only when at least one table came back; otherwise the grid is
                // left untouched.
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
        /// The DataSet is created before the call, so an exception still leaves an empty, non-null
        /// DataSet to return.
        /// </summary>
        public DataSet LoadAssetTypes()
        {
            DataSet dsCategoryGroups = new DataSet();
            Object[,] objPram = {{"@BRANCHID", General.BRANCHID}};
            try
            {
                dsCategoryGroups = DB.ExecuteQuery_SP("AssetTypeLoad", objPram);


            }
            catch (Exception ex)
            {

            }
            return dsCategoryGroups;
        }
        public void LoadAssetTypesToDropdown(ref ComboBox cbGroupCategorys)
        {
            DataSet dsCategoryGroups = new DataSet();
            Object[,] objPram = {{"@BRANCHID", General.BRANCHID}};
            try
            {
                dsCategoryGroups = DB.ExecuteQuery_SP("AssetTypeLoad", objPram);

                if (dsCategoryGroups.Tables.Count > 0)
                {
                    cbGroupCategorys.DataSource = dsCategoryGroups.Tables[0];
                    // The display and value members must name columns of AssetTypeLoad's first
                    // table: the name is shown and the ID is the selected value.
                    cbGroupCategorys.DisplayMember = "AssetTypesName";
                    cbGroupCategorys.ValueMember = "AssetTypesID";
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
